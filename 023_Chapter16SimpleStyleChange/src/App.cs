/*
 * WPF application class whose constructor adds nothing to the base Application.
 */
using System.Windows;

namespace Chapter_16_SimpleStyleChange
{
    public partial class App : Application
    {
        public App()
        {

        }
    }
}
