/*
 * Keeps an original DrawingGroup together with a cached copy that is panned and zoomed for a fixed
 * canvas size and background brush. ApplyPanningAndZoom rebuilds the copy through
 * PanningZoomHandler only when zoom or pan differ from the last applied values. The constructor
 * applies zoom 1 and no pan, so Drawing is set from the start. Image wraps the current copy in a
 * new DrawingImage on each read.
 */
using MathExtensions.XYZ;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public interface IUpdaterDrawing
    {
        void ApplyPanningAndZoom(double Zoom, xyz PanDelta);
        DrawingGroup Drawing { get; }
        DrawingImage Image { get; }
    }

    public class UpdaterDrawing : IUpdaterDrawing
    {
        private readonly DrawingGroup m_OriginalDrawingSource;
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private readonly Brush m_backgroundBrush;


        private DrawingGroup m_Drawing;
        private xyz m_PanDelta = xyz.ZERO;
        private double m_Zoom = 1;

        

        public UpdaterDrawing(DrawingGroup DrawingGroup, double canvasWidth, double canvasHeight, Brush  backgroundBrush)
        {
            m_OriginalDrawingSource = DrawingGroup;
            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_backgroundBrush = backgroundBrush;
            ApplyPanningAndZoom(m_Zoom, m_PanDelta);
        }

        public void ApplyPanningAndZoom(double Zoom, xyz PanDelta)
        {
            // The null check makes the constructor's first call build the drawing, even though its
            // zoom and pan equal the field defaults. Zoom uses exact double equality.
            if (m_Zoom == Zoom && m_PanDelta == PanDelta && m_Drawing != null)
                return;
            m_PanDelta = PanDelta;
            m_Zoom = Zoom;
            var handler = new PanningZoomHandler(m_OriginalDrawingSource, m_CanvasWidth, m_CanvasHeight, m_backgroundBrush);
            // Every rebuild starts from the original drawing rather than the previous result, so
            // repeated calls do not compound zoom or pan.
            m_Drawing = handler.Execute(PanDelta, Zoom);
        }

        public DrawingGroup DrawingGroupSource
        {
            get { return m_OriginalDrawingSource; }
        }

        public DrawingGroup Drawing
        {
            get
            {
                return m_Drawing;
            }
        }

        public DrawingImage Image
        {
            get
            {
                // Each read creates a new DrawingImage, so two reads return different objects over
                // the same drawing.
                return new DrawingImage(m_Drawing);
            }
        }
    }
}
