/*
 * Code-behind for a window whose two button handlers open and close the expander expMyExpander.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chapter_09_SimpleExpander
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>

    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void btnExpand_Click(object sender, RoutedEventArgs e)
        {
            // Direction is reset to Down on every expand, overriding any other direction set
            // earlier.
            expMyExpander.ExpandDirection = ExpandDirection.Down;
            expMyExpander.IsExpanded = true;
        }

        private void btnCollapse_Click(object sender, RoutedEventArgs e)
        {
            expMyExpander.IsExpanded = false;
        }
    }
}
