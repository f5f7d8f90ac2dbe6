/*
 * WPF window whose content is declared entirely in XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace Chapter_09_BrushEffects
{
	public partial class Window1 : Window
	{
		public Window1()
		{
			// Named XAML elements exist only after this call.
			InitializeComponent();
		}
	}
}
