/*
 * Tests the search plugins from archive to browser URL. A plugin is built from a zip holding an
 * .ini and an icon, saved to a .dds file and loaded back. The options dialog lists and orders
 * plugins and folders and writes them to the current user's registry, and the viewer and the
 * search dialog then read them. xUnit builds a new instance of the class for each test, so the
 * constructor's Sandbox.Reset runs before every test. Dialogs.While performs an action that opens
 * modal dialogs and passes each dialog to the handlers given.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TaldaRex.DivxDescriptor;
using TaldaRex.DivxDescriptor.Searches;
using Xunit;

public class SearchTests
{
    /// <summary>
    /// A well-formed plugin .ini: a [Search] section with a Name, a URL holding the {Keyword}
    /// placeholder, and an Icon naming the png that PluginZip always adds. The tests expect
    /// {Keyword} to be replaced by the search text, so "Le Mépris" ends the URL as "?q=Le Mépris".
    /// </summary>
    const string MyEngine = "[Search]\r\nName=Mon moteur\r\nURL=http://moteur.example/?q={Keyword}\r\nIcon=icone.png\r\n";

    public SearchTests()
    {
        Sandbox.Reset();
    }

    /// <summary>A plugin zip holding an .ini with that text (none if null) and an icon.</summary>
    static string PluginZip(string ini)
    {
        string folder = Sandbox.NewFolder();
        // The files go into a "plugin" subfolder and the zip into its parent, so the archive is
        // never written inside the folder being compressed. CreateFromDirectory stores entries
        // without the folder's own name, so moteur.ini and icone.png sit at the archive root.
        string content = Directory.CreateDirectory(Path.Combine(folder, "plugin")).FullName;
        if (ini != null)
            File.WriteAllText(Path.Combine(content, "moteur.ini"), ini);
        // The icon is written even when ini is null, so the null case checks only a missing .ini
        // and not a missing icon.
        Sandbox.Picture(16, 16, ImageFormat.Png).Save(Path.Combine(content, "icone.png"));
        ZipFile.CreateFromDirectory(content, Path.Combine(folder, "moteur.zip"));
        return Path.Combine(folder, "moteur.zip");
    }

    [Fact]
    public void CreateReadsThePluginZipAndSaveThenLoadGiveItBack()
    {
        // Name, icon and URL template all come from the archive; the icon keeps its 16×16 size.
        SearchPlugin plugin = SearchPlugin.Create(PluginZip(MyEngine));
        Assert.Equal("Mon moteur", plugin.Name);
        Assert.Equal(new Size(16, 16), plugin.Icon.Size);
        Assert.Equal("http://moteur.example/?q=Le Mépris", plugin.GetSearchURL("Le Mépris").ToString());

        // The .dds file is named after the plugin, which matches how the options dialog stores
        // plugins later in this file.
        string file = Path.Combine(Sandbox.NewFolder(), "Mon moteur.dds");
        Assert.True(plugin.Save(file));
        // Load and TryLoad must both rebuild the URL template, name and icon from the saved file
        // alone, with no zip.
        Assert.Equal("http://moteur.example/?q=A", SearchPlugin.Load(file).GetSearchURL("A").ToString());
        SearchPlugin loaded;
        Assert.True(SearchPlugin.TryLoad(file, out loaded));
        Assert.Equal("Mon moteur", loaded.Name);
        Assert.Equal(new Size(16, 16), loaded.Icon.Size);
    }

    /// <summary>
    /// Each row gives the .ini text and the item the MalformedPluginException should name. A null
    /// ini means the zip has no .ini at all, which must raise another kind of
    /// InvalidPluginFileException. A section other than [Search] is reported as a missing Name, and
    /// an Icon naming an absent file is reported as Icon.
    /// </summary>
    [Theory]
    [InlineData(null, null)]
    [InlineData("[Search]\r\nURL=http://moteur.example/?q={Keyword}\r\n", "Name")]
    [InlineData("[Search]\r\nName=Mon moteur\r\n", "URL")]
    [InlineData("[Autre]\r\nName=Mon moteur\r\nURL=http://moteur.example/?q={Keyword}\r\n", "Name")]
    [InlineData("[Search]\r\nName=Mon moteur\r\nURL=http://moteur.example/?q={Keyword}\r\nIcon=absente.png\r\n", "Icon")]
    public void CreateRefusesAZipWithNoIniOrAMissingItem(string ini, string item)
    {
        // ThrowsAny accepts derived types, so MalformedPluginException must derive from
        // InvalidPluginFileException for the IsType checks below to pass.
        InvalidPluginFileException refused = Assert.ThrowsAny<InvalidPluginFileException>(() => SearchPlugin.Create(PluginZip(ini)));
        if (item == null)
            Assert.IsNotType<MalformedPluginException>(refused);
        else
            Assert.Equal(item, Assert.IsType<MalformedPluginException>(refused).Item);
    }

    [Fact]
    public void LoadRefusesAFileThatIsNotAPlugin()
    {
        string file = Path.Combine(Sandbox.NewFolder(), "faux.dds");
        File.WriteAllText(file, "pas un plugin");
        Assert.Throws<MalformedPluginException>(() => SearchPlugin.Load(file));
        SearchPlugin none;
        // TryLoad reports a missing file with false rather than throwing.
        Assert.False(SearchPlugin.TryLoad(file + ".absent", out none));
    }

    [Fact]
    public void SearchFromTheMainWindowOffersTheTitleAndOpensTheFirstPluginUrl()
    {
        using (frmMain main = Sandbox.Shown(new frmMain()))
        {
            // The title typed in the main window must be offered as the search keyword.
            Sandbox.Get<TextBox>(main, "txtTitle").Text = "Le Mépris";
            Dialogs.While(() => Sandbox.Run(main, "mnuSearch"),
                search =>
                {
                    Assert.Equal("Le Mépris", Sandbox.Get<TextBox>(search, "txtKeyword").Text);
                    Sandbox.Get<SplitButton>(search, "cmdOK").PerformClick();
                    // With no plugins saved in the registry, the first plugin is the built-in DDC
                    // DataBase, so its URL is the one used.
                    Assert.Equal("http://ddcdb.taldarex.example/recherche?titre=Le Mépris", ((frmSearch)search).SearchURL.ToString());
                },
                // Mono's shell opens nothing: the URL is reported instead.
                message => Assert.Equal("DivX Descriptor", message.Text));
        }
    }

    [Fact]
    public void AnEmptyKeywordCancelsTheSearch()
    {
        using (frmSearch search = Sandbox.Shown(new frmSearch(string.Empty)))
        {
            // An empty keyword closes the dialog with Cancel rather than building a URL.
            Sandbox.Get<SplitButton>(search, "cmdOK").PerformClick();
            Assert.Equal(DialogResult.Cancel, search.DialogResult);
        }
    }

    [Fact]
    public void OptionsStoreTheFoldersAndPluginsThatTheViewerAndTheSearchThenUse()
    {
        string videos = Sandbox.NewFolder();
        string films = Sandbox.NewFolder();
        new Descriptor("Film").Save(Path.Combine(films, "Film.ddcx"));
        File.WriteAllText(Path.Combine(videos, "Film.avi"), string.Empty);
        string zip = PluginZip(MyEngine);

        using (frmOptions options = Sandbox.Shown(new frmOptions()))
        {
            // A button acts only on the tab that is shown.
            Sandbox.Get<TabControl>(options, "TabContainer").SelectedIndex = 1;
            ListBox folders = Sandbox.Get<ListBox>(options, "lstFolders");
            // The folder is added straight to the list, then moved to the top, so it must be saved
            // ahead of the default "Dossier courant" entry.
            folders.Items.Add(videos);
            folders.SelectedItem = videos;
            Sandbox.Get<Button>(options, "cmdFolderTop").PerformClick();
            Sandbox.Get<TabControl>(options, "TabContainer").SelectedIndex = 0;
            // The default DDC DataBase is at index 0, so the added plugin lands at index 1, and
            // moving it up makes it the first.
            Dialogs.While(() => Sandbox.Get<Button>(options, "cmdSearchesAdd").PerformClick(), dialog => Dialogs.Choose(dialog, zip));
            ListBox searches = Sandbox.Get<ListBox>(options, "lstSearches");
            searches.SelectedIndex = 1;
            Sandbox.Get<Button>(options, "cmdSearchesUp").PerformClick();
            Sandbox.Get<Button>(options, "cmdOK").PerformClick();
        }

        RegistryKey key = Registry.CurrentUser.OpenSubKey(Sandbox.Key);
        // Lists are stored with each entry followed by '|', in list order, so two entries give
        // "a|b|".
        Assert.Equal(videos + "|Dossier courant|", key.GetValue("Search folders"));
        Assert.Equal("Mon moteur|DDC DataBase|", key.GetValue("Search plugins"));

        // Film.avi lies in a saved search folder and not beside the .ddcx, so the play button
        // depends on the folders the options saved.
        using (frmView view = new frmView(Path.Combine(films, "Film.ddcx")))
            Assert.True(Sandbox.Get<Button>(view, "cmdPlay").Enabled);

        using (frmSearch search = Sandbox.Shown(new frmSearch("Le Mépris")))
        {
            ToolStripItemCollection plugins = Sandbox.Get<SplitButton>(search, "cmdOK").DropDownMenuStrip.Items;
            // The drop-down lists the plugins in saved order, and the added one carries its icon.
            Assert.Equal(new[] { "Mon moteur", "DDC DataBase" }, plugins.Cast<ToolStripItem>().Select(p => p.Text));
            Assert.NotNull(plugins[0].Image);
            // The main button uses the first plugin; a drop-down item uses its own plugin and also
            // closes the dialog with OK.
            Sandbox.Get<SplitButton>(search, "cmdOK").PerformClick();
            Assert.Equal("http://moteur.example/?q=Le Mépris", search.SearchURL.ToString());
            plugins[1].PerformClick();
            Assert.Equal(DialogResult.OK, search.DialogResult);
            Assert.Equal("http://ddcdb.taldarex.example/recherche?titre=Le Mépris", search.SearchURL.ToString());
        }
    }

    [Fact]
    public void OptionsKeepTheDefaultsRefuseDuplicatesAndDeleteRemovedPlugins()
    {
        string zip = PluginZip(MyEngine);
        using (frmOptions options = Sandbox.Shown(new frmOptions()))
        {
            Button add = Sandbox.Get<Button>(options, "cmdSearchesAdd");
            Dialogs.While(() => add.PerformClick(), dialog => Dialogs.Choose(dialog, zip));
            // Adding the same zip again raises a message box instead of a second entry, and so
            // does a zip with no .ini.
            Dialogs.While(() => add.PerformClick(), dialog => Dialogs.Choose(dialog, zip), exists => Assert.Equal("Ajout de plugin", exists.Text));
            Dialogs.While(() => add.PerformClick(), dialog => Dialogs.Choose(dialog, PluginZip(null)), invalid => Assert.Equal("Ajout de plugin", invalid.Text));
            Sandbox.Get<Button>(options, "cmdOK").PerformClick();
        }
        // A user plugin is copied as "<Name>.dds" into the plugins folder under the roaming
        // application data.
        string saved = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "TaldaRex", "DivX Descriptor", "plugins", "Mon moteur.dds");
        Assert.True(File.Exists(saved));

        using (frmOptions options = Sandbox.Shown(new frmOptions()))
        {
            Sandbox.Get<TabControl>(options, "TabContainer").SelectedIndex = 1;
            ListBox folders = Sandbox.Get<ListBox>(options, "lstFolders");
            folders.Items.Add("/films");
            // "Dossier courant" and DDC DataBase are built-in defaults: removing them must leave
            // them in the list, while "/films" and "Mon moteur" go.
            folders.SelectedItem = "Dossier courant";
            Sandbox.Get<Button>(options, "cmdFolderRemove").PerformClick();
            folders.SelectedItem = "/films";
            Sandbox.Get<Button>(options, "cmdFolderRemove").PerformClick();
            Sandbox.Get<TabControl>(options, "TabContainer").SelectedIndex = 0;
            ListBox searches = Sandbox.Get<ListBox>(options, "lstSearches");
            searches.SelectedItem = "DDC DataBase";
            Sandbox.Get<Button>(options, "cmdSearchesRemove").PerformClick();
            searches.SelectedItem = "Mon moteur";
            Sandbox.Get<Button>(options, "cmdSearchesRemove").PerformClick();
            Assert.Equal(new object[] { "Dossier courant" }, folders.Items.Cast<object>());
            Assert.Equal(new object[] { "DDC DataBase" }, searches.Items.Cast<object>());
            Sandbox.Get<Button>(options, "cmdOK").PerformClick();
        }
        // On OK the .dds of a removed user plugin is deleted, while the default plugin's file
        // beside the executable stays.
        Assert.False(File.Exists(saved));
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "plugins", "DDC DataBase.dds")));
    }
}
