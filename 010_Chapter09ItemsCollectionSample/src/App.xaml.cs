namespace Chapter_09_ItemsCollectionSample
{
    using System.Windows;

    public partial class App : Application
    {
    }
}
