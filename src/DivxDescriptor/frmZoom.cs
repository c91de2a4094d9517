using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TaldaRex.DivxDescriptor {
	public partial class frmZoom : Form {
		#region init et Dispose
		/// <summary>
		/// Shows a poster enlarged in a resizable window. The poster and the title are both
		/// required, and the title is used only to build the default file name for saving.
		/// </summary>
		public frmZoom(Image Affiche, string Titre) {
			if (Affiche == null)
				throw new ArgumentNullException("Affiche");
			else if (Titre == null)
				throw new ArgumentNullException("Titre");

			InitializeComponent();
			this.Titre = Titre;
			// Capping the window at the screen's working area keeps a large poster from opening a
			// window bigger than the screen.
			this.MaximumSize = Screen.FromControl(this).WorkingArea.Size;
			picZoom.Image = Affiche;
			// Start at the image's natural size, capped at the maximum size (Mono does not cap a
			// Size set before the window exists), and then shrink the long side to fit if the
			// maximum size clipped it.
			Size = new Size(Math.Min(picZoom.PreferredSize.Width, MaximumSize.Width), Math.Min(picZoom.PreferredSize.Height, MaximumSize.Height));

			if (picZoom.Image.Height > picZoom.Image.Width) {
				if (ClientSize.Height < picZoom.Image.Height) {
					// Width follows the height that was actually obtained, keeping the aspect
					// ratio. For example, a 600x900 image in a 600-pixel-high client gives a width
					// of 600/900*600 = 400.
					float f = ((float) picZoom.Image.Width / picZoom.Image.Height) * picZoom.ClientSize.Height;
					ClientSize = new Size((int) f, picZoom.ClientSize.Height);
				}
			} else {
				if (ClientSize.Width < picZoom.Image.Width) {
					// Landscape or square image: height follows the width that was obtained. For
					// example, 900x600 in a 600-wide client gives 600/900*600 = 400.
					float f = ((float) picZoom.Image.Height / picZoom.Image.Width) * picZoom.ClientSize.Width;
					ClientSize = new Size(picZoom.ClientSize.Width, (int) f);
				}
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
		private string GenerateFileName() {
			// Characters that Windows forbids in file names are replaced by '_', so "A/B: C"
			// becomes "A_B_ C".
			char[] InvalidChars = {'\\', '/', ':', '*', '?', '"', '<', '>', '|',};
			string FileName = Titre;
			foreach (char invalid in InvalidChars)
				FileName = FileName.Replace(invalid, '_');

			return FileName;
		}

		private void mnuPopupSave_Click(object sender, EventArgs e) {
			sfdPoster.FileName = GenerateFileName();
			sfdPoster.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

			if (sfdPoster.ShowDialog(this) != DialogResult.Cancel) {
				string LocalFileName = sfdPoster.FileName;
				ImageFormat Format;
				// The format follows the extension the user typed or chose. Anything unrecognised,
				// or a name with no dot, is saved as PNG, which matches the dialog's default
				// extension.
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
				picZoom.Image.Save(LocalFileName, Format);
			}
		}

		private void mnuPopupClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Ctrl+W also closes the window when the menu is not open, matching the Close item's
		/// shortcut.
		/// </summary>
		private void frmZoom_KeyUp(object sender, KeyEventArgs e) {
			if (e.Control && e.KeyCode == Keys.W)
				Close();
		}

		private string Titre;

		/// <summary>
		/// Right-click is left to the context menu, and any other click closes the window.
		/// </summary>
		private void picZoom_Click(object sender, EventArgs e) {
			if (((MouseEventArgs) e).Button == MouseButtons.Right)
				return;

			Close();
		}
	}
}
