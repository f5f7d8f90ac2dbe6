using System;
using System.Windows;
namespace Chapter_12_DataTemplates {
    public class App : Application {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "3.5.0.31733")]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "3.5.0.31733")]
        [System.STAThreadAttribute()]
        public static void Main() {
            Chapter_12_DataTemplates.App app = new Chapter_12_DataTemplates.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
