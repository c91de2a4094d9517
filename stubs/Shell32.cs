// Stand-in for the Windows Shell's COM library (Shell32), which SearchPlugin.Create uses to
// unzip a plugin: NameSpace opens a folder or a zip file, and CopyHere extracts the zip's files
// into a folder. Only the members that the program calls; backslash paths are read as Windows does.
using System.IO;
using System.IO.Compression;

namespace Shell32
{
    public class ShellClass
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder(((string)vDir).Replace('\\', Path.DirectorySeparatorChar));
        }
    }

    public class Folder
    {
        readonly string path;

        internal Folder(string path)
        {
            this.path = path;
        }

        public FolderItems Items()
        {
            return new FolderItems(path);
        }

        /// <summary>Extracts the items (a zip's files and folders) into this folder; vOptions is ignored.</summary>
        public void CopyHere(object vItem, object vOptions)
        {
            ZipFile.ExtractToDirectory(((FolderItems)vItem).Path, path);
        }
    }

    public class FolderItems
    {
        internal readonly string Path;

        internal FolderItems(string path)
        {
            Path = path;
        }

        /// <summary>The path of the zip's entry at that index, or null past the last one.</summary>
        public object Item(object index)
        {
            using (ZipArchive zip = ZipFile.OpenRead(Path))
                return (int)index < zip.Entries.Count ? zip.Entries[(int)index].FullName : null;
        }
    }
}
