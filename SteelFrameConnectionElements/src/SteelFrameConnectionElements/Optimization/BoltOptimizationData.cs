using System.Collections.Generic;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// The bolt layouts a bolt optimization may take: the column counts allowed and the row
    /// counts from a first to a last by a step.
    /// </summary>
    public class BoltOptimizationData
    {
        private readonly List<int> mColumns = new List<int>();
        private readonly List<int> mRows = new List<int>();

        public void Reset()
        {
            mColumns.Clear();
            mRows.Clear();
        }

        public void AddValidCols(int Columns)
        {
            mColumns.Add(Columns);
        }

        public void AddValidRows(int First, int Last, int Step)
        {
            for (int rows = First; rows <= Last && Step > 0; rows += Step)
            {
                mRows.Add(rows);
            }
        }
    }
}
