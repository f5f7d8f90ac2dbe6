using System.Windows;

namespace Chapter14_TransparentWindow
{
    /// <summary>
    /// Interaction logic for App.xaml.
    /// </summary>
    public partial class App : Application
    {
    }
}
