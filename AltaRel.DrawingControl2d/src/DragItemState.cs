using System.Collections.Generic;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// A drag in progress: the point the item was taken at, the guides the drag may snap to, and
  /// the point it is tracking. A drag is ready once the original point is set, unless a handler
  /// refuses it by clearing ReadyToDrag.
  /// </summary>
  public class DragItemState
  {
    private Drawing m_drawing;
    private List<Guide> m_guides;
    private ModelItemPoint m_originalPoint;
    private GuidedPoint m_trackingPoint;
    private bool m_readyToDrag;

    public DragItemState(Drawing drawing)
    {
      m_drawing = drawing;
      m_guides = new List<Guide>();
      ClearDrag(null);
    }

    public List<Guide> Guides
    {
      get { return m_guides; }
    }

    public ModelItemPoint OriginalPoint
    {
      get { return m_originalPoint; }
      set { m_originalPoint = value; }
    }

    /// <summary>
    /// The guided point the drag has reached, or null before the first snap.
    /// </summary>
    public GuidedPoint TrackingPoint
    {
      get { return m_trackingPoint; }
    }

    public bool ReadyToDrag
    {
      get { return m_originalPoint != null && m_readyToDrag; }
      set { m_readyToDrag = value; }
    }

    /// <summary>
    /// Snaps the mouse to the nearest guide point; returns whether the tracking point changed.
    /// </summary>
    internal bool OnMouseMoveForDrag(MouseEventArgs e)
    {
      if (m_originalPoint == null)
      {
        return false;
      }
      GuidedPointFinder finder = new GuidedPointFinder(m_drawing, e.Location);
      foreach (Guide guide in m_guides)
      {
        guide.FindPoint(finder);
      }
      GuidedPoint point = finder.Result;
      if (point == null || (m_trackingPoint != null && m_trackingPoint.Equals(point)))
      {
        return false;
      }
      m_trackingPoint = point;
      return true;
    }

    /// <summary>
    /// Ends the drag and starts again from the given original point (null: none).
    /// </summary>
    internal void ClearDrag(ModelItemPoint originalPoint)
    {
      m_originalPoint = originalPoint;
      m_trackingPoint = null;
      m_readyToDrag = true;
    }
  }
}
