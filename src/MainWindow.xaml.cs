/*
 * Sample window where each button handler creates one dialog from the WPF_Dialogs library, shows
 * it and, for the folder and save dialogs, writes the outcome into a label. The handlers share
 * state only through labelFolderBrowse: the second folder handler reads the path the first one
 * stored there, so it opens a dialog only after button1 has been used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using WPF_Dialogs;
using WPF_Dialogs.Dialogs;

namespace WPF_Dialog_Sample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowseDialog d = new FolderBrowseDialog();
            d.showDialog("");
            // Whatever SelectedPath holds after the dialog closes is shown, and later read back by
            // the next handler.
            labelFolderBrowse.Content = d.SelectedPath;
        }

        private void buttonFolderBrowserWithSelectedPath_Click(object sender, RoutedEventArgs e)
        {
            // An empty label, as before button1 has been clicked, shows a message instead of
            // opening a dialog.
            if (labelFolderBrowse.Content.ToString() == "")
                labelFDBWithSelecedPath.Content = "No Path selected";
            else
            {
                FolderBrowseDialog d = new FolderBrowseDialog();
                // Seeds the new dialog with the previously chosen path.
                d.SelectedPath = labelFolderBrowse.Content.ToString();
                d.showDialog("");
                labelFDBWithSelecedPath.Content = d.SelectedPath;
            }
        }


        private void buttonFolderBrowseDialogWithDepth_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowseDialog d = new FolderBrowseDialog();
            // The dialog starts from the user's Personal folder rather than from no path.
            d.InitialPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            d.TreeDepth = 3;
            d.showDialog("");
            labelFDBWithDepth.Content = d.SelectedPath;
        }

        private void buttonSaveDialog_Click(object sender, RoutedEventArgs e)
        {
            SaveDialog sd = new SaveDialog();
            EDialogResult res = sd.showDialog();
            // Yes and No get their own text; any other result is shown as "Cancel".
            if (res == EDialogResult.Yes)
                labelSaveDialog.Content = "Yes";
            else if (res == EDialogResult.No)
                labelSaveDialog.Content = "No";
            else labelSaveDialog.Content = "Cancel";
        }

        private void buttonRenamerDialog_Click(object sender, RoutedEventArgs e)
        {
            RenamerDialog rd = new RenamerDialog("");
            // The result of this dialog is not read.
            rd.showDialog();

        }

        private void buttonNewFolderDialog_Click(object sender, RoutedEventArgs e)
        {
            NewFolderDialog nfd = new NewFolderDialog(@"C:\Temp");
            nfd.showDialog();

        }

        private void buttonDeleteDialog_Click(object sender, RoutedEventArgs e)
        {
            DeleteDialog dd = new DeleteDialog("");
            dd.showDialog();

        }

        private void buttonFontDialog_Click(object sender, RoutedEventArgs e)
        {
            FontDialog fd = new FontDialog("Arial", 12);
            fd.showDialog();
        }
    }
}
