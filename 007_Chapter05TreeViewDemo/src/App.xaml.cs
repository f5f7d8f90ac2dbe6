using System.Windows;

namespace Chapter_05_TreeViewDemo {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
    }
}
