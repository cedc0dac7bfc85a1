/*
 * Text and dimension-line items that are positioned in the drawing but drawn in screen pixels, so
 * their size stays the same at any zoom. DrawText places unrotated text at a drawing point.
 * DrawRotatedText turns the text by the view rotation plus its own angle. DrawDimensionLine draws
 * a line with end marks, optional extension lines and a boxed label. Each Draw looks up brush, pen
 * and font ids in the Drawing, using the select variant when the item is Selected. Text is
 * measured once, on the first draw, in an identity (pixel) transform. The anchor is then mapped to
 * screen coordinates and drawing happens in pixels. Until that first draw, the pixel boxes are
 * empty.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Draw a string of text - not rotated with the drawing.
  /// </summary>
  class DrawText : Item
  {
    PointF m_point;
    int m_fontId;
    int m_brushId;
    int m_backgroundBrushId;
    string m_text;
    StringFormat m_format;
    /// <summary>
    /// m_pixelBox holds the text extent in pixels, relative to the anchor, and is valid only once
    /// m_measured is true.
    /// </summary>
    bool m_measured;
    RectangleF m_pixelBox;

    internal DrawText(Object id, int fontId, int brushId, int backgroundBrushId, PointF point, string text, StringFormat format)
      : base(id)
    {
      // The bound covers only the anchor point, because the text size is in pixels and has no
      // fixed size in drawing units.
      this.Bound = new RectangleF(point, new SizeF(0, 0));
      m_fontId = fontId;
      m_brushId = brushId;
      m_backgroundBrushId = backgroundBrushId;
      m_point = point;
      m_text = text;
      m_format = format;
      m_measured = false;
    }

    /// <summary>
    /// Draw a piece of text starting at the given point.
    /// </summary>
    /// <param name="drawParam"></param>
    internal override void Draw(DrawParameters drawParam)
    {
      Brush brush;
      if (Selected)
      {
        brush = drawParam.Drawing.GetSelectBrush(m_brushId);
      }
      else
      {
        brush = drawParam.Drawing.GetBrush(m_brushId);
      }
      Font font = drawParam.Drawing.GetFont(m_fontId);
      // A null format is replaced by the drawing's default on first draw. This must happen before
      // Measure, which reads the format's alignments.
      if (m_format == null)
      {
        UseDefaultFormat(drawParam.Drawing);
      }
      if (!m_measured)
      {
        // Measuring under an identity matrix gives a size in unscaled pixels, independent of zoom
        // and rotation.
        drawParam.UseIdentityMatrix();
        Measure(drawParam.Graphics, font);
      }
      // PreDraw leaves the Graphics transform in the frame that the returned point and the pixel
      // box are expressed in.
      PointF point = PreDraw(drawParam);
      if (m_backgroundBrushId != BrushSet.NoBrush)
      {
        Brush backgroundBrush;
        if (Selected)
        {
          backgroundBrush = drawParam.Drawing.GetSelectBrush(m_backgroundBrushId);
        }
        else
        {
          backgroundBrush = drawParam.Drawing.GetBrush(m_backgroundBrushId);
        }

        // RectangleF is a struct, so offsetting this copy leaves the stored pixel box unchanged.
        RectangleF rect = m_pixelBox;
        rect.Offset(point);
        drawParam.Graphics.FillRectangle(backgroundBrush, rect);
      }

      drawParam.Graphics.DrawString(m_text, font, brush, point, m_format);
    }

    protected virtual PointF PreDraw(DrawParameters drawParam)
    {
      // The anchor is mapped to screen coordinates before the transform is reset, so the text is
      // drawn at its screen position without being scaled.
      PointF point = drawParam.DrawingToScreen(m_point);
      drawParam.UseIdentityMatrix();
      return point;
    }

    /// <summary>
    /// Returns true if the given point is within the text's pixel box.
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    internal override bool IsPointOnShape(FindItemParameters param)
    {
      // Hit testing uses the pixel box placed around the anchor; before the first draw the box is
      // empty.
      return param.IsPointOnPixelBasedRectangle(m_point, m_pixelBox);
    }

    /// <summary>
    /// Adds the item to the found items if the centre of its pixel box is inside the box.
    /// </summary>
    /// <param name="param"></param>
    internal override void DoInPolyTest(FindItemsInPolyParameters param)
    {
      if (param.IsPixelBoxCentreInBox(m_point, m_pixelBox))
      {
        param.AddItem(this.Id);
      }
    }


    /// <summary>
    /// Returns an empty rectangle at the point transformed by the matrix.
    /// </summary>
    /// <param name="mat"></param>
    /// <returns></returns>
    internal override RectangleF GetRotatedBoundRect(Matrix mat)
    {
      // The bound for a rotated view is still zero-sized, at the transformed anchor.
      Temp.pt1[0] = m_point;
      mat.TransformPoints(Temp.pt1);
      return new RectangleF(Temp.pt1[0], new SizeF(0, 0));
    }

    protected virtual void UseDefaultFormat(Drawing drawing)
    {
      m_format = drawing.DefaultStringFormat;
    }

    /// <summary>
    /// Builds the pixel box so that the anchor sits where the format's alignments put it. For
    /// example, size 40x12 with Far alignment and Center line alignment gives the box
    /// (-40,-6,40,12): the anchor is at the right middle of the text.
    /// </summary>
    protected void Measure(Graphics graphics, Font font)
    {
      SizeF size = graphics.MeasureString(m_text, font, new PointF(0, 0), m_format);
      PointF point = new PointF();
      switch (m_format.Alignment)
      {
        case StringAlignment.Near:
          point.X = 0;
          break;
        case StringAlignment.Far:
          point.X = -size.Width;
          break;
        case StringAlignment.Center:
          point.X = -size.Width * 0.5f;
          break;
      }
      switch (m_format.LineAlignment)
      {
        case StringAlignment.Near:
          point.Y = 0;
          break;
        case StringAlignment.Far:
          point.Y = -size.Height;
          break;
        case StringAlignment.Center:
          point.Y = -size.Height * 0.5f;
          break;
      }
      m_pixelBox = new RectangleF(point, size);
      m_measured = true;
    }

    protected PointF Point
    {
      get { return m_point; }
    }
    protected StringFormat Format
    {
      get { return m_format; }
      set { m_format = value; }
    }
    protected RectangleF PixelBox
    {
      get { return m_pixelBox; }
    }
  }

  /// <summary>
  /// A class that draws text rotated with the drawing with the given angle.
  /// </summary>
  class DrawRotatedText : DrawText
  {
    /// <summary>
    /// The text angle in degrees, relative to the drawing rather than to the screen.
    /// </summary>
    float m_angle; // degrees
    /// <summary>
    /// The offset from the anchor across the text direction, measured in text heights.
    /// </summary>
    float m_standoff;
    RotateTextAlign m_align;

    internal DrawRotatedText(Object id, int fontId, int brushId, int backgroundBrushId, PointF point, float angle, string text, RotateTextAlign align, float standoff)
      : base(id, fontId, brushId, backgroundBrushId, point, text, null)
    {
      this.m_angle = angle;
      this.m_align = align;
      this.m_standoff = standoff;
    }

    protected override PointF PreDraw(DrawParameters drawParam)
    {
      PointF point = drawParam.DrawingToScreen(Point);
      drawParam.UseIdentityMatrixExpectingMods();
      // The item angle is flipped by YAxisDir so that it follows the drawing's axis direction,
      // then added to the view rotation.
      float angle = drawParam.Drawing.Presentation.Rotation + m_angle * drawParam.Drawing.Presentation.YAxisDir;
      float dx = 0;
      float dy = 0;
      RectangleF r = PixelBox;
      // Away shifts the text half its width forward along its direction, Towards shifts it half
      // its width back, and Centre adds no shift. The standoff then moves it sideways, e.g. height
      // 12 and standoff 1.5 give 18 pixels.
      if (m_align == RotateTextAlign.Away)
      {
        dx = r.Width * 0.5f;
      }
      else if (m_align == RotateTextAlign.Towards)
      {
        dx = r.Width * -0.5f;
      }
      dy = r.Height * m_standoff;

      // If the rotated direction points to negative X, the text would read upside down. Turning it
      // 180 degrees and negating both offsets keeps it readable and on the same side of the
      // anchor.
      if ((Geom.QuadrantForDegree(angle) & Quadrant.X_Neg) == Quadrant.X_Neg)
      {
        angle += 180;
        dx = -dx;
        dy = -dy;
      }
      // Translating and then prepending the rotation turns the text about the anchor's screen
      // position. The returned offsets are in this rotated local frame.
      drawParam.Graphics.TranslateTransform(point.X, point.Y);
      drawParam.Graphics.RotateTransform(angle, MatrixOrder.Prepend);
      return new PointF(dx, dy);
    }

    protected override void UseDefaultFormat(Drawing drawing)
    {
      Format = drawing.RotatedStringFormat;
    }

    /// <summary>
    /// Rotated text can't be picked at a point, but the inherited box test still applies.
    /// </summary>
    internal override bool IsPointOnShape(FindItemParameters param)
    {
      return false;
    }
  }

  /// <summary>
  /// Class to draw a Dimension line.
  /// </summary>
  class DrawDimensionLine : Item
  {
    int m_fontId;
    int m_brushId;
    int m_penId;
    PointF m_centre;
    PointF m_start;
    PointF m_end;

    float m_baseAngle;
    float m_standoff;
    float m_halfLength;
    DimLineEndStyle m_endStyle;
    DimLineTextPoint m_textPoint;
    DimLineTextDirection m_textDirection;
    int m_extensionLinePenId;

    string m_text;
    bool m_textMeasured;
    RectangleF m_textPixelBox;

    internal DrawDimensionLine(Object id, int penId, int fontId, int brushId, PointF start, PointF end, string text,
      float standoff, DimLineEndStyle endStyle, DimLineTextPoint textPoint, DimLineTextDirection textDirection, int extensionLinePenId)
      : base(id)
    {
      // Normalises the bound whatever the order of the ends. For example, start (5,2) and end
      // (1,6) give X=1, Width=4, Y=2, Height=4.
      RectangleF lineRect = new RectangleF();
      if (start.X > end.X)
      {
        lineRect.X = end.X;
        lineRect.Width = start.X - end.X;
      }
      else
      {
        lineRect.X = start.X;
        lineRect.Width = end.X - start.X;
      }
      if (start.Y > end.Y)
      {
        lineRect.Y = end.Y;
        lineRect.Height = start.Y - end.Y;
      }
      else
      {
        lineRect.Y = start.Y;
        lineRect.Height = end.Y - start.Y;
      }
      this.Bound = lineRect;

      m_fontId = fontId;
      m_brushId = brushId;
      m_penId = penId;
      m_start = start;
      m_end = end;
      m_standoff = standoff;
      m_endStyle = endStyle;
      m_textDirection = textDirection;
      m_textPoint = textPoint;
      m_extensionLinePenId = extensionLinePenId;

      m_text = text;
      m_textMeasured = false;

      // Precomputes the midpoint, the line direction in degrees and half the length in drawing
      // units. For example, (0,0) to (0,10) gives centre (0,5), angle 90 and half-length 5.
      m_centre = new PointF((start.X + end.X) * 0.5f, (start.Y + end.Y) * 0.5f);
      m_baseAngle = (float)(Math.Atan2(end.Y - start.Y, end.X - start.X) * 180 / Math.PI);
      m_halfLength = Geom.VectorLength(start, end) * 0.5f;
    }

    /// <summary>
    /// Draw the dimension line with its text.
    /// </summary>
    /// <param name="drawParam"></param>
    internal override void Draw(DrawParameters drawParam)
    {
      Brush brush;
      Font font;
      Pen pen;
      if (Selected)
      {
        brush = drawParam.Drawing.GetSelectBrush(m_brushId);
        pen = drawParam.Drawing.GetSelectPen(m_penId);
      }
      else
      {
        brush = drawParam.Drawing.GetBrush(m_brushId);
        pen = drawParam.Drawing.GetPen(m_penId);
      }
      font = drawParam.Drawing.GetFont(m_fontId);
      if (!m_textMeasured)
      {
        drawParam.UseIdentityMatrix();
        // The label box is centred on the origin, so the label is positioned by its middle.
        SizeF size = drawParam.Graphics.MeasureString(m_text, font, new PointF(0, 0), drawParam.Drawing.RotatedStringFormat);
        PointF point = new PointF(-size.Width * 0.5f, -size.Height * 0.5f);
        m_textPixelBox = new RectangleF(point, size);
        m_textMeasured = true;
      }

      // Everything below is drawn in a local frame with its origin at the line's midpoint and its
      // x-axis along the line.
      PointF linePoint = drawParam.DrawingToScreen(m_centre);
      drawParam.UseIdentityMatrixExpectingMods();
      float lineAngle = drawParam.Drawing.Presentation.Rotation + m_baseAngle * drawParam.Drawing.Presentation.YAxisDir;
      // x is half the line length in screen pixels, so it follows the zoom. y is the perpendicular
      // offset of the line, in text heights.
      float x = Geom.VectorLength(drawParam.DrawingToScreenVector(new PointF(m_halfLength, 0)));
      float y = m_textPixelBox.Height * m_standoff;

      // angle and dx become the x and y of the label in the local frame (textPoint is built from
      // them), not a rotation.
      float angle = 0;
      float dx = y; // Label position
      // Perpendicular directions draw the label turned 90 degrees from the line, so its
      // coordinates are worked out in that turned frame.
      bool moveText = (m_textDirection != DimLineTextDirection.AlongLine) && (m_textDirection != DimLineTextDirection.Inline);
      float textRotation = 0;
      if (moveText)
      {
        dx = 0;
        angle = y;
        float textHalfHeight = 0;
        if (m_textDirection == DimLineTextDirection.PerpendicularInside)
        {
          // Inside pulls the label back toward the measured points by half the height plus half
          // the width, and Outside pushes it further out. For example, height 12, width 40 and
          // standoff 2 give y=24; Inside gives 24-26=-2.
          float totalHalfHeight = 0.5f * m_textPixelBox.Height + 0.5f * m_textPixelBox.Width;
          if (m_standoff > 0)
          {
            angle = angle - totalHalfHeight;
          }
          else
          {
            angle = angle + totalHalfHeight;
          }
        }
        else if (m_textDirection == DimLineTextDirection.PerpendicularOutside)
        {
          float totalHalfHeight = 0.5f * m_textPixelBox.Height + 0.5f * m_textPixelBox.Width;
          if (m_standoff > 0)
          {
            angle = angle + totalHalfHeight;
          }
          else
          {
            angle = angle - totalHalfHeight;
          }
        }
        else
        {
          // A centred perpendicular label leaves a gap of 0.6 text heights, which is used when it
          // is placed past a line end.
          textHalfHeight = 0.6f * m_textPixelBox.Height;
        }

        // End and Start place the label beyond that end of the line, past the half-length x.
        if (m_textPoint == DimLineTextPoint.End)
        {
          dx = x + textHalfHeight;
        }
        else if (m_textPoint == DimLineTextPoint.Start)
        {
          dx = -(x + textHalfHeight);
        }
        textRotation = 90;
        // If the turned text would read upside down, it is turned the other way and its position
        // is mirrored so it stays in the same place.
        if ((Geom.QuadrantForDegree(lineAngle + textRotation) & Quadrant.X_Neg) == Quadrant.X_Neg)
        {
          textRotation = -90;
          angle = -angle;
          dx = -dx;
        }
      }
      else
      {
        // A centred label is pushed off the line by 0.6 heights for AlongLine, or for Inline when
        // the half-line in pixels is shorter than the text width.
        if (m_textPoint == DimLineTextPoint.Centre)
        {
          if ((m_textDirection == DimLineTextDirection.AlongLine) ||
                ((m_textDirection == DimLineTextDirection.Inline) && (m_textPoint == DimLineTextPoint.Centre) && (x < m_textPixelBox.Width)))
          {
            if (m_standoff > 0)
            {
              dx = dx + 0.6f * m_textPixelBox.Height;
            }
            else
            {
              dx = dx - 0.6f * m_textPixelBox.Height;
            }
          }
        }
        else
        {
          // Start and End put the label past that end, clear of the line by a gap plus half the
          // label width.
          angle = x + 0.6f * m_textPixelBox.Height + 0.5f * m_textPixelBox.Width;
          if (m_textPoint == DimLineTextPoint.Start)
          {
            angle = angle * -1;
          }
        }

        // Turning the whole frame 180 degrees keeps the text readable. Negating every coordinate
        // leaves the line and label where they were on screen.
        if ((Geom.QuadrantForDegree(lineAngle) & Quadrant.X_Neg) == Quadrant.X_Neg)
        {
          lineAngle += 180;
          angle = -angle;
          dx = -dx;
          x = -x;
          y = -y;
        }
      }
      drawParam.Graphics.TranslateTransform(linePoint.X, linePoint.Y);
      drawParam.Graphics.RotateTransform(lineAngle, MatrixOrder.Prepend);
      
      // The line sits y pixels off the axis through the measured points. The extension lines join
      // those points (y=0) to the line's ends.
      PointF lineStart = new PointF(-x, y);
      PointF lineEnd = new PointF(x, y);
      if (m_extensionLinePenId != PenSet.NoPen)
      {
        Pen extension = drawParam.Drawing.GetPen(m_extensionLinePenId);
        if (extension != null)
        {
          PointF dark = new PointF(-x, 0);
          drawParam.Graphics.DrawLine(extension, dark, lineStart);
          dark.X = x;
          drawParam.Graphics.DrawLine(extension, dark, lineEnd);
        }
      }
      drawParam.Graphics.DrawLine(pen, lineStart, lineEnd);
      DrawLineStrokes(drawParam.Graphics, pen, x, y);
      if (moveText)
      {
        drawParam.Graphics.RotateTransform(textRotation, MatrixOrder.Prepend);
      }

      PointF textPoint = new PointF(angle, dx);
      RectangleF backBox = m_textPixelBox;
      backBox.Offset(textPoint);
      // The background fill hides the line behind the label.
      drawParam.Graphics.FillRectangle(drawParam.Drawing.BackgroundBrush, backBox);
      drawParam.Graphics.DrawString(m_text, font, brush, textPoint, drawParam.Drawing.RotatedStringFormat);
    }

    /// <summary>
    /// End marks are sized from the label height (0.4 heights). Stroke and BackStroke slant at 60
    /// degrees, using 0.5 and 0.87 as cos and sin. The mark is drawn at +lineX and then moved by
    /// -2*lineX to the mirrored end.
    /// </summary>
    void DrawLineStrokes(Graphics graphics, Pen linePen, float lineX, float lineY)
    {
      if (m_endStyle == DimLineEndStyle.Simple)
      {
        return;
      }

      Pen pen = linePen;
      // A pen with line caps is swapped for a plain pen of the same colour and width, so the marks
      // carry no caps.
      if (pen.EndCap != LineCap.NoAnchor || pen.StartCap != LineCap.NoAnchor)
      {
        pen = new Pen(linePen.Color, linePen.Width);
      }

      PointF from = new PointF();
      PointF to = new PointF();
      float offset = m_textPixelBox.Height * 0.4f;
      switch (m_endStyle)
      {
        case DimLineEndStyle.Bar:
          from.X = to.X = lineX;
          from.Y = lineY + offset;
          to.Y = lineY - offset;
          break;

        case DimLineEndStyle.Stroke:
          from.X = lineX + offset * 0.5f;
          from.Y = lineY - offset * 0.87f;
          to.X = lineX - offset * 0.5f;
          to.Y = lineY + offset * 0.87f;
          break;

        case DimLineEndStyle.BackStroke:
          from.X = lineX - offset * 0.5f;
          from.Y = lineY + offset * 0.87f;
          to.X = lineX + offset * 0.5f;
          to.Y = lineY - offset * 0.87f;
          break;
      }
      graphics.DrawLine(pen, from, to);
      from.X -= 2 * lineX;
      to.X -= 2 * lineX;
      graphics.DrawLine(pen, from, to);
    }

    /// <summary>
    /// Returns false.
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    internal override bool IsPointOnShape(FindItemParameters param)
    {
      // Dimension lines are never picked, by point or by box.
      return false;
    }

    /// <summary>
    /// Ignores the test.
    /// </summary>
    /// <param name="param"></param>
    internal override void DoInPolyTest(FindItemsInPolyParameters param)
    {
    }

    /// <summary>
    /// The rotated bound is the box around both transformed line ends; the label is not included.
    /// </summary>
    internal override RectangleF GetRotatedBoundRect(Matrix mat)
    {
      Temp.pt2[0] = m_start;
      Temp.pt2[1] = m_end;
      mat.TransformPoints(Temp.pt2);
      return Geom.MakeBoundRect(Temp.pt2);
    }
  }
}
