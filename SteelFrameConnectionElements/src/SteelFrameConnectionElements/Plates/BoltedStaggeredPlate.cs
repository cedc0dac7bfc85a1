/*
 * Models a plate with an outline and bolt groups of two kinds: full rectangular grids, and
 * staggered grids in which alternate positions are left empty. The constructor fixes the plate's
 * size and outline, and the Assign methods append groups one at a time. Bolts then flattens both
 * lists into BoltsGroup objects, each built from a group's insertion point, positions, diameter
 * and bolt length. StaggeredBoltsGroup sizes its position array once from the row and column
 * counts and the flip flag. It refills that array in row order each time BoltsPositions is read.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Plates
{
    public class BoltedStaggeredPlate
    {
        /// <summary>
        /// Groups are kept in the order they were assigned. Bolts lists every uniform group before
        /// every staggered group, whatever order the two Assign methods were called in.
        /// </summary>
        private readonly List<TBoltsGroup> m_uniformBoltsGroups;
        private readonly List<StaggeredBoltsGroup> m_staggeredBoltsGroups;
        /// <summary>
        /// Outline of the plate in its own plane, built once in the constructor; ContourPoints
        /// returns this same array.
        /// </summary>
        private readonly xyz[] m_contourPoints;

        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;

        /// <summary>
        /// Rebuilt on each call, so the array reflects groups added since the last read. Uniform
        /// groups fill indices 0 to m_uniformBoltsGroups.Count - 1 and staggered groups follow
        /// them. With 2 uniform groups and 1 staggered group, the staggered one lands at index 2.
        /// </summary>
        private BoltsGroup[] GetBolts()
        {
            var boltsGroups = new BoltsGroup[m_uniformBoltsGroups.Count + m_staggeredBoltsGroups.Count];
            for (int groupIndex = 0; groupIndex < m_uniformBoltsGroups.Count; groupIndex++)
            {
                boltsGroups[groupIndex] = new BoltsGroup(m_uniformBoltsGroups[groupIndex].InsertionPoint, m_uniformBoltsGroups[groupIndex].BoltsPositions,
                    m_uniformBoltsGroups[groupIndex].Diameter, m_uniformBoltsGroups[groupIndex].BoltLength);
            }

            for (int groupIndex = 0; groupIndex < m_staggeredBoltsGroups.Count; groupIndex++)
            {
                // Reading BoltsPositions here recomputes that group's staggered coordinates before
                // they are handed to the new BoltsGroup.
                boltsGroups[m_uniformBoltsGroups.Count + groupIndex] = new BoltsGroup(m_staggeredBoltsGroups[groupIndex].InsertionPoint, m_staggeredBoltsGroups[groupIndex].BoltsPositions,
                    m_staggeredBoltsGroups[groupIndex].Diameter, m_staggeredBoltsGroups[groupIndex].BoltLength);
            }

            return boltsGroups;
        }

        public BoltedStaggeredPlate(double length, double width, double thickness, double cornerClipLength, double cornerClipWidth,
            CornerClip cornerClipLocation, HoleTypes holeType, SlotDirection
            slotDirection)
        {
            m_uniformBoltsGroups = new List<TBoltsGroup>();
            m_staggeredBoltsGroups = new List<StaggeredBoltsGroup>();
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            // Any clip location other than None builds the clipped outline from the clip length
            // and width. With None those two values are ignored and a plain length by width
            // rectangle is built.
            if (cornerClipLocation != CornerClip.None)
            {
                m_contourPoints = PlateConstructors.CreateRectangleWithCornerClips(length, width, cornerClipLength, cornerClipWidth, cornerClipLocation);
            }
            else
            {
                m_contourPoints = PlateConstructors.CreateRectangle(length, width);
            }
        }

        public xyz[] ContourPoints
        {
            get
            {
                return m_contourPoints;
            }
        }

        /// <summary>
        /// A null argument is ignored, so an optional group can be passed without checking it
        /// first. The new group takes its hole type and slot direction from the argument.
        /// </summary>
        public void AssignUniformBoltsGroup(BoltGroupInfo? boltGroupsInfo)
        {
            if (boltGroupsInfo != null)
            {
                var boltsGroup = new TBoltsGroup(
                boltGroupsInfo.Value.InsertionPoint,
                boltGroupsInfo.Value.Bolt,
                boltGroupsInfo.Value.RowCount,
                boltGroupsInfo.Value.ColumnCount,
                boltGroupsInfo.Value.VerticalSpacing,
                boltGroupsInfo.Value.HorizontalSpacing,
                boltGroupsInfo.Value.BoltLength,
                boltGroupsInfo.Value.HoleType,
                boltGroupsInfo.Value.SlotDirection);
                m_uniformBoltsGroups.Add(boltsGroup);
            }
        }

        /// <summary>
        /// Same null rule as AssignUniformBoltsGroup. FlipBolts chooses which half of the
        /// checkerboard the staggered group keeps.
        /// </summary>
        public void AssignStaggeredBoltsGroup(BoltGroupInfo? boltGroupsInfo)
        {
            if (boltGroupsInfo != null)
            {
                var staggeredBoltsGroup = new StaggeredBoltsGroup(
                boltGroupsInfo.Value.InsertionPoint,
                boltGroupsInfo.Value.Bolt,
                boltGroupsInfo.Value.RowCount,
                boltGroupsInfo.Value.ColumnCount,
                boltGroupsInfo.Value.VerticalSpacing,
                boltGroupsInfo.Value.HorizontalSpacing,
                boltGroupsInfo.Value.BoltLength,
                boltGroupsInfo.Value.HoleType,
                boltGroupsInfo.Value.SlotDirection,
                boltGroupsInfo.Value.FlipBolts);
                m_staggeredBoltsGroups.Add(staggeredBoltsGroup);
            }
        }

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double Width
        {
            get
            {
                return m_width;
            }
        }

        public double Thickness
        {
            get
            {
                return m_thickness;
            }
        }

        /// <summary>
        /// Each read allocates a new array through GetBolts and recomputes every staggered group's
        /// positions.
        /// </summary>
        public BoltsGroup[] Bolts
        {
            get
            {
                return GetBolts();
            }
        }
    }

    /// <summary>
    /// Bolt group on a rows by columns grid in which only alternate positions hold bolts, like one
    /// colour of a checkerboard. Counting rows and columns from 1, the unflipped pattern keeps
    /// positions whose row and column are both odd or both even, so the first corner holds a bolt.
    /// The flipped pattern keeps the remaining positions.
    /// </summary>
    public class StaggeredBoltsGroup : TGroup
    {
        private readonly Bolt m_bolt;
        private readonly int m_rowCount;
        private readonly int m_columnCount;
        private readonly double m_verticalSpacing;
        private readonly double m_horizontalSpacing;
        private readonly double m_boltLength;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotAlignment;
        private readonly bool m_flip;
        /// <summary>
        /// Sized in the constructor to the number of kept positions and overwritten in place by
        /// CalculateBoltsCoordinates. It is assigned only in the constructor.
        /// </summary>
        private xyz[] m_coordinates;

        private bool IsEven(int number)
        {
            return number % 2 == 0 ? true : false;
        }

        /// <summary>
        /// The array is sized for half the grid, rounded up (down when flipped). A 3 x 3 grid gives
        /// 9 / 2 = 4, plus 1, so 5; flipped, 4.
        /// </summary>
        private int GetNumberOfPositions()
        {
            if (IsEven(m_rowCount * m_columnCount))
            {
                return (m_rowCount * m_columnCount / 2);
            }
            else
            {
                // An odd product means both counts are odd, and then the unflipped pattern has one
                // more kept position than the flipped one. For an even product, both patterns keep
                // exactly half.
                return MathEx.Trunc(m_rowCount * m_columnCount / 2) + (m_flip ? 0 : 1);
            }
        }

        /// <summary>
        /// Returns true for positions that hold no bolt; row and column numbers are 1-based.
        /// Unflipped, row 1 column 2 is skipped (odd row, even column) and row 2 column 2 is kept.
        /// Flipped, the opposite holds.
        /// </summary>
        private bool SkipPosition(int rowNumber, int colNumber)
        {
            if (m_flip)
            {
                if (IsEven(rowNumber))
                {
                    return IsEven(colNumber) ? true : false;
                }
                else
                {
                    return IsEven(colNumber) ? false : true;
                }
            }
            else
            {
                if (IsEven(rowNumber))
                {
                    return IsEven(colNumber) ? false : true;
                }
                else
                {
                    return IsEven(colNumber) ? true : false;
                }
            }
        }

        /// <summary>
        /// Walks the grid row by row, left to right, and writes each kept position at the next free
        /// index, so positions are ordered by row and then by column. The kept count equals
        /// GetNumberOfPositions, which keeps the index inside the array. For an unflipped 3 by 3
        /// grid at (0,0) with both spacings 75, the five positions are (0,0), (150,0), (75,75),
        /// (0,150) and (150,150).
        /// </summary>
        private void CalculateBoltsCoordinates()
        {            
            int index = 0;
            for (int i = 0; i < m_rowCount; i++)
            {
                for (int j = 0; j < m_columnCount; j++)
                {
                    if (!SkipPosition(i + 1, j + 1))
                    {
                        // x follows the column index and y the row index. Negative spacings lay
                        // the grid out to the left of, or below, the insertion point.
                        m_coordinates[index] = new xyz(InsertionPoint.x + m_horizontalSpacing * j, InsertionPoint.y + m_verticalSpacing * i);
                        index++;
                    }
                }
            }            
        }

        public StaggeredBoltsGroup(xyz insertionPoint, Bolt bolt, int rowCount, int columnCount, double verticalSpacing, double horizontalSpacing,
            double boltLength, HoleTypes holeType, SlotDirection slotAlignment, bool flip) : base(insertionPoint)
        {
            m_bolt = bolt;
            m_rowCount = rowCount;
            m_columnCount = columnCount;
            m_verticalSpacing = verticalSpacing;
            m_horizontalSpacing = horizontalSpacing;
            m_boltLength = boltLength;
            m_holeType = holeType;
            m_slotAlignment = slotAlignment;
            m_flip = flip;
            m_coordinates = new xyz[GetNumberOfPositions()];
        }

        /// <summary>
        /// Bounds span the full rectangular grid from the insertion point, including corners that
        /// the stagger leaves empty. A negative spacing extends the minimum side instead of the
        /// maximum: 3 columns at -75 give minX = x - 150 and maxX = x.
        /// </summary>
        public override void GetLimits(out double minX, out double maxX, out double minY, out double maxY)
        {
            minX = InsertionPoint.x;
            minY = InsertionPoint.y;
            maxX = InsertionPoint.x;
            maxY = InsertionPoint.y;

            if (m_horizontalSpacing < 0)
            {
                minX = minX + m_horizontalSpacing * (m_columnCount - 1);
            }
            else
            {
                maxX = maxX + m_horizontalSpacing * (m_columnCount - 1);
            }

            if (m_verticalSpacing < 0)
            {
                minY = minY + m_verticalSpacing * (m_rowCount - 1);
            }
            else
            {
                maxY = maxY + m_verticalSpacing * (m_rowCount - 1);
            }            
        }

        public Bolt Bolt => m_bolt;

        public double BoltLength => m_boltLength;

        public int RowCount => m_rowCount;

        public int ColumnCount => m_columnCount;

        public double VerticalSpacing => m_verticalSpacing;

        public double HorizontalSpacing => m_horizontalSpacing;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotAlignment => m_slotAlignment;

        public double Diameter => m_bolt.Diameter;

        public ConnectionDesignFramework.Database.BoltGrade Grade => m_bolt.Grade;

        /// <summary>
        /// Recomputed on each read, and the same internal array is returned every time. Values a
        /// caller writes into it last only until the next read.
        /// </summary>
        public xyz[] BoltsPositions
        {
            get
            {
                CalculateBoltsCoordinates();
                return m_coordinates;
            }
        }
    }
}
