using System;
using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// A box dragged from the point where the mouse went down, kept within the window.
  /// </summary>
  internal class MouseBox : MouseArea
  {
    private Point m_start;
    private Size m_limit;
    private Rectangle m_box;

    internal MouseBox(Point point, Size limit)
    {
      m_start = point;
      m_limit = limit;
      m_box = new Rectangle(point, Size.Empty);
    }

    /// <summary>
    /// The box in window pixels.
    /// </summary>
    internal Rectangle Box
    {
      get { return m_box; }
    }

    /// <summary>
    /// Stretches the box to the mouse, clipped to the window; returns whether the box changed.
    /// withinBounds tells whether the mouse itself is inside the window.
    /// </summary>
    internal bool SetBox(Point mousePoint, ref bool withinBounds)
    {
      withinBounds = mousePoint.X >= 0 && mousePoint.Y >= 0 && mousePoint.X < m_limit.Width && mousePoint.Y < m_limit.Height;
      int x = Math.Max(0, Math.Min(mousePoint.X, m_limit.Width - 1));
      int y = Math.Max(0, Math.Min(mousePoint.Y, m_limit.Height - 1));
      Rectangle box = Rectangle.FromLTRB(Math.Min(m_start.X, x), Math.Min(m_start.Y, y), Math.Max(m_start.X, x), Math.Max(m_start.Y, y));
      bool changed = box != m_box;
      m_box = box;
      return changed;
    }

    /// <summary>
    /// The box's outline, as four lines in drawing coordinates.
    /// </summary>
    internal override void Draw(Layer layer)
    {
      PointF[] corners = new PointF[] {
        new PointF(m_box.Left, m_box.Top), new PointF(m_box.Right, m_box.Top),
        new PointF(m_box.Right, m_box.Bottom), new PointF(m_box.Left, m_box.Bottom) };
      layer.Drawing.Presentation.ScreenToDrawingMatrix.TransformPoints(corners);
      PointF[] lines = new PointF[8];
      for (int i = 0; i < 4; i++)
      {
        lines[2 * i] = corners[i];
        lines[2 * i + 1] = corners[(i + 1) % 4];
      }
      layer.AddLines(null, PenSet.NoPen, lines);
    }
  }
}
