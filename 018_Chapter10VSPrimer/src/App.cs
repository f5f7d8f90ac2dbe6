/*
 * Starts the WPF application: Main creates the App, points its startup page at Window1.xaml, then
 * runs it.
 */
namespace Chapter_10_VSPrimer
{
    using System;
    using System.Windows;
    

    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application
    {
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            
            #line 4 "..\..\App.xaml"
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main()
        {
            Chapter_10_VSPrimer.App app = new Chapter_10_VSPrimer.App();
            // Must come before Run, since Run opens the startup window that this call sets.
            app.InitializeComponent();
            app.Run();
        }
    }
}
