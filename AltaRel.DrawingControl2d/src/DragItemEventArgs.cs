namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The state of an item drag: the mode, its drag state, and for an indirect drag the points of
  /// the item that is replaced.
  /// </summary>
  public class DragItemEventArgs
  {
    private DragItemMouseMode m_mode;
    private ModelItemPoint[] m_indirectPoints;

    public DragItemEventArgs(DragItemMouseMode mode, ModelItemPoint[] indirectPoints)
    {
      m_mode = mode;
      m_indirectPoints = indirectPoints;
    }

    public DragItemMouseMode Mode { get { return m_mode; } }

    public DragItemState State { get { return m_mode.State; } }

    /// <summary>
    /// The item's points for an indirect drag, null for a direct one.
    /// </summary>
    public ModelItemPoint[] IndirectPoints { get { return m_indirectPoints; } }
  }
}
