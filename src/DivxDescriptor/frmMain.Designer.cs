namespace TaldaRex.DivxDescriptor {
	partial class frmMain {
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
			System.Windows.Forms.Label lblTitle;
			System.Windows.Forms.Label lblYear;
			System.Windows.Forms.Label lblDuration;
			System.Windows.Forms.Label lblGenres;
			System.Windows.Forms.Label lblDirectors;
			System.Windows.Forms.Label lblActors;
			System.Windows.Forms.Label lblSummary;
			System.Windows.Forms.Label lblPoster;
			System.Windows.Forms.MenuStrip mnuMain;
			System.Windows.Forms.Button cmdPoster;
			System.Windows.Forms.ToolStripMenuItem mnuFile;
			System.Windows.Forms.ToolStripMenuItem mnuTools;
			System.Windows.Forms.ToolStripMenuItem mnuHelp;
			System.Windows.Forms.ToolStripMenuItem mnuNew;
			System.Windows.Forms.ToolStripMenuItem mnuSave;
			System.Windows.Forms.ToolStripMenuItem mnuPreview;
			System.Windows.Forms.ToolStripMenuItem mnuSearch;
			System.Windows.Forms.ToolStripMenuItem mnuOptions;
			System.Windows.Forms.ToolStripMenuItem mnuAbout;
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.txtYear = new System.Windows.Forms.TextBox();
			this.txtDuration = new System.Windows.Forms.TextBox();
			this.txtGenres = new System.Windows.Forms.TextBox();
			this.txtDirectors = new System.Windows.Forms.TextBox();
			this.txtActors = new System.Windows.Forms.TextBox();
			this.txtSummary = new System.Windows.Forms.TextBox();
			this.picPoster = new System.Windows.Forms.PictureBox();
			this.ofdPoster = new System.Windows.Forms.OpenFileDialog();
			this.sfdDescriptor = new System.Windows.Forms.SaveFileDialog();
			lblTitle = new System.Windows.Forms.Label();
			lblYear = new System.Windows.Forms.Label();
			lblDuration = new System.Windows.Forms.Label();
			lblGenres = new System.Windows.Forms.Label();
			lblDirectors = new System.Windows.Forms.Label();
			lblActors = new System.Windows.Forms.Label();
			lblSummary = new System.Windows.Forms.Label();
			lblPoster = new System.Windows.Forms.Label();
			mnuMain = new System.Windows.Forms.MenuStrip();
			cmdPoster = new System.Windows.Forms.Button();
			mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			mnuTools = new System.Windows.Forms.ToolStripMenuItem();
			mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			mnuNew = new System.Windows.Forms.ToolStripMenuItem();
			mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			mnuPreview = new System.Windows.Forms.ToolStripMenuItem();
			mnuSearch = new System.Windows.Forms.ToolStripMenuItem();
			mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
			mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize) (this.picPoster)).BeginInit();
			mnuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuFile,
            mnuTools,
            mnuHelp});
			mnuMain.Location = new System.Drawing.Point(0, 0);
			mnuMain.Name = "mnuMain";
			mnuMain.Size = new System.Drawing.Size(460, 24);
			mnuMain.TabIndex = 0;
			// 
			// mnuFile
			// 
			mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuNew,
            mnuSave,
            mnuPreview});
			mnuFile.Name = "mnuFile";
			mnuFile.Text = "&Fichier";
			// 
			// mnuTools
			// 
			mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuSearch,
            mnuOptions});
			mnuTools.Name = "mnuTools";
			mnuTools.Text = "&Outils";
			// 
			// mnuHelp
			// 
			mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuAbout});
			mnuHelp.Name = "mnuHelp";
			mnuHelp.Text = "&?";
			// 
			// mnuNew
			// 
			mnuNew.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.New;
			mnuNew.Name = "mnuNew";
			mnuNew.Text = "Nouveau";
			mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuSave
			// 
			mnuSave.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Save;
			mnuSave.Name = "mnuSave";
			mnuSave.Text = "Enregistrer";
			mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuPreview
			// 
			mnuPreview.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Preview;
			mnuPreview.Name = "mnuPreview";
			mnuPreview.Text = "Aperçu";
			mnuPreview.Click += new System.EventHandler(this.mnuPreview_Click);
			// 
			// mnuSearch
			// 
			mnuSearch.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.SearchWeb;
			mnuSearch.Name = "mnuSearch";
			mnuSearch.Text = "Rechercher sur Internet";
			mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
			// 
			// mnuOptions
			// 
			mnuOptions.Name = "mnuOptions";
			mnuOptions.Text = "Options";
			mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
			// 
			// mnuAbout
			// 
			mnuAbout.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Help;
			mnuAbout.Name = "mnuAbout";
			mnuAbout.Text = "À propos de...";
			mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Location = new System.Drawing.Point(8, 36);
			lblTitle.Name = "lblTitle";
			lblTitle.TabIndex = 20;
			lblTitle.Text = "Titre :";
			// 
			// lblYear
			// 
			lblYear.AutoSize = true;
			lblYear.Location = new System.Drawing.Point(8, 62);
			lblYear.Name = "lblYear";
			lblYear.TabIndex = 21;
			lblYear.Text = "Année :";
			// 
			// lblDuration
			// 
			lblDuration.AutoSize = true;
			lblDuration.Location = new System.Drawing.Point(160, 62);
			lblDuration.Name = "lblDuration";
			lblDuration.TabIndex = 22;
			lblDuration.Text = "Durée :";
			// 
			// lblGenres
			// 
			lblGenres.AutoSize = true;
			lblGenres.Location = new System.Drawing.Point(8, 88);
			lblGenres.Name = "lblGenres";
			lblGenres.TabIndex = 23;
			lblGenres.Text = "Genres :";
			// 
			// lblDirectors
			// 
			lblDirectors.AutoSize = true;
			lblDirectors.Location = new System.Drawing.Point(8, 140);
			lblDirectors.Name = "lblDirectors";
			lblDirectors.TabIndex = 24;
			lblDirectors.Text = "Réalisateurs :";
			// 
			// lblActors
			// 
			lblActors.AutoSize = true;
			lblActors.Location = new System.Drawing.Point(8, 192);
			lblActors.Name = "lblActors";
			lblActors.TabIndex = 25;
			lblActors.Text = "Acteurs :";
			// 
			// lblSummary
			// 
			lblSummary.AutoSize = true;
			lblSummary.Location = new System.Drawing.Point(8, 260);
			lblSummary.Name = "lblSummary";
			lblSummary.TabIndex = 26;
			lblSummary.Text = "Résumé :";
			// 
			// lblPoster
			// 
			lblPoster.AutoSize = true;
			lblPoster.Location = new System.Drawing.Point(320, 36);
			lblPoster.Name = "lblPoster";
			lblPoster.TabIndex = 27;
			lblPoster.Text = "Affiche :";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(90, 33);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(220, 20);
			this.txtTitle.TabIndex = 1;
			// 
			// txtYear
			// 
			this.txtYear.Location = new System.Drawing.Point(90, 59);
			this.txtYear.Name = "txtYear";
			this.txtYear.Size = new System.Drawing.Size(60, 20);
			this.txtYear.TabIndex = 2;
			// 
			// txtDuration
			// 
			this.txtDuration.Location = new System.Drawing.Point(210, 59);
			this.txtDuration.Name = "txtDuration";
			this.txtDuration.Size = new System.Drawing.Size(100, 20);
			this.txtDuration.TabIndex = 3;
			// 
			// txtGenres
			// 
			this.txtGenres.AcceptsReturn = true;
			this.txtGenres.Location = new System.Drawing.Point(90, 85);
			this.txtGenres.Multiline = true;
			this.txtGenres.Name = "txtGenres";
			this.txtGenres.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGenres.Size = new System.Drawing.Size(220, 48);
			this.txtGenres.TabIndex = 4;
			// 
			// txtDirectors
			// 
			this.txtDirectors.AcceptsReturn = true;
			this.txtDirectors.Location = new System.Drawing.Point(90, 137);
			this.txtDirectors.Multiline = true;
			this.txtDirectors.Name = "txtDirectors";
			this.txtDirectors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDirectors.Size = new System.Drawing.Size(220, 48);
			this.txtDirectors.TabIndex = 5;
			// 
			// txtActors
			// 
			this.txtActors.AcceptsReturn = true;
			this.txtActors.Location = new System.Drawing.Point(90, 189);
			this.txtActors.Multiline = true;
			this.txtActors.Name = "txtActors";
			this.txtActors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtActors.Size = new System.Drawing.Size(220, 64);
			this.txtActors.TabIndex = 6;
			// 
			// txtSummary
			// 
			this.txtSummary.AcceptsReturn = true;
			this.txtSummary.Location = new System.Drawing.Point(90, 257);
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSummary.Size = new System.Drawing.Size(360, 100);
			this.txtSummary.TabIndex = 7;
			// 
			// picPoster
			// 
			this.picPoster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPoster.Location = new System.Drawing.Point(320, 59);
			this.picPoster.Name = "picPoster";
			this.picPoster.Size = new System.Drawing.Size(130, 170);
			this.picPoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPoster.TabIndex = 30;
			this.picPoster.TabStop = false;
			// 
			// cmdPoster
			// 
			cmdPoster.Location = new System.Drawing.Point(320, 232);
			cmdPoster.Name = "cmdPoster";
			cmdPoster.Size = new System.Drawing.Size(130, 23);
			cmdPoster.TabIndex = 8;
			cmdPoster.Text = "Choisir l\'affiche...";
			cmdPoster.UseVisualStyleBackColor = true;
			cmdPoster.Click += new System.EventHandler(this.cmdPoster_Click);
			// 
			// ofdPoster
			// 
			this.ofdPoster.Filter = "Images (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|Tous les fichiers|*.*";
			this.ofdPoster.Title = "Choisir l\'affiche";
			// 
			// sfdDescriptor
			// 
			this.sfdDescriptor.DefaultExt = "ddcx";
			this.sfdDescriptor.Filter = "Fiches DivX Descriptor (*.ddcx)|*.ddcx";
			this.sfdDescriptor.Title = "Enregistrer la fiche";
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 366);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.txtYear);
			this.Controls.Add(this.txtDuration);
			this.Controls.Add(this.txtGenres);
			this.Controls.Add(this.txtDirectors);
			this.Controls.Add(this.txtActors);
			this.Controls.Add(this.txtSummary);
			this.Controls.Add(this.picPoster);
			this.Controls.Add(cmdPoster);
			this.Controls.Add(lblTitle);
			this.Controls.Add(lblYear);
			this.Controls.Add(lblDuration);
			this.Controls.Add(lblGenres);
			this.Controls.Add(lblDirectors);
			this.Controls.Add(lblActors);
			this.Controls.Add(lblSummary);
			this.Controls.Add(lblPoster);
			this.Controls.Add(mnuMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = global::TaldaRex.DivxDescriptor.Properties.Resources.MAIN_ICON;
			this.MainMenuStrip = mnuMain;
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DivX Descriptor";
			((System.ComponentModel.ISupportInitialize) (this.picPoster)).EndInit();
			mnuMain.ResumeLayout(false);
			mnuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.TextBox txtYear;
		private System.Windows.Forms.TextBox txtDuration;
		private System.Windows.Forms.TextBox txtGenres;
		private System.Windows.Forms.TextBox txtDirectors;
		private System.Windows.Forms.TextBox txtActors;
		private System.Windows.Forms.TextBox txtSummary;
		private System.Windows.Forms.PictureBox picPoster;
		private System.Windows.Forms.OpenFileDialog ofdPoster;
		private System.Windows.Forms.SaveFileDialog sfdDescriptor;
	}
}
