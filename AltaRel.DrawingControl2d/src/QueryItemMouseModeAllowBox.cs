using System.Collections.Generic;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Select mode: reports the items clicked or moved over in its layers, and, with the auto-select
  /// flags, selects them itself: a click selects the item (Ctrl+click toggles it when several may
  /// be selected), a click on empty space clears the selection, and a box dragged with the left
  /// button selects the items inside it.
  /// </summary>
  public class QueryItemMouseModeAllowBox : MouseMode
  {
    private const MousePickFlags AutoSelectFlag = (MousePickFlags)256;
    private MousePickFlags m_pickFlags;

    public event MouseOnItemEventHandler eventClickedItem;
    public event MouseOnItemEventHandler eventMoveOverItem;
    public event MouseAutoSelectEventHandler eventAutoSelect;

    public QueryItemMouseModeAllowBox(string[] layers, MousePickFlags pickFlags, MouseModeCursorInfo[] cursorInfo)
      : base(MouseModeType.Select, layers, cursorInfo)
    {
      m_pickFlags = pickFlags;
    }

    public override MousePickFlags PickFlags
    {
      get { return m_pickFlags; }
    }

    /// <summary>
    /// Cursor 1 over an item, cursor 0 elsewhere.
    /// </summary>
    internal override int OnMouseMoveOverItem(MouseEventArgs e, ItemFoundAtPoint itemFound)
    {
      if (itemFound == null || !itemFound.FoundItem)
      {
        return 0;
      }
      if (eventMoveOverItem != null)
      {
        eventMoveOverItem(new MouseOnItemEventArgs(e, Control.ModifierKeys, itemFound));
      }
      return 1;
    }

    /// <summary>
    /// Handles a button going down; returns Box when a box selection starts.
    /// </summary>
    public virtual CapturedMouseType OnClickedItem(MouseEventArgs mouseEvent, MousePickFlags flags, Keys controlKeys, ItemFoundAtPoint itemAtPoint)
    {
      bool left = mouseEvent.Button == MouseButtons.Left;
      MousePickFlags click = left ? MousePickFlags.LClick : (mouseEvent.Button == MouseButtons.Right ? MousePickFlags.RClick : MousePickFlags.None);
      if (click == MousePickFlags.None || (flags & click) != click)
      {
        return CapturedMouseType.Nothing;
      }
      bool autoSelect = (flags & (click | AutoSelectFlag)) == (click | AutoSelectFlag);
      if (itemAtPoint != null && itemAtPoint.FoundItem)
      {
        if (eventClickedItem != null)
        {
          eventClickedItem(new MouseOnItemEventArgs(mouseEvent, controlKeys, itemAtPoint));
        }
        if (autoSelect)
        {
          SelectionChange change;
          if (AllowMulti && (controlKeys & Keys.Control) == Keys.Control)
          {
            itemAtPoint.Layer.SelectItem(itemAtPoint.Item, !itemAtPoint.Layer.IsSelected(itemAtPoint.Item));
            change = SelectionChange.Toggled;
          }
          else
          {
            ClearSelection();
            itemAtPoint.Layer.SelectItem(itemAtPoint.Item, true);
            change = SelectionChange.Set;
          }
          List<object> ids = new List<object>();
          ids.Add(itemAtPoint.Item);
          OnAutoSelect(change, new List<ItemInLayerSubSet> { new ItemInLayerSubSet(itemAtPoint.Layer, ids) });
        }
        return CapturedMouseType.Nothing;
      }
      if (autoSelect && (controlKeys & Keys.Control) != Keys.Control)
      {
        ClearSelection();
        OnAutoSelect(SelectionChange.Cleared, new List<ItemInLayerSubSet>());
      }
      return left ? CapturedMouseType.Box : CapturedMouseType.Nothing;
    }

    /// <summary>
    /// Selects the items inside the box: added to the selection with Ctrl, else in its place.
    /// Only the first item is taken unless several may be selected.
    /// </summary>
    protected override void ProcessMouseArea(Keys keys)
    {
      MouseBox box = MouseBox;
      if (box == null || ActiveInDrawing == null || (m_pickFlags & (MousePickFlags.LClick | AutoSelectFlag)) != (MousePickFlags.LClick | AutoSelectFlag))
      {
        return;
      }
      List<ItemInLayerSubSet> found = ActiveInDrawing.FindItemsInBox(box.Box, Layers);
      if (!AllowMulti && found.Count > 0)
      {
        List<object> first = new List<object>();
        first.Add(found[0].Items[0]);
        found = new List<ItemInLayerSubSet> { new ItemInLayerSubSet(found[0].Layer, first) };
      }
      bool add = AllowMulti && (keys & Keys.Control) == Keys.Control;
      if (!add)
      {
        ClearSelection();
      }
      foreach (ItemInLayerSubSet subSet in found)
      {
        foreach (object id in subSet.Items)
        {
          subSet.Layer.SelectItem(id, true);
        }
      }
      OnAutoSelect(found.Count == 0 && !add ? SelectionChange.Cleared : (add ? SelectionChange.Added : SelectionChange.Set), found);
    }

    private bool AllowMulti
    {
      get { return (m_pickFlags & MousePickFlags.AutoSelectAllowMulti) == MousePickFlags.AutoSelectAllowMulti; }
    }

    private void ClearSelection()
    {
      foreach (Layer layer in (IEnumerable<Layer>)Layers ?? ActiveInDrawing.Layers)
      {
        if (layer != null)
        {
          layer.ClearSelection();
        }
      }
    }

    protected virtual void OnAutoSelect(SelectionChange change, List<ItemInLayerSubSet> items)
    {
      if (eventAutoSelect != null)
      {
        eventAutoSelect(new AutoSelectionEventArgs(change, items));
      }
    }
  }
}
