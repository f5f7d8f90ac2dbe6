using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace Chapter_09_SimplePassword
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Loads the XAML, filling passEntry and txtPasswordRevealed and wiring the Click
            // handler; without it both fields stay null.
            this.InitializeComponent();
        }
        private void btnRevealPassword_Click(object sender, RoutedEventArgs e)
        {
            //simply send the contents of the password box into the plain text box for clear reading
            txtPasswordRevealed.Text = passEntry.Password;
        }
    }
}
