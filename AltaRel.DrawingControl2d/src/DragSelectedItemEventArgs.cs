using System.Collections.Generic;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The state of a drag of the selected items: the mode, its drag state and the items.
  /// </summary>
  public class DragSelectedItemEventArgs
  {
    private SelectToDragMouseMode m_mode;
    private bool m_isBeginning;

    public DragSelectedItemEventArgs(SelectToDragMouseMode mode, bool isBeginning)
    {
      m_mode = mode;
      m_isBeginning = isBeginning;
    }

    public SelectToDragMouseMode Mode { get { return m_mode; } }

    public DragItemState State { get { return m_mode.State; } }

    public List<ItemInLayerSubSet> SelectedItems { get { return m_mode.SelectedItems; } }

    /// <summary>
    /// True when raised as the drag begins; a handler may then refuse it through the state.
    /// </summary>
    public bool IsBeginning { get { return m_isBeginning; } }
  }
}
