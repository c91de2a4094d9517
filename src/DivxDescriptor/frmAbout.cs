/*
 * The about dialog. Its title shows the short product version, and its text box lists the main
 * module and the long version of the assemblies that hold frmMain and Descriptor. Its two link
 * labels open their sites through the shell. When shown, it displays its own icon and a 48-pixel
 * copy of its owner's icon.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Icon = System.Drawing.Icon;
using Application = System.Windows.Forms.Application;

namespace TaldaRex.DivxDescriptor
{
	/// <summary>
	/// Inclut la fenêtre " À propos de..."
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		/// <summary>Nécessaire au concepteur.</summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox picDS;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.RichTextBox txtVersions;

		public frmAbout()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			// Uses the short form of the version, for example "1.2" or "Bêta 9".
			this.Text += "DivX Descriptor " + getVersion(true);
			this.txtVersions.Text = Version(typeof(frmMain)) + '\n' + Version(typeof(Descriptor));
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lnkTaldaRex_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("http://www.taldarex.example");
			
			psi.UseShellExecute = true;
			psi.Verb = "open";
			
			System.Diagnostics.Process.Start(psi);
		}

		private void lnkDDCDB_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("http://ddcdb.taldarex.example");
			
			psi.UseShellExecute = true;
			psi.Verb = "open";
			
			System.Diagnostics.Process.Start(psi);
		}

		/// <summary>
		/// Retourne la version du programme.
		/// </summary>
		/// <param name="blnShort">True si l'on veut une version courte</param>
		/// <returns>La version de l'application</returns>
		private string getVersion(bool blnShort)
		{
			return getVersion(blnShort, Application.ProductVersion);
		}

		private string getVersion(bool blnShort, string Version)
		{
			string strVersion;
			string[] strVersions = Version.Split('.');

			if (strVersions[0].Equals("0"))
				strVersion = "Bêta ";
			else
				strVersion = strVersions[0] + '.';
			strVersion += strVersions[1];

			if (blnShort) return strVersion;

			if (! strVersions[2].Equals("0"))
				strVersion = strVersion + '.' + strVersions[2];
			if (! strVersions[3].Equals("0"))
				strVersion = strVersion + " (build " + strVersions[3] + ")";
			return strVersion;
		}

		/// <summary>
		/// Renvoie le nom d'un assembly, suivi de sa version.
		/// </summary>
		/// <param name="Sample">Une classe référente, provenant de l'assembly en question.</param>
		/// <returns>Le nom de l'assembly, et sa version.</returns>
		private string Version(Type Sample)
		{
			string strVersion;
			System.Reflection.Assembly Assembly = System.Reflection.Assembly.GetAssembly(Sample);

			strVersion = Assembly.FullName;
			// In an assembly full name the first '=' belongs to Version=, so the text from there
			// to the next comma is the version number.
			strVersion = strVersion.Substring(Assembly.FullName.IndexOf('=') + 1);
			strVersion = strVersion.Substring(0, strVersion.IndexOf(','));

			return string.Format("{0}\t{1}", Assembly.ManifestModule, getVersion(false, strVersion) );
		}

		private void frmAbout_Shown(object sender, System.EventArgs e)
		{
			this.picDS.Image = this.Icon.ToBitmap();
			// Requires the dialog to be shown with an owner, since Owner is dereferenced; the size
			// argument selects the nearest image in the owner's icon.
			using (Icon icon = new Icon(this.Owner.Icon, 48, 48))
				this.picIcon.Image = icon.ToBitmap();
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.LinkLabel lnkTaldaRex;
			System.Windows.Forms.Button cmdOK;
			System.Windows.Forms.Label lblAuthor;
			System.Windows.Forms.LinkLabel lnkDDCDB;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.picDS = new System.Windows.Forms.PictureBox();
			this.txtVersions = new System.Windows.Forms.RichTextBox();
			lnkTaldaRex = new System.Windows.Forms.LinkLabel();
			cmdOK = new System.Windows.Forms.Button();
			lblAuthor = new System.Windows.Forms.Label();
			lnkDDCDB = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDS)).BeginInit();
			this.SuspendLayout();
			// 
			// lnkTaldaRex
			// 
			lnkTaldaRex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			lnkTaldaRex.FlatStyle = System.Windows.Forms.FlatStyle.System;
			lnkTaldaRex.LinkColor = System.Drawing.Color.Blue;
			lnkTaldaRex.Location = new System.Drawing.Point(72, 75);
			lnkTaldaRex.Name = "lnkTaldaRex";
			lnkTaldaRex.Size = new System.Drawing.Size(208, 16);
			lnkTaldaRex.TabIndex = 1;
			lnkTaldaRex.TabStop = true;
			lnkTaldaRex.Text = "http://www.taldarex.example";
			lnkTaldaRex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lnkTaldaRex.UseMnemonic = false;
			lnkTaldaRex.VisitedLinkColor = System.Drawing.Color.Blue;
			lnkTaldaRex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTaldaRex_LinkClicked);
			// 
			// cmdOK
			// 
			cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cmdOK.Location = new System.Drawing.Point(136, 113);
			cmdOK.Name = "cmdOK";
			cmdOK.Size = new System.Drawing.Size(80, 24);
			cmdOK.TabIndex = 0;
			cmdOK.Text = "OK";
			cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// lblAuthor
			// 
			lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			lblAuthor.Location = new System.Drawing.Point(72, 59);
			lblAuthor.Name = "lblAuthor";
			lblAuthor.Size = new System.Drawing.Size(208, 16);
			lblAuthor.TabIndex = 4;
			lblAuthor.Text = "Paul Morel de TaldaRex";
			lblAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkDDCDB
			// 
			lnkDDCDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			lnkDDCDB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			lnkDDCDB.LinkColor = System.Drawing.Color.Blue;
			lnkDDCDB.Location = new System.Drawing.Point(72, 91);
			lnkDDCDB.Name = "lnkDDCDB";
			lnkDDCDB.Size = new System.Drawing.Size(208, 16);
			lnkDDCDB.TabIndex = 2;
			lnkDDCDB.TabStop = true;
			lnkDDCDB.Text = "http://ddcdb.taldarex.example";
			lnkDDCDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lnkDDCDB.UseMnemonic = false;
			lnkDDCDB.VisitedLinkColor = System.Drawing.Color.Blue;
			lnkDDCDB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDDCDB_LinkClicked);
			// 
			// picIcon
			// 
			this.picIcon.Location = new System.Drawing.Point(16, 8);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(48, 48);
			this.picIcon.TabIndex = 4;
			this.picIcon.TabStop = false;
			// 
			// picDS
			// 
			this.picDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picDS.Location = new System.Drawing.Point(288, 8);
			this.picDS.Name = "picDS";
			this.picDS.Size = new System.Drawing.Size(48, 48);
			this.picDS.TabIndex = 5;
			this.picDS.TabStop = false;
			// 
			// txtVersions
			// 
			this.txtVersions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtVersions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtVersions.Location = new System.Drawing.Point(72, 8);
			this.txtVersions.Name = "txtVersions";
			this.txtVersions.ReadOnly = true;
			this.txtVersions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.txtVersions.Size = new System.Drawing.Size(208, 51);
			this.txtVersions.TabIndex = 7;
			this.txtVersions.Text = "ExplorerVersion()\nViewerVersion()\nDLLVersion()";
			this.txtVersions.WordWrap = false;
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(346, 140);
			this.ControlBox = false;
			this.Controls.Add(this.txtVersions);
			this.Controls.Add(lnkDDCDB);
			this.Controls.Add(this.picDS);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(lblAuthor);
			this.Controls.Add(cmdOK);
			this.Controls.Add(lnkTaldaRex);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "À propos de ";
			this.Shown += new System.EventHandler(this.frmAbout_Shown);
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion




	}
}
