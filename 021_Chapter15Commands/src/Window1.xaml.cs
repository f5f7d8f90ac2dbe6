using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Chapter_15_Commands
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            //***using a command binding
            CommandBinding cbNew = new CommandBinding();
            cbNew.CanExecute += cbNew_CanExecute;
            cbNew.Executed += cbNew_Executed;
            cbNew.Command = ApplicationCommands.New;
            // Note that we are adding to the window's CommandBindings
            // NOT the button's
            this.CommandBindings.Add(cbNew);            
        }
        //***handler for the ICommand.Executed event
        private void cbNew_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("Command New Fired!");
        }
        //***handler for the CanExecute event
        private void cbNew_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always true, so New is never disabled while this binding is reached.
            e.CanExecute = true;
        }
        //***binding to the new Command as a Custom Command
        private void btnFireCustom_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the binding added in the constructor, the only one this window adds. The
            // routed command starts from the focused element and bubbles up to this window's
            // binding.
            if (this.CommandBindings[0].Command.CanExecute(null))
                this.CommandBindings[0].Command.Execute(null);
        }
        private void btnFireNew_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
