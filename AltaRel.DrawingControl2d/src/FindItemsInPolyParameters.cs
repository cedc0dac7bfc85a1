using System.Collections.Generic;
using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// What a search for the items inside a polygon (a box dragged with the mouse) asks of each
  /// item, and the items found, one subset per layer.
  /// </summary>
  internal class FindItemsInPolyParameters
  {
    private Drawing m_drawing;
    private PointF[] m_polygon;
    private ItemInLayerSubSet m_subSet;
    private List<ItemInLayerSubSet> m_results;

    internal FindItemsInPolyParameters(Drawing drawing, PointF[] polygon)
    {
      m_drawing = drawing;
      m_polygon = polygon;
      m_results = new List<ItemInLayerSubSet>();
    }

    internal List<ItemInLayerSubSet> Results { get { return m_results; } }

    internal void BeginLayer(Layer layer)
    {
      m_subSet = new ItemInLayerSubSet();
      m_subSet.Init(layer, 0);
    }

    internal void EndLayer()
    {
      if (m_subSet.Items.Count > 0)
      {
        m_results.Add(m_subSet);
      }
    }

    internal void AddItem(object id)
    {
      m_subSet.AddItem(id);
    }

    internal bool IsPointInPoly(PointF point)
    {
      return Geom.IsPointInPoly(point, m_polygon, 0f);
    }

    /// <summary>
    /// True if the centre of a box given in pixels relative to an anchor point of the drawing
    /// lies inside the polygon.
    /// </summary>
    internal bool IsPixelBoxCentreInBox(PointF anchor, RectangleF pixelBox)
    {
      Temp.pt1[0] = anchor;
      m_drawing.Presentation.DrawingToScreenMatrix.TransformPoints(Temp.pt1);
      Temp.pt1[0].X += pixelBox.X + pixelBox.Width * 0.5f;
      Temp.pt1[0].Y += pixelBox.Y + pixelBox.Height * 0.5f;
      m_drawing.Presentation.ScreenToDrawingMatrix.TransformPoints(Temp.pt1);
      return IsPointInPoly(Temp.pt1[0]);
    }
  }
}
