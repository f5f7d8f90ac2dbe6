/*
 * Starts the WPF application on an STA thread and sets Window1.xaml as the startup window before
 * Run begins the message loop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
namespace Chapter_09_SimplePassword
{
    public partial class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            Chapter_09_SimplePassword.App app = new Chapter_09_SimplePassword.App();
            // Must precede Run, which reads StartupUri to open the first window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
