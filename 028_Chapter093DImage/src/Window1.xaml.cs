namespace Chapter_09_3DImage {
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window {
        
        public Window1() {
            // Loads Window1.xaml; named elements such as Camera stay null until this runs.
            InitializeComponent();
        }
    }
}
