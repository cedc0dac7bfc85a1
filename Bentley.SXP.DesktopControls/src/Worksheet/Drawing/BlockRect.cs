/*
 * Describes an inclusive cell rectangle, in which the Left/Top and Right/Bottom cells both belong
 * to it, with containment tests, counts and enumerators over its cells, rows and columns.
 */
using System.Collections;
using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents a Rectangle area with a block-representation LTRB including all the points in the rectangle
    ///   Example: Left = 1, Top = 1, Right = 2, Bottom = 2 where 1 and 2 are points indices. This Rectangle must contains the points 1,1 and 1,2 and 2,2 and 2,1.
    /// </summary>
    struct BlockRect : IBlock
    {
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }

        /// <summary>
        /// The corners are stored as given; keeping Left no greater than Right and Top no greater
        /// than Bottom is left to the caller, as BlockArea.CalculateRect does.
        /// </summary>
        public BlockRect(int Left, int Top, int Right, int Bottom) : this()
        {
            this.Left = Left;
            this.Top = Top;
            this.Right = Right;
            this.Bottom = Bottom;
        }

        public CellPoint LeftTop
        {
            get
            {
                return new CellPoint(Left, Top);
            }
        }

        public CellPoint RightBottom
        {
            get
            {
                return new CellPoint(Right, Bottom);
            }
        }

        /// <summary>
        /// Inclusive on all four sides, so a point on an edge is inside.
        /// </summary>
        public bool Contains(int X, int Y)
        {
            return X >= Left && X <= Right && Y >= Top && Y <= Bottom;
        }

        public bool ContainsVertically(int Y)
        {
            return Y >= Top && Y <= Bottom;
        }

        public bool ContainsHorizontally(int X)
        {
            return X >= Left && X <= Right;
        }

        /// <summary>
        /// Plus one because both ends are counted: Top 1, Bottom 2 gives 2 rows.
        /// </summary>
        public int RowCount
        {
            get
            {
                return Bottom - Top + 1;
            }
        }

        public int ColumnCount
        {
            get
            {
                return (Right - Left) + 1;
            }
        }

        /// <summary>
        /// Every cell of the rectangle: 2 columns by 3 rows gives 6.
        /// </summary>
        public int PointCount
        {
            get
            {
                return (ColumnCount) * (RowCount);
            }
        }

        /// <summary>
        /// Column by column: the outer loop walks X, so for Left 1 to Right 2 and Top 1 to Bottom 2
        /// the order is (1,1), (1,2), (2,1), (2,2). Items come as boxed CellPoint values from a
        /// non-generic sequence.
        /// </summary>
        public IEnumerable EnumeratePoints()
        {
            for(int i=Left; i<=Right; i++)
            {
                for(int j=Top; j<=Bottom; j++)
                {
                    yield return new CellPoint(i, j);
                }
            }
        }

        /// <summary>
        /// Yields each row index from Top to Bottom, as boxed ints.
        /// </summary>
        public IEnumerable EnumerateRows()
        {
            for (int i = this.Top; i <= this.Bottom; i++)
            {
                yield return i;
            }
        }

        public IEnumerable EnumerateColumn()
        {
            for (int i = this.Left; i <= this.Right; i++)
            {
                yield return i;
            }
        }
    }
}
