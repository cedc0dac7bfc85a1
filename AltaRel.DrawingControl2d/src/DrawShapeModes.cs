/*
 * Defines two Item kinds built from point arrays. DrawLines strokes segments in drawing
 * coordinates with a pen, while DrawDots fills squares or circles of a fixed pixel size at points
 * mapped to the screen. Each uses the select pen or brush when selected and hit-tests against its
 * segments or pixel boxes. A polygon finds each one only when all of its points lie inside.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Line segments given as start/end point pairs, drawn with one pen in drawing coordinates.
  /// </summary>
  class DrawLines : Item
  {
    int m_penId;
    PointF[] m_points;

    internal DrawLines(Object id, int penId, PointF[] points)
      : base(id)
    {
      m_penId = penId;
      m_points = points;
      // With no points, the bound is left as the base class set it.
      if (points.Length > 0)
      {
        this.Bound = Geom.MakeBoundRect(points);
      }
    }

    internal override void Draw(DrawParameters drawParam)
    {
      Pen pen = Selected ? drawParam.Drawing.GetSelectPen(m_penId) : drawParam.Drawing.GetPen(m_penId);
      drawParam.UseTransformMatrix();
      // Points are read two at a time, so an odd last point is ignored. With five points, segments
      // 0-1 and 2-3 are drawn and point 4 is skipped.
      for (int i = 0; i + 1 < m_points.Length; i += 2)
      {
        drawParam.Graphics.DrawLine(pen, m_points[i], m_points[i + 1]);
      }
    }

    /// <summary>
    /// True if the point lies on any segment, the pen's width (in drawing units) included.
    /// </summary>
    internal override bool IsPointOnShape(FindItemParameters param)
    {
      // The width comes from the normal pen even when the item is selected, so hit testing doesn't
      // change with selection.
      float width = param.Drawing.GetPen(m_penId).Width;
      for (int i = 0; i + 1 < m_points.Length; i += 2)
      {
        if (new Line(m_points[i], m_points[i + 1], width).IsPointOnLine(param.Point, param.Tolerance))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Found only when every end point lies inside the polygon.
    /// </summary>
    internal override void DoInPolyTest(FindItemsInPolyParameters param)
    {
      // An empty array has no point outside the polygon, so such an item is added.
      foreach (PointF point in m_points)
      {
        if (!param.IsPointInPoly(point))
        {
          return;
        }
      }
      param.AddItem(this.Id);
    }

    internal override RectangleF GetRotatedBoundRect(Matrix mat)
    {
      return Geom.MakeRotatedBound(m_points, mat);
    }
  }

  /// <summary>
  /// Dots of a fixed size in pixels at points of the drawing.
  /// </summary>
  class DrawDots : Item
  {
    int m_brushId;
    DotStyle m_style;
    PointF[] m_points;
    RectangleF m_pixelBox;

    internal DrawDots(Object id, int brushId, DotStyle style, PointF[] points)
      : base(id)
    {
      m_brushId = brushId;
      m_style = style;
      m_points = points;
      if (points.Length > 0)
      {
        this.Bound = Geom.MakeBoundRect(points);
      }
      // Point is one pixel; the small, medium and large shapes are 3, 5 and 7 pixels across,
      // centred on the point.
      float size = 1;
      switch (style)
      {
        case DotStyle.SmallRect:
        case DotStyle.SmallCircle:
          size = 3;
          break;
        case DotStyle.MediumRect:
        case DotStyle.MediumCircle:
          size = 5;
          break;
        case DotStyle.LargeRect:
        case DotStyle.LargeCircle:
          size = 7;
          break;
      }
      // The box is centred on the origin and moved to each screen point when drawn; a size of 5
      // gives (-2.5, -2.5, 5, 5).
      m_pixelBox = new RectangleF(-size * 0.5f, -size * 0.5f, size, size);
    }

    internal override void Draw(DrawParameters drawParam)
    {
      Brush brush = Selected ? drawParam.Drawing.GetSelectBrush(m_brushId) : drawParam.Drawing.GetBrush(m_brushId);
      // Points are mapped to the screen first and the identity matrix is used afterwards, so dots
      // keep their pixel size at any zoom.
      PointF[] screen = drawParam.DrawingToScreen(m_points);
      drawParam.UseIdentityMatrix();
      // Any style not listed here, Point included, is filled as a rectangle; Point keeps the
      // default size of 1.
      bool circle = m_style == DotStyle.SmallCircle || m_style == DotStyle.MediumCircle || m_style == DotStyle.LargeCircle;
      foreach (PointF point in screen)
      {
        RectangleF rect = m_pixelBox;
        rect.Offset(point);
        if (circle)
        {
          drawParam.Graphics.FillEllipse(brush, rect);
        }
        else
        {
          drawParam.Graphics.FillRectangle(brush, rect);
        }
      }
    }

    internal override bool IsPointOnShape(FindItemParameters param)
    {
      foreach (PointF point in m_points)
      {
        // The test uses the same pixel box as drawing, so a dot is picked across its whole visible
        // size.
        if (param.IsPointOnPixelBasedRectangle(point, m_pixelBox))
        {
          return true;
        }
      }
      return false;
    }

    internal override void DoInPolyTest(FindItemsInPolyParameters param)
    {
      foreach (PointF point in m_points)
      {
        if (!param.IsPointInPoly(point))
        {
          return;
        }
      }
      param.AddItem(this.Id);
    }

    internal override RectangleF GetRotatedBoundRect(Matrix mat)
    {
      // The rotated bound is built from the points alone, without the dot size; DrawLines likewise
      // leaves out its pen width.
      return Geom.MakeRotatedBound(m_points, mat);
    }
  }
}
