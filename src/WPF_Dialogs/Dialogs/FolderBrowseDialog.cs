/*
 * Shows a modal folder tree rooted at InitialPath, or at every logical drive when that is empty,
 * and writes the pick to SelectedPath. Each node reads its subfolders through getSubfolders when
 * the node is created. A node with children gets a "" placeholder so its expander shows, and
 * expanding it replaces the placeholder with real nodes. Before display the tree is opened along
 * SelectedPath, and SelectedPath changes only on OK with an item selected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Controls;

namespace WPF_Dialogs.Dialogs
{
    // Picks a folder from a tree that reads each folder's children when it is expanded.
    public class FolderBrowseDialog
    {
        public string SelectedPath { get; set; } = "";
        public string InitialPath { get; set; } = "";
        /// <summary>
        /// Roots are depth 0, so TreeDepth 1 shows roots without any children; int.MaxValue means
        /// no limit.
        /// </summary>
        public int TreeDepth { get; set; } = int.MaxValue;

        // Subfolders of a folder at the given level below a root, sorted; none past TreeDepth or when unreadable.
        internal string[] getSubfolders(string path, int depth)
        {
            if (depth >= TreeDepth)
                return new string[0];
            try
            {
                return Directory.GetDirectories(path).OrderBy(d => d, StringComparer.OrdinalIgnoreCase).ToArray();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new string[0];
            }
        }

        public EDialogResult showDialog(string description)
        {
            TreeView tree = new TreeView { Width = 400, Height = 300 };
            void add(ItemsControl parent, string path, int depth)
            {
                // Roots show their full path, because GetFileName of "C:\" is empty.
                TreeViewItem item = new TreeViewItem { Header = depth == 0 ? path : Path.GetFileName(path), Tag = path };
                string[] subs = getSubfolders(path, depth);
                if (subs.Length > 0)
                    item.Items.Add("");
                item.Expanded += (s, e) =>
                {
                    // Expanded bubbles up from child items too, so this check stops later
                    // expansions from clearing nodes that are already built.
                    if (!item.Items.Contains(""))
                        return;
                    item.Items.Clear();
                    foreach (string sub in subs)
                        add(item, sub, depth + 1);
                };
                parent.Items.Add(item);
            }
            foreach (string root in InitialPath == "" ? Directory.GetLogicalDrives() : new[] { InitialPath })
                add(tree, root, 0);

            // Open the tree down to SelectedPath, comparing paths as Windows does.
            char sep = Path.DirectorySeparatorChar;
            // Ending both sides with a separator stops "C:\Data" from matching "C:\Database\" as a
            // prefix, while "C:\Data\x\" still starts with "C:\Data\".
            string selected = SelectedPath.TrimEnd(sep) + sep;
            Func<TreeViewItem, string> key = i => ((string)i.Tag).TrimEnd(sep) + sep;
            ItemsControl level = tree;
            TreeViewItem next;
            // Setting IsExpanded raises Expanded, which builds the children, so the next pass can
            // search them; the walk stops when no item at the current level is a prefix.
            while ((next = level.Items.OfType<TreeViewItem>().FirstOrDefault(i => selected.StartsWith(key(i), StringComparison.OrdinalIgnoreCase))) != null)
            {
                if (string.Equals(key(next), selected, StringComparison.OrdinalIgnoreCase))
                {
                    next.IsSelected = true;
                    break;
                }
                next.IsExpanded = true;
                level = next;
            }

            StackPanel panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = description, Margin = new System.Windows.Thickness(0, 0, 0, 5) });
            panel.Children.Add(tree);
            EDialogResult res = new DialogWindow("Browse For Folder", panel).showDialog();
            // SelectedItem is null when the user pressed OK without picking anything.
            if (res == EDialogResult.OK && tree.SelectedItem is TreeViewItem chosen)
                SelectedPath = (string)chosen.Tag;
            return res;
        }
    }
}
