using System.Windows;

namespace Chapter_05_SpanDifference;

public partial class App : Application
{
}
