using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using Microsoft.Win32;

namespace Chapter_09_LoadImage {
    public partial class Window1 : Window {
        public Window1() {
            InitializeComponent();
        }
private void btnFindImage_Click(object sender, RoutedEventArgs e)
{
    // Initialize dialog box to select file
    OpenFileDialog dialog = new OpenFileDialog();

    // Define filter for selecting only images
    dialog.Filter = "TIF | *.tif";

    // ShowDialog returns a nullable bool; null or false means cancelled, so the current image
    // stays.
    if (dialog.ShowDialog() != true)
        return;

    // Create new BitmapImage using the path of the selected file.
    BitmapImage ImgSource = new BitmapImage(new Uri(dialog.FileName , UriKind.RelativeOrAbsolute));

    ImageBrush ImageBackground = new ImageBrush(ImgSource);
    gdImageBoard.Background = ImageBackground;

    // Define height and width for image
    imgShow.Height = 50;
    // Without a fixed size the preview takes the bitmap's own size.
    imgShow.Width = 90;

    // Show image
    imgShow.Source = ImgSource;
    }
}
}
