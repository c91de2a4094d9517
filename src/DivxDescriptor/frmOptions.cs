/*
 * Edits two ordered lists, the video folders to scan and the search plugins, and persists them as
 * '|'-joined strings under the current user's registry key. The constructor fills both list boxes
 * from the registry, falling back to a single default entry. The add, remove and move buttons then
 * change the lists in place. On OK the registry is written first, then the plugin folders are
 * synced: unlisted .dds files are deleted and plugins added in this session are saved. The search
 * list mixes strings, loaded from the registry, with SearchPlugin objects, added here, and the OK
 * handler depends on that difference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

using TaldaRex.DivxDescriptor.Searches;

namespace TaldaRex.DivxDescriptor
{
    /// <summary>
    /// The dialog exposes no public result. Folders and Searches are private, so the chosen values
    /// leave the form only through the registry and the plugin files written in cmdOK_Click.
    /// Closing with Cancel runs none of that code, because cmdCancel has a DialogResult and no
    /// Click handler.
    /// </summary>
    public class frmOptions : System.Windows.Forms.Form
    {
        private IContainer components;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.TabPage tabFolders;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.FolderBrowserDialog fbdVideos;
        private System.Windows.Forms.OpenFileDialog ofdSearch;
        private System.Windows.Forms.Button cmdSearchesAdd;
        private System.Windows.Forms.Button cmdSearchesBottom;
        private System.Windows.Forms.Button cmdSearchesDown;
        private System.Windows.Forms.Button cmdSearchesUp;
        private System.Windows.Forms.Button cmdSearchesTop;
        /// <summary>
        /// Holds plain strings for plugins read from the registry and SearchPlugin instances for
        /// plugins added since the form opened. cmdOK_Click tells them apart by runtime type, so
        /// both kinds must stay in this one list.
        /// </summary>
        private System.Windows.Forms.ListBox lstSearches;
        private System.Windows.Forms.Button cmdSearchesRemove;
        private System.Windows.Forms.ToolTip tttHelp;
        private Button cmdFolderRemove;
        private Button cmdFolderBottom;
        private Button cmdFolderDown;
        private Button cmdFolderUp;
        private Button cmdFolderTop;
        /// <summary>
        /// Holds only folder path strings. cmdFolderRemove_Click casts entries to string, and the
        /// Folders getter iterates them as strings.
        /// </summary>
        private ListBox lstFolders;
        private Button cmdFolderAdd;

        #region Propriétés

        /// <summary>
        /// Obtient ou définit les dossiers des vidéos dans une chaîne de caractères.
        /// </summary>
        /// <value>Les dossiers scannés dans une seule chaîne de caractères, séparés par le caractère '|'.</value>
        private string Folders
        {
            get
            {
                StringBuilder sb = new StringBuilder(this.lstFolders.Items.Count);
                foreach (string folder in this.lstFolders.Items)
                {
                    // Every entry gets a trailing separator, so "A" and "B" give "A|B|". The
                    // setter drops the empty piece after the last '|'. An entry that itself holds
                    // '|' reads back as two entries.
                    sb.Append(folder + '|');
                }

                // An empty list gives an empty string, which the setter turns back into an empty
                // list rather than the default entry.
                return sb.ToString();
            }
            set
            {
                // The setter appends to the existing items and does not clear the list first.
                foreach (string folder in value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    this.lstFolders.Items.Add(folder);
                }
            }
        }

        /// <summary>
        /// Obtient ou définit les moteurs de recherche dans une chaîne de caractères.
        /// </summary>
        /// <value>Les moteurs de recherche dans une seule chaîne de caractères, séparés par le caractère '|'.</value>
        private string Searches
        {
            get
            {
                StringBuilder sb = new StringBuilder(this.lstSearches.Items.Count);
                foreach (object search in this.lstSearches.Items)
                {
                    // Plugins are stored through ToString, so after a reload they come back as
                    // plain strings rather than SearchPlugin objects.
                    sb.Append(search.ToString() + '|');
                }

                return sb.ToString();
            }
            set
            {
                // A stored empty value yields no entries at all. The "DDC DataBase" default
                // applies only when the value or key is missing or unreadable, not when the saved
                // list is empty.
                foreach (string search in value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    this.lstSearches.Items.Add(search);
                }
            }
        }

        /// <summary>
        /// Obtient la clé "TaldaRex/DivX Descriptor" dans HKCU/Software.
        /// </summary>
        /// <returns>La sous-clé "TaldaRex/DivX Descriptor"</returns>
        private RegistryKey DSKey
        {
            // Each read opens a new RegistryKey handle. The caller owns it and must dispose it, as
            // cmdOK_Click does with using.
            get
            {
                // CreateSubKey creates the key when it is missing, so saving works on a first run.
                return Registry.CurrentUser.CreateSubKey(@"Software\TaldaRex\DivX Descriptor\");
            }
        }

        #endregion

        public frmOptions()
        {
            // Must run before the two reads below, because the Folders and Searches setters add to
            // list boxes created here.
            InitializeComponent();

            try
            {
                // OpenSubKey returns null when the key is absent. The resulting exception is
                // caught below and the default list is used instead.
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\TaldaRex\DivX Descriptor\"))
                    // The default applies when the key exists but the value does not.
                    this.Folders = (string)Key.GetValue("Search folders", "Dossier courant");
            }
            catch (Exception)
            {
                // The failure happens at OpenSubKey, GetValue or the string cast, so the setter
                // has not run yet. The list is still empty, and the default becomes its only
                // entry. A value stored with another registry type also fails the cast and lands
                // here.
                this.Folders = "Dossier courant";
            }

            // Read separately from the folders so that a failure reading one value does not reset
            // the other list.
            try
            {
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\TaldaRex\DivX Descriptor\"))
                    this.Searches = (string)Key.GetValue("Search plugins", "DDC DataBase");
            }
            catch (Exception)
            {
                this.Searches = "DDC DataBase";
            }
        }

        private void cmdFolderAdd_Click(object sender, EventArgs e)
        {
            // Cancelling the folder browser leaves the list unchanged.
            if (this.fbdVideos.ShowDialog() == DialogResult.OK)
            {
                // Paths are compared exactly, so the same folder typed with different case or a
                // trailing separator counts as new.
                string folder = this.fbdVideos.SelectedPath;
                foreach (string existingFolder in this.lstFolders.Items)
                    if (existingFolder.Equals(folder))
                    {
                        MessageBox.Show("Le dossier est déjà dans la liste.", "Ajout de dossier", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                this.lstFolders.Items.Add(folder);
            }
        }

        /// <summary>
        /// The entry whose text is exactly "Dossier courant" cannot be removed; any other selected
        /// folder is removed. If the registry list did not contain that text, no entry is
        /// protected.
        /// </summary>
        private void cmdFolderRemove_Click(object sender, EventArgs e)
        {
            object item = this.lstFolders.SelectedItem;
            if (item == null)
                return;
            else
                if (((string)item).Equals("Dossier courant"))
                    return;
                else
                    this.lstFolders.Items.Remove(item);
        }

        private void cmdFolderTop_Click(object sender, EventArgs e)
        {
            object item = this.lstFolders.SelectedItem;
            if (item == null)
                return;
            // Removing the item clears the selection, so the selection is set again after the
            // insert.
            this.lstFolders.Items.Remove(item);
            this.lstFolders.Items.Insert(0, item);
            // Reselecting lets repeated clicks keep acting on the same folder.
            this.lstFolders.SelectedItem = item;
        }

        private void cmdFolderUp_Click(object sender, EventArgs e)
        {
            object item = this.lstFolders.SelectedItem;
            if (item == null)
                return;
            int i = this.lstFolders.SelectedIndex;
            // The first item cannot move up. This also keeps the insert index from going negative.
            if (i == 0)
                return;
            // The item is removed first, so inserting at i-1 places it just above its previous
            // neighbour. For example, with A,B,C and B selected, removing at 1 and inserting at 0
            // gives B,A,C.
            this.lstFolders.Items.RemoveAt(i);
            i--;
            this.lstFolders.Items.Insert(i, item);
            // Setting the index back keeps the moved item selected, so clicking Up again continues
            // moving it. For example, B goes from index 2 to 1, then to 0.
            this.lstFolders.SelectedIndex = i;
        }

        private void cmdFolderDown_Click(object sender, EventArgs e)
        {
            object item = this.lstFolders.SelectedItem;
            if (item == null)
                return;
            int i = this.lstFolders.SelectedIndex;
            // The last item cannot move down, since Insert would get an index past the end.
            if (i == this.lstFolders.Items.Count - 1)
                return;
            // After removal the list is one shorter, so inserting at i+1 puts the item just after
            // its former successor. For example, with A,B,C and B selected, the result is A,C,B.
            this.lstFolders.Items.RemoveAt(i);
            i++;
            this.lstFolders.Items.Insert(i, item);
            this.lstFolders.SelectedIndex = i;
        }

        private void cmdFolderBottom_Click(object sender, EventArgs e)
        {
            object item = this.lstFolders.SelectedItem;
            if (item == null)
                return;
            // Moving to the end uses Add because the item is removed first.
            this.lstFolders.Items.Remove(item);
            // For example, with A,B,C and A selected, the list becomes B,C,A.
            this.lstFolders.Items.Add(item);
            this.lstFolders.SelectedItem = item;
        }

        private void cmdSearchesAdd_Click(object sender, EventArgs e)
        {
            // Nothing happens if the file dialog is cancelled.
            if (this.ofdSearch.ShowDialog() == DialogResult.OK)
            {
                // Each exit path below resets the cursor itself.
                this.Cursor = Cursors.WaitCursor;
                SearchPlugin plugin;
                try
                {
                    // Only InvalidPluginFileException is handled here; the file name shown in the
                    // message comes from the exception, not from the dialog.
                    plugin = SearchPlugin.Create(this.ofdSearch.FileName);
                }
                catch (InvalidPluginFileException ex)
                {
                    if (MessageBox.Show(string.Format("Le fichier {0} n'est pas un plugin valide.", ex.FileName), "Ajout de plugin", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                    {
                        // Retry re-runs this whole handler, which opens the file dialog again and
                        // sets the wait cursor again only if a file is chosen.
                        this.Cursor = Cursors.Default;
                        this.cmdSearchesAdd.PerformClick();
                        return;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                // Duplicates are detected by comparing each entry's ToString with the new plugin's
                // Name, case-sensitively. This check covers both string entries from the registry
                // and SearchPlugin entries added earlier in this session.
                foreach (object existingSearchPlugin in this.lstSearches.Items)
                    if (existingSearchPlugin.ToString().Equals(plugin.Name))
                    {
                        MessageBox.Show("Le plugin existe déjà.", "Ajout de plugin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                // The SearchPlugin object is kept in the list so that cmdOK_Click can tell it is
                // new and save it.
                this.lstSearches.Items.Add(plugin);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The entry whose text is "DDC DataBase" cannot be removed. It is matched through
        /// ToString, so the check works for both string and SearchPlugin entries.
        /// </summary>
        private void cmdSearchesRemove_Click(object sender, EventArgs e)
        {
            object item = this.lstSearches.SelectedItem;
            if (item == null)
                return;
            else
                if (item.ToString().Equals("DDC DataBase"))
                    return;
                else
                    this.lstSearches.Items.Remove(item);
        }

        /// <summary>
        /// The four search move handlers repeat the folder ones step for step. SearchPlugin objects
        /// move as the same references, so their type, which cmdOK_Click depends on, is kept.
        /// </summary>
        private void cmdSearchesTop_Click(object sender, EventArgs e)
        {
            object item = this.lstSearches.SelectedItem;
            if (item == null)
                return;
            this.lstSearches.Items.Remove(item);
            this.lstSearches.Items.Insert(0, item);
            this.lstSearches.SelectedItem = item;
        }

        private void cmdSearchesUp_Click(object sender, EventArgs e)
        {
            object item = this.lstSearches.SelectedItem;
            if (item == null)
                return;
            int i = this.lstSearches.SelectedIndex;
            if (i == 0)
                return;
            this.lstSearches.Items.RemoveAt(i);
            i--;
            this.lstSearches.Items.Insert(i, item);
            this.lstSearches.SelectedIndex = i;
        }

        private void cmdSearchesDown_Click(object sender, EventArgs e)
        {
            object item = this.lstSearches.SelectedItem;
            if (item == null)
                return;
            int i = this.lstSearches.SelectedIndex;
            if (i == this.lstSearches.Items.Count - 1)
                return;
            this.lstSearches.Items.RemoveAt(i);
            i++;
            this.lstSearches.Items.Insert(i, item);
            this.lstSearches.SelectedIndex = i;
        }

        private void cmdSearchesBottom_Click(object sender, EventArgs e)
        {
            object item = this.lstSearches.SelectedItem;
            if (item == null)
                return;
            this.lstSearches.Items.Remove(item);
            this.lstSearches.Items.Add(item);
            this.lstSearches.SelectedItem = item;
        }

        /// <summary>
        /// Runs from the OK button's Click, before the dialog closes with the button's
        /// DialogResult. A new plugin is stored in the registry as its ToString text, but its file
        /// is named after plugin.Name. On the next open that text becomes a string entry, and its
        /// file survives only if the text plus ".dds" equals that file name.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The registry is written before any file work, so an exception in the plugin handling
            // still leaves the new lists saved.
            using (RegistryKey key = this.DSKey)
            {
                key.SetValue("Search folders", this.Folders, RegistryValueKind.String);
                key.SetValue("Search plugins", this.Searches, RegistryValueKind.String);
            }

            //Gestion des fichiers plugins
            //Vérifiaction des plugins enregistrés
            ArrayList pluginsFile;
            List<string> pluginsToKeep = new List<string>(this.lstSearches.Items.Count);
            List<SearchPlugin> pluginsToSave = new List<SearchPlugin>(this.lstSearches.Items.Count);
            // Both folder paths end with a separator so that file names can be appended directly.
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TaldaRex\DivX Descriptor\plugins\";
            string exeFolder = new FileInfo(Application.ExecutablePath).DirectoryName + @"\plugins\";

            // The application data folder is created on a first run; the folder of the executable
            // ships with the default plugin. Files are gathered from both.
            Directory.CreateDirectory(appDataFolder);
            pluginsFile = new ArrayList(Directory.GetFiles(appDataFolder, "*.dds"));
            // Only appDataFolder is created above; exeFolder is read as it stands.
            pluginsFile.AddRange(Directory.GetFiles(exeFolder, "*.dds"));
            foreach (object obj in this.lstSearches.Items)
            {
                if (obj is SearchPlugin)
                {
                    pluginsToSave.Add((SearchPlugin)obj);
                }
                else if (obj is string)
                {
                    // String entries come from the registry value read in the constructor, while
                    // plugins added in this session are SearchPlugin objects. Only the strings
                    // feed the list of names checked against the files.
                    pluginsToKeep.Add((string)obj + ".dds");
                }
            }

            FileInfo file;
            foreach (string pluginPath in pluginsFile)
            {
                // Only the file name is compared, not the folder. For example, a list entry "DDC
                // DataBase" keeps "DDC DataBase.dds" in whichever folder it is found.
                file = new FileInfo(pluginPath);
                // A file survives only when its name, with the .dds extension, equals a plugin
                // that is still in the list as a string; every other .dds file in either folder is
                // deleted. The comparison is case-sensitive.
                if (!pluginsToKeep.Contains(file.Name))
                    File.Delete(pluginPath);
            }
            // New plugins are always written to the application data folder, never beside the
            // executable.
            foreach (SearchPlugin plugin in pluginsToSave)
            {
                // Saving runs after the deletion pass, so files written here are not scanned by
                // it. Each plugin is written to the application data folder under its Name plus
                // ".dds".
                plugin.Save(appDataFolder + plugin.Name + ".dds");
            }
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns tttHelp, which is created with it in InitializeComponent. The
            // controls themselves are released by base.Dispose through the form's Controls
            // collection.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Builds two tabs with the same layout: a list, then Add, Top, Up, Down, Bottom and Remove
        /// buttons at the same positions, each wired to its handler here. cmdOK closes the dialog
        /// with OK after cmdOK_Click runs. The plugin file dialog filters for .zip files, while the
        /// plugin folders are scanned for .dds files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.cmdSearchesRemove = new System.Windows.Forms.Button();
            this.cmdSearchesBottom = new System.Windows.Forms.Button();
            this.cmdSearchesDown = new System.Windows.Forms.Button();
            this.cmdSearchesUp = new System.Windows.Forms.Button();
            this.cmdSearchesTop = new System.Windows.Forms.Button();
            this.lstSearches = new System.Windows.Forms.ListBox();
            this.cmdSearchesAdd = new System.Windows.Forms.Button();
            this.tabFolders = new System.Windows.Forms.TabPage();
            this.cmdFolderRemove = new System.Windows.Forms.Button();
            this.cmdFolderBottom = new System.Windows.Forms.Button();
            this.cmdFolderDown = new System.Windows.Forms.Button();
            this.cmdFolderUp = new System.Windows.Forms.Button();
            this.cmdFolderTop = new System.Windows.Forms.Button();
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.cmdFolderAdd = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.fbdVideos = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdSearch = new System.Windows.Forms.OpenFileDialog();
            this.tttHelp = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.TabControl TabContainer;
            System.Windows.Forms.Label lblSearches;
            System.Windows.Forms.Label lblFolders;
            TabContainer = new System.Windows.Forms.TabControl();
            lblSearches = new System.Windows.Forms.Label();
            lblFolders = new System.Windows.Forms.Label();
            TabContainer.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.tabFolders.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabContainer
            // 
            TabContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            TabContainer.Controls.Add(this.tabSearch);
            TabContainer.Controls.Add(this.tabFolders);
            TabContainer.HotTrack = true;
            TabContainer.Location = new System.Drawing.Point(4, 4);
            TabContainer.Multiline = true;
            TabContainer.Name = "TabContainer";
            TabContainer.SelectedIndex = 0;
            TabContainer.ShowToolTips = true;
            TabContainer.Size = new System.Drawing.Size(303, 211);
            TabContainer.TabIndex = 0;
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(lblSearches);
            this.tabSearch.Controls.Add(this.cmdSearchesRemove);
            this.tabSearch.Controls.Add(this.cmdSearchesBottom);
            this.tabSearch.Controls.Add(this.cmdSearchesDown);
            this.tabSearch.Controls.Add(this.cmdSearchesUp);
            this.tabSearch.Controls.Add(this.cmdSearchesTop);
            this.tabSearch.Controls.Add(this.lstSearches);
            this.tabSearch.Controls.Add(this.cmdSearchesAdd);
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearch.Size = new System.Drawing.Size(295, 185);
            this.tabSearch.TabIndex = 0;
            this.tabSearch.Text = "Moteurs de recherche";
            this.tabSearch.ToolTipText = "Permet de gérer les sites sur lesquels effectuer des recherches";
            this.tabSearch.UseVisualStyleBackColor = true;
            // 
            // lblSearches
            // 
            lblSearches.AllowDrop = true;
            lblSearches.Location = new System.Drawing.Point(8, 8);
            lblSearches.Name = "lblSearches";
            lblSearches.Size = new System.Drawing.Size(280, 32);
            lblSearches.TabIndex = 35;
            lblSearches.Text = "DivX Descriptor proposera ces moteurs de recherche pour la recherche sur Internet" +
                " :";
            // 
            // cmdSearchesRemove
            // 
            this.cmdSearchesRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesRemove.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Delete;
            this.cmdSearchesRemove.Location = new System.Drawing.Point(248, 147);
            this.cmdSearchesRemove.Name = "cmdSearchesRemove";
            this.cmdSearchesRemove.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesRemove.TabIndex = 26;
            this.tttHelp.SetToolTip(this.cmdSearchesRemove, "Supprime le plugin de recherche");
            this.cmdSearchesRemove.UseVisualStyleBackColor = true;
            this.cmdSearchesRemove.Click += new System.EventHandler(this.cmdSearchesRemove_Click);
            // 
            // cmdSearchesBottom
            // 
            this.cmdSearchesBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesBottom.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Bottom;
            this.cmdSearchesBottom.Location = new System.Drawing.Point(200, 147);
            this.cmdSearchesBottom.Name = "cmdSearchesBottom";
            this.cmdSearchesBottom.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesBottom.TabIndex = 25;
            this.tttHelp.SetToolTip(this.cmdSearchesBottom, "Déplace le plugin à la fin");
            this.cmdSearchesBottom.UseVisualStyleBackColor = true;
            this.cmdSearchesBottom.Click += new System.EventHandler(this.cmdSearchesBottom_Click);
            // 
            // cmdSearchesDown
            // 
            this.cmdSearchesDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesDown.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Down;
            this.cmdSearchesDown.Location = new System.Drawing.Point(152, 147);
            this.cmdSearchesDown.Name = "cmdSearchesDown";
            this.cmdSearchesDown.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesDown.TabIndex = 24;
            this.tttHelp.SetToolTip(this.cmdSearchesDown, "Déplace le plugin vers le bas");
            this.cmdSearchesDown.UseVisualStyleBackColor = true;
            this.cmdSearchesDown.Click += new System.EventHandler(this.cmdSearchesDown_Click);
            // 
            // cmdSearchesUp
            // 
            this.cmdSearchesUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesUp.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Up;
            this.cmdSearchesUp.Location = new System.Drawing.Point(104, 147);
            this.cmdSearchesUp.Name = "cmdSearchesUp";
            this.cmdSearchesUp.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesUp.TabIndex = 23;
            this.tttHelp.SetToolTip(this.cmdSearchesUp, "Déplace le plugin vers le haut");
            this.cmdSearchesUp.UseVisualStyleBackColor = true;
            this.cmdSearchesUp.Click += new System.EventHandler(this.cmdSearchesUp_Click);
            // 
            // cmdSearchesTop
            // 
            this.cmdSearchesTop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesTop.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Top;
            this.cmdSearchesTop.Location = new System.Drawing.Point(56, 147);
            this.cmdSearchesTop.Name = "cmdSearchesTop";
            this.cmdSearchesTop.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesTop.TabIndex = 22;
            this.tttHelp.SetToolTip(this.cmdSearchesTop, "Déplace le plugin au début");
            this.cmdSearchesTop.UseVisualStyleBackColor = true;
            this.cmdSearchesTop.Click += new System.EventHandler(this.cmdSearchesTop_Click);
            // 
            // lstSearches
            // 
            this.lstSearches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstSearches.FormattingEnabled = true;
            this.lstSearches.Location = new System.Drawing.Point(8, 48);
            this.lstSearches.Name = "lstSearches";
            this.lstSearches.Size = new System.Drawing.Size(280, 95);
            this.lstSearches.TabIndex = 21;
            // 
            // cmdSearchesAdd
            // 
            this.cmdSearchesAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSearchesAdd.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Open;
            this.cmdSearchesAdd.Location = new System.Drawing.Point(8, 147);
            this.cmdSearchesAdd.Name = "cmdSearchesAdd";
            this.cmdSearchesAdd.Size = new System.Drawing.Size(40, 32);
            this.cmdSearchesAdd.TabIndex = 0;
            this.tttHelp.SetToolTip(this.cmdSearchesAdd, "Ajoute un nouveau plugin de recherche");
            this.cmdSearchesAdd.UseVisualStyleBackColor = true;
            this.cmdSearchesAdd.Click += new System.EventHandler(this.cmdSearchesAdd_Click);
            // 
            // tabFolders
            // 
            this.tabFolders.Controls.Add(lblFolders);
            this.tabFolders.Controls.Add(this.cmdFolderRemove);
            this.tabFolders.Controls.Add(this.cmdFolderBottom);
            this.tabFolders.Controls.Add(this.cmdFolderDown);
            this.tabFolders.Controls.Add(this.cmdFolderUp);
            this.tabFolders.Controls.Add(this.cmdFolderTop);
            this.tabFolders.Controls.Add(this.lstFolders);
            this.tabFolders.Controls.Add(this.cmdFolderAdd);
            this.tabFolders.Location = new System.Drawing.Point(4, 22);
            this.tabFolders.Name = "tabFolders";
            this.tabFolders.Padding = new System.Windows.Forms.Padding(3);
            this.tabFolders.Size = new System.Drawing.Size(295, 185);
            this.tabFolders.TabIndex = 1;
            this.tabFolders.Text = "Dossiers des vidéos";
            this.tabFolders.ToolTipText = "Permet de gérer les ossiers dans lesquels se trouvent les vidéos";
            this.tabFolders.UseVisualStyleBackColor = true;
            // 
            // lblFolders
            // 
            lblFolders.AllowDrop = true;
            lblFolders.Location = new System.Drawing.Point(8, 8);
            lblFolders.Name = "lblFolders";
            lblFolders.Size = new System.Drawing.Size(280, 32);
            lblFolders.TabIndex = 34;
            lblFolders.Text = "DivX Descriptor scannera ces dossiers lors de l\'affichage d\'une fiche pour trouve" +
                "r le film correspondant.";
            // 
            // cmdFolderRemove
            // 
            this.cmdFolderRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderRemove.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Delete;
            this.cmdFolderRemove.Location = new System.Drawing.Point(248, 147);
            this.cmdFolderRemove.Name = "cmdFolderRemove";
            this.cmdFolderRemove.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderRemove.TabIndex = 33;
            this.tttHelp.SetToolTip(this.cmdFolderRemove, "Supprime le plugin de recherche");
            this.cmdFolderRemove.UseVisualStyleBackColor = true;
            this.cmdFolderRemove.Click += new System.EventHandler(this.cmdFolderRemove_Click);
            // 
            // cmdFolderBottom
            // 
            this.cmdFolderBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderBottom.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Bottom;
            this.cmdFolderBottom.Location = new System.Drawing.Point(200, 147);
            this.cmdFolderBottom.Name = "cmdFolderBottom";
            this.cmdFolderBottom.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderBottom.TabIndex = 32;
            this.tttHelp.SetToolTip(this.cmdFolderBottom, "Déplace le plugin à la fin");
            this.cmdFolderBottom.UseVisualStyleBackColor = true;
            this.cmdFolderBottom.Click += new System.EventHandler(this.cmdFolderBottom_Click);
            // 
            // cmdFolderDown
            // 
            this.cmdFolderDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderDown.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Down;
            this.cmdFolderDown.Location = new System.Drawing.Point(152, 147);
            this.cmdFolderDown.Name = "cmdFolderDown";
            this.cmdFolderDown.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderDown.TabIndex = 31;
            this.tttHelp.SetToolTip(this.cmdFolderDown, "Déplace le plugin vers le bas");
            this.cmdFolderDown.UseVisualStyleBackColor = true;
            this.cmdFolderDown.Click += new System.EventHandler(this.cmdFolderDown_Click);
            // 
            // cmdFolderUp
            // 
            this.cmdFolderUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderUp.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Up;
            this.cmdFolderUp.Location = new System.Drawing.Point(104, 147);
            this.cmdFolderUp.Name = "cmdFolderUp";
            this.cmdFolderUp.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderUp.TabIndex = 30;
            this.tttHelp.SetToolTip(this.cmdFolderUp, "Déplace le plugin vers le haut");
            this.cmdFolderUp.UseVisualStyleBackColor = true;
            this.cmdFolderUp.Click += new System.EventHandler(this.cmdFolderUp_Click);
            // 
            // cmdFolderTop
            // 
            this.cmdFolderTop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderTop.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Top;
            this.cmdFolderTop.Location = new System.Drawing.Point(56, 147);
            this.cmdFolderTop.Name = "cmdFolderTop";
            this.cmdFolderTop.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderTop.TabIndex = 29;
            this.tttHelp.SetToolTip(this.cmdFolderTop, "Déplace le plugin au début");
            this.cmdFolderTop.UseVisualStyleBackColor = true;
            this.cmdFolderTop.Click += new System.EventHandler(this.cmdFolderTop_Click);
            // 
            // lstFolders
            // 
            this.lstFolders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstFolders.FormattingEnabled = true;
            this.lstFolders.Location = new System.Drawing.Point(8, 48);
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(280, 95);
            this.lstFolders.TabIndex = 28;
            // 
            // cmdFolderAdd
            // 
            this.cmdFolderAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFolderAdd.Image = global::TaldaRex.DivxDescriptor.Properties.Resources.Open;
            this.cmdFolderAdd.Location = new System.Drawing.Point(8, 147);
            this.cmdFolderAdd.Name = "cmdFolderAdd";
            this.cmdFolderAdd.Size = new System.Drawing.Size(40, 32);
            this.cmdFolderAdd.TabIndex = 27;
            this.tttHelp.SetToolTip(this.cmdFolderAdd, "Ajoute un nouveau plugin de recherche");
            this.cmdFolderAdd.UseVisualStyleBackColor = true;
            this.cmdFolderAdd.Click += new System.EventHandler(this.cmdFolderAdd_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(155, 216);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(232, 216);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Annuler";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // fbdVideos
            // 
            this.fbdVideos.Description = "Sélectionnez le dossier qui contiendra les fichiers vidéos";
            // 
            // ofdSearch
            // 
            this.ofdSearch.DefaultExt = "zip";
            this.ofdSearch.Filter = "Dossiers compressés (*.zip)|*.zip|Tous les fichiers|*.*";
            this.ofdSearch.RestoreDirectory = true;
            this.ofdSearch.Title = "Sélectionnez le plugin à ajouter";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 244);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(TabContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmOptions";
            TabContainer.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            this.tabFolders.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
