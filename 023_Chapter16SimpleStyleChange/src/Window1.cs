/*
 * Window whose button handler swaps the style of pbSimple for a resource looked up by key.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chapter_16_SimpleStyleChange
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void btnChangeStyle_Click(object sender, RoutedEventArgs e)
        {
            // TryFindResource yields null for a missing key, so Style becomes null and the default
            // style applies.
            pbSimple.Style = this.TryFindResource("PBSimpleStyle1") as Style;
        }
    }
}
