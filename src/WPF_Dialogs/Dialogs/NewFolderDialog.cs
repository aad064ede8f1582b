/*
 * Shows a text box prefilled with a default name in a dialog window and creates the folder under
 * the stored parent path only when OK is chosen.
 */
using System.IO;
using System.Windows.Controls;

namespace WPF_Dialogs.Dialogs
{
    // Asks for a name and creates a folder of that name in the parent folder.
    public class NewFolderDialog
    {
        private string path;

        public NewFolderDialog(string path)
        {
            this.path = path;
        }

        internal static void createFolder(string parent, string name)
        {
            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(Path.Combine(parent, name));
        }

        public EDialogResult showDialog()
        {
            TextBox name = new TextBox { Text = "New Folder", Width = 250 };
            EDialogResult res = new DialogWindow("New Folder", name).showDialog();
            if (res == EDialogResult.OK)
                DialogWindow.tryRun(() => createFolder(path, name.Text));
            // Returns the dialog's choice whether or not creation succeeded.
            return res;
        }
    }
}
