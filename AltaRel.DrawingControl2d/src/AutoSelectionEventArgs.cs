using System.Collections.Generic;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The selection changed by a click or a box: how it changed, and the items concerned, one
  /// subset per layer.
  /// </summary>
  public class AutoSelectionEventArgs
  {
    private SelectionChange m_change;
    private List<ItemInLayerSubSet> m_items;

    public AutoSelectionEventArgs(SelectionChange change, List<ItemInLayerSubSet> items)
    {
      m_change = change;
      m_items = items;
    }

    public SelectionChange Change { get { return m_change; } }

    public List<ItemInLayerSubSet> Items { get { return m_items; } }
  }
}
