using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Bentley.LorneRia.DesktopControls.ProgressControl
{
    /// <summary>
    /// The busy indicator: an arc of the largest circle that fits, from StartAngle to EndAngle
    /// (degrees, clockwise from the top).
    /// </summary>
    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty =
            DependencyProperty.Register("StartAngle", typeof(double), typeof(Arc), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty EndAngleProperty =
            DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc), new FrameworkPropertyMetadata(270.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public Arc()
        {
            Stroke = Brushes.SteelBlue;
            StrokeThickness = 6;
        }

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public double EndAngle
        {
            get { return (double)GetValue(EndAngleProperty); }
            set { SetValue(EndAngleProperty, value); }
        }

        private Point PointAt(double angle, double radius, Point center)
        {
            double radians = angle * Math.PI / 180;
            return new Point(center.X + radius * Math.Sin(radians), center.Y - radius * Math.Cos(radians));
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double radius = Math.Max(Math.Min(ActualWidth, ActualHeight) / 2 - StrokeThickness / 2, 0);
                var center = new Point(ActualWidth / 2, ActualHeight / 2);
                var figure = new PathFigure { StartPoint = PointAt(StartAngle, radius, center), IsClosed = false };
                figure.Segments.Add(new ArcSegment(PointAt(EndAngle, radius, center), new Size(radius, radius), 0,
                                                   EndAngle - StartAngle > 180, SweepDirection.Clockwise, true));
                return new PathGeometry(new[] { figure });
            }
        }
    }
}
