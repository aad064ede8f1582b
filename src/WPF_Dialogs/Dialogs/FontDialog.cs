/*
 * Lets the user pick an installed font family from a sorted list and type a size; both write back
 * only on OK.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace WPF_Dialogs.Dialogs
{
    // Picks one of the installed font families and a size.
    public class FontDialog
    {
        public string FontName { get; set; }
        public int FontSize { get; set; }

        public FontDialog(string fontName, int fontSize)
        {
            FontName = fontName;
            FontSize = fontSize;
        }

        public EDialogResult showDialog()
        {
            // The current font starts selected only when FontName exactly matches a family's
            // Source name.
            ListBox fonts = new ListBox { Width = 250, Height = 250, ItemsSource = Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(n => n).ToList(), SelectedItem = FontName };
            TextBox size = new TextBox { Text = FontSize.ToString() };
            StackPanel panel = new StackPanel();
            panel.Children.Add(fonts);
            panel.Children.Add(size);
            EDialogResult res = new DialogWindow("Font", panel).showDialog();
            if (res == EDialogResult.OK)
            {
                if (fonts.SelectedItem != null)
                    FontName = (string)fonts.SelectedItem;
                // Text that is not a number, or that is zero or negative, keeps the previous size.
                if (int.TryParse(size.Text, out int s) && s > 0)
                    FontSize = s;
            }
            return res;
        }
    }
}
