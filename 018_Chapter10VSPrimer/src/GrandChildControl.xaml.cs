/*
 * Registers a bubbling routed event and raises it whenever the control's test button is clicked,
 * so any ancestor element can handle the click.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chapter_10_VSPrimer
{
    public partial class GrandChildControl : UserControl
    {
        /// <summary>
        /// Static, so one registration serves every instance; ancestors attach their handlers
        /// through this field.
        /// </summary>
        public static readonly RoutedEvent TestButtonClickedEvent = EventManager.RegisterRoutedEvent(
            "TestButtonClicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GrandChildControl));

        public GrandChildControl()
        {
            InitializeComponent();
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            // Raised from this control, it bubbles up through ChildControl to Window1.
            RaiseEvent(new RoutedEventArgs(TestButtonClickedEvent));
        }
    }
}
