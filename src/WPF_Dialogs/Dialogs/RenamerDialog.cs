/*
 * Shows the current name in a text box and, on OK, moves the file or folder to the new name in the
 * same parent folder.
 */
using System.IO;
using System.Windows.Controls;

namespace WPF_Dialogs.Dialogs
{
    // Asks for a new name and renames the file or folder within its parent folder.
    public class RenamerDialog
    {
        private string path;

        public RenamerDialog(string path)
        {
            this.path = path;
        }

        internal static void rename(string path, string name)
        {
            // For example, C:\a\old.txt with "new.txt" becomes C:\a\new.txt.
            string target = Path.Combine(Path.GetDirectoryName(path), name);
            if (Directory.Exists(path))
                Directory.Move(path, target);
            else
                File.Move(path, target);
        }

        public EDialogResult showDialog()
        {
            TextBox name = new TextBox { Text = Path.GetFileName(path), Width = 250 };
            EDialogResult res = new DialogWindow("Rename", name).showDialog();
            if (res == EDialogResult.OK)
                DialogWindow.tryRun(() => rename(path, name.Text));
            // OK is returned even if the rename failed and tryRun showed the error.
            return res;
        }
    }
}
