/*
 * Dialog that asks for a movie title and picks a search plugin. Plugin names come from a
 * pipe-separated registry value, and each one is loaded from the user's application-data plugins
 * folder first, then from the program's folder. Each plugin gets a menu item on the split button's
 * drop-down. The button itself selects the first plugin, while a menu item selects its own. After
 * an OK result the caller reads SearchURL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using TaldaRex.DivxDescriptor.Searches;

namespace TaldaRex.DivxDescriptor
{
    /// <summary>
    /// Fenêtre de recherche d'un titre de film sur Internet.
    /// </summary>
    public class frmSearch : System.Windows.Forms.Form
    {
        List<SearchPlugin> SearchPlugins = new List<SearchPlugin>();
        /// <summary>
        /// Remains null until the button or a menu item is clicked, so SearchURL throws if it is
        /// read before that.
        /// </summary>
        SearchPlugin PluginUsed;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitButton cmdOK;
        private System.Windows.Forms.Label lblURL;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.ContextMenuStrip mnuSearches;

        /// <summary>
        /// Appends to SearchPlugins without clearing it. For example, "DDC DataBase|Other" loads
        /// "DDC DataBase.dds" and "Other.dds", and empty entries between pipes are skipped.
        /// </summary>
        private string Searches
        {
            set
            {
                SearchPlugin Plugin;
                string DefaultDirectory = new FileInfo(Application.ExecutablePath).DirectoryName + "\\plugins\\";
                string CustomDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TaldaRex\\DivX Descriptor\\plugins\\";
                foreach (string str in value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A custom file that exists but is corrupt throws here instead of falling
                    // back, and a name missing from both folders makes Load throw. Either
                    // exception reaches the constructor's catch.
                    if (SearchPlugin.TryLoad(
                        CustomDirectory + str + ".dds", out Plugin
                        ))
                        SearchPlugins.Add(Plugin);
                    else
                        SearchPlugins.Add(SearchPlugin.Load(DefaultDirectory + str + ".dds"));
                }
            }
        }
        public Uri SearchURL
        {
            get
            {
                return PluginUsed.GetSearchURL(txtKeyword.Text);
            }
        }

        public frmSearch(string DefaultTitle)
        {
            InitializeComponent();
            txtKeyword.Text = DefaultTitle;

            try
            {
                // OpenSubKey returns null when the key is absent, and the resulting
                // NullReferenceException also leads to the default plugin.
                using (RegistryKey reg_value = Registry.CurrentUser.OpenSubKey("Software\\TaldaRex\\DivX Descriptor\\"))
                    Searches = (string)reg_value.GetValue("Search plugins", "DDC DataBase");
            }
            // The plugins loaded before the failure are dropped, so that the default is not listed twice.
            catch (Exception) { SearchPlugins.Clear(); Searches = "DDC DataBase"; }

            foreach (SearchPlugin plugin in SearchPlugins)
            {
                mnuSearches.Items.Add(
                    new ToolStripMenuItem(plugin.Name, plugin.Icon, ToolStripMenuItem_Click)
                    );
            }

            // Bolds the first item because it is the plugin the main button uses. This throws if
            // no plugin was loaded.
            mnuSearches.Items[0].Font = new Font(mnuSearches.Items[0].Font, FontStyle.Bold);
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            PluginUsed = SearchPlugins[0];
            // An empty keyword cancels the dialog even though a plugin has already been chosen.
            DialogResult = (txtKeyword.Text.Equals(string.Empty)) ?
                DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void txtKeyword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter acts as a click on the button and so uses the default plugin.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                cmdOK.PerformClick();
            }
        }

        private void frmSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is set, so the form sees Escape even while the text box has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Matching uses the item's text, so when two plugins share a name the first one wins.
            // If nothing matches, PluginUsed keeps its earlier value.
            foreach (SearchPlugin plugin in SearchPlugins)
                if (plugin.Name.Equals(sender.ToString()))
                {
                    PluginUsed = plugin;
                    break;
                }

            DialogResult = (txtKeyword.Text.Equals(string.Empty)) ?
                DialogResult.Cancel : DialogResult.OK;
            Close();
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
                // Frees the plugin icons, which the menu items also display.
                foreach (SearchPlugin plugin in SearchPlugins)
                {
                    plugin.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuSearches = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblURL = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.SplitButton();
            this.SuspendLayout();
            // 
            // mnuSearches
            // 
            this.mnuSearches.Name = "mnuSearches";
            this.mnuSearches.Size = new System.Drawing.Size(153, 26);
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(8, 8);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(170, 13);
            this.lblURL.TabIndex = 0;
            this.lblURL.Text = "Entrez le titre du film à rechercher :";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtKeyword.Location = new System.Drawing.Point(8, 24);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(168, 20);
            this.txtKeyword.TabIndex = 1;
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.AutoSize = true;
            this.cmdOK.DropDownMenuStrip = this.mnuSearches;
            this.cmdOK.Location = new System.Drawing.Point(184, 22);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 57);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rechercher sur Internet";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSearch_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
