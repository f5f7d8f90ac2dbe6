/*
 * Declares the partial WPF application class; its constructor adds no setup of its own.
 */
namespace Chapter_09_3DImage {
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        public App() {
        }
    }
}
