/*
 * Click handling for Window1: one button click starts the "ShowEasing" storyboard from the
 * window's resources, which reports completion in a message box, and also starts "DoMouseMove"
 * from the other button's control template.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;




namespace Chapter14_AnimationSample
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
    
    void btnCodeAnimationStart_Click(Object sender, RoutedEventArgs e)
    {
        Storyboard myTimeline = TryFindResource("ShowEasing") as Storyboard;
        if (myTimeline != null)
        {
            // Removing the handler before adding it keeps repeated clicks from stacking handlers,
            // so each completion shows one message box.
            myTimeline.Completed -= new EventHandler(myTimeline_Completed);
            myTimeline.Completed += new EventHandler(myTimeline_Completed);
            myTimeline.Begin(this);
        }

        // Try it from the template
        ControlTemplate ct = btnPropertyTrigger.Template;
        Storyboard sb = ct.Resources["DoMouseMove"] as Storyboard;
        if (sb != null)
            sb.Begin(btnPropertyTrigger, ct);  
    }

    void myTimeline_Completed(object sender, EventArgs e)
    {
        MessageBox.Show("Animation complete");
    }
}
}
