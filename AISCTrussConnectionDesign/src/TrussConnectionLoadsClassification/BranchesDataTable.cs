/*
 * Presents branch classification rows to the report framework as a four-column table: branch, load
 * description, axial force and percentage. The data is held column by column in parallel arrays
 * built by ClassificationReport. Each indexer access builds a new column object over one of those
 * arrays.
 */
using ConnectionDesignFramework.Reports;
using System;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal class BranchesDataTable : IDataTable
    {
        private const int COLUMN_COUNT = 4;

        private readonly string[] m_titles;
        private readonly string[] m_braches;
        private readonly string[] m_loadDescriptions;
        private readonly Bentley.Structural.Units.Quantity[] m_axialValues;
        private readonly double[] m_percentage;

        public BranchesDataTable(string[] titles, string[] branches, string[] loadDescriptions, Bentley.Structural.Units.Quantity[] axialValues, double[] percentage)
        {
            m_titles = titles;
            m_braches = branches;
            m_loadDescriptions = loadDescriptions;
            m_axialValues = axialValues;
            m_percentage = percentage;
        }

        public int ColumnCount
        {
            get
            {
                return COLUMN_COUNT;
            }
        }

        /// <summary>
        /// Rows are counted from the branch array alone, so every other array must be at least as
        /// long; ClassificationReport builds all four from the same row list.
        /// </summary>
        public int RowCount
        {
            get
            {
                return m_braches.Length;
            }
        }

        public IDataColumn this[int Index]
        {
            get
            {
                return GetDataColumn(Index);
            }
        }

        /// <summary>
        /// The column index picks both the title and the array, so the titles must hold four
        /// entries in branch, load, axial, percentage order; an index outside 0 to 3 throws
        /// ArgumentException.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<string[]>(m_titles[Index], EColumnDataType.String, m_braches);
                case 1:
                    return new DesignDataColumm<string[]>(m_titles[Index], EColumnDataType.String, m_loadDescriptions);
                case 2:
                    return new DesignDataColumm<Bentley.Structural.Units.Quantity[]>(m_titles[Index], EColumnDataType.Force, m_axialValues);
                case 3:
                    return new DesignDataColumm<double[]>(m_titles[Index], EColumnDataType.Percent, m_percentage);
                default:
                    throw new ArgumentException();
            }
        }
    }
}
