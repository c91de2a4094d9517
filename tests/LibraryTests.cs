/*
 * Exercises the Descriptor file round trip and the Duration value type without any window. Saving
 * then loading must keep every field, the poster's image format and the file name. FromFile must
 * throw FileNotFoundException for a missing file and Descriptor.FileFormatException for each
 * malformed content listed. Duration parsing, printing, comparison and arithmetic are checked with
 * worked values.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TaldaRex.DivxDescriptor;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void SaveThenFromFileKeepsEveryFieldAndThePosterFormat()
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        Sandbox.FullFilm().Save(path);

        Descriptor loaded = Descriptor.FromFile(path);
        Assert.Equal("Le Mépris & co", loaded.Titre);
        Assert.Equal(1963, loaded.Année);
        Assert.Equal(new Duration(1, 43), loaded.Durée);
        Assert.Equal(new[] { "Drame", "Romance" }, loaded.Genres);
        Assert.Equal(new[] { "Jean-Luc Godard" }, loaded.Réalisateurs);
        Assert.Equal(new[] { "Brigitte Bardot", "Michel Piccoli" }, loaded.Acteurs);
        Assert.Equal("Un scénariste\naccepte.", loaded.Résumé);
        // The JPEG poster built by Sandbox.Picture must come back as JPEG, not converted to
        // another format.
        Assert.Equal(ImageFormat.Jpeg.Guid, loaded.Affiche.RawFormat.Guid);
        Assert.Equal(new Size(30, 40), loaded.Affiche.Size);
        // FileName records the path that was read, which Save() with no argument then reuses.
        Assert.Equal(path, loaded.FileName);

        // Save() writes back to the file that the description was read from.
        loaded.Titre = "Le Mépris";
        // A year of 0 round-trips as 0; frmMain shows that value as an empty field.
        loaded.Année = 0;
        loaded.Save();
        Descriptor again = Descriptor.FromFile(path);
        Assert.Equal("Le Mépris", again.Titre);
        Assert.Equal(0, again.Année);
    }

    [Fact]
    public void AnEmptyTitleAndAPosterDrawnInMemoryComeBackAfterASave()
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Film.ddcx");
        // An empty title is accepted here even though the editor refuses one.
        Descriptor film = new Descriptor(string.Empty);
        // A bitmap drawn in memory has no source format; after reloading, it is expected to read
        // back as PNG.
        film.Affiche = new Bitmap(8, 6);
        film.Save(path);

        Descriptor loaded = Descriptor.FromFile(path);
        Assert.Equal(string.Empty, loaded.Titre);
        Assert.Equal(ImageFormat.Png.Guid, loaded.Affiche.RawFormat.Guid);
        Assert.Equal(new Size(8, 6), loaded.Affiche.Size);
    }

    [Fact]
    public void FromFileRefusesAMissingFile()
    {
        Assert.Throws<FileNotFoundException>(() => Descriptor.FromFile(Path.Combine(Sandbox.NewFolder(), "absent.ddcx")));
    }

    /// <summary>
    /// Each row breaks one rule in turn: not XML, another namespace, version 2.0, no version, no
    /// title, an unknown element, a duration placed before the year, a year that is not a number,
    /// and minutes placed before hours.
    /// </summary>
    [Theory]
    [InlineData("ceci n'est pas du XML")]
    [InlineData("<descriptor version='2.1' xmlns='http://autre.example/'><titre>A</titre></descriptor>")]
    [InlineData("<descriptor version='2.0' xmlns='http://ddcdb.example/ddcx/'><titre>A</titre></descriptor>")]
    [InlineData("<descriptor xmlns='http://ddcdb.example/ddcx/'><titre>A</titre></descriptor>")]
    [InlineData("<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><année>1963</année></descriptor>")]
    [InlineData("<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><titre>A</titre><inconnu /></descriptor>")]
    [InlineData("<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><titre>A</titre><durée><h>1</h><m>5</m></durée><année>1963</année></descriptor>")]
    [InlineData("<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><titre>A</titre><année>soixante</année></descriptor>")]
    [InlineData("<descriptor version='2.1' xmlns='http://ddcdb.example/ddcx/'><titre>A</titre><durée><m>5</m><h>1</h></durée></descriptor>")]
    public void FromFileRefusesWhatIsNotDdcx21(string content)
    {
        string path = Path.Combine(Sandbox.NewFolder(), "Bad.ddcx");
        File.WriteAllText(path, content);
        Assert.Throws<Descriptor.FileFormatException>(() => Descriptor.FromFile(path));
    }

    [Fact]
    public void DurationParsesBothFormsAndPrintsTwoDigitMinutes()
    {
        // Both the "1h45" and the "01:45" forms give the same value, and minutes always print with
        // two digits, so (1, 5) prints as "1h05".
        Assert.Equal(new Duration(1, 45), Duration.Parse("1h45"));
        Assert.Equal(new Duration(1, 45), Duration.Parse("01:45"));
        Assert.Equal("1h05", new Duration(1, 5).ToString());
        // Parse throws on null, whereas TryParse on null just returns false.
        Assert.Throws<ArgumentNullException>(() => Duration.Parse(null));
    }

    [Theory]
    [InlineData("145")]
    [InlineData("1h")]
    [InlineData("h45")]
    [InlineData("1h4h5")]
    [InlineData("-1h00")]
    [InlineData(null)]
    public void DurationTryParseRefusesOtherText(string text)
    {
        // The rows cover no separator, missing minutes, missing hours, two separators and a
        // negative hour. TryParse must also leave result null on failure.
        Duration result;
        Assert.False(Duration.TryParse(text, out result));
        Assert.Null(result);
    }

    [Fact]
    public void DurationsCompareByHoursThenMinutes()
    {
        Duration d = new Duration(1, 45);
        Assert.True(d == new Duration(1, 45));
        Assert.True(d.Equals(new Duration(1, 45)));
        Assert.Equal(d.GetHashCode(), new Duration(1, 45).GetHashCode());
        Assert.True(d != null);
        Assert.True(d < new Duration(2, 0));
        Assert.True(d > new Duration(1, 30));
        Assert.True(d <= new Duration(1, 45) && d >= new Duration(1, 45));
        // Every duration compares greater than null.
        Assert.Equal(1, d.CompareTo(null));
    }

    [Fact]
    public void DurationsAddWithACarryAndSubtractWithABorrow()
    {
        Duration a = new Duration(0, 50);
        // 50 min + 50 min = 100 min, carried to 1h40. The next line shows that + returns a new
        // value and leaves a unchanged.
        Assert.Equal(new Duration(1, 40), a + new Duration(0, 50));
        Assert.Equal(new Duration(0, 50), a);
        // For 2h10 − 0h30, 10 is less than 30, so an hour is borrowed: 70 − 30 = 40 minutes and 2
        // − 1 − 0 = 1 hour, giving 1h40. For 2h15 − 1h10, no borrow is needed.
        Assert.Equal(new Duration(1, 40), new Duration(2, 10) - new Duration(0, 30));
        Assert.Equal(new Duration(1, 5), new Duration(2, 15) - new Duration(1, 10));
    }
}
