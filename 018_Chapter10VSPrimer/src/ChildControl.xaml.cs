using System.Windows.Controls;

namespace Chapter_10_VSPrimer
{
    /// <summary>
    /// Holds a GrandChildControl, so its routed event bubbles through here to the window.
    /// </summary>
    public partial class ChildControl : UserControl
    {
        public ChildControl()
        {
            InitializeComponent();
        }
    }
}
