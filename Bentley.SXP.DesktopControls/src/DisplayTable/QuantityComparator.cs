/*
 * Orders QuantityFilterColumn values through their < and > operators, flipping the result's sign
 * for descending order; values that are neither smaller nor larger compare equal.
 */
using System.Collections.Generic;

using Telerik.Windows.Data;

using Bentley.LorneRia.Constructs.DisplayTable;


namespace Bentley.LorneRia.DesktopControls.DisplayTable
{
    internal class QuantityComparator : IComparer<QuantityFilterColumn>
    {
        /// <summary>
        /// Either 1 or -1; multiplying by it reverses the order.
        /// </summary>
        readonly int m_factor;
        public QuantityComparator(bool isAscending)
        {
            m_factor = isAscending ? 1 : -1;
        }
        public int Compare(QuantityFilterColumn x, QuantityFilterColumn y)
        {
            if (x < y)
            {
                return -1 * m_factor;
            }
            else if (x > y)
            {
                return 1 * m_factor;
            }
            return 0;
        }

    }
}
