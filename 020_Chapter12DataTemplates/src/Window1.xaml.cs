/*
 * Code-behind for the window: the constructor builds the XAML-defined UI, and button clicks pass
 * the text of each button's XML Tag to Process.Start.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace Chapter_12_DataTemplates {
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window {
        public Window1() {
            InitializeComponent();
        }
        private void Button_Click(object sender, RoutedEventArgs e) {
            if ((sender as Button).Tag != null) {
                // Tag must hold an XmlElement; any other non-null Tag makes this cast throw
                // InvalidCastException.
                System.Xml.XmlElement linkUrl = (System.Xml.XmlElement)(sender as Button).Tag;
                System.Diagnostics.Process.Start(linkUrl.InnerText);
            }
        }
    }
}
