using System.Windows;
using System.Windows.Controls;

namespace Chapter13_TemplateBinding
{
    public partial class App : Application
    {
    }
}
