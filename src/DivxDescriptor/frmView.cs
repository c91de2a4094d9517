/*
 * Shows one Descriptor in a fixed window. Either constructor stores it in current, and
 * frmView_Shown copies its fields into labels, stacks each text section 11 pixels under the
 * previous one, hides empty sections and sizes the window to fit. When the form is built from a
 * file name, AviFileExists looks for a video with the same base name, records its path in aviFile
 * and enables Lecture, which opens that file through the shell. The poster can be enlarged in
 * frmZoom or saved, with the image format taken from the chosen extension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;

namespace TaldaRex.DivxDescriptor {
	public partial class frmView : Form {
		/// <summary>
		/// Path of the matching video; set only by AviFileExists, empty when none is found, and
		/// null for a form built from a Descriptor.
		/// </summary>
		private string aviFile;
		private Descriptor current;

		#region ctor, Dispose

		/// <summary>
		/// Both public constructors chain here so the designer controls exist before cmdPlay or
		/// DialogResult is touched.
		/// </summary>
		private frmView() {
			InitializeComponent();
		}

		public frmView(string FileName): this() {
			try {
				current = Descriptor.FromFile(FileName);
				DialogResult = DialogResult.OK;
				// The video lookup runs only after the file parsed; a FileFormatException skips
				// it.
				cmdPlay.Enabled = AviFileExists(FileName);
			} catch (Descriptor.FileFormatException) {
				MessageBox.Show("Le fichier n'est pas un fichier DDCX (2.0) valide.", "Ouverture d'un fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				DialogResult = DialogResult.Cancel;
				
				// current is still null here, so the Shown handler is detached, and the form
				// closes itself as soon as Load fires instead of being filled in.
				Shown -= frmView_Shown;
				Load += new EventHandler(closefrmView);
			}
		}

		/// <summary>
		/// No video lookup happens here, so Lecture keeps its designer state, disabled.
		/// </summary>
		public frmView(Descriptor Fiche): this() {
			current = Fiche;
			DialogResult = DialogResult.OK;
		}
		#endregion
		#region Initialisation du formulaire

		private void frmView_Shown(object sender, EventArgs e) {
			SuspendLayout();	//Il ne faut pas que l'utilisateur voit le formulaire se positionner ;)

			#region Il ne reste plus qu'à afficher les infos :P
			// Labels treat a single '&' as a mnemonic marker, so each one is doubled to show
			// literally; this is repeated for every text field.
			ddcTitle.Text = current.Titre.Replace("&", "&&");
			if (current.Affiche != null) {
				ddcPoster.Image = (Image) current.Affiche.Clone();
				ddcPoster.Cursor = Cursors.Hand;
			} else {
				ddcPoster.Cursor = Cursors.Default;
				// With no poster, the text columns widen by 136 pixels into its space, from 152 to
				// 288 and from 128 to 264 for directors.
				ddcGenre.MaximumSize = ddcActors.MaximumSize = ddcSummary.MaximumSize = new Size(288, 0);
				ddcDirector.MaximumSize = new Size(264, 0);
			}

			// A year of 0 is shown as blank.
			ddcYear.Text = current.Année == 0 ? string.Empty : current.Année.ToString();

			if (current.Durée != null)
				ddcDuration.Text = current.Durée.ToString();

			if (current.Genres.Count == 0) {
				lblGenre.Visible = ddcGenre.Visible = false;
				// An empty section is hidden and the next one takes its Top, so no gap is left;
				// the same pattern follows for directors and actors.
				lblDirector.Top = ddcDirector.Top = ddcGenre.Top;
			} else {
				foreach (string genre in current.Genres) {
					ddcGenre.Text += genre.Replace("&", "&&") + ", ";
				}
				// Strips the trailing ", ": "Drame, Action, " becomes "Drame, Action".
				ddcGenre.Text = ddcGenre.Text.TrimEnd().TrimEnd(',');

				// Next row goes 11 pixels below this label's bottom: Top 64 with height 13 gives
				// 88, the designer position.
				lblDirector.Top = ddcDirector.Top = ddcGenre.Top + ddcGenre.Height + 11;
			}

			if (current.Réalisateurs.Count == 0) {
				lblDirector.Visible = ddcDirector.Visible = false;
				lblActors.Top = ddcActors.Top = ddcDirector.Top;
			} else {
				foreach (string director in current.Réalisateurs) {
					ddcDirector.Text += director.Replace("&", "&&") + '\n';
				}

				lblActors.Top = ddcActors.Top = ddcDirector.Top + ddcDirector.Height + 11;
			}

			if (current.Acteurs.Count == 0) {
				lblActors.Visible = ddcActors.Visible = false;
				lblPlot.Top = ddcSummary.Top = ddcActors.Top;
			} else {
				foreach (string actor in current.Acteurs) {
					ddcActors.Text += actor.Replace("&", "&&") + '\n';
				}

				lblPlot.Top = ddcSummary.Top = ddcActors.Top + ddcActors.Height + 11;
			}

			if (current.Résumé != null)
				ddcSummary.Text = current.Résumé.Replace("&", "&&");

			// The window must clear both the summary and the poster plus 60 pixels; the poster
			// bottom, 40 + 170 = 210, gives at least 270.
			Height = Maximum(ddcSummary.Top + ddcSummary.Height + 60, ddcPoster.Top + ddcPoster.Height + 60);
			#endregion

			ResumeLayout();		//On reprend le comportement par défaut.
			// Recentres because the height changed after the designer's initial centring.
			CenterToScreen();	//On centre le formulaire.
		}
		#endregion

		private void closefrmView(object sender, EventArgs e) {
			Close();
		}

		private void ddcPoster_MouseClick(object sender, MouseEventArgs e) {
			// Right-click is left to the context menu.
			if (e.Button == MouseButtons.Right)
				return;

			if (ddcPoster.Image != null) {
				using (frmZoom zoom = new frmZoom(ddcPoster.Image, ddcTitle.Text))
					zoom.ShowDialog();
			}
		}

		private void mnuShowFull_Click(object sender, EventArgs e) {
			if (ddcPoster.Image != null) {
				using (frmZoom zoom = new frmZoom(ddcPoster.Image, ddcTitle.Text))
					zoom.ShowDialog();
			}
		}

		/// <summary>
		/// Replaces characters Windows forbids in file names with '_': "A/B: C" becomes "A_B_ C".
		/// </summary>
		private string GenerateFileName() {
			char[] InvalidChars = {'\\', '/', ':', '*', '?', '"', '<', '>', '|',};
			string FileName = current.Titre;
			foreach (char invalid in InvalidChars)
				FileName = FileName.Replace(invalid, '_');

			return FileName;
		}

		private void mnuSave_Click(object sender, EventArgs e) {
			// Without a poster there is nothing to save, as for the zoom.
			if (ddcPoster.Image == null)
				return;
			sfdPoster.FileName = GenerateFileName();
			sfdPoster.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

			if (sfdPoster.ShowDialog(this) != DialogResult.Cancel) {
				string LocalFileName = sfdPoster.FileName;
				ImageFormat Format;
				// Text after the last dot, lowercased: "affiche.JPG" gives "jpg" and JPEG; a name
				// with no dot, or an unknown extension, falls through to PNG.
				switch (LocalFileName.Substring(LocalFileName.LastIndexOf('.') + 1).ToLowerInvariant()) {
					case "bmp":
						Format = ImageFormat.Bmp;
						break;
					case "gif":
						Format = ImageFormat.Gif;
						break;
					case "jpg":
					case "jpeg":
						Format = ImageFormat.Jpeg;
						break;
					case "tif":
					case "tiff":
						Format = ImageFormat.Tiff;
						break;
					case "png":
					default:
						Format = ImageFormat.Png;
						break;
				}
				ddcPoster.Image.Save(LocalFileName, Format);
			}
		}

		private void cmdClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void cmdPlay_Click(object sender, EventArgs e) {
			try {
				Process player = new Process();
				player.StartInfo = new ProcessStartInfo(aviFile);
				// The shell opens the file with its associated program; the form closes only after
				// a successful start, and a Win32Exception leaves it open with a message.
				player.StartInfo.UseShellExecute = true;
				player.Start();
				Close();
			} catch (System.ComponentModel.Win32Exception) {
				MessageBox.Show(string.Format("Impossible de lancer la lecture de {0}.", aviFile), "DivX Descriptor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Matches the placeholder entry of the stored folder list that stands for the descriptor's
		/// own folder.
		/// </summary>
		private bool DossierCourant(string s) {
			return s.Equals("Dossier courant");
		}

		private bool AviFileExists(string DDCFileName) {
			List<string> AviFolders = new List<string>();
			FileInfo DDCFile = new FileInfo(DDCFileName);

			string DDCDir = DDCFile.DirectoryName;
			string BaseName = DDCFile.Name;
			try {
				string SearchFolders;
				// A missing key makes myKey null and throws; the catch then searches only the
				// descriptor's folder.
				using (RegistryKey myKey = Registry.CurrentUser.OpenSubKey(@"Software\TaldaRex\DivX Descriptor\"))
					SearchFolders = (string) myKey.GetValue("Search folders", string.Empty);

				AviFolders.AddRange(SearchFolders.Split(new char[] {'|',}, StringSplitOptions.RemoveEmptyEntries));
				// If no placeholder entry exists, FindIndex gives -1, RemoveAt throws, and the
				// catch appends the descriptor's folder after the registry folders.
				int index = AviFolders.FindIndex(this.DossierCourant);
				AviFolders.RemoveAt(index);
				AviFolders.Insert(index, DDCDir);
			} catch (Exception) {
				AviFolders.Add(DDCDir);
			}

			BaseName = BaseName.Substring(0, BaseName.LastIndexOf(DDCFile.Extension));
			// Folders are tried in list order and, within each, .avi, .divx, .mkv then .wpl; the
			// first existing file wins.
			foreach (string s in AviFolders) {
				string VideoFile = s + @"\" + BaseName + ".avi";
				if (File.Exists(VideoFile)) {
					aviFile = VideoFile;
					return true;
				}
				VideoFile = s + @"\" + BaseName + ".divx";
				if (File.Exists(VideoFile)) {
					aviFile = VideoFile;
					return true;
				}
				VideoFile = s + @"\" + BaseName + ".mkv";
				if (File.Exists(VideoFile)) {
					aviFile = VideoFile;
					return true;
				}
				VideoFile = s + @"\" + BaseName + ".wpl";
				if (File.Exists(VideoFile)) {
					aviFile = VideoFile;
					return true;
				}
			}
			aviFile = string.Empty;
			return false;

		}

		#region Fin de code...

		#region Outils

		/// <summary>
		/// Renvoie le maximum des deux entiers.
		/// </summary>
		/// <param name="a">Premier integer</param>
		/// <param name="b">Second integer</param>
		/// <returns>Le maximum des deux nombres</returns>
		private int Maximum(int a, int b) {
			return a > b ? a : b;
		}
		#endregion



		#endregion


		/// <summary>
		/// Nettoie les ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
