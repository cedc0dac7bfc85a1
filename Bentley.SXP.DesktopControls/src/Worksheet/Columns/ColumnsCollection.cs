/*
 * Keeps the ordinary data columns in an ordered list that the indexer, enumeration, Count, Last
 * and TotalWidth all read. The id and comments columns are held apart from that list, so they are
 * never enumerated or summed into TotalWidth; their widths are read separately and are 0 when
 * absent.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// The columns of a worksheet: its data columns in order, the id column before them and the
    /// optional comments column.
    /// </summary>
    public class ColumnsCollection : IEnumerable<DataColumn>
    {
        private readonly List<DataColumn> m_columns = new List<DataColumn>();

        public DataColumn this[int index]
        {
            get { return m_columns[index]; }
        }

        public int Count
        {
            get { return m_columns.Count; }
        }

        public DataColumn Last
        {
            // Null when there are no columns, whereas the indexer throws.
            get { return m_columns.LastOrDefault(); }
        }

        public double TotalWidth
        {
            get { return m_columns.Sum(column => column.Width); }
        }

        public IdColumn IdColumn { get; private set; }

        public double IdColumnWidth
        {
            get { return IdColumn == null ? 0 : IdColumn.Width; }
        }

        public CommentsColumn CommentColumn { get; private set; }

        public double CommentColumnWidth
        {
            get { return CommentColumn == null ? 0 : CommentColumn.Width; }
        }

        public void Add(DataColumn column)
        {
            m_columns.Add(column);
        }

        public void AddIdColumn(IdColumn column)
        {
            // Replaces any earlier id column; the collection holds at most one.
            IdColumn = column;
        }

        /// <summary>
        /// Builds the comments column from a name and linker, replacing any earlier one; its width
        /// is always CommentsColumn.WIDTH, 12.
        /// </summary>
        public void AddCommentsColumn(string name, IDynamicPropertyLinker<string> linker)
        {
            CommentColumn = new CommentsColumn(name, linker);
        }

        public IEnumerator<DataColumn> GetEnumerator()
        {
            return m_columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
