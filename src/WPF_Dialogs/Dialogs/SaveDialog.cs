/*
 * Asks whether to save changes and maps the answer. Closing the box gives Cancel.
 */
using System.Windows;

namespace WPF_Dialogs.Dialogs
{
    public class SaveDialog
    {
        public EDialogResult showDialog()
        {
            MessageBoxResult res = MessageBox.Show("Do you want to save the changes?", "Save", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (res == MessageBoxResult.Yes)
                return EDialogResult.Yes;
            if (res == MessageBoxResult.No)
                return EDialogResult.No;
            return EDialogResult.Cancel;
        }
    }
}
