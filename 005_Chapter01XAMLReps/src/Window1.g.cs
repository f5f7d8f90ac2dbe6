namespace Chapter_01_XAMLReps {
    public partial class Window1 : System.Windows.Window {
        public Window1() {
            InitializeComponent();
        }

        private void button1_Click(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.MessageBox.Show("Simple as that");
        }
    }
}
