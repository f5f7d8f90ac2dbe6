/*
 * Code-behind for a WPF window whose content comes from its XAML markup.
 */
using System.Windows;

namespace Chapter_09_RTBUsage
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Must run before any named XAML elements are accessed.
            InitializeComponent();
        }
    }
}
