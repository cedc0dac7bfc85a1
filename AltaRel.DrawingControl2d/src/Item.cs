using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Base of everything a layer draws. Items are known to the caller by their id, and several
  /// items may share one id (e.g. all the lines of a grid).
  /// </summary>
  internal abstract class Item
  {
    private object m_id;
    private RectangleF m_bound;
    private bool m_selected;

    protected Item(object id)
    {
      m_id = id;
      Geom.SetRectNull(ref m_bound);
      m_selected = false;
    }

    public object Id
    {
      get { return m_id; }
    }

    /// <summary>
    /// Bound in drawing coordinates; the null rectangle until the item sets it.
    /// </summary>
    public RectangleF Bound
    {
      get { return m_bound; }
      protected set { m_bound = value; }
    }

    public bool Selected
    {
      get { return m_selected; }
      set { m_selected = value; }
    }

    internal abstract void Draw(DrawParameters drawParam);

    internal abstract bool IsPointOnShape(FindItemParameters param);

    internal abstract void DoInPolyTest(FindItemsInPolyParameters param);

    /// <summary>
    /// Axis-aligned bound after the matrix; by default the bound's corners transformed.
    /// </summary>
    internal virtual RectangleF GetRotatedBoundRect(Matrix mat)
    {
      return Geom.MakeRotatedBoundRect(m_bound, mat);
    }
  }
}
