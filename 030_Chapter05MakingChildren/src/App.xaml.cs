using System.Windows;

namespace Chapter_05_MakingChildren
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
