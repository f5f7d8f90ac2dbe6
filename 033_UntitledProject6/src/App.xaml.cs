/*
 * Entry point: Main builds the App, points StartupUri at Window1.xaml, then runs the WPF
 * dispatcher loop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime;
using System.Security.Cryptography;

namespace UntitledProject6
{
  public class App : System.Windows.Application
  {
    		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void InitializeComponent()
		{
            StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
		}

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.STAThreadAttribute()]
		public static void Main()
		{
			App app = new App();
			// Runs before Run so the startup window is known when the loop starts.
			app.InitializeComponent();
			app.Run();
		}
  }
}
