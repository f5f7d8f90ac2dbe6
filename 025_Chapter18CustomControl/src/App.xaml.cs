using System.Windows;

namespace Chapter_18_CustomControl
{
    public partial class App : System.Windows.Application
    {
    }
}
