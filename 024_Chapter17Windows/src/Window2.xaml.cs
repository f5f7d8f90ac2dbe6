/*
 * Reports the window's own Loaded and Closed moments to outside listeners through a custom
 * bubbling routed event. The load and close handlers both call one helper, which packs the current
 * state into the event arguments and raises the event on this window.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Chapter_17_Windows
{
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }

        public enum WINDOW_STATE
        {
            Closed,
            Loaded
        }

        /// <summary>
        /// The event is registered once for the type, with the Bubble routing strategy and the
        /// standard RoutedEventHandler signature.
        /// </summary>
        public static readonly RoutedEvent WindowStateChangedEvent =
            EventManager.RegisterRoutedEvent("WindowStateChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Window2));

        /// <summary>
        /// This wrapper lets callers use += and -= while the handlers are stored in the
        /// routed-event system.
        /// </summary>
        public event RoutedEventHandler WindowStateChanged
        {
            add { AddHandler(WindowStateChangedEvent, value); }
            remove { RemoveHandler(WindowStateChangedEvent, value); }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            RaiseStateChange(WINDOW_STATE.Closed);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            RaiseStateChange(WINDOW_STATE.Loaded);
        }

        void RaiseStateChange(WINDOW_STATE CurrentState)
        {
            // The state value is passed as the source, so it becomes both Source and
            // OriginalSource of the arguments.
            RoutedEventArgs WindowStateEventArg = new RoutedEventArgs(WindowStateChangedEvent, CurrentState);

            this.RaiseEvent(WindowStateEventArg);
        }
    }
}
