using System.Windows;

namespace Chapter_16_MergedDictionaries
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
