/*
 * Starts the WPF application: Main builds the App, points its startup window at Window1.xaml, then
 * Run opens that window and keeps the app running.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;



namespace Chapter14_AnimationSample
{
public class App : Application
{
    [System.Diagnostics.DebuggerNonUserCode()]
    public void
    InitializeComponent ()
    {
        this.StartupUri = new Uri("Window1.xaml", UriKind.Relative);
    }
    [STAThreadAttribute()]
    [System.Diagnostics.DebuggerNonUserCode()]
    public static void
    Main ()
    {
        App app = new App();
        app.InitializeComponent();
        app.Run();
    }
}
}
