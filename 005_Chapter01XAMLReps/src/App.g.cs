namespace Chapter_01_XAMLReps {
    public class App : System.Windows.Application {
        public App() {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main() {
            Chapter_01_XAMLReps.App app = new Chapter_01_XAMLReps.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
