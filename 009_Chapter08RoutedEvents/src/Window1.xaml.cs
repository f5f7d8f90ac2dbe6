/*
 * Logs mouse-move handler calls by appending a labeled entry to listBox_EventListener, so the list
 * records the order in which the two handlers run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Chapter_08_RoutedEvents
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void BubbleMouseMove(object sender, MouseEventArgs e)
        {
            // BeginInit and EndInit must stay paired around the Add.
            listBox_EventListener.BeginInit();
            listBox_EventListener.Items.Add("Bubble MouseMove");
            listBox_EventListener.EndInit();
        }

        private void TunnelMouseMove(object sender, MouseEventArgs e)
        {
            listBox_EventListener.BeginInit();
            listBox_EventListener.Items.Add("Tunnel MouseMove");
            listBox_EventListener.EndInit();
        }
    }
}
