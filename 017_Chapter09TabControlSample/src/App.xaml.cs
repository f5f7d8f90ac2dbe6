namespace Chapter_09_TabControlSample
{
    using System.Windows;
    
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
