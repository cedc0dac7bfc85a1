/*
 * Compares two records by one column for sorting. Values of the same comparable type use their own
 * ordering, and anything else is compared by its displayed text. The descending direction flips
 * the sign.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Orders records by a column's values (numbers as numbers, other values by their text).
    /// </summary>
    internal class RowComparer : IComparer
    {
        private readonly DataColumn m_column;
        private readonly ListSortDirection m_direction;

        public RowComparer(DataColumn column, ListSortDirection direction)
        {
            m_column = column;
            m_direction = direction;
        }

        public int Compare(object x, object y)
        {
            object a = m_column.GetDataValue(x);
            object b = m_column.GetDataValue(y);
            int result;
            var comparableA = a as IComparable;
            // Both values must be non-null and of the same type. An int against a double, or a
            // null, falls through to the text comparison. For example, 10 against 9 as text puts
            // "10" before "9".
            if (a != null && b != null && a.GetType() == b.GetType() && comparableA != null)
            {
                result = comparableA.CompareTo(b);
            }
            else
            {
                result = string.Compare(m_column.GetDisplayedDataValue(x), m_column.GetDisplayedDataValue(y), StringComparison.CurrentCulture);
            }
            // Negating the result reverses the order for a descending sort.
            return m_direction == ListSortDirection.Ascending ? result : -result;
        }
    }
}
