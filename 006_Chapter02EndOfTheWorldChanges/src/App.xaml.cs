using System.Windows;

namespace Chapter_02_EndOfTheWorldChanges
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
	}
}
