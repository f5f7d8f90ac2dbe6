using System;
using System.Windows;
using System.Windows.Controls;

namespace Chapter14_TransparentWindow
{
    /// <summary>
    /// Interaction logic for Window2.xaml.
    /// </summary>
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An event to notify Window 1 of window state changes.
        /// </summary>
        public static readonly RoutedEvent WindowStateChangedEvent = EventManager.RegisterRoutedEvent(
            "WindowStateChanged",
            RoutingStrategy.Tunnel,
            typeof(RoutedEventHandler),
            typeof(Window2));

        /// <summary>
        /// Exposes the wrapper for raising/handling the WindowStateChanged event.
        /// </summary>
        public event RoutedEventHandler WindowStateChanged
        {
            // Handlers are added on the window instance itself. A Window is the root of its tree,
            // so the tunnel route holds only this window.
            add { AddHandler(WindowStateChangedEvent, value); }
            remove { RemoveHandler(WindowStateChangedEvent, value); }
        }

        /// <summary>
        /// Null is the registered default, so it is the state before loading and never raises the
        /// event itself.
        /// </summary>
        public enum WINDOW_STATE
        {
            Null,   // Initial state
            Closed, // Window is closed
            Loaded  // Window is loaded
        }

        /// <summary>
        /// DependencyProperty for CurrentWindowState.
        /// </summary>
        public static readonly DependencyProperty CurrentWindowStateProperty =
            DependencyProperty.Register(
            "CurrentWindowState",
            typeof(WINDOW_STATE),
            typeof(Window2),
            new FrameworkPropertyMetadata(
                WINDOW_STATE.Null,                                  // Default value
                FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(CurrentWindowStatePropertyChanged)));

        /// <summary>
        /// Wrapper for CurrentWindowState.
        /// </summary>
        public WINDOW_STATE CurrentWindowState
        {
            get { return (WINDOW_STATE)GetValue(CurrentWindowStateProperty); }
            // Setting the value it already holds fires no change callback, so a repeated state
            // raises no event.
            set { SetValue(CurrentWindowStateProperty, value); }
        }

        /// <summary>
        /// Raises the WindowStateChanged event when CurrentWindowState is changed.
        /// </summary>
        /// <param name="depObj">The DependencyObject where the event handler is attached.</param>
        /// <param name="e">Event data for the event.</param>
        private static void CurrentWindowStatePropertyChanged(DependencyObject depObj,
            DependencyPropertyChangedEventArgs e)
        {
            if (depObj is Window2)
            {
                // The window is passed as source so handlers can read the new state through
                // OriginalSource.
                RoutedEventArgs newEventArgs = new RoutedEventArgs(Window2.WindowStateChangedEvent, depObj);
                ((Window2)depObj).RaiseEvent(newEventArgs);
            }
        }

        /// <summary>
        /// Sets CurrentWindowState to Closed.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void Window_Closed(object sender, EventArgs e)
        {
            // This runs after the window has closed, yet handlers on this instance still receive
            // this last change.
            this.CurrentWindowState = WINDOW_STATE.Closed;
        }

        /// <summary>
        /// Sets CurrentWindowState to Loaded.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The change from Null to Loaded is what raises the first notification.
            this.CurrentWindowState = WINDOW_STATE.Loaded;
        }
    }
}
