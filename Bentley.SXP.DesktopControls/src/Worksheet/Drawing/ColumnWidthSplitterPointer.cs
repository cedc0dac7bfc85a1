/*
 * Tracks a column-resize drag on an owner element by storing the affected column index. It
 * switches the owner's cursor between the horizontal resize cursor and the arrow. StartSplit
 * begins this state and StopSplit ends it.
 */
using System.Windows;
using System.Windows.Input;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    class ColumnWidthSplitterPointer
    {
        private readonly FrameworkElement mOwner;
        /// <summary>
        /// -1 means no column is being resized.
        /// </summary>
        private int mAffectedColumnIndex = -1;
        public ColumnWidthSplitterPointer(FrameworkElement Owner)
        {
            mOwner = Owner;
        }
        /// <summary>
        /// Needs both conditions: if the owner's cursor is changed elsewhere, the mode ends even
        /// with an index still set.
        /// </summary>
        public bool IsSplittingMode()
        {
            return mOwner.Cursor == Cursors.SizeWE && mAffectedColumnIndex != -1;
        }

        public void StartSplit(int AffectedColumnIndex)
        {
            mAffectedColumnIndex = AffectedColumnIndex;
            SetSplitterCursor();
        }

        public void StopSplit()
        {
            mAffectedColumnIndex = -1;
            SetDefaultCursor();
        }

        public int AffectedColumnIndex
        {
            get
            {
                return mAffectedColumnIndex;
            }
        }

        private Cursor GetHSplitterCursor()
        {
            return Cursors.SizeWE;
        }

        private Cursor GetArrowCursor()
        {
            return Cursors.Arrow;
        }

        private void SetSplitterCursor()
        {
            mOwner.Cursor = GetHSplitterCursor();
        }

        private void SetDefaultCursor()
        {
            mOwner.Cursor = GetArrowCursor();
        }
    }
}
