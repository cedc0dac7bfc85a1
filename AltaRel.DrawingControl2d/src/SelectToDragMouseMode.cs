using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Control that allows the user to drag a selected item in the Drawing using the left mouse.
  /// The selection is done by the QueryItemMouseModeAllowBox base class, which causes SingleItemSelectedEvent events
  /// to be raised. The subscriber to these events must identify the item that is passed and prepare the drag object if
  /// the item is to be allowed to drag. If a drag object is returned, then the drag starts as soon as 
  /// the left mouse button is down, and the box selection is disallowed.
  /// </summary>
  public abstract class SelectToDragMouseMode : QueryItemMouseModeAllowBox
  {
    /// <summary>
    /// Events
    /// </summary>
    public event DragSelectedItemEventHandler eventTrackingItemChanged;
    /// <summary>
    /// After this event is raised, the drag only starts if State.ReadyToDrag is true, so handlers
    /// that want to allow the drag must leave the state ready.
    /// </summary>
    public event DragSelectedItemEventHandler eventBeginDrag;
    public event DragSelectedItemEventHandler eventComplete;
    public event DragSelectedItemEventHandler eventCancelled;

    /// <summary>
    /// Local Data
    /// </summary>
    static MouseModeCursorInfo[] s_defaultCursors =
      new MouseModeCursorInfo[] { new MouseModeCursorInfo(Cursors.Arrow, false),
                                  new MouseModeCursorInfo(Cursors.Cross, false),
                                  new MouseModeCursorInfo(Cursors.SizeAll, false),
                                  new MouseModeCursorInfo(Cursors.Cross, false) };
    

    /// <summary>
    /// Instance Data
    /// </summary>
    DragItemState m_dragState;
    List<ItemInLayerSubSet> m_selectedItems;
    
    /// <summary>
    /// Constructor 
    /// </summary>
    /// <param name="layers"></param>
    /// <param name="pickFlags"></param>
    /// <param name="cursorInfo"></param>
    public SelectToDragMouseMode(string[] layers, MousePickFlags pickFlags, MouseModeCursorInfo[] cursorInfo)
      : base(layers,
             pickFlags | MousePickFlags.MoveOver | MousePickFlags.AutoSelectOnLButton | MousePickFlags.AutoSelectAllowMulti,
             cursorInfo)
    {
      // The base constructor always ORs MoveOver, AutoSelectOnLButton and AutoSelectAllowMulti
      // into the caller's flags. Here the cursor array is patched when it is null, shorter than
      // four, or holds null cursors, and the patched copy is handed to ResetCursors.
      bool reset = false;
      if (cursorInfo == null)
      {
        cursorInfo = s_defaultCursors;
        reset = true;
      }
      else
      {
        // Copy into a four-slot array so the loop below can index slots 0 to 3 without going out
        // of range.
        if (cursorInfo.Length < 4)
        {
          MouseModeCursorInfo[] temp = cursorInfo;
          cursorInfo = new MouseModeCursorInfo[4];
          temp.CopyTo(cursorInfo, 0);
          reset = true;
        }
        // Any slot without a cursor takes the default cursor at the same index.
        for (int i = 0; i < 4; i++)
        {
          if (cursorInfo[i].m_cursor == null)
          {
            cursorInfo[i] = s_defaultCursors[i];
            reset = true;
          }
        }
      }
      // ResetCursors is only called when something was substituted; otherwise the caller's array
      // stays as given to the base.
      if (reset)
      {
        this.ResetCursors(cursorInfo);
      }
      m_dragState = null;
      this.m_selectedItems = null;
    }
    /// <summary>
    /// Drag State
    /// </summary>
    public DragItemState State
    {
      get { return m_dragState; }
      protected set { m_dragState = value; }
    }

    /// <summary>
    /// Selected Items
    /// </summary>
    public List<ItemInLayerSubSet> SelectedItems
    {
      get { return m_selectedItems; }
    }

    /// <summary>
    /// Add a guide if required.
    /// </summary>
    /// <param name="guide">The guide to add</param>
    protected void AddGuide(Guide guide)
    {
      // Only valid while activated; m_dragState is null before Activate and after Deactivate, so
      // calling this then throws NullReferenceException.
      m_dragState.Guides.Add(guide);
    }

    /// <summary>
    /// Remove all guides.
    /// </summary>
    protected void ClearGuides()
    {
      m_dragState.Guides.Clear();
    }


    /// <summary>
    /// Create the drag state when activated and hand it to the feedback.
    /// </summary>
    protected internal override void Activate(Drawing d)
    {
      // A fresh drag state for each activation. The feedback must receive it before
      // ActivateFeedback runs.
      m_dragState = new DragItemState(d);
      if (this.FeedbackDrawItem != null)
      {
        this.FeedbackDrawItem.State = this.State;
      }
      base.Activate(d);
      this.ActivateFeedback();
    }

    /// <summary>
    /// clean up when deactivated
    /// </summary>
    /// <param name="d"></param>
    protected internal override void Deactivate(Drawing d)
    {
      // ClearDragData uses m_dragState, so it must run before State is set to null below.
      base.Deactivate(d);
      ClearDragData();
      if (this.FeedbackDrawItem != null)
      {
        this.FeedbackDrawItem.State = null;
      }
      State = null;
    }

    /// <summary>
    /// Redefined to allow us to set the cursor when hovering over a selected item
    /// </summary>
    /// <returns></returns>
    internal override int OnMouseMoveOverItem(MouseEventArgs e, ItemFoundAtPoint itemFound)
    {
      // Over an already selected item, this always returns 3 and ignores the base result.
      if (itemFound != null && itemFound.SelectionStateInDrawing == FoundItemDrawingState.Selected)
      {
        return 3;
      }
      return base.OnMouseMoveOverItem(e, itemFound);
    }

    /// <summary>
    /// Redefined to allow us to start the drag
    /// </summary>
    /// <param name="controlKeys"></param>
    /// <returns></returns>
    public override CapturedMouseType OnClickedItem(MouseEventArgs mouseEvent, MousePickFlags flags, Keys controlKeys, ItemFoundAtPoint itemAtPoint)
    {
      // Non-left buttons are passed to the base unchanged.
      if (mouseEvent.Button != MouseButtons.Left)
      {
        return base.OnClickedItem(mouseEvent, flags, controlKeys, itemAtPoint);
      }

      // A drag only starts from an item that is already selected. Clicks on unselected items fall
      // through to the base, which handles auto-selection and box selection.
      if (itemAtPoint != null && itemAtPoint.SelectionStateInDrawing == FoundItemDrawingState.Selected)
      {
        // Create a list of all the selected items
        m_selectedItems = new List<ItemInLayerSubSet>();
        // Gather the selection of every layer, not just the clicked item's. There is one subset
        // per layer with a non-empty selection, and if no layer has one, no drag starts.
        foreach (Layer layer in this.Layers)
        {
          List<Object> idList = layer.SelectedItemIds;
          if (idList != null && idList.Count > 0)
          {
            ItemInLayerSubSet subSet = new ItemInLayerSubSet(layer, idList);
            m_selectedItems.Add(subSet);
          }
        }
        if (m_selectedItems.Count > 0)
        {
          // Mouse coordinates are screen pixels; convert them to drawing coordinates before asking
          // the subclass for the snap point. Temp.pt1 is a shared scratch array, so read its
          // result straight away.
          Temp.pt1[0] = mouseEvent.Location;
          ActiveInDrawing.Presentation.ScreenToDrawingMatrix.TransformPoints(Temp.pt1);
          // OriginalPoint is set before OnBeginDrag so that the begin-drag handlers can read it.
          m_dragState.OriginalPoint = GetDragPoint(itemAtPoint.Item, Temp.pt1[0]);
          OnBeginDrag();
          if (m_dragState.ReadyToDrag)
          {
            this.RedrawFeedback();
            return CapturedMouseType.DragSelected;
          }
          // Drag refused: reset the point so a later drag starts clean, then let the base treat
          // the click as a normal selection.
          m_dragState.OriginalPoint = null;
        }
      }
      return base.OnClickedItem(mouseEvent, flags, controlKeys, itemAtPoint);
    }

    /// <summary>
    /// Called from drawing.
    /// </summary>
    /// <param name="e"></param>
    public void OnMouseMoveForDrag(MouseEventArgs e)
    {
      // Moves arriving while not activated are ignored.
      if (m_dragState == null)
      {
        return;
      }
      // Only raise the tracking event and redraw when the drag state reports a change.
      if (m_dragState.OnMouseMoveForDrag(e))
      {
        OnTrackingItemChanged();
        this.RedrawFeedback();
      }
    }

    /// <summary>
    /// Called by drawing to complete or cancel the drag operation
    /// </summary>
    /// <param name="isGood"></param>
    public void Complete(bool isGood, Drawing drawing)
    {
      // A drag counts as complete only if the caller accepts it and a tracking point was reached;
      // anything else is reported as cancelled. Either way the drag data is cleared afterwards.
      // State must not be null here.
      if (isGood && State.TrackingPoint != null)
      {
        OnComplete();
      }
      else
      {
        OnCancelled();
      }
      ClearDragData();
    }

    /// <summary>
    /// Returns the point on the item (can look up the dragged item in the layers) that this drag selection is snapped to.
    /// </summary>
    /// <param name="item"></param>
    /// <param name="modelPoint"></param>
    /// <returns></returns>
    public abstract ModelItemPoint GetDragPoint(object item, PointF modelPoint);

    #region Events

    /// <summary>
    /// Allow us to clear the data and share it with the subclass
    /// </summary>
    protected virtual void ClearDragData()
    {
      // The order is: clear the feedback, reset the drag state, drop the selected subsets, then
      // redraw so the feedback disappears.
      if (this.FeedbackDrawItem != null)
      {
        this.FeedbackDrawItem.ClearData();
      }
      // Requires an activated mode, because m_dragState is null otherwise.
      m_dragState.ClearDrag(null);
      m_selectedItems = null;
      RedrawFeedback();
    }

    /// <summary>
    /// Allow us to intercept this event
    /// </summary>
    protected virtual void OnTrackingItemChanged()
    {
      if (eventTrackingItemChanged != null)
      {
        DragSelectedItemEventArgs args = new DragSelectedItemEventArgs(this, false);
        this.eventTrackingItemChanged(args);
      }
      this.RedrawFeedback();
    }

    /// <summary>
    /// Allow us to intercept this event
    /// </summary>
    protected virtual void OnBeginDrag()
    {
      if (eventBeginDrag != null)
      {
        DragSelectedItemEventArgs args = new DragSelectedItemEventArgs(this, true);
        this.eventBeginDrag(args);
      }
    }

    /// <summary>
    /// Allow us to intercept this event
    /// </summary>
    protected virtual void OnComplete()
    {
      if (eventComplete != null)
      {
        DragSelectedItemEventArgs args = new DragSelectedItemEventArgs(this, false);
        this.eventComplete(args);
      }
    }

    /// <summary>
    /// Allow us to intercept this event
    /// </summary>
    protected virtual void OnCancelled()
    {
      if (eventCancelled != null)
      {
        DragSelectedItemEventArgs args = new DragSelectedItemEventArgs(this, false);
        this.eventCancelled(args);
      }
    }

    #endregion
    #region Feedback

    /// <summary>
    /// Gets the feedback Item
    /// </summary>
    protected internal DragItemFeedback FeedbackDrawItem
    {
      get
      {
        // This is null when no feedback is set or the feedback is not a DragItemFeedback.
        return Feedback as DragItemFeedback;
      }
    }

    /// <summary>
    /// Set the main feedback
    /// </summary>
    /// <param name="feedback"></param>
    protected void SetFeedback(DragItemFeedback feedback)
    {
      // A null feedback is ignored, so the previous feedback stays in place.
      if (feedback != null)
      {
        Feedback = feedback;
      }
    }

    #endregion
  }

}
