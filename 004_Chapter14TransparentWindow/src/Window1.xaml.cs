using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Chapter14_TransparentWindow
{
    /// <summary>
    /// Interaction logic for Window1.xaml.
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drags the window on user manipulation.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void Ellipse_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The window has no title bar, so pressing the ellipse is how the user moves it around
            // the screen.
            this.DragMove();
        }

        /// <summary>
        /// Spawns Window 2 and attaches an event handler.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void btnSpawnWindow2_Click(object sender, RoutedEventArgs e)
        {
            Window2 NewWindow = new Window2();
            // Attach the handler before Show so the Loaded notification, raised after the window
            // is shown, is not missed.
            NewWindow.WindowStateChanged += new RoutedEventHandler(NewWindow_WindowStateChanged);
            NewWindow.Show();
        }

        /// <summary>
        /// Handles Window 2 events to update the UI.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void NewWindow_WindowStateChanged(object sender, RoutedEventArgs e)
        {
            // OriginalSource is the Window2 that raised the event. The Null default never raises
            // it, so only these two states arrive.
            switch ((e.OriginalSource as Window2).CurrentWindowState)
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
