/*
 * A WPF window that loads its markup when constructed and shows a fixed message box from OnClick.
 */
using System.Windows;

namespace Chapter_08_CustomButton {
	public partial class App : Application {
	}
	
}


namespace Chapter_08_CustomButton {
	public partial class Window1 : Window {
		public Window1() {
			// Loads the window's XAML, so it must run before any element defined there is used.
			this.InitializeComponent();
		}

		private void OnClick(object sender, RoutedEventArgs e)
        {
            // Show our message box
            MessageBox.Show("It works!");
        }
	}
	
}
