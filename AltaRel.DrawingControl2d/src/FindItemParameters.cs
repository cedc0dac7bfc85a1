using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// What a hit test at one point asks of each item: the pick point and tolerance in drawing
  /// units, and the drawing's transform for items whose size is in pixels.
  /// </summary>
  internal class FindItemParameters
  {
    private Drawing m_drawing;
    private PointF m_point;
    private float m_tolerance;

    internal FindItemParameters(Drawing drawing, PointF point, float tolerance)
    {
      m_drawing = drawing;
      m_point = point;
      m_tolerance = tolerance;
    }

    internal Drawing Drawing { get { return m_drawing; } }

    internal PointF Point { get { return m_point; } }

    internal float Tolerance { get { return m_tolerance; } }

    /// <summary>
    /// True if the pick point falls, within the pick tolerance in pixels, in a box given in
    /// pixels relative to an anchor point of the drawing.
    /// </summary>
    internal bool IsPointOnPixelBasedRectangle(PointF anchor, RectangleF pixelBox)
    {
      Temp.pt2[0] = anchor;
      Temp.pt2[1] = m_point;
      m_drawing.Presentation.DrawingToScreenMatrix.TransformPoints(Temp.pt2);
      pixelBox.Offset(Temp.pt2[0]);
      return Geom.IsPointInRect(pixelBox, Temp.pt2[1], DrawingPresentation.PickTolerance);
    }
  }
}
