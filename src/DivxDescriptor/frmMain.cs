using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaRex.DivxDescriptor {
	/// <summary>
	/// Fenêtre principale : saisie ou modification d'une fiche de film.
	/// </summary>
	public partial class frmMain : Form {
		private Descriptor current;
		private string folder;	// Dossier proposé pour enregistrer une nouvelle fiche.

		#region ctor, Dispose

		/// <summary>
		/// Commence une nouvelle fiche vide.
		/// </summary>
		public frmMain() {
			InitializeComponent();
			NewDescriptor();
		}

		/// <summary>
		/// Action.Modify : charge la fiche FileName, qui sera réécrite à l'enregistrement.
		/// Action.Create : commence une nouvelle fiche, enregistrée dans le dossier FileName.
		/// </summary>
		public frmMain(string FileName, Action Mode): this() {
			if (Mode == Action.Create) {
				folder = FileName;
				return;
			}
			try {
				current = Descriptor.FromFile(FileName);
				ShowDescriptor();
			} catch (Descriptor.FileFormatException) {
				MessageBox.Show("Le fichier n'est pas un fichier DDCX (2.0) valide.", "Ouverture d'un fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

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
		#endregion

		private void NewDescriptor() {
			current = new Descriptor(string.Empty);
			ShowDescriptor();
		}

		/// <summary>
		/// Affiche la fiche courante dans les champs.
		/// </summary>
		private void ShowDescriptor() {
			txtTitle.Text = current.Titre;
			txtYear.Text = current.Année == 0 ? string.Empty : current.Année.ToString();
			txtDuration.Text = current.Durée == null ? string.Empty : current.Durée.ToString();
			txtGenres.Lines = current.Genres.ToArray();
			txtDirectors.Lines = current.Réalisateurs.ToArray();
			txtActors.Lines = current.Acteurs.ToArray();
			txtSummary.Text = current.Résumé;
			picPoster.Image = current.Affiche;
		}

		/// <summary>
		/// Reporte les champs dans la fiche courante. Un titre vide, une année qui n'est pas un
		/// nombre ou une durée illisible est signalé, et la fiche reste inchangée.
		/// </summary>
		/// <returns>true si les champs sont valides.</returns>
		private bool ReadFields() {
			int année = 0;
			Duration durée = null;

			if (txtTitle.Text.Trim().Length == 0)
				return Refuse("Le titre du film est obligatoire.", txtTitle);
			if (txtYear.Text.Trim().Length > 0 && !int.TryParse(txtYear.Text, out année))
				return Refuse("L'année doit être un nombre.", txtYear);
			if (txtDuration.Text.Trim().Length > 0 && !Duration.TryParse(txtDuration.Text, out durée))
				return Refuse("La durée doit être de la forme 1h45 ou 01:45.", txtDuration);

			current.Titre = txtTitle.Text.Trim();
			current.Année = année;
			current.Durée = durée;
			current.Genres.Clear();
			current.Genres.AddRange(Names(txtGenres));
			current.Réalisateurs.Clear();
			current.Réalisateurs.AddRange(Names(txtDirectors));
			current.Acteurs.Clear();
			current.Acteurs.AddRange(Names(txtActors));
			current.Résumé = txtSummary.Text;
			current.Affiche = picPoster.Image;
			return true;
		}

		private bool Refuse(string Message, Control Field) {
			MessageBox.Show(Message, "DivX Descriptor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			Field.Focus();
			return false;
		}

		/// <summary>
		/// Un nom par ligne ; les lignes vides sont ignorées.
		/// </summary>
		private List<string> Names(TextBox Field) {
			List<string> names = new List<string>();
			foreach (string line in Field.Lines)
				if (line.Trim().Length > 0)
					names.Add(line.Trim());
			return names;
		}

		private void mnuNew_Click(object sender, EventArgs e) {
			NewDescriptor();
		}

		private void mnuSave_Click(object sender, EventArgs e) {
			if (!ReadFields())
				return;

			if (current.FileName != null)
				current.Save();
			else {
				if (folder != null)
					sfdDescriptor.InitialDirectory = folder;
				if (sfdDescriptor.ShowDialog(this) == DialogResult.OK)
					current.Save(sfdDescriptor.FileName);
			}
		}

		private void mnuPreview_Click(object sender, EventArgs e) {
			if (ReadFields())
				using (frmView preview = new frmView(current))
					preview.ShowDialog(this);
		}

		private void mnuSearch_Click(object sender, EventArgs e) {
			using (frmSearch search = new frmSearch(txtTitle.Text)) {
				if (search.ShowDialog(this) != DialogResult.OK)
					return;

				ProcessStartInfo psi = new ProcessStartInfo(search.SearchURL.AbsoluteUri);
				psi.UseShellExecute = true;
				psi.Verb = "open";
				try {
					Process.Start(psi);
				} catch (System.ComponentModel.Win32Exception) {
					MessageBox.Show(string.Format("Impossible d'ouvrir {0}.", psi.FileName), "DivX Descriptor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void mnuOptions_Click(object sender, EventArgs e) {
			using (frmOptions options = new frmOptions())
				options.ShowDialog(this);
		}

		private void mnuAbout_Click(object sender, EventArgs e) {
			using (frmAbout about = new frmAbout())
				about.ShowDialog(this);
		}

		private void cmdPoster_Click(object sender, EventArgs e) {
			if (ofdPoster.ShowDialog(this) == DialogResult.OK)
				picPoster.Image = Image.FromFile(ofdPoster.FileName);
		}
	}
}
