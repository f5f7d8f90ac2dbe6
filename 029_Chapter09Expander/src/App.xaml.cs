using System.Windows;

namespace Chapter_09_Expander;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
