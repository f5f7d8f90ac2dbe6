/*
 * Shows a draggable main window whose button opens a second window and subscribes to its
 * state-change event, then updates a label when that window reports it has loaded or closed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chapter_17_Windows
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void Ellipse_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void btnSpawnWindow2_Click(object sender, RoutedEventArgs e)
        {
            Window2 NewWindow = new Window2();

            // The handler is attached before Show so the Loaded notification raised during showing
            // is not missed.
            NewWindow.WindowStateChanged += NewWindow_WindowStateChanged;

            NewWindow.Show();
        }

        private void NewWindow_WindowStateChanged(object sender, RoutedEventArgs e)
        {
            // The enum value arrives in OriginalSource because the second window passes its state
            // as the event source.
            switch ((Window2.WINDOW_STATE)e.OriginalSource)
            {
                case Window2.WINDOW_STATE.Closed:
                    labNotify.Content = "Window2 is now Closed";
                    break;

                case Window2.WINDOW_STATE.Loaded:
                    labNotify.Content = "Window2 is now Loaded";
                    break;
            }
        }
    }
}
