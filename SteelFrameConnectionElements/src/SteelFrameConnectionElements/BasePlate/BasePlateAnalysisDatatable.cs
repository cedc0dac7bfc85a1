/*
 * Exposes a list of named analysis results as a two-column report table, with names as strings in
 * column 0 and quantities in column 1, both under empty titles.
 */
using System;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.BasePlate
{
    public class BasePlateAnalysisDatatable : IDataTable
    {
        const int COLUMN_COUNT = 2;
        private readonly string[] mName;
        private readonly Quantity[] mValue;

        /// <summary>
        /// Columns wrap the stored arrays directly; any index other than 0 or 1 returns null.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<string[]>(String.Empty,
                                                            EColumnDataType.String,
                                                            mName);
                case 1:
                    return new DesignDataColumm<Quantity[]>(String.Empty,
                                                            EColumnDataType.Quantity,
                                                            mValue);
                default:
                    return (null);
            }
        }

        /// <summary>
        /// Name and Value are paired by position, so they should have equal length; both arrays are
        /// held by reference.
        /// </summary>
        public BasePlateAnalysisDatatable(string[] Name, Quantity[] Value)
        {
            mName = Name;
            mValue = Value;
        }

        public int ColumnCount
        {
            get { return (COLUMN_COUNT); }
        }

        /// <summary>
        /// The row count is taken from the names alone, so a shorter value array is not detected
        /// here.
        /// </summary>
        public int RowCount
        {
            get { return (mName.Length); }
        }

        public IDataColumn this[int Index]
        {
            get { return (GetDataColumn(Index)); }
        }

    }
}
