using System.Windows;

namespace Chapter_09_ProgressBar
{
    public partial class App : Application
    {

    }
}
