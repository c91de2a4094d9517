/*
 * Builds search plugins from a ZIP file that holds an INI file and an optional icon image, and
 * stores them as binary-serialized files. Create extracts the archive through the Windows shell
 * into a temporary folder, reads Name, URL and Icon from the INI [Search] section, and then
 * deletes the extracted files. Save writes the whole object, icon included, with BinaryFormatter.
 * Load and TryLoad read it back through a binder that accepts only the plugin type and two image
 * types. GetSearchURL fills the stored URL pattern with an escaped keyword, and Dispose releases
 * the icon.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Text;

namespace TaldaRex.DivxDescriptor.Searches
{
    [Serializable]
    internal class SearchPlugin : IDisposable
    {
        /// <summary>
        /// Win32 INI reader: copies the value of section/key into the buffer, cut to the given
        /// size, or copies the default when the key is absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string cle, string valeur_defaut, StringBuilder valeur, int taille, string chemin_ini);
    
        private string _name;
        private Image _icon;
        /// <summary>
        /// A composite format string whose only format item, {0}, receives the escaped keyword; it
        /// is built by the constructor.
        /// </summary>
        private string _URLPattern;

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public Image Icon
        {
            get
            {
                return _icon;
            }
        }

        /// <summary>
        /// Throws FileNotFoundException for a missing archive, InvalidPluginFileException when no
        /// INI is found, and MalformedPluginException for a missing Name or URL or an unreadable
        /// icon.
        /// </summary>
        public static SearchPlugin Create(string FileName)
        {
            if (! File.Exists(FileName))
                throw new FileNotFoundException("Le fichier n'existe pas.", FileName);

            string Name, icon, URI, INIFile;
            Image Icon;
            // One 255-character buffer serves all three INI reads, so longer values come back
            // truncated.
            StringBuilder strBuilder = new StringBuilder(255);

            // A random subfolder under TEMP keeps the files of one extraction apart from those of
            // another.
            string TempDir = Environment.GetEnvironmentVariable("TEMP") + "\\TaldaRex\\" + new Random(DateTime.Now.GetHashCode()).Next() + "\\";

            if (! Directory.Exists(TempDir))
                Directory.CreateDirectory(TempDir);

            Shell32.ShellClass ShellObject = new Shell32.ShellClass();
            // The shell exposes the archive as a folder, which lets CopyHere extract its items
            // without a ZIP library.
            Shell32.Folder SourceFolder = ShellObject.NameSpace(FileName);
            Shell32.Folder DestinationFolder = ShellObject.NameSpace(TempDir);
            Shell32.FolderItems SourceFolderItems = SourceFolder.Items();

            SourceFolderItems.Item(0);
            DestinationFolder.CopyHere(SourceFolderItems, 20);

            SearchPlugin plugin;
            // The extracted files are removed whether the plugin is valid or not.
            try
            {
                try
                {
                    // Only the first INI file returned by GetFiles is read; an archive without one
                    // makes the index fail.
                    INIFile = Directory.GetFiles(TempDir, "*.ini")[0];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidPluginFileException("Le fichier ZIP n'est pas un fichier de plugin valide.", FileName);
                }

                GetPrivateProfileString("Search", "Name", "", strBuilder, 255, INIFile);
                Name = strBuilder.ToString();
                // The default is an empty string, so a missing key and an empty value are rejected
                // alike.
                if (Name.Equals(string.Empty))
                    throw new MalformedPluginException("Ligne \"Name\" requise pour la création du plugin.", FileName, "Name", null);

                GetPrivateProfileString("Search", "URL", "", strBuilder, 255, INIFile);
                URI = strBuilder.ToString();
                if (URI.Equals(string.Empty))
                    throw new MalformedPluginException("Ligne \"URL\" requise pour la création du plugin.", FileName, "URL", null);

                GetPrivateProfileString("Search", "Icon", "", strBuilder, 255, INIFile);
                icon = strBuilder.ToString();
                if (icon.Equals(string.Empty))
                    Icon = null;
                else
                {
                    try
                    {
                        // The icon path is relative to the extraction folder. The bytes are read
                        // into memory so that the file can still be deleted in the finally block
                        // while the image stays usable.
                        Icon = Image.FromStream(new MemoryStream(File.ReadAllBytes(TempDir + icon)));
                    }
                    catch (Exception e)
                    {
                        throw new MalformedPluginException("Création de l'icone du plugin impossible.", FileName, "Icon", e);
                    }
                }

                plugin = new SearchPlugin(Name, Icon, URI);
            }
            finally
            {
                // Only top-level files are deleted, so an archive with subfolders makes
                // Directory.Delete fail. That failure, like any other here, is swallowed so that
                // it cannot hide the result or the exception of the try block.
                try
                {
                    foreach (string file in Directory.GetFiles(TempDir, "*.*"))
                        File.Delete(file);

                    Directory.Delete(TempDir);
                }
                catch (Exception) { /* ne rien faire */ }
            }

            return plugin;
        }

        /// <summary>
        /// Charge un SearchPlugin à partir d'un fichier.
        /// S'il est impossible de le charger, une exception est levée.
        /// </summary>
        /// <param name="FileName">Le nom du fichier à lire.</param>
        /// <returns>Le SearchPlugin chargé.</returns>
        public static SearchPlugin Load(string FileName)
        {
            // A failure of File.Open itself, such as access denied, is not wrapped and propagates
            // as is.
            if (!File.Exists(FileName))
                throw new FileNotFoundException("Le fichier n'existe pas.", FileName);
            
            FileStream f = File.Open(FileName, FileMode.Open, FileAccess.Read);
            BinaryFormatter b = new BinaryFormatter();
            // The binder makes Deserialize fail on any type other than those it lists, and that
            // failure is wrapped below.
            b.Binder = new SearchPluginBinder();
            try
            {
                return (SearchPlugin)b.Deserialize(f);
            }
            catch (Exception e)
            {
                throw new MalformedPluginException("Le fichier n'est pas un plugin de recherches correct.", FileName, "", e);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Charge un SearchPlugin à partir d'un fichier.
        /// Renvoie true si le fichier a pu être chargé correctement.
        /// S'il est impossible de le charger, une exception est levée.
        /// </summary>
        /// <param name="FileName">Le nom du fichier à lire.</param>
        /// <param name="Plugin">La référence où mettre le plugin chargé.</param>
        public static bool TryLoad(string FileName, out SearchPlugin Plugin)
        {
            // Returns false only when the file is absent. A file that exists but cannot be
            // deserialized still throws MalformedPluginException, exactly as Load does.
            if (!File.Exists(FileName))
            {
                Plugin = null;
                return false;
            }

            FileStream f = File.Open(FileName, FileMode.Open, FileAccess.Read);
            BinaryFormatter b = new BinaryFormatter();
            b.Binder = new SearchPluginBinder();
            try
            {
                Plugin = (SearchPlugin)b.Deserialize(f);
                return true;
            }
            catch (Exception e)
            {
                throw new MalformedPluginException("Le fichier n'est pas un plugin de recherches correct.", FileName, "", e);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file. Any exception, including one from
        /// Serialize, is reported only as false.
        /// </summary>
        public bool Save(string FileName)
        {
            try
            {
                FileStream f = File.Open(FileName, FileMode.Create, FileAccess.Write);
                BinaryFormatter b = new BinaryFormatter();
                b.Serialize(f, this);
                f.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Braces in the URL are doubled, and then only the doubled keyword marker becomes a format
        /// item. For example, search?q={Keyword}&amp;f={x} becomes search?q={0}&amp;f={{x}}, which
        /// string.Format turns back into single braces around x.
        /// </summary>
        private SearchPlugin(string name, Image icon, string Url)
        {
            _name = name;
            _icon = icon;
            // Literal braces of the URL are doubled, so that only {Keyword} is a format item.
            _URLPattern = Url.Replace("{", "{{").Replace("}", "}}").Replace("{{Keyword}}", "{0}");
        }

        /// <summary>
        /// The keyword is escaped before substitution, so "Le Mans 66" is inserted as
        /// Le%20Mans%2066. The Uri constructor throws if the resulting text is not a valid URI.
        /// </summary>
        public Uri GetSearchURL(string Keyword)
        {
            return new Uri(
                string.Format(_URLPattern, Uri.EscapeDataString(Keyword)));
        }

        public override string ToString()
        {
            return _name;
        }

        #region IDisposable Membres

        /// <summary>
        /// The Icon property still returns the disposed image after this call.
        /// </summary>
        public void Dispose()
        {
            if (_icon != null)
                _icon.Dispose();
        }

        #endregion

        /// <summary>
        /// Restreint les types lus dans un fichier de plugin à ceux d'un plugin de recherches.
        /// </summary>
        private sealed class SearchPluginBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type name is compared and the assembly name is ignored; any other type
            /// throws, which Load and TryLoad turn into MalformedPluginException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(SearchPlugin).FullName)
                    return typeof(SearchPlugin);
                if (typeName == typeof(Bitmap).FullName)
                    return typeof(Bitmap);
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                    return typeof(System.Drawing.Imaging.Metafile);

                throw new SerializationException("Type non autorisé dans un plugin de recherches : " + typeName);
            }
        }
    }

    /// <summary>
    /// Derives from FileNotFoundException, so a handler for that exception also catches invalid and
    /// malformed plugins.
    /// </summary>
    public class InvalidPluginFileException : FileNotFoundException
    {
        internal InvalidPluginFileException(string message, string filename)
            : base(message, filename) { }
        internal InvalidPluginFileException(string message, string filename, Exception innerException)
            : base(message, filename, innerException) { }
    }

    /// <summary>
    /// Item holds the INI key at fault ("Name", "URL" or "Icon") when raised by Create, and an
    /// empty string when raised by Load or TryLoad.
    /// </summary>
    public class MalformedPluginException : InvalidPluginFileException
    {
        private string item;

        /// <summary>
        /// Nom de la variable qui pose problème.
        /// </summary>
        public string Item
        {
            get { return item; }
        }

        internal MalformedPluginException(string message, string filename, string item, Exception innerException)
            : base(message, filename, innerException) { this.item = item; }
    }
}
