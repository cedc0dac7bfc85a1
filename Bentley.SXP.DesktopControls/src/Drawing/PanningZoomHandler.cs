using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// Builds the view of a drawing on a canvas: the background, then the drawing zoomed about
    /// the canvas centre and moved by the pan, clipped to the canvas.
    /// </summary>
    public class PanningZoomHandler
    {
        private readonly DrawingGroup m_Source;
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private readonly Brush m_BackgroundBrush;

        public PanningZoomHandler(DrawingGroup source, double canvasWidth, double canvasHeight, Brush backgroundBrush)
        {
            m_Source = source;
            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_BackgroundBrush = backgroundBrush;
        }

        public DrawingGroup Execute(xyz panDelta, double zoom)
        {
            var canvas = new Rect(0, 0, m_CanvasWidth, m_CanvasHeight);
            var view = new DrawingGroup { ClipGeometry = new RectangleGeometry(canvas) };
            view.Children.Add(new GeometryDrawing(m_BackgroundBrush, null, new RectangleGeometry(canvas)));
            var transforms = new TransformGroup();
            transforms.Children.Add(new ScaleTransform(zoom, zoom, m_CanvasWidth / 2, m_CanvasHeight / 2));
            transforms.Children.Add(new TranslateTransform(panDelta.x, panDelta.y));
            var drawing = new DrawingGroup { Transform = transforms };
            drawing.Children.Add(m_Source);
            view.Children.Add(drawing);
            return view;
        }
    }
}
