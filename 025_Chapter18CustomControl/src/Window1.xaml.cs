/*
 * Builds a fixed list of nine words once the window has loaded and assigns it to the STORED_LIST
 * property of the actxtTest control.
 */
using MyCustomControl;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace Chapter_18_CustomControl
{
	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : System.Windows.Window
	{
		public Window1()
		{
			this.InitializeComponent();
		}

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Entries keep their insertion order, and several share a first letter, such as
            // temple, tree, teeth and tea cake.
            List<string> stored_list = new List<string>();
            stored_list.Add("temple");
            stored_list.Add("tree");
            stored_list.Add("teeth");
            stored_list.Add("tea cake");
            stored_list.Add("dog");
            stored_list.Add("dilbert");
            stored_list.Add("dam");
            stored_list.Add("pretty");
            stored_list.Add("polly");
            // The list is filled completely before this assignment, so actxtTest receives all nine
            // entries at once.
            actxtTest.STORED_LIST = stored_list;
        }
	}
}
