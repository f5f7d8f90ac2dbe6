/*
 * Adds tab controls at run time: each button click calls a helper that builds a one-tab control
 * with a red grid page and appends it to gdNewGrid from the markup.
 */
namespace Chapter_09_TabControlSample
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    
    
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        
        public Window1()
        {
            this.InitializeComponent();
        }
        private void CreateNewTabControl()
        {
            TabControl newTabControl = new TabControl();
            newTabControl.TabStripPlacement = Dock.Top;
            // Right-to-left mirrors the tab strip, so headers line up from the right.
            newTabControl.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            TabItem newTabItem = new TabItem();
            newTabItem.Header = "Tab Name 1";
            Grid newGrid = new Grid();
            newGrid.Background = new SolidColorBrush(Color.FromRgb(255, 0, 0));
            newTabItem.Content = newGrid;
            newTabControl.Items.Add(newTabItem);
            // Each click adds another control to gdNewGrid, and earlier ones stay.
            gdNewGrid.Children.Add(newTabControl);
        }

        private void btnAddTabControl_Click(object sender, RoutedEventArgs e)
        {
            CreateNewTabControl();
        }
    }
}
