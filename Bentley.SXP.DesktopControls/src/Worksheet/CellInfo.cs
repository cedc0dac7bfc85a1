/*
 * Pairs one worksheet cell's position with its column and row record, and passes default-value and
 * edit calls on to the column with that record supplied.
 */
using System.Windows;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// A cell: its position, its column and the record of its row (null on the new-row rows).
    /// </summary>
    internal class CellInfo
    {
        public CellInfo(CellPoint point, DataColumn column, object item)
        {
            Point = point;
            Column = column;
            Item = item;
        }

        public CellPoint Point { get; private set; }

        public DataColumn Column { get; private set; }

        public object Item { get; private set; }

        /// <summary>
        /// A cell with no column counts as read-only, so callers can test this before touching
        /// Column.
        /// </summary>
        public bool IsReadOnly
        {
            get { return Column == null || Column.Readonly; }
        }

        public bool HasItem()
        {
            return Item != null;
        }

        public bool IsIDColumn()
        {
            return Column != null && Column.DataType == DataColumnValueType.Id;
        }

        /// <summary>
        /// Needs a column, or it throws; on a new-row cell Item is null, so SetDataValue writes
        /// nothing, yet the call still returns true.
        /// </summary>
        public bool ApplyDefaultValue()
        {
            return Column.ApplyDefaultValue(Item);
        }

        public void BeginEdit(RoutedEventArgs editingEventArgs)
        {
            Column.BeginEdit(editingEventArgs);
        }

        public void CancelEdit()
        {
            Column.CancelEdit();
        }
    }
}
