/*
 * Keeps the kind of press and its cell from a mouse-down until Release. The Is methods answer from
 * the kind alone, and CellPoint stays (-1, -1) whenever no cell was given.
 */
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Where the mouse button went down (data cell, title or comment cell) until it is released.
    /// </summary>
    internal class MouseDownInfo
    {
        private MouseDownPressedType m_type = MouseDownPressedType.None;

        /// <summary>
        /// (-1, -1) marks "no cell". Both Release and the Capture overload without a cell set it.
        /// </summary>
        public CellPoint CellPoint { get; private set; } = new CellPoint(-1, -1);

        public void Capture(MouseDownPressedType type, CellPoint cellPoint)
        {
            m_type = type;
            CellPoint = cellPoint;
        }

        /// <summary>
        /// Used for presses that have no cell position, so a stale cell from an earlier press is
        /// not kept.
        /// </summary>
        public void Capture(MouseDownPressedType type)
        {
            Capture(type, new CellPoint(-1, -1));
        }

        public void Release()
        {
            // Both the kind and the cell are reset, so IsPressed gives false until the next
            // Capture.
            m_type = MouseDownPressedType.None;
            CellPoint = new CellPoint(-1, -1);
        }

        public bool IsPressed()
        {
            return m_type != MouseDownPressedType.None;
        }

        public bool IsPressedOnCellData()
        {
            return m_type == MouseDownPressedType.CellData;
        }

        public bool IsPressedOnTitle()
        {
            return m_type == MouseDownPressedType.Title;
        }

        public bool IsPressedOnCellComment()
        {
            return m_type == MouseDownPressedType.CellComment;
        }
    }
}
