using System.Drawing;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Drag mode: the left button takes an item of the mode's layers at a point and drags it,
  /// snapping to the guides the begin-drag handlers add to the state. A direct drag alters the
  /// item; an indirect one replaces it by a new item built from its points, which are fetched
  /// again when the drag is committed.
  /// </summary>
  public abstract class DragItemMouseMode : MouseMode
  {
    private DragItemState m_state;
    private IndirectDragObject m_indirect;

    public event DragItemEventHandler eventBeginDrag;
    public event DragItemEventHandler eventTrackingItemChanged;
    public event DragItemEventHandler eventComplete;
    public event DragItemEventHandler eventCancelled;

    protected DragItemMouseMode(string[] layers, MouseModeCursorInfo[] cursorInfo)
      : base(MouseModeType.DragItem, layers, cursorInfo)
    {
      m_state = null;
      m_indirect = null;
    }

    public override MousePickFlags PickFlags
    {
      get { return MousePickFlags.LClick | MousePickFlags.MoveOver; }
    }

    public DragItemState State
    {
      get { return m_state; }
    }

    /// <summary>
    /// Whether, and how, the item may be dragged.
    /// </summary>
    public abstract Draggable GetDraggable(object item);

    /// <summary>
    /// The point of the item that the drag takes, near the given drawing point.
    /// </summary>
    public abstract ModelItemPoint GetDragPoint(object item, PointF modelPoint);

    /// <summary>
    /// All the points of an item dragged indirectly; null if it can't be rebuilt.
    /// </summary>
    public abstract ModelItemPoint[] GetIndirectDragPoints(object item);

    /// <summary>
    /// Cursor 1 over an item that can be dragged, else cursor 0.
    /// </summary>
    internal override int OnMouseMoveOverItem(MouseEventArgs e, ItemFoundAtPoint itemFound)
    {
      return itemFound != null && itemFound.FoundItem && GetDraggable(itemFound.Item) != Draggable.No ? 1 : 0;
    }

    internal CapturedMouseType OnMouseDownForDrag(MouseEventArgs e, ItemFoundAtPoint itemFound)
    {
      if (m_state == null || itemFound == null || !itemFound.FoundItem)
      {
        return CapturedMouseType.Nothing;
      }
      Draggable draggable = GetDraggable(itemFound.Item);
      if (draggable == Draggable.No)
      {
        return CapturedMouseType.Nothing;
      }
      m_indirect = draggable == Draggable.Indirect ? new IndirectDragObject(itemFound.Item, this) : null;
      Temp.pt1[0] = e.Location;
      ActiveInDrawing.Presentation.ScreenToDrawingMatrix.TransformPoints(Temp.pt1);
      m_state.OriginalPoint = GetDragPoint(itemFound.Item, Temp.pt1[0]);
      Raise(eventBeginDrag);
      if (!m_state.ReadyToDrag)
      {
        ClearDragData();
        return CapturedMouseType.Nothing;
      }
      if (m_indirect != null)
      {
        m_indirect.State = IndirectDragState.Dragging;
      }
      RedrawFeedback();
      return CapturedMouseType.DragItem;
    }

    internal void OnMouseMoveForDrag(MouseEventArgs e)
    {
      if (m_state != null && m_state.OnMouseMoveForDrag(e))
      {
        Raise(eventTrackingItemChanged);
        RedrawFeedback();
      }
    }

    /// <summary>
    /// Completes the drag if it is accepted, reached a tracking point and (if indirect) the item
    /// can be rebuilt; otherwise cancels it.
    /// </summary>
    internal void EndDrag(bool isGood)
    {
      if (m_state == null)
      {
        return;
      }
      if (isGood && m_state.TrackingPoint != null && (m_indirect == null || m_indirect.PostDrag(this)))
      {
        Raise(eventComplete);
      }
      else
      {
        Raise(eventCancelled);
      }
      ClearDragData();
    }

    private void Raise(DragItemEventHandler handler)
    {
      if (handler != null)
      {
        handler(new DragItemEventArgs(this, m_indirect != null ? m_indirect.Points : null));
      }
    }

    private void ClearDragData()
    {
      DragItemFeedback feedback = Feedback as DragItemFeedback;
      if (feedback != null)
      {
        feedback.ClearData();
      }
      m_state.ClearDrag(null);
      m_indirect = null;
      RedrawFeedback();
    }

    protected internal override void Activate(Drawing d)
    {
      m_state = new DragItemState(d);
      DragItemFeedback feedback = Feedback as DragItemFeedback;
      if (feedback != null)
      {
        feedback.State = m_state;
      }
      base.Activate(d);
      this.ActivateFeedback();
    }

    protected internal override void Deactivate(Drawing d)
    {
      base.Deactivate(d);
      DragItemFeedback feedback = Feedback as DragItemFeedback;
      if (feedback != null)
      {
        feedback.State = null;
      }
      m_state = null;
      m_indirect = null;
    }

    /// <summary>
    /// Sets the mode's feedback; null is ignored.
    /// </summary>
    protected void SetFeedback(DragItemFeedback feedback)
    {
      if (feedback != null)
      {
        Feedback = feedback;
      }
    }
  }
}
