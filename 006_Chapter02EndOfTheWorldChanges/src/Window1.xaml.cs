/*
 * Restyles the ChangeWorld button's text, colours, width and font size when it is clicked, and
 * sets LayoutRoot's background to green whenever the mouse-move handler fires.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;

namespace Chapter_02_EndOfTheWorldChanges
{
	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : Window
	{
		public Window1()
		{
			// Must run before either handler so that the named elements ChangeWorld and LayoutRoot
			// exist.
			this.InitializeComponent();
		}

		private void ChangeWorld_Click (object sender, RoutedEventArgs e)
		{
			ChangeWorld.Content = "My changing World!";
			// RGB (0,0,125) is a dark blue, so the white foreground set next keeps the text
			// readable.
			ChangeWorld.Background = new SolidColorBrush(Color.FromRgb(0,0,125));
			ChangeWorld.Foreground = new SolidColorBrush(Color.FromRgb(255,255,255));
			ChangeWorld.Width = 350d;
			ChangeWorld.FontSize = 32d;
		}

		private void MouseMove_Handler (object sender, MouseEventArgs e)
		{
			// Each move assigns the same brush, so only the first move changes anything visible.
			LayoutRoot.Background = Brushes.Green;
		}
	}
}
