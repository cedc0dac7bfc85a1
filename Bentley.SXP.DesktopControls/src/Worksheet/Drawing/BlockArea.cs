/*
 * Tracks a rectangular cell selection as a fixed start corner and a movable end corner. The start
 * is set only by a constructor, while SetTarget and the Move methods change just the end.
 * CalculateRect turns the two corners into an ordered BlockRect, optionally shifted by a first
 * column and row.
 */
using System;
using System.Linq;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    struct BlockArea
    {   private int mStartX;
        private int mStartY;
        private int mEndX;
        private int mEndY;

        /// <summary>
        /// A single-cell area: start and end are the same point.
        /// </summary>
        public BlockArea(CellPoint Point) : this(Point, Point)
        {
        }

        public BlockArea(CellPoint StartP, CellPoint EndP)
        {
            mStartX = StartP.X;
            mStartY = StartP.Y;
            mEndX = EndP.X;
            mEndY = EndP.Y;
        }

        public void SetTarget(CellPoint CellPoint)
        {
            SetTarget(CellPoint.X, CellPoint.Y);
        }

        public void SetTarget(int X, int Y)
        {
            if (mEndX == X && mEndY == Y)
            {
                return;
            }

            mEndX = X;
            mEndY = Y;
        }

        public BlockRect CalculatedRect
        {
            get
            {
                return CalculateRect(0,0);
            }
        }

        /// <summary>
        /// Subtracts the offsets from both corners, then takes min and max so the rect is ordered
        /// whichever side the end lies on. Example: start (5,3), end (2,7), FirstColumn 1, FirstRow
        /// 2 gives left 1, top 1, right 4, bottom 5.
        /// </summary>
        public BlockRect CalculateRect(int FirstColumn, int FirstRow)
        {
            int left = Math.Min(mStartX-FirstColumn, mEndX-FirstColumn);
            int right = Math.Max(mStartX-FirstColumn, mEndX-FirstColumn);
            int top = Math.Min(mStartY-FirstRow, mEndY-FirstRow);
            int bottom = Math.Max(mStartY-FirstRow, mEndY-FirstRow);
            return new BlockRect(left, top, right, bottom);
        }
        /// <summary>
        /// Moves the end by one cell with no bounds check, so the end can go below zero.
        /// </summary>
        public void MoveLeft()
        {
            mEndX -= 1;
        }
        public void MoveRight()
        {
            mEndX += 1;
        }
        public void MoveUp()
        {
            mEndY -= 1;
        }
        public void MoveDown()
        {
            mEndY += 1;
        }
        public int StartX
        {
            get
            {
                return mStartX;
            }
        }
        public int StartY
        {
            get
            {
                return mStartY;
            }
        }
        public int EndX
        {
            get
            {
                return mEndX;
            }
        }
        public int EndY
        {
            get
            {
                return mEndY;
            }
        }
        public CellPoint EndPoint
        {
            get
            {
                return new CellPoint(mEndX, mEndY);
            }
        }
    }
}
