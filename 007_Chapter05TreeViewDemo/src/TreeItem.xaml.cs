using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Chapter_05_TreeViewDemo
{
    /// <summary>
    /// Interaction logic for TreeItem.xaml
    /// </summary>
    public partial class TreeItem : UserControl
    {
        //Keep track of which state the button was last in.  This corresponds to the 
        // IsIndeterminate property of the ProgressBar
        private ButtonState _currentState = ButtonState.NotDeterminate;

        public TreeItem()
        {
            //Call the method to initialize the components of this user controll
            InitializeComponent();
        }

        /// <summary>
        /// The setter changes only the field; the button text and the bar's IsIndeterminate are
        /// changed only by the click handler.
        /// </summary>
        public ButtonState CurrentState
        {
            get { return _currentState; }
            set { _currentState = value; }
        }

        public enum ButtonState
        {
            NotDeterminate,
            Determinate
        }

        private void btnIndeterminate_Click(object sender, RoutedEventArgs e)
        {
            //Based on the current state of the button, change the content of the button
            //to the opposite of the current state, and also dictate the value of the 
            // IsIndeterminate property of the ProgressBar being used within this control.
            switch (CurrentState)
            {
                // Determinate goes with IsIndeterminate true, and NotDeterminate, the starting
                // state, goes with false, matching the button's initial text.
                case ButtonState.NotDeterminate:
                    CurrentState = ButtonState.Determinate;
                    btnIndeterminate.Content = "Determinate";
                    pbRunner.IsIndeterminate = true;
                    break;
                case ButtonState.Determinate:
                    CurrentState = ButtonState.NotDeterminate;
                    btnIndeterminate.Content = "Not Determinate";
                    pbRunner.IsIndeterminate = false;
                    break;
                // Any other value leaves the state, the text and the bar unchanged.
                default:
                    break;
            }
        }
        public void SetLabelValue(string ValueToShow)
        {
            labChildName.Content = ValueToShow;
        }
    }
}
