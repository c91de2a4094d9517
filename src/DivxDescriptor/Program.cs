/*
 * Starts the application in one of three modes chosen from the command line. With no argument it
 * opens an empty editor. With one existing file path it opens that file in the viewer. With a path
 * followed by /m it opens that existing file in the editor to modify it, and with /c it opens the
 * editor to create a descriptor in the path's folder.
 */
using System;
using System.Windows.Forms;

namespace TaldaRex.DivxDescriptor
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must run before the first form is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length == 0) // Aucun argument = mode d'edition
                Application.Run(new frmMain());
            else // Argument... Lequel ?
            {
                if (args.Length == 1)
                {
                    if (System.IO.File.Exists(args[0])) // Fichier, donc c'est une simple visualisation
                        Application.Run(new frmView(args[0]));
                    else // Pas trouvé : on file une erreur
                        MessageBox.Show(
                            string.Format("Le fichier {0} n'existe pas.", args[0])
                            , "DivX Descriptor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The switch is matched case-sensitively and only args[1] is read. Any other
                    // switch makes Main return without showing anything, and /c checks neither the
                    // file nor its folder.
                    if (args[1].Equals("/m"))
                    {
                        if (System.IO.File.Exists(args[0])) // Fichier, donc il va falloir modifier...
                            Application.Run(new frmMain(args[0], Action.Modify));
                        else // Pas trouvé : on file une erreur
                            MessageBox.Show(
                                string.Format("Le fichier {0} n'existe pas.", args[0])
                                , "DivX Descriptor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (args[1].Equals("/c"))
                        Application.Run(new frmMain(new System.IO.FileInfo(args[0]).DirectoryName, Action.Create));
                }
            }
        }
    }
}
