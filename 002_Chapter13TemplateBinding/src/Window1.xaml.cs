/*
 * Turns four text boxes into the fill colour of the myBall shape. Each box's TextChanged handler
 * clamps its text to a byte, stores it in that channel's field, writes the clamped value back into
 * the box and rebuilds the brush from all four fields, so the shape stays fully transparent until
 * the alpha box gets a value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Chapter13_TemplateBinding
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region member fields

        private byte RedValue = 0;
        private byte GreenValue = 0;
        private byte BlueValue = 0;
        private byte AlphaValue = 0;

        #endregion

        public Window1()
        {
            InitializeComponent();
        }

        private void txtRed_TextChanged(object sender, TextChangedEventArgs e)
        {
            RedValue = ValidateColorValue(txtRed.Text);
            // If clamping changed the text, this handler runs once more on the clamped text.
            txtRed.Text = RedValue.ToString();
            CreateBackgroundColor();
        }

        private void txtGreen_TextChanged(object sender, TextChangedEventArgs e)
        {
            GreenValue = ValidateColorValue(txtGreen.Text);
            txtGreen.Text = GreenValue.ToString();
            CreateBackgroundColor();
        }

        private void txtBlue_TextChanged(object sender, TextChangedEventArgs e)
        {
            BlueValue = ValidateColorValue(txtBlue.Text);
            txtBlue.Text = BlueValue.ToString();
            CreateBackgroundColor();
        }

        private void txtAlpha_TextChanged(object sender, TextChangedEventArgs e)
        {
            AlphaValue = ValidateColorValue(txtAlpha.Text);
            txtAlpha.Text = AlphaValue.ToString();
            CreateBackgroundColor();
        }

        private byte ValidateColorValue(string InputValue)
        {
            int IntVal;
            // Text that is not a whole number, such as "abc" or an empty box, becomes 0; "300"
            // becomes 255 and "-5" becomes 0.
            if (!int.TryParse(InputValue, out IntVal)) return 0;
            // now check boundaries
            if (IntVal < 0) return 0;
            if (IntVal > 255) return 255;
            return (byte)IntVal;
        }

        private void CreateBackgroundColor()
        {
            SolidColorBrush myFill = new SolidColorBrush();
            // FromArgb takes alpha first, then red, green and blue.
            myFill.Color = Color.FromArgb(AlphaValue, RedValue, GreenValue, BlueValue);
            myBall.Fill = myFill;
        }
    }
}
