using System.Windows;
using System.Windows.Controls;

namespace Chapter_05_MakingChildren
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Builds the XAML tree; LayoutRoot stays null until this returns.
            InitializeComponent();
        }
    }
}
