/*
 * Adapts per-row anchor group results to the report IDataTable interface, and computes the
 * tension-weighted eccentricity of an anchor group. The table serves column 0 as generated row
 * numbers and columns 1 to 4 as the quantities of each row, and it builds a new column object on
 * every indexer call. The calculator does all its work in the constructor. It shifts the anchor
 * coordinates to the group centroid, then divides the tension-weighted coordinate sums by the
 * total tension.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.BasePlate
{
    public class AnchorGroupsDatatable : IDataTable
    {
        /// <summary>
        /// Fixed at five whatever the width of the value rows; indexes past 4 yield null columns.
        /// </summary>
        const int COLUMN_COUNT = 5;
        private readonly string[] mTitles;
        /// <summary>
        /// One inner array per anchor group; each must hold at least four quantities, read by
        /// columns 1 to 4.
        /// </summary>
        private readonly Quantity[][] mValues;

        /// <summary>
        /// The column index is shifted down by one because column 0 is the generated ID, so report
        /// column 3 reads mValues[row][2].
        /// </summary>
        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            const int FIRST_QUANTITY_COLUMN_INDEX = 1;
            int i = ColumnIndex - FIRST_QUANTITY_COLUMN_INDEX;
            Quantity[] result = new Quantity[mValues.Length];
            for (int row = 0; row < mValues.Length; row++)
            {
                result[row] = mValues[row][i];
            }
            return (result);
        }

        /// <summary>
        /// IDs are 1-based row positions, not stored values: three rows give 1, 2, 3.
        /// </summary>
        private int[] GetIDColumn()
        {
            int[] result = new int[mValues.Length];
            for (int row = 0; row < mValues.Length; row++)
            {
                result[row] = row + 1;
            }
            return (result);
        }

        /// <summary>
        /// mTitles needs an entry for each index from 0 to 4. Any other index, negative ones
        /// included, returns null without touching the titles.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], 
                                                        EColumnDataType.Integer, 
                                                        GetIDColumn());
                case 1: // Anchor diameter
                case 2: // Grups Tension
                case 3: // Eccentricity in X
                case 4: // Eccentricity in Y
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], 
                                                            EColumnDataType.Quantity, 
                                                            GetQuantityColumn(Index));
                default:
                    return (null);
            }
        }

        /// <summary>
        /// Both arrays are kept by reference, so later changes made by the caller show up in the
        /// columns.
        /// </summary>
        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values)
        {
            mTitles = Titles;
            mValues = Values;
        }

        public int ColumnCount
        {
            get { return (COLUMN_COUNT); }
        }

        /// <summary>
        /// The row count comes from the value rows only; titles are not counted.
        /// </summary>
        public int RowCount
        {
            get { return (mValues.Length); }
        }

        public IDataColumn this[int Index]
        {
            get { return (GetDataColumn(Index)); }
        }
    }
    public class AnchorGroupsEccentricityCalculator
    {
        private double m_eccentricityInX;
        private double m_eccentricityInY;
        private readonly MathExtensions.XYZ.xyz[] m_anchorGroup;
        private readonly double[] m_anchorTension;

        /// <summary>
        /// Eccentricity is the tension-weighted mean coordinate relative to the centroid. Anchors
        /// at x = 0 and 10 with tensions 3 and 1 have centroid x = 5 and local x of -5 and 5, so
        /// sum1 = -15 + 5 = -10, the total is 4, and EccentricityInX = -2.5.
        /// </summary>
        private void CalculateEccentricities()
        {
            double sum2 = 0;
            double sum1 = 0;
            MathExtensions.XYZ.xyz c = MathExtensions.XYZ.MathXYZ.Centroid(m_anchorGroup);
            // The origin is at the centroid and the axes run along global X and Y, so ToLocal only
            // shifts each point by the centroid.
            MathExtensions.XYZ.Axis axis = MathExtensions.XYZ.AxisBuilder.Create(c, c + MathExtensions.XYZ.xyz.UNITARY_X, c + MathExtensions.XYZ.xyz.UNITARY_Y);

            // When no axis can be built, the coordinates stay global and the sums are taken about
            // the global origin.
            if (axis != null)
            {
                for (int i = 0; i < m_anchorGroup.Length; i++)
                {
                    // Overwrites the caller's array in place, so the points remain
                    // centroid-relative after construction.
                    m_anchorGroup[i] = axis.ToLocal(m_anchorGroup[i]);
                }
            }
            // Tensions are matched to anchors by index, so the tension array needs at least as
            // many entries as there are anchors.
            for (int i = 0; i < m_anchorGroup.Length; i++)
            {
                sum2 += m_anchorTension[i] * m_anchorGroup[i].y;
                sum1 += m_anchorTension[i] * m_anchorGroup[i].x;
            }

            // A total tension of zero makes these double divisions give NaN or infinity rather
            // than throwing.
            m_eccentricityInX = sum1 / GetAnchorGroupTension();
            m_eccentricityInY = sum2 / GetAnchorGroupTension();
        }

        private double GetAnchorGroupTension()
        {
            double result = 0;
            for (int i = 0; i < m_anchorTension.Length; i++)
            {
                result += m_anchorTension[i];
            }

            return result;
        }

        /// <param name="anchorTension">Input value. Must be a positive value.</param>
        public AnchorGroupsEccentricityCalculator(MathExtensions.XYZ.xyz[] anchorGroup, double[] anchorTension)
        {
            // The computation runs once here; the properties only return the stored results.
            m_anchorGroup = anchorGroup;
            m_anchorTension = anchorTension;
            CalculateEccentricities();
        }
        public double EccentricityInX
        {
            get
            {
                return m_eccentricityInX;
            }
        }
        public double EccentricityInY
        {
            get
            {
                return m_eccentricityInY;
            }
        }
    }
}
