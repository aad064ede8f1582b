/*
 * Builds modal windows in code that wrap a caller's element with OK and Cancel buttons, and turns
 * WPF's nullable result into an EDialogResult. When the application has a main window, the
 * constructor makes it the owner so the dialog opens centred over it. After the user confirms, the
 * dialog classes run their file operations through tryRun, which shows any exception as an error
 * box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WPF_Dialogs
{
    // Window built in code: one content element above an OK and a Cancel button.
    internal class DialogWindow : Window
    {
        public DialogWindow(string title, UIElement content)
        {
            Title = title;
            SizeToContent = SizeToContent.WidthAndHeight;
            // Application.Current is null when no WPF application is running; the window then has
            // no owner and keeps its default placement.
            Window main = Application.Current?.MainWindow;
            if (main != null)
            {
                Owner = main;
                WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            Button ok = new Button { Content = "OK", IsDefault = true, Width = 75, Margin = new Thickness(5) };
            // Setting DialogResult closes a window shown modally. Cancel needs no handler, because
            // IsCancel already closes it with false, by click or Esc.
            ok.Click += (s, e) => DialogResult = true;
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(new Button { Content = "Cancel", IsCancel = true, Width = 75, Margin = new Thickness(5) });
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(content);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public EDialogResult showDialog()
        {
            // ShowDialog returns false or null for Cancel or closing from the title bar, and both
            // map to Cancel.
            return ShowDialog() == true ? EDialogResult.OK : EDialogResult.Cancel;
        }

        // Runs a file operation and shows its error in a MessageBox instead of ending the program.
        public static void tryRun(Action operation)
        {
            try
            {
                operation();
            }
            catch (Exception ex)
            {
                // The exception is swallowed after its message is shown, so the caller carries on
                // normally.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
