/*
 * Tests the viewer on .ddcx files: which fields it shows, how it hides empty sections and moves
 * the later ones up, and when it offers play. They also check that the zoom window keeps a
 * poster's proportions and that the poster is saved in the format its file extension names.
 * ViewerTests resets the sandbox before each test, while PosterSaveTests relies only on fresh
 * folders from Sandbox.NewFolder.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using TaldaRex.DivxDescriptor;
using Xunit;

public class ViewerTests
{
    public ViewerTests()
    {
        Sandbox.Reset();
    }

    [Fact]
    public void ViewerShowsEveryFieldOfAFile()
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        Sandbox.FullFilm().Save(path);

        using (frmView view = Sandbox.Shown(new frmView(path)))
        {
            // A Label that handles mnemonics shows "&&" as one ampersand, so the Text holds the
            // escaped form.
            Assert.Equal("Le Mépris && co", Sandbox.Get<Label>(view, "ddcTitle").Text);
            Assert.Equal("1963", Sandbox.Get<Label>(view, "ddcYear").Text);
            Assert.Equal("1h43", Sandbox.Get<Label>(view, "ddcDuration").Text);
            Assert.Equal("Drame, Romance", Sandbox.Get<Label>(view, "ddcGenre").Text);
            // Director and actor names each end with a line break, while the summary keeps its own
            // breaks with no trailing one.
            Assert.Equal("Jean-Luc Godard\n", Sandbox.Get<Label>(view, "ddcDirector").Text);
            Assert.Equal("Brigitte Bardot\nMichel Piccoli\n", Sandbox.Get<Label>(view, "ddcActors").Text);
            Assert.Equal("Un scénariste\naccepte.", Sandbox.Get<Label>(view, "ddcSummary").Text);
            Assert.Equal(new Size(30, 40), Sandbox.Get<PictureBox>(view, "ddcPoster").Image.Size);
        }
    }

    [Fact]
    public void ViewerHidesEmptySectionsOfAFileWithOnlyATitle()
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Seul.ddcx");
        // A minimal description: only the title element, under the versioned root and its
        // namespace.
        File.WriteAllText(path, "<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><titre>Seul</titre></descriptor>");

        using (frmView view = Sandbox.Shown(new frmView(path)))
        {
            Assert.Equal("Seul", Sandbox.Get<Label>(view, "ddcTitle").Text);
            Assert.False(Sandbox.Get<Label>(view, "lblGenre").Visible);
            Assert.False(Sandbox.Get<Label>(view, "lblActors").Visible);
            // Each hidden section hands its place on: the summary moves up to the genres' line.
            Assert.Equal(Sandbox.Get<Label>(view, "ddcGenre").Top, Sandbox.Get<Label>(view, "lblPlot").Top);
            Assert.Equal(string.Empty, Sandbox.Get<Label>(view, "ddcSummary").Text);
        }
    }

    [Fact]
    public void PlayIsOfferedOnlyWhenAVideoOfTheSameNameLiesBeside()
    {
        string folder = Sandbox.NewFolder();
        string path = Path.Combine(folder, "Film.ddcx");
        // Without a video of the same base name next to the file, play stays disabled; a .mkv
        // enables it as well as an .avi.
        new Descriptor("Film").Save(path);

        using (frmView view = new frmView(path))
            Assert.False(Sandbox.Get<Button>(view, "cmdPlay").Enabled);

        File.WriteAllText(Path.Combine(folder, "Film.mkv"), string.Empty);
        using (frmView view = new frmView(path))
            Assert.True(Sandbox.Get<Button>(view, "cmdPlay").Enabled);
    }

    [Fact]
    public void ZoomKeepsATallPosterProportionsWhenTheScreenCapsIt()
    {
        // The poster is 1:2. The window must stay under its 3000-pixel height, and its width must
        // stay within one pixel of half the height, which allows for rounding.
        Image tall = Sandbox.Picture(1500, 3000, ImageFormat.Png);
        using (frmZoom zoom = new frmZoom(tall, "Titre"))
        {
            Size size = zoom.ClientSize;
            Assert.True(size.Height < 3000);
            Assert.InRange(size.Width, size.Height / 2 - 1, size.Height / 2 + 1);
        }
    }
}

public class PosterSaveTests
{
    /// <summary>
    /// The extension picks the format, and case does not matter, as ".JPEG" shows.
    /// ImageFormatConverter turns RawFormat into names such as "Png".
    /// </summary>
    [Theory]
    [InlineData("affiche.gif", "Gif")]
    [InlineData("affiche.JPEG", "Jpeg")]
    [InlineData("affiche.tiff", "Tiff")]
    [InlineData("affiche.bmp", "Bmp")]
    [InlineData("affiche.png", "Png")]
    public void ViewerSavesThePosterInTheFormatOfItsExtension(string name, string format)
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        Sandbox.FullFilm().Save(path);
        string poster = Path.Combine(Path.GetDirectoryName(path), name);

        using (frmView view = Sandbox.Shown(new frmView(path)))
            Dialogs.While(() => Sandbox.Get<PictureBox>(view, "ddcPoster").ContextMenuStrip.Items["mnuSave"].PerformClick(),
                dialog => Dialogs.Choose(dialog, poster));

        using (Image saved = Image.FromFile(poster))
            Assert.Equal(format, new ImageFormatConverter().ConvertToString(saved.RawFormat));
    }

    [Fact]
    public void ViewerOffersNoSaveDialogForADescriptionWithoutAPoster()
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        new Descriptor("Film").Save(path);

        // No dialog handler is passed, so the test expects the save item to open no dialog when
        // there is no poster.
        using (frmView view = Sandbox.Shown(new frmView(path)))
            Dialogs.While(() => Sandbox.Get<PictureBox>(view, "ddcPoster").ContextMenuStrip.Items["mnuSave"].PerformClick());
    }
}
