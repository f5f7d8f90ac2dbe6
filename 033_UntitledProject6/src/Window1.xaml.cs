/*
 * Code-behind for the main window, whose constructor loads the window's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace UntitledProject6
{
  /// <summary>
  /// Interaction logic for Window1.xaml
  /// </summary>

  public partial class Window1 : Window
  {
    public Window1()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Does nothing, so the context menu closes as normal.
    /// </summary>
    private void TextBox_ContextMenuClosing(object sender, ContextMenuEventArgs e)
    {

    }
  }
}
