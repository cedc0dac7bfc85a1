using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Feedback of a drag: the guides, a line from the point taken to the tracking point, the
  /// tracking point, and whatever the drag's own drawer adds (e.g. the item at its new place).
  /// </summary>
  public class DragItemFeedback : MouseModeFeedback
  {
    private DragItemState m_state;
    private DragItemFeedbackDrawer m_additionalDraw;
    private PointItemFeedbackStyle m_trackPointStyle;
    private int m_penId;

    public DragItemFeedback()
    {
      m_state = null;
      m_additionalDraw = null;
      m_trackPointStyle = new PointItemFeedbackStyle(DotStyle.LargeCircle, BrushSet.TrackPoint, true);
      m_penId = 0;
    }

    public DragItemState State
    {
      get { return m_state; }
      internal set { m_state = value; }
    }

    public PointItemFeedbackStyle TrackPointStyle
    {
      get { return m_trackPointStyle; }
    }

    /// <summary>
    /// Pen of the line from the point taken to the tracking point; negative for none.
    /// </summary>
    public int MainPen
    {
      get { return m_penId; }
      set { m_penId = value; }
    }

    /// <summary>
    /// Drawer of this drag's own feedback; dropped when the drag ends.
    /// </summary>
    public DragItemFeedbackDrawer AdditionalDraw
    {
      get { return m_additionalDraw; }
      set { m_additionalDraw = value; }
    }

    protected internal override bool HasFeedbackToDraw
    {
      get { return IsActive && m_state != null && m_state.OriginalPoint != null; }
    }

    protected internal override void Draw(Layer layer)
    {
      if (m_state == null || m_state.OriginalPoint == null)
      {
        return;
      }
      GuidedPoint track = m_state.TrackingPoint;
      foreach (Guide guide in m_state.Guides)
      {
        guide.Draw(layer, track != null && track.Guide == guide);
      }
      if (m_additionalDraw != null)
      {
        m_additionalDraw(layer);
      }
      if (track != null)
      {
        if (m_penId >= 0)
        {
          layer.AddLine(null, m_penId, m_state.OriginalPoint.Point, track.Point);
        }
        if (m_trackPointStyle.Enabled)
        {
          layer.AddDot(null, m_trackPointStyle.BrushId, m_trackPointStyle.Style, track.Point);
        }
      }
    }

    internal void ClearData()
    {
      m_additionalDraw = null;
    }
  }
}
