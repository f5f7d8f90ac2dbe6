/*
 * A button click opens the popup popButton.
 */
namespace Chapter_09_SimplePopUp
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            this.InitializeComponent();
        }

        private void btnPopupButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.popButton.IsOpen = true;
            // With StaysOpen false, WPF closes the popup when the user clicks outside it, which
            // sets IsOpen back to false.
            this.popButton.StaysOpen = false;
        }
    }
}
