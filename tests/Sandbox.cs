using System;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using TaldaRex.DivxDescriptor;
using Xunit;

// The tests share the registry key and the plugins folder of the program: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Sandbox
{
    // With the trailing backslash, as the program writes it: Mono keeps one key object a spelling.
    public const string Key = @"Software\TaldaRex\DivX Descriptor\";

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "ddcx-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>Starts from the program's defaults: no settings, no plugin of the user's.</summary>
    public static void Reset()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
        {
            key.DeleteValue("Search folders", false);
            key.DeleteValue("Search plugins", false);
        }
        string plugins = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TaldaRex", "DivX Descriptor", "plugins");
        if (Directory.Exists(plugins))
            Directory.Delete(plugins, true);
    }

    public static Image Picture(int width, int height, ImageFormat format)
    {
        MemoryStream stream = new MemoryStream();
        using (Bitmap bitmap = new Bitmap(width, height))
            bitmap.Save(stream, format);
        return Image.FromStream(stream);
    }

    public static Descriptor FullFilm()
    {
        Descriptor film = new Descriptor("Le Mépris & co");
        film.Année = 1963;
        film.Durée = new Duration(1, 43);
        film.Genres.AddRange(new[] { "Drame", "Romance" });
        film.Réalisateurs.Add("Jean-Luc Godard");
        film.Acteurs.AddRange(new[] { "Brigitte Bardot", "Michel Piccoli" });
        film.Résumé = "Un scénariste\naccepte.";
        film.Affiche = Picture(30, 40, ImageFormat.Jpeg);
        return film;
    }

    /// <summary>Shows a form and lets its Load and Shown handlers run.</summary>
    public static T Shown<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Clicks a command of the main window's menus.</summary>
    public static void Run(frmMain main, string command)
    {
        foreach (ToolStripMenuItem menu in main.MainMenuStrip.Items)
            if (menu.DropDownItems.ContainsKey(command))
                menu.DropDownItems[command].PerformClick();
    }

    public static T Get<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }
}

static class Dialogs
{
    /// <summary>
    /// Runs open, which shows modal windows, and hands each to the next of uses once it is up;
    /// a window is closed afterwards if its use left it open, and one more window than uses fails.
    /// </summary>
    public static void While(System.Action open, params Action<Form>[] uses)
    {
        Exception failure = null;
        List<Form> handled = new List<Form>();
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            Form dialog = null;
            foreach (Form form in Application.OpenForms)
                if (form.Modal && form.Visible && !handled.Contains(form))
                    dialog = form;
            if (dialog == null)
                return;
            handled.Add(dialog);
            try
            {
                if (handled.Count > uses.Length)
                    throw new InvalidOperationException("unexpected window " + dialog.Text);
                uses[handled.Count - 1](dialog);
            }
            catch (Exception e) { failure = failure ?? e; }
            if (dialog.Visible)
                dialog.Close();
        };
        timer.Start();
        try { open(); }
        finally { timer.Dispose(); }
        if (failure != null)
            throw new Exception("In a modal window: " + failure.Message, failure);
        Assert.Equal(uses.Length, handled.Count);
    }

    /// <summary>Types a path into a file dialog (Mono's) and accepts it.</summary>
    public static void Choose(Form fileDialog, string path)
    {
        foreach (Control control in fileDialog.Controls)
            if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                control.Text = path;
        ((Button)fileDialog.AcceptButton).PerformClick();
    }
}
