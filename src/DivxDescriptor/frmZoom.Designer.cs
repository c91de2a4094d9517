namespace TaldaRex.DivxDescriptor {
	partial class frmZoom {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmZoom));
			this.picZoom = new System.Windows.Forms.PictureBox();
			this.sfdPoster = new System.Windows.Forms.SaveFileDialog();
			System.Windows.Forms.ContextMenuStrip mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
			System.Windows.Forms.ToolStripMenuItem mnuPopupSave = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem mnuPopupClose = new System.Windows.Forms.ToolStripMenuItem();
			mnuPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.picZoom)).BeginInit();
			this.SuspendLayout();
			// 
			// mnuPopup
			// 
			mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuPopupSave,
            mnuPopupClose});
			mnuPopup.Name = "mnuPopup";
			mnuPopup.Size = new System.Drawing.Size(163, 70);
			// 
			// mnuPopupSave
			// 
			mnuPopupSave.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.SaveImage;
			mnuPopupSave.Name = "mnuPopupSave";
			mnuPopupSave.Size = new System.Drawing.Size(162, 22);
			mnuPopupSave.Text = "Enregistrer l\'image";
			mnuPopupSave.Click += new System.EventHandler(this.mnuPopupSave_Click);
			// 
			// mnuPopupClose
			// 
			mnuPopupClose.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Task;
			mnuPopupClose.Name = "mnuPopupClose";
			mnuPopupClose.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
			mnuPopupClose.Size = new System.Drawing.Size(162, 22);
			mnuPopupClose.Text = "Fermer";
			mnuPopupClose.Click += new System.EventHandler(this.mnuPopupClose_Click);
			// 
			// picZoom
			// 
			this.picZoom.ContextMenuStrip = mnuPopup;
			this.picZoom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picZoom.Location = new System.Drawing.Point(0, 0);
			this.picZoom.Name = "picZoom";
			this.picZoom.Size = new System.Drawing.Size(130, 170);
			this.picZoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picZoom.TabIndex = 1;
			this.picZoom.TabStop = false;
			this.picZoom.Click += new System.EventHandler(this.picZoom_Click);
			// 
			// sfdPoster
			// 
			this.sfdPoster.DefaultExt = "png";
			this.sfdPoster.Filter = resources.GetString("sfdPoster.Filter");
			this.sfdPoster.FilterIndex = 5;
			this.sfdPoster.Title = "Enregistrer l\'affiche";
			// 
			// frmZoom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(130, 170);
			this.Controls.Add(this.picZoom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(138, 196);
			this.Name = "frmZoom";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Affiche du film";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmZoom_KeyUp);
			mnuPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.picZoom)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.PictureBox picZoom;
		private System.Windows.Forms.SaveFileDialog sfdPoster;
	}
}
