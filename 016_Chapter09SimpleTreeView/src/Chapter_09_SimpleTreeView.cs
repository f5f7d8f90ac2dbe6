/*
 * Builds a two-level WPF tree on a button click: a root item and four child items are created in
 * memory, then the root is appended to the tvSampleTree control from the window's markup.
 */
namespace Chapter_09_SimpleTreeView {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    public partial class Window1 : System.Windows.Window {

        public Window1() {
            // Loads the markup, which sets tvSampleTree, so the click handler can use it.
            this.InitializeComponent();
        }
        private void btnAddItems_Click(object sender, RoutedEventArgs e) {
            TreeViewItem treeViewRoot = new TreeViewItem();
            treeViewRoot.Header = "Root Level";

            TreeViewItem treeViewItemChild1 = new TreeViewItem();
            treeViewItemChild1.Header = "First Child";

            TreeViewItem treeViewItemChild2 = new TreeViewItem();
            treeViewItemChild2.Header = "Second Child";

            TreeViewItem treeViewItemChild3 = new TreeViewItem();
            treeViewItemChild3.Header = "Third Child";

            TreeViewItem treeViewItemChild4 = new TreeViewItem();
            treeViewItemChild4.Header = "Fourth Child";

            // Children display in the order they are added.
            treeViewRoot.Items.Add(treeViewItemChild1);
            treeViewRoot.Items.Add(treeViewItemChild2);
            treeViewRoot.Items.Add(treeViewItemChild3);
            treeViewRoot.Items.Add(treeViewItemChild4);

            // Each click appends another root with new children, so repeated clicks show several
            // identical roots.
            this.tvSampleTree.Items.Add(treeViewRoot);
        }
    }
    
    public partial class App : System.Windows.Application {
    }
}
