namespace TaldaRex.DivxDescriptor {
	partial class frmView {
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
			System.Windows.Forms.Label lblYear;
			System.Windows.Forms.Label lblDuration;
			System.Windows.Forms.Button cmdClose;
			System.Windows.Forms.ToolStripSeparator mnuPopupSeparator;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmView));
			this.lblDirector = new System.Windows.Forms.Label();
			this.lblActors = new System.Windows.Forms.Label();
			this.lblGenre = new System.Windows.Forms.Label();
			this.lblPlot = new System.Windows.Forms.Label();
			this.ddcDuration = new System.Windows.Forms.Label();
			this.ddcTitle = new System.Windows.Forms.Label();
			this.ddcPoster = new System.Windows.Forms.PictureBox();
			this.mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuShowFull = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.ddcSummary = new System.Windows.Forms.Label();
			this.ddcActors = new System.Windows.Forms.Label();
			this.ddcDirector = new System.Windows.Forms.Label();
			this.ddcGenre = new System.Windows.Forms.Label();
			this.ddcYear = new System.Windows.Forms.Label();
			this.cmdPlay = new System.Windows.Forms.Button();
			this.sfdPoster = new System.Windows.Forms.SaveFileDialog();
			lblYear = new System.Windows.Forms.Label();
			lblDuration = new System.Windows.Forms.Label();
			cmdClose = new System.Windows.Forms.Button();
			mnuPopupSeparator = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize) (this.ddcPoster)).BeginInit();
			this.mnuPopup.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblYear
			// 
			lblYear.AutoSize = true;
			lblYear.Location = new System.Drawing.Point(16, 40);
			lblYear.Name = "lblYear";
			lblYear.Size = new System.Drawing.Size(44, 13);
			lblYear.TabIndex = 18;
			lblYear.Text = "Année :";
			// 
			// lblDuration
			// 
			lblDuration.AutoSize = true;
			lblDuration.Location = new System.Drawing.Point(112, 40);
			lblDuration.Name = "lblDuration";
			lblDuration.Size = new System.Drawing.Size(42, 13);
			lblDuration.TabIndex = 23;
			lblDuration.Text = "Durée :";
			// 
			// cmdClose
			// 
			cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cmdClose.Location = new System.Drawing.Point(280, 216);
			cmdClose.Name = "cmdClose";
			cmdClose.Size = new System.Drawing.Size(75, 23);
			cmdClose.TabIndex = 32;
			cmdClose.Text = "Fermer";
			cmdClose.UseVisualStyleBackColor = true;
			cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// mnuPopupSeparator
			// 
			mnuPopupSeparator.Name = "Separator";
			mnuPopupSeparator.Size = new System.Drawing.Size(169, 6);
			// 
			// lblDirector
			// 
			this.lblDirector.AutoSize = true;
			this.lblDirector.Location = new System.Drawing.Point(16, 88);
			this.lblDirector.Name = "lblDirector";
			this.lblDirector.Size = new System.Drawing.Size(71, 13);
			this.lblDirector.TabIndex = 20;
			this.lblDirector.Text = "Réalisateurs :";
			// 
			// lblActors
			// 
			this.lblActors.AutoSize = true;
			this.lblActors.Location = new System.Drawing.Point(16, 112);
			this.lblActors.Name = "lblActors";
			this.lblActors.Size = new System.Drawing.Size(49, 13);
			this.lblActors.TabIndex = 21;
			this.lblActors.Text = "Acteurs :";
			// 
			// lblGenre
			// 
			this.lblGenre.AutoSize = true;
			this.lblGenre.Location = new System.Drawing.Point(16, 64);
			this.lblGenre.Name = "lblGenre";
			this.lblGenre.Size = new System.Drawing.Size(47, 13);
			this.lblGenre.TabIndex = 19;
			this.lblGenre.Text = "Genres :";
			// 
			// lblPlot
			// 
			this.lblPlot.AutoSize = true;
			this.lblPlot.Location = new System.Drawing.Point(16, 136);
			this.lblPlot.Name = "lblPlot";
			this.lblPlot.Size = new System.Drawing.Size(52, 13);
			this.lblPlot.TabIndex = 22;
			this.lblPlot.Text = "Résumé :";
			// 
			// ddcDuration
			// 
			this.ddcDuration.AutoSize = true;
			this.ddcDuration.Location = new System.Drawing.Point(152, 40);
			this.ddcDuration.Name = "ddcDuration";
			this.ddcDuration.Size = new System.Drawing.Size(0, 13);
			this.ddcDuration.TabIndex = 24;
			// 
			// ddcTitle
			// 
			this.ddcTitle.AutoEllipsis = true;
			this.ddcTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.ddcTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.ddcTitle.Location = new System.Drawing.Point(0, 0);
			this.ddcTitle.Name = "ddcTitle";
			this.ddcTitle.Size = new System.Drawing.Size(361, 24);
			this.ddcTitle.TabIndex = 17;
			this.ddcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ddcPoster
			// 
			this.ddcPoster.ContextMenuStrip = this.mnuPopup;
			this.ddcPoster.Cursor = System.Windows.Forms.Cursors.Default;
			this.ddcPoster.Location = new System.Drawing.Point(224, 40);
			this.ddcPoster.Name = "ddcPoster";
			this.ddcPoster.Size = new System.Drawing.Size(130, 170);
			this.ddcPoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ddcPoster.TabIndex = 25;
			this.ddcPoster.TabStop = false;
			this.ddcPoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ddcPoster_MouseClick);
			// 
			// mnuPopup
			// 
			this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowFull,
            mnuPopupSeparator,
            this.mnuSave});
			this.mnuPopup.Name = "mnuPopup";
			this.mnuPopup.Size = new System.Drawing.Size(173, 54);
			// 
			// mnuShowFull
			// 
			this.mnuShowFull.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.mnuShowFull.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Zoom;
			this.mnuShowFull.Name = "mnuShowFull";
			this.mnuShowFull.Size = new System.Drawing.Size(172, 22);
			this.mnuShowFull.Text = "Afficher en grand";
			this.mnuShowFull.Click += new System.EventHandler(this.mnuShowFull_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.SaveImage;
			this.mnuSave.Name = "mnuSave";
			this.mnuSave.Size = new System.Drawing.Size(172, 22);
			this.mnuSave.Text = "Enregistrer l\'image";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// ddcSummary
			// 
			this.ddcSummary.AutoSize = true;
			this.ddcSummary.Location = new System.Drawing.Point(64, 136);
			this.ddcSummary.MaximumSize = new System.Drawing.Size(152, 0);
			this.ddcSummary.Name = "ddcSummary";
			this.ddcSummary.Size = new System.Drawing.Size(0, 13);
			this.ddcSummary.TabIndex = 26;
			// 
			// ddcActors
			// 
			this.ddcActors.AutoSize = true;
			this.ddcActors.Location = new System.Drawing.Point(64, 112);
			this.ddcActors.MaximumSize = new System.Drawing.Size(152, 0);
			this.ddcActors.Name = "ddcActors";
			this.ddcActors.Size = new System.Drawing.Size(0, 13);
			this.ddcActors.TabIndex = 27;
			// 
			// ddcDirector
			// 
			this.ddcDirector.AutoSize = true;
			this.ddcDirector.Location = new System.Drawing.Point(88, 88);
			this.ddcDirector.MaximumSize = new System.Drawing.Size(128, 0);
			this.ddcDirector.Name = "ddcDirector";
			this.ddcDirector.Size = new System.Drawing.Size(0, 13);
			this.ddcDirector.TabIndex = 28;
			// 
			// ddcGenre
			// 
			this.ddcGenre.AutoSize = true;
			this.ddcGenre.Location = new System.Drawing.Point(64, 64);
			this.ddcGenre.MaximumSize = new System.Drawing.Size(152, 0);
			this.ddcGenre.Name = "ddcGenre";
			this.ddcGenre.Size = new System.Drawing.Size(0, 13);
			this.ddcGenre.TabIndex = 29;
			// 
			// ddcYear
			// 
			this.ddcYear.AutoSize = true;
			this.ddcYear.Location = new System.Drawing.Point(56, 40);
			this.ddcYear.Name = "ddcYear";
			this.ddcYear.Size = new System.Drawing.Size(0, 13);
			this.ddcYear.TabIndex = 30;
			// 
			// cmdPlay
			// 
			this.cmdPlay.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPlay.Enabled = false;
			this.cmdPlay.Location = new System.Drawing.Point(200, 216);
			this.cmdPlay.Name = "cmdPlay";
			this.cmdPlay.Size = new System.Drawing.Size(75, 23);
			this.cmdPlay.TabIndex = 31;
			this.cmdPlay.Text = "Lecture";
			this.cmdPlay.UseVisualStyleBackColor = true;
			this.cmdPlay.Click += new System.EventHandler(this.cmdPlay_Click);
			// 
			// sfdPoster
			// 
			this.sfdPoster.DefaultExt = "png";
			this.sfdPoster.Filter = resources.GetString("sfdPoster.Filter");
			this.sfdPoster.FilterIndex = 5;
			this.sfdPoster.Title = "Enregistrer l\'affiche";
			// 
			// frmView
			// 
			this.AcceptButton = cmdClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = cmdClose;
			this.ClientSize = new System.Drawing.Size(361, 245);
			this.Controls.Add(this.lblDirector);
			this.Controls.Add(cmdClose);
			this.Controls.Add(this.cmdPlay);
			this.Controls.Add(this.ddcYear);
			this.Controls.Add(this.ddcGenre);
			this.Controls.Add(this.ddcDirector);
			this.Controls.Add(this.ddcActors);
			this.Controls.Add(this.ddcSummary);
			this.Controls.Add(this.ddcPoster);
			this.Controls.Add(this.ddcDuration);
			this.Controls.Add(lblDuration);
			this.Controls.Add(this.lblPlot);
			this.Controls.Add(this.lblActors);
			this.Controls.Add(this.lblGenre);
			this.Controls.Add(lblYear);
			this.Controls.Add(this.ddcTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DivX Descriptor";
			this.Shown += new System.EventHandler(this.frmView_Shown);
			((System.ComponentModel.ISupportInitialize) (this.ddcPoster)).EndInit();
			this.mnuPopup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label ddcTitle;
		private System.Windows.Forms.PictureBox ddcPoster;
		private System.Windows.Forms.Label ddcSummary;
		private System.Windows.Forms.Label ddcActors;
		private System.Windows.Forms.Label ddcDirector;
		private System.Windows.Forms.Label ddcGenre;
		private System.Windows.Forms.Label ddcYear;
		private System.Windows.Forms.Label ddcDuration;
		private System.Windows.Forms.Button cmdPlay;
		private System.Windows.Forms.Label lblPlot;
		private System.Windows.Forms.Label lblDirector;
		private System.Windows.Forms.Label lblActors;
		private System.Windows.Forms.Label lblGenre;
		private System.Windows.Forms.ContextMenuStrip mnuPopup;
		private System.Windows.Forms.ToolStripMenuItem mnuShowFull;
		private System.Windows.Forms.ToolStripMenuItem mnuSave;
		private System.Windows.Forms.SaveFileDialog sfdPoster;
	}
}
