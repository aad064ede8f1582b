/*
 * Asks with a Yes/No box, then deletes the path, recursively for a folder. The tests call delete
 * directly, without any UI.
 */
using System.IO;
using System.Windows;

namespace WPF_Dialogs.Dialogs
{
    // Asks before deleting a file, or a folder with all that it holds.
    public class DeleteDialog
    {
        private string path;

        public DeleteDialog(string path)
        {
            this.path = path;
        }

        internal static void delete(string path)
        {
            // Anything that is not an existing folder is handed to File.Delete.
            if (Directory.Exists(path))
                Directory.Delete(path, true);
            else
                File.Delete(path);
        }

        public EDialogResult showDialog()
        {
            if (MessageBox.Show("Do you really want to delete " + path + "?", "Delete", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return EDialogResult.No;
            DialogWindow.tryRun(() => delete(path));
            // Yes is returned even if tryRun caught and showed an error.
            return EDialogResult.Yes;
        }
    }
}
