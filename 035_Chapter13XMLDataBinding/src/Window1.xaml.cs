using System.Windows;
using System.Windows.Controls;

namespace Chapter13_XMLDataBinding
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Loads Window1.xaml; without it LayoutRoot stays null and no grid shows.
            InitializeComponent();
        }
    }
}
