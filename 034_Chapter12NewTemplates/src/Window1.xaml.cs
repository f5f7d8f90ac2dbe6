/*
 * Backs a WPF window whose only code loads its XAML markup.
 */
using System.Windows;

namespace Chapter_12_NewTemplates {
    public partial class Window1 : Window {
        public Window1() {
            InitializeComponent();
        }
    }
}
