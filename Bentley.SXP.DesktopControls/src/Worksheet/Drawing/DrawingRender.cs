/*
 * Holds a drawing context together with the cursor, the selected block and the displaced block,
 * and paints the worksheet's parts from them. Each Draw method lays its rectangles out from the
 * context's origin, filling each cell and stroking its grid line before writing clipped
 * single-line text. Items are fetched per screen row through OnGetDisplayedItem, so a row without
 * an item still gets its cell but no text. A cursor with X equal to -1 marks a row of the id
 * column.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Draws a worksheet's parts on its drawing context: the comments column, the id column,
    /// the headings (group titles, column titles and tags, sort marks) and the cells (the cursor,
    /// the selected block and sections, each value aligned as its column says), with grid
    /// lines. Row and column positions are screen positions (after scrolling).
    /// </summary>
    internal class DrawingRender
    {
        /// <summary>
        /// Text keeps this gap from each side, so cells 6 wide or narrower get no text.
        /// </summary>
        private const double TEXT_MARGIN = 3;
        private readonly DrawingContext m_context;
        private readonly GlyphRunBuilder m_glyphRun;
        /// <summary>
        /// Shades content cells it contains and, when multiple selection is allowed, id cells of
        /// rows it spans.
        /// </summary>
        private readonly IBlock m_displacedBlock;
        /// <summary>
        /// Shades headings of the columns it spans, and content cells only when it holds more than
        /// one point.
        /// </summary>
        private readonly IBlock m_block;
        private readonly CellPoint m_cursor;
        /// <summary>
        /// DrawContent adds the count of rows it drew here.
        /// </summary>
        private readonly LogDataTimer m_logData;
        private readonly bool m_allowMultipleSelection;
        /// <summary>
        /// When true, every column heading splits into a title half and a tag half.
        /// </summary>
        private readonly bool m_existsTaggedColumns;
        private readonly bool m_allowSorting;

        public DrawingRender(DrawingContext context, GlyphRunBuilder glyphRun, IBlock displacedBlock, IBlock block, CellPoint cursor, LogDataTimer logData, bool allowMultipleSelection, bool existsTaggedColumns, bool allowSorting)
        {
            m_context = context;
            m_glyphRun = glyphRun;
            m_displacedBlock = displacedBlock;
            m_block = block;
            m_cursor = cursor;
            m_logData = logData;
            m_allowMultipleSelection = allowMultipleSelection;
            m_existsTaggedColumns = existsTaggedColumns;
            m_allowSorting = allowSorting;
        }

        public Brush CursorBrush { get; set; }

        public Brush TraceCursorBrush { get; set; }

        public Brush CellBrush { get; set; }

        public Brush GridLineBrush { get; set; }

        public double GridLineThickness { get; set; }

        /// <summary>
        /// Maps a screen row index to its item; when unset, every row has no item and shows no
        /// text.
        /// </summary>
        public Func<int, object> OnGetDisplayedItem { get; set; }

        private Pen GridPen
        {
            // A new pen on each access, gray when no grid brush is set.
            get { return new Pen(GridLineBrush ?? Brushes.Gray, GridLineThickness); }
        }

        private void DrawText(string text, Rect cell, TextAligment alignment, Brush foreground)
        {
            if (string.IsNullOrEmpty(text) || cell.Width <= 2 * TEXT_MARGIN)
            {
                return;
            }
            FormattedText formatted = m_glyphRun.Create(text, foreground);
            // One line, kept to the width inside the margins, with an ellipsis where the text is
            // cut.
            formatted.MaxTextWidth = cell.Width - 2 * TEXT_MARGIN;
            formatted.MaxLineCount = 1;
            formatted.Trimming = TextTrimming.CharacterEllipsis;
            // Maps the worksheet's alignment to WPF's; any value other than Right or Center aligns
            // left.
            formatted.TextAlignment = alignment == TextAligment.Right ? TextAlignment.Right : alignment == TextAligment.Center ? TextAlignment.Center : TextAlignment.Left;
            // Centres vertically: in a cell 20 high, text 14 high starts 3 below the cell's top,
            // and taller text starts at the top.
            double top = cell.Y + Math.Max((cell.Height - formatted.Height) / 2, 0);
            // The clip keeps long text inside the cell, and Pop removes it so each cell's clip
            // ends with its text.
            m_context.PushClip(new RectangleGeometry(cell));
            m_context.DrawText(formatted, new Point(cell.X + TEXT_MARGIN, top));
            m_context.Pop();
        }

        private void DrawCell(Rect cell, Brush background)
        {
            m_context.DrawRectangle(background, GridPen, cell);
        }

        private object Item(int row)
        {
            return OnGetDisplayedItem == null ? null : OnGetDisplayedItem(row);
        }

        public void DrawCommentColumn(CommentsColumn column, double headingHeight, double width, double rowHeight, int rowCount, Brush background, Brush shadowBackground)
        {
            // The heading corner is always shadowed; a row's cell takes the plain background only
            // when its item has a comment.
            DrawCell(new Rect(0, 0, width, headingHeight), shadowBackground);
            for (int row = 0; row < rowCount; row++)
            {
                var cell = new Rect(0, headingHeight + row * rowHeight, width, rowHeight);
                DrawCell(cell, column.HasComment(Item(row)) ? background : shadowBackground);
            }
        }

        public void DrawIdColumn(IdColumn column, double headingHeight, double width, double rowHeight, int rowCount, Brush background, Brush foreground, Brush disabledForeground, int scrollRowPosition, bool isActive)
        {
            Brush textBrush = isActive ? foreground : disabledForeground;
            var heading = new Rect(0, 0, width, headingHeight);
            DrawCell(heading, background);
            DrawText(column.Title, heading, TextAligment.Center, textBrush);
            for (int row = 0; row < rowCount; row++)
            {
                var cell = new Rect(0, headingHeight + row * rowHeight, width, rowHeight);
                object item = Item(row);
                // && binds before ||, so a row is highlighted when the cursor sits in the id
                // column on it, or when multiple selection is allowed and the displaced block
                // spans it.
                bool selected = m_cursor.X == -1 && m_cursor.Y == row || m_displacedBlock != null && m_displacedBlock.ContainsVertically(row) && m_allowMultipleSelection;
                DrawCell(cell, selected ? TraceCursorBrush : background);
                if (item != null)
                {
                    // Without ids, the number counts from the scroll position: with
                    // scrollRowPosition 10, the first screen row shows 11.
                    string id = column.Autonumeric ? (scrollRowPosition + row + 1).ToString() : column.GetDisplayedDataValue(item);
                    DrawText(id, cell, TextAligment.Center, textBrush);
                }
            }
        }

        public void DrawHeadings(HeadingDrawingInfo info, DataColumn[] columns, DisplayedHeadingGroupData[] groups, Brush background, Brush foreground, Brush disabledForeground, bool isActive)
        {
            Brush textBrush = isActive ? foreground : disabledForeground;
            double x = 0;
            // The group band is drawn only when there are groups and a positive group height, with
            // groups placed side by side by their widths.
            if (groups != null && info.GroupHeight > 0)
            {
                foreach (var group in groups)
                {
                    var cell = new Rect(x, 0, group.Width, info.GroupHeight);
                    DrawCell(cell, background);
                    DrawText(group.Title, cell, TextAligment.Center, textBrush);
                    x += group.Width;
                }
            }
            // Column headings start again at the left, under the group band.
            x = 0;
            // With tags, a column height of 40 gives a title 20 high and a tag row 20 high below
            // it.
            double titleHeight = m_existsTaggedColumns ? info.ColumnHeight / 2 : info.ColumnHeight;
            foreach (var column in columns)
            {
                var title = new Rect(x, info.GroupHeight, column.Width, titleHeight);
                var whole = new Rect(x, info.GroupHeight, column.Width, info.ColumnHeight);
                // The column's position in the array is its index for the block test.
                DrawCell(whole, m_block != null && m_block.ContainsHorizontally(Array.IndexOf(columns, column)) ? TraceCursorBrush : background);
                string text = column.Title;
                if (m_allowSorting && column.ShowSortIcon && column.SortDirection.HasValue)
                {
                    // An up triangle for ascending, a down triangle for descending.
                    text += column.SortDirection.Value == System.ComponentModel.ListSortDirection.Ascending ? " \u25B2" : " \u25BC";
                }
                DrawText(text, title, TextAligment.Center, textBrush);
                if (column.HasHeadingTag)
                {
                    DrawText(column.HeadingTag, new Rect(x, info.GroupHeight + titleHeight, column.Width, titleHeight), TextAligment.Center, textBrush);
                }
                x += column.Width;
            }
        }

        public void DrawContent(bool isEditing, bool isActive, DataColumn[] columns, VisualCellsGeometry geometry, Brush foreground)
        {
            for (int row = 0; row < geometry.RowCount; row++)
            {
                object item = Item(row);
                for (int column = 0; column < columns.Length; column++)
                {
                    CellGeometry cellGeometry = geometry.CellGeometryFrom(new CellPoint(column, row));
                    Rect cell = cellGeometry.Rect();
                    Brush background = CellBrush;
                    // The cursor colour wins over any selection. The block shades cells only when
                    // it has more than one point, while the displaced block shades any cell it
                    // contains.
                    if (m_cursor.X == column && m_cursor.Y == row)
                    {
                        background = CursorBrush;
                    }
                    else if (m_block != null && m_block.PointCount > 1 && m_block.Contains(column, row)
                             || m_displacedBlock != null && m_displacedBlock.Contains(column, row))
                    {
                        background = TraceCursorBrush;
                    }
                    DrawCell(cell, background);
                    // The cursor cell under edit is drawn without text, since the editor holds its
                    // text.
                    bool editedCell = isEditing && m_cursor.X == column && m_cursor.Y == row;
                    if (item != null && !editedCell)
                    {
                        DrawText(columns[column].GetDisplayedDataValue(item), cell, columns[column].Alignment, foreground);
                    }
                }
            }
            m_logData.Add("Rows", geometry.RowCount, 0);
        }
    }
}
