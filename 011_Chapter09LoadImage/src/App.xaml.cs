/*
 * Starts the WPF application by hand, setting Window1.xaml as the startup window before running
 * the message loop.
 */
using System;
using System.Windows;

namespace Chapter_09_LoadImage {
    public partial class App : Application {
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// WPF requires the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main() {
            App app = new App();
            // StartupUri must be set before Run, which opens that window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
