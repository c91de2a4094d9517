/*
 * Drives the main editing window through its menu commands. Sandbox shows the forms, finds
 * controls by name and clicks menu items, and Dialogs answers the modal windows that Save, Preview
 * and About open. Each test then checks either the fields on screen or what Descriptor.FromFile
 * reads back from disk after a save.
 */
using System.IO;
using System.Windows.Forms;
using TaldaRex.DivxDescriptor;
using Xunit;

public class EditorTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and clears the
    /// saved settings and the user's plugins folder.
    /// </summary>
    public EditorTests()
    {
        Sandbox.Reset();
    }

    [Fact]
    public void ModifyLoadsAFileAndSaveWritesTheEditBack()
    {
        // A full film is written first so that Modify mode has a file to load through
        // Descriptor.FromFile and ShowDescriptor.
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        Sandbox.FullFilm().Save(path);

        using (frmMain main = Sandbox.Shown(new frmMain(path, Action.Modify)))
        {
            Assert.Equal("Le Mépris & co", Sandbox.Get<TextBox>(main, "txtTitle").Text);
            Assert.Equal("1963", Sandbox.Get<TextBox>(main, "txtYear").Text);
            Assert.Equal("1h43", Sandbox.Get<TextBox>(main, "txtDuration").Text);
            Assert.Equal(new[] { "Drame", "Romance" }, Sandbox.Get<TextBox>(main, "txtGenres").Lines);
            Assert.Equal(new[] { "Jean-Luc Godard" }, Sandbox.Get<TextBox>(main, "txtDirectors").Lines);
            Assert.Equal("Un scénariste\naccepte.", Sandbox.Get<TextBox>(main, "txtSummary").Text);
            Assert.NotNull(Sandbox.Get<PictureBox>(main, "picPoster").Image);

            Sandbox.Get<TextBox>(main, "txtYear").Text = "1964";
            Sandbox.Get<TextBox>(main, "txtDuration").Text = "01:50";
            // Names trims each line and drops blank ones, so this text becomes exactly "Brigitte
            // Bardot" and "Jack Palance".
            Sandbox.Get<TextBox>(main, "txtActors").Text = "Brigitte Bardot\r\n\r\n  Jack Palance \r\n";
            // The loaded descriptor already has a FileName, so Save writes straight back to path
            // and no dialog opens.
            Sandbox.Run(main, "mnuSave");

            // New only resets the form; the file saved just before must keep the edits checked
            // below.
            Sandbox.Run(main, "mnuNew");
            Assert.Equal(string.Empty, Sandbox.Get<TextBox>(main, "txtTitle").Text);
            Assert.Null(Sandbox.Get<PictureBox>(main, "picPoster").Image);
        }

        Descriptor saved = Descriptor.FromFile(path);
        Assert.Equal("Le Mépris & co", saved.Titre);
        Assert.Equal(1964, saved.Année);
        Assert.Equal(new Duration(1, 50), saved.Durée);
        Assert.Equal(new[] { "Drame", "Romance" }, saved.Genres);
        Assert.Equal(new[] { "Brigitte Bardot", "Jack Palance" }, saved.Acteurs);
        // ReadFields copies picPoster.Image back into Affiche, so the loaded 30×40 poster survives
        // the save.
        Assert.Equal(new System.Drawing.Size(30, 40), saved.Affiche.Size);
    }

    [Fact]
    public void CreateSavesANewDescriptionInTheGivenFolder()
    {
        string folder = Sandbox.NewFolder();
        // Create mode only records the folder, so the first save has no file name yet and must
        // open the save dialog.
        using (frmMain main = Sandbox.Shown(new frmMain(folder, Action.Create)))
        {
            Sandbox.Get<TextBox>(main, "txtTitle").Text = "Nouveau film";
            // The one expected modal window is the save dialog. Because InitialDirectory was set
            // to folder, the bare name typed into it lands there.
            Dialogs.While(() => Sandbox.Run(main, "mnuSave"), dialog => Dialogs.Choose(dialog, "Nouveau.ddcx"));
        }

        Assert.Equal("Nouveau film", Descriptor.FromFile(Path.Combine(folder, "Nouveau.ddcx")).Titre);
    }

    /// <summary>
    /// Each row breaks one rule: a title that is blank after trimming, a year that int.TryParse
    /// rejects, or a duration with two "h".
    /// </summary>
    [Theory]
    [InlineData(" ", "1963", "1h43")]
    [InlineData("Titre", "mil neuf cent", "1h43")]
    [InlineData("Titre", "1963", "1h4h3")]
    public void SaveRefusesAnEmptyTitleABadYearOrABadDuration(string title, string year, string duration)
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        Sandbox.FullFilm().Save(path);
        string before = File.ReadAllText(path);

        using (frmMain main = Sandbox.Shown(new frmMain(path, Action.Modify)))
        {
            Sandbox.Get<TextBox>(main, "txtTitle").Text = title;
            Sandbox.Get<TextBox>(main, "txtYear").Text = year;
            Sandbox.Get<TextBox>(main, "txtDuration").Text = duration;
            // Refuse shows a single message box titled "DivX Descriptor" and returns before Save,
            // so the file text must stay byte for byte the same.
            Dialogs.While(() => Sandbox.Run(main, "mnuSave"), message => Assert.Equal("DivX Descriptor", message.Text));
        }

        Assert.Equal(before, File.ReadAllText(path));
    }

    [Fact]
    public void PreviewShowsTheFieldsAsTheyStand()
    {
        using (frmMain main = Sandbox.Shown(new frmMain()))
        {
            Sandbox.Get<TextBox>(main, "txtTitle").Text = "Aperçu";
            Sandbox.Get<TextBox>(main, "txtDuration").Text = "2h05";
            Sandbox.Get<TextBox>(main, "txtGenres").Text = "Western\r\nComédie";
            // An empty year passes ReadFields and stays 0. The view shows the duration as typed
            // and joins the genre lines with ", ".
            Dialogs.While(() => Sandbox.Run(main, "mnuPreview"), view =>
            {
                Assert.IsType<frmView>(view);
                Assert.Equal("Aperçu", Sandbox.Get<Label>(view, "ddcTitle").Text);
                Assert.Equal("2h05", Sandbox.Get<Label>(view, "ddcDuration").Text);
                Assert.Equal("Western, Comédie", Sandbox.Get<Label>(view, "ddcGenre").Text);
            });
        }
    }

    [Fact]
    public void AboutListsTheVersionsOfTheProgramAndTheLibrary()
    {
        using (frmMain main = Sandbox.Shown(new frmMain()))
            Dialogs.While(() => Sandbox.Run(main, "mnuAbout"), about =>
            {
                Assert.Equal(new[] { "DivxDescriptor.exe\t1.0", "TaldaRex.DivxDescriptor.dll\t1.0" },
                    Sandbox.Get<RichTextBox>(about, "txtVersions").Lines);
                Assert.NotNull(Sandbox.Get<PictureBox>(about, "picIcon").Image);
            });
    }
}
