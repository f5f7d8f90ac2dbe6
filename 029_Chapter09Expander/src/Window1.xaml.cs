namespace Chapter_09_Expander;

/// <summary>
/// Interaction logic for Window1.xaml
/// </summary>
public partial class Window1
{
    public Window1()
    {
        // Loads Window1.xaml; LayoutRoot stays null until this runs.
        InitializeComponent();
    }
}
