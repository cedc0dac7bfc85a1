using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The mouse clicked or moved over an item: the mouse event, the modifier keys and the item
  /// found.
  /// </summary>
  public class MouseOnItemEventArgs
  {
    private MouseEventArgs m_mouse;
    private Keys m_keys;
    private ItemFoundAtPoint m_item;

    public MouseOnItemEventArgs(MouseEventArgs mouse, Keys keys, ItemFoundAtPoint item)
    {
      m_mouse = mouse;
      m_keys = keys;
      m_item = item;
    }

    public MouseEventArgs Mouse { get { return m_mouse; } }

    public Keys Keys { get { return m_keys; } }

    public ItemFoundAtPoint Item { get { return m_item; } }
  }
}
