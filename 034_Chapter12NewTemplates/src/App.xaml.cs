using System.Windows;

namespace Chapter_12_NewTemplates {
    public partial class App : Application {
    }
}
