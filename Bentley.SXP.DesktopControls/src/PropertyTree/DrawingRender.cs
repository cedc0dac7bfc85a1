/*
 * Paints the property tree into a WPF DrawingContext. DrawTitle paints the heading cells, centring
 * each caption. DrawContent fills the background, then for each laid-out row draws the cursor
 * highlight first and the row's label and node image on top. Every position comes from the
 * DrawingNodesStructure built beforehand. Each translate pushed onto the context is popped in a
 * finally block, so the context's transform stack stays balanced.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class DrawingRender
    {
        private readonly DrawingContext m_render;
        private readonly FormattedDrawingText m_formattedText;
        private readonly Brush m_Background;

        /// <summary>
        /// Fills the cell only when a background brush is given. The caption is wrapped to the cell
        /// width and centred both ways.
        /// </summary>
        private void DrawRectangle(Size size, string Title, double textSize, Brush Background, Brush Foreground)
        {
            if (Background != null)
            {
                m_render.DrawRectangle(Background, null, new Rect(size));
            }

            if (!string.IsNullOrEmpty(Title))
            {
                var formattedText = m_formattedText.Create(
                                   Title,
                                   Foreground,
                                   textSize, size.Width);

                double linesWidth = formattedText.WidthIncludingTrailingWhitespace;
                // Offsets are clamped at 0, so text wider or taller than the cell starts at the
                // top-left corner instead of shifting out of view. Example: a 200-wide cell with
                // 80-wide text gives x = 60.
                double centerX = Math.Max(0, (size.Width - linesWidth) / 2.0);
                double centerY = Math.Max(0, (size.Height - formattedText.Height) / 2.0);
                m_render.DrawText(formattedText, new Point(centerX, centerY));
            }
        }

        private void DrawContentRow(DrawingNode drawingNode, NodeImages images)
        {
            if (drawingNode.FormattedPropertyText != null)
            {
                // Centres the label vertically within the row. For example, a 30-high row with
                // 18-high text shifts the text down by 6.
                double extraSpace = Math.Max(0, drawingNode.GeometryNode.Height - drawingNode.FormattedPropertyText.Height) / 2;
                var img = new Point(drawingNode.PropertyStartPoint.X, drawingNode.PropertyStartPoint.Y + extraSpace);
                m_render.DrawText(drawingNode.FormattedPropertyText, img);
            }

            var drawing = images.ImageFrom(drawingNode.ImageType);

            if (drawing == null)
            {
                return;
            }

            double extraImageSpace = Math.Max(0, drawingNode.GeometryNode.Height - drawing.Bounds.Height) / 2;
            // The image is drawn at its own origin, so it is moved to the image column and centred
            // vertically the same way as the text.
            m_render.PushTransform(new TranslateTransform(drawingNode.ImageStartPoint.X, drawingNode.ImageStartPoint.Y + extraImageSpace));
            // The finally block pops the transform even if drawing throws, so later draws are not
            // shifted.
            try
            {
                m_render.DrawDrawing(drawing);
            }
            finally
            {
                m_render.Pop();
            }
        }

        private void DrawCursor(Rect rectangle, Brush background, Pen pen)
        {
            m_render.DrawRoundedRectangle(background, pen, rectangle, 4, 4);
        }

        public DrawingRender(DrawingContext render, Brush Background, DrawingTextConfiguration textConfiguration)
        {
            m_render = render;
            m_Background = Background;
            m_formattedText = new FormattedDrawingText(textConfiguration.TypeFace);
        }

        public void DrawTitle(Size size, DrawingConfiguration Configuration, Brush background, Brush foreground, double textSize)
        {
            // The property heading takes the DivisionPercent share of the width only when values
            // are shown. Otherwise it spans the full width.
            var propSize = new Size(Configuration.ShowDataValue ? size.Width * Configuration.DivisionPercent : size.Width, size.Height);
            DrawRectangle(propSize, Bentley.LorneRia.Core.Resources.LanguageStrings.LABEL_PROPERTY_NAME, textSize, background, foreground);

            if (!Configuration.ShowDataValue)
            {
                return;
            }

            // Example: width 400 with DivisionPercent 0.4 gives a 160-wide property heading and a
            // 240-wide value heading starting at x = 160.
            double valueWidth = size.Width * (1 - Configuration.DivisionPercent);
            // The value heading is drawn at the origin of the translated space, which puts it
            // directly right of the property heading.
            m_render.PushTransform(new TranslateTransform(propSize.Width, 0));
            try
            {
                DrawRectangle(new Size(valueWidth, size.Height), Bentley.LorneRia.Core.Resources.LanguageStrings.LABEL_VALUE_NAME, textSize, background, foreground);
            }
            finally
            {
                m_render.Pop();
            }
        }

        public void DrawContent(Size size, DrawingNodesStructure geometryItems, NodeImages images, Brush cursorBrush)
        {
            // The background is painted even when no rows exist, which clears the previous
            // content.
            m_render.DrawRectangle(m_Background, new Pen(Brushes.Transparent, 0), new Rect(size));

            if (geometryItems.Items == null)
            {
                return;
            }

            foreach (var node in geometryItems.Items)
            {
                // The highlight is drawn before the row so the label and image stay visible over
                // it. It uses the row's full rectangle with corner radius 4.
                if (node.IsCursor)
                {
                    DrawCursor(node.CursorRect, cursorBrush, null);
                }

                DrawContentRow(node, images);
            }
        }
    }
}
