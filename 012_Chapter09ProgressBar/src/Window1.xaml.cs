/*
 * Handles a button click that sets a progress bar's range and value, then switches it to
 * indeterminate mode.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chapter_09_ProgressBar
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent ();
        }
        void btnBeginProgress_Click(object sender, RoutedEventArgs e)
        {
            myProgressBar.Minimum = 0;
            myProgressBar.Maximum = 100;
            myProgressBar.Value = 69;

            // While indeterminate, WPF shows a looping animation, so the value 69 set above is not
            // displayed.
            myProgressBar.IsIndeterminate = true;
        }
    }
}
