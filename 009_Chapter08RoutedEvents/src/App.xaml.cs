using System.Windows;

namespace Chapter_08_RoutedEvents
{
    public partial class App : Application
    {
    }
}
