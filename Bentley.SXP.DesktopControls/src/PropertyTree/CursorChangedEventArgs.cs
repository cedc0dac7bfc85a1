using System;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    /// <summary>
    /// This event data is used when cursor was changed from property grid
    /// </summary>
    public class PreviousCursorChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Holds both the current and the new position, so handlers can compare them.
        /// </summary>
        private readonly int m_cursor;

        private readonly int m_newCursor;

        /// <summary>
        /// Creates a new instance of the event data
        /// </summary>
        /// <param name="cursor">the cursor</param>
        /// <param name="newCursor">new cursor</param>
        public PreviousCursorChangeEventArgs(int cursor, int newCursor)
        {
            m_cursor = cursor;
            m_newCursor = newCursor;
        }

        public int NewCursor
        {
            get { return m_newCursor; }
        }

        public int Cursor
        {
            get { return m_cursor; }
        }
    }

    /// <summary>
    /// This event data is used when cursor were changed from property grid
    /// </summary>
    public class CursorChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Cursor is the position after the change, and OldCursor is the one before it.
        /// </summary>
        private readonly int m_cursor;
        private readonly int m_oldCursor;

        /// <summary>
        /// Creates a new instance of the event data
        /// </summary>
        /// <param name="cursor">the cursor</param>
        public CursorChangedEventArgs(int cursor, int oldCursor)
        {
            m_cursor = cursor;
            m_oldCursor = oldCursor;
        }

        public int OldCursor
        {
            get { return m_oldCursor; }
        }

        public int Cursor
        {
            get { return m_cursor; }
        }
    }

}
