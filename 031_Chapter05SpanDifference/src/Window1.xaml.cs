using System.Windows;

namespace Chapter_05_SpanDifference;

/// <summary>
/// Interaction logic for Window1.xaml
/// </summary>
public partial class Window1 : Window
{
    public Window1()
    {
        // Loads Window1.xaml; named elements stay null until this runs.
        InitializeComponent();
    }
}
