namespace Chapter_11_PensAndBrushes
{
    public partial class App : System.Windows.Application
    {
    }
}
