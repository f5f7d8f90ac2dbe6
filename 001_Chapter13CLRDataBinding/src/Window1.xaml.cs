using System.Windows;
using System.Windows.Controls;

namespace Chapter13_CLRDataBinding
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Loads Window1.xaml; LayoutRoot and other named elements are null before this call.
            InitializeComponent();
        }
    }
}
