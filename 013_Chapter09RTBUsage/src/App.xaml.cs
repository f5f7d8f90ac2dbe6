using System.Windows;

namespace Chapter_09_RTBUsage
{
    public partial class App : Application
    {
    }
}
