/*
 * Two button handlers restyle the shape recDemo: one gives it a red dashed outline with rounded
 * dash ends, the other fills it with a frozen radial gradient. The handlers touch separate
 * properties, so they can be clicked in either order.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Chapter_11_PensAndBrushes
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void btnApplyStroke_Click(object sender, RoutedEventArgs e)
        {
            // Make a stroke with red paint, thickness 3,
            // and a pattern of dashes and gaps.
            SolidColorBrush brushStroke = new SolidColorBrush();
            brushStroke.Color = Colors.Red;
            recDemo.Stroke = brushStroke;
            recDemo.StrokeThickness = 3;

            // Dash pattern in multiples of the stroke thickness:
            // 6 on, 3 off, 9 on, 3 off.
            DoubleCollection dashAndGap = new DoubleCollection(4);
            // Dash entries are multiples of StrokeThickness, so with thickness 3 this gives dashes
            // of 18 and 27 units with gaps of 9.
            dashAndGap.Add(6);
            dashAndGap.Add(3);
            dashAndGap.Add(9);
            dashAndGap.Add(3);
            recDemo.StrokeDashArray = dashAndGap;

            // Set the rounded ends property to "round".
            recDemo.StrokeDashCap = PenLineCap.Round;
        }

        private void btnApplyFill_Click(object sender, RoutedEventArgs e)
        {
            GradientStopCollection col = new GradientStopCollection(3);
            GradientStop first = new GradientStop();
            // Offsets run from 0 to 1 across the radius: blue at the centre, black at 0.8 and
            // white at the edge.
            first.Color = Color.FromRgb(0, 143, 255);
            first.Offset = 0;
            col.Add(first);
            col.Add(new GradientStop(Color.FromRgb(0, 0, 0), 0.8));
            col.Add(new GradientStop(Colors.White, 1));

            RadialGradientBrush brushFill = new RadialGradientBrush();
            brushFill.GradientStops = col;
            // By default these are fractions of the shape's bounding box, so the centre sits
            // toward the top-left corner.
            brushFill.Center = new Point(0.2, 0.2);
            brushFill.RadiusX = 0.5;
            brushFill.RadiusY = 0.5;
            // Freezing makes the brush read-only, so changing it afterwards throws an exception.
            brushFill.Freeze();
            recDemo.Fill = brushFill;
        }
    }
}
