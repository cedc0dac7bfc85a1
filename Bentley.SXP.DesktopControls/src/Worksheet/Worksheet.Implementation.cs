/*
 * Implements state persistence for scroll, cursor, block and column widths through
 * IControlPersistance, the IScrollInfo contract through which a ScrollViewer drives the worksheet,
 * and the custom render and layout passes. OnRender rebuilds displayed columns, rows, heading info
 * and scroll extents on every pass, then draws the comment, ID, heading and cell areas under
 * nested translations. The edit commands live here too: begin-edit opens an item edit or starts
 * adding a new item on an empty row, commit-edit has separate paths for ID filtering, new items
 * and existing items, and cancel-edit unwinds them. Data changes run between OnBeginTransaction
 * and OnEndTransaction and are reported through m_dataChangeHandler.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;
using General.Core;
using General.Core.Testing;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public partial class Worksheet
    {
        #region Variables

        /// <summary>
        /// Starts true; OnGotFocus and OnLostFocus flip it to choose full or disabled brushes.
        /// </summary>
        private bool mIsActive = true;
        #endregion Variables

        #region IPersistance Implementation

        string IControlPersistance.Name
        {
            get { return SourceName; }
        }

        uint IControlPersistance.Version
        {
            get { return SourceVersion; }
        }

        /// <summary>
        /// Writes four groups in order: Scroll, Cursor, Block and Columns, the last with one entry
        /// per column holding its name and width.
        /// </summary>
        void IControlPersistance.SaveState(IControlStateWriter Writer)
        {
            if (string.IsNullOrEmpty(SourceName))
            {
                throw new InvalidOperationException();
            }

            Writer.BeginGroup(STATE_SCROLL_NAME);
            Writer.WriteAttribute(STATE_SCROLL_FIRST_COLUMN_ATTR, FirstDisplayedColumn);
            Writer.WriteAttribute(STATE_SCROLL_FIRST_ROW_ATTR, FirstDisplayedRow);
            Writer.EndGroup();

            Writer.BeginGroup(STATE_CURSOR_NAME);
            Writer.WriteAttribute(STATE_CURSOR_X_ATTR, mCursor.X);
            Writer.WriteAttribute(STATE_CURSOR_Y_ATTR, mCursor.Y);
            Writer.EndGroup();

            BlockRect Block = mBlockArea.CalculatedRect;
            Writer.BeginGroup(STATE_BLOCK_NAME);
            Writer.WriteAttribute(STATE_BLOCK_TOP_ATTR, Block.Top);
            Writer.WriteAttribute(STATE_BLOCK_LEFT_ATTR, Block.Left);
            Writer.WriteAttribute(STATE_BLOCK_BOTTOM_ATTR, Block.Bottom);
            Writer.WriteAttribute(STATE_BLOCK_RIGHT_ATTR, Block.Right);
            Writer.EndGroup();

            Writer.BeginGroup(STATE_COLUMNS_NAME);
            WriteStateColumns(Writer);
            Writer.EndGroup();
        }

        /// <summary>
        /// Does nothing until a data source is assigned and a render has built the displayed rows
        /// and columns. Widths are restored first; the cursor goes before the block because
        /// SetCursor collapses the block area; the scroll position comes last because SetCursor
        /// scrolls the cursor into view and would otherwise overwrite it.
        /// </summary>
        void IControlPersistance.RestoreState(IControlStateReader Reader)
        {
            if (string.IsNullOrEmpty(SourceName))
            {
                throw new InvalidOperationException();
            }

            if (!IsDataSourceAssigned() || !IsRenderingElementsAssigned())
            {
                return;
            }

            ReadStateColumns(Reader);
            ReadStateCursor(Reader);
            ReadStateBlock(Reader);
            ReadStateScrollPosition(Reader);
        }

        private void WriteStateColumns(IControlStateWriter Writer)
        {
            foreach (DataColumn Column in mColumns)
            {
                Writer.BeginGroup(STATE_COLUMN_NAME);
                Writer.WriteAttribute(STATE_COLUMN_NAME_ATTR, Column.Name);
                Writer.WriteAttribute(STATE_COLUMN_WIDTH_ATTR, Column.Width);
                Writer.EndGroup();
            }
        }
        /// <summary>
        /// Missing attributes fall back to the current cursor, and SetCursor clamps the result.
        /// </summary>
        private void ReadStateCursor(IControlStateReader Reader)
        {
            Reader.BeginGroup(STATE_CURSOR_NAME);
            int X = Reader.ReadAttributeInt(STATE_CURSOR_X_ATTR, mCursor.X);
            int Y = Reader.ReadAttributeInt(STATE_CURSOR_Y_ATTR, mCursor.Y);
            Reader.EndGroup();
            SetCursor(X, Y);
        }

        /// <summary>
        /// Defaults are the current block's edges; the corners are set unclamped.
        /// </summary>
        private void ReadStateBlock(IControlStateReader Reader)
        {
            var Block = mBlockArea.CalculatedRect;
            Reader.BeginGroup(STATE_BLOCK_NAME);
            int Top = Reader.ReadAttributeInt(STATE_BLOCK_TOP_ATTR, Block.Top);
            int Left = Reader.ReadAttributeInt(STATE_BLOCK_LEFT_ATTR, Block.Left);
            int Bottom = Reader.ReadAttributeInt(STATE_BLOCK_BOTTOM_ATTR, Block.Bottom);
            int Right = Reader.ReadAttributeInt(STATE_BLOCK_RIGHT_ATTR, Block.Right);
            Reader.EndGroup();
            SetBlockArea(new CellPoint(Left, Top), new CellPoint(Right, Bottom));
        }

        /// <summary>
        /// Assigning the properties runs their coerce callbacks, so out-of-range saved values are
        /// pulled back into range.
        /// </summary>
        private void ReadStateScrollPosition(IControlStateReader Reader)
        {
            Reader.BeginGroup(STATE_SCROLL_NAME);
            FirstDisplayedColumn = Reader.ReadAttributeInt(STATE_SCROLL_FIRST_COLUMN_ATTR, FirstDisplayedColumn);
            FirstDisplayedRow = Reader.ReadAttributeInt(STATE_SCROLL_FIRST_ROW_ATTR, FirstDisplayedRow);
            Reader.EndGroup();
        }

        /// <summary>
        /// Entries with no name or a width at or below double.Epsilon are dropped; a name stored
        /// twice makes Dictionary.Add throw ArgumentException. Columns absent from the saved state
        /// keep their current width.
        /// </summary>
        private void ReadStateColumns(IControlStateReader Reader)
        {
            System.Collections.Generic.Dictionary<string, double> Columns = new System.Collections.Generic.Dictionary<string, double>();
            if (Reader.BeginGroup(STATE_COLUMNS_NAME))
            {
                while (Reader.BeginGroup(STATE_COLUMN_NAME))
                {
                    string Name = Reader.ReadAttributeStr(STATE_COLUMN_NAME_ATTR, null);
                    double Width = Reader.ReadAttributeDbl(STATE_COLUMN_WIDTH_ATTR, 0);
                    if (!string.IsNullOrEmpty(Name) && Width > double.Epsilon)
                    {
                        Columns.Add(Name, Width);
                    }
                    Reader.EndGroup();
                }
                Reader.EndGroup();
            }
            foreach (DataColumn Column in mColumns)
            {
                if (Columns.ContainsKey(Column.Name))
                {
                    Column.Width = Columns[Column.Name];
                }
            }
        }

        #endregion

        #region IScrollInfo Implementation

        private ScrollViewer mScrollOwner;
        /// <summary>
        /// mViewPort is the cells-area size from the last render, mExtent the scrollable size from
        /// UpdateScrollInfo, and mOffset the pixel offset; the two positions below are the first
        /// displayed row and column derived from that offset.
        /// </summary>
        private Size mViewPort;

        private Size mExtent;
        private Point mOffset;
        private int mScrollRowPosition;
        private int mScrollColumnPosition;

        bool mCanHScroll;
        bool mCanVScroll;

        /// <summary>
        /// Raised when the scroll owner reports a scroll change; text-box columns subscribe to move
        /// their editors.
        /// </summary>
        public event EventHandler<ScrollChangedEventArgs> ScrollChanged;

        bool IScrollInfo.CanHorizontallyScroll
        {
            get
            {
                return mCanHScroll;
            }
            set
            {
                mCanHScroll = value;
            }
        }

        bool IScrollInfo.CanVerticallyScroll
        {
            get
            {
                return mCanVScroll;
            }
            set
            {
                mCanVScroll = value;
            }
        }
        double IScrollInfo.ExtentHeight
        {
            get
            {
                return mExtent.Height;
            }
        }

        double IScrollInfo.ExtentWidth
        {
            get
            {
                return mExtent.Width;
            }
        }

        public double ViewportHeight
        {
            get
            {
                return mViewPort.Height;
            }
        }

        public double ViewportWidth
        {
            get
            {
                return mViewPort.Width;
            }
        }

        public double HorizontalOffset
        {
            get
            {
                return mOffset.X;
            }
        }

        public double VerticalOffset
        {
            get
            {
                return mOffset.Y;
            }
        }

        /// <summary>
        /// Line and wheel scrolling move vertically by one 18-unit row.
        /// </summary>
        void IScrollInfo.LineDown()
        {
            SetVerticalOffset(VerticalOffset + GetRowHeight());
        }
        void IScrollInfo.LineUp()
        {
            SetVerticalOffset(VerticalOffset - GetRowHeight());
        }
        /// <summary>
        /// Horizontal line scrolling moves by whole columns: left by the width of the column before
        /// the first displayed one, right by the first displayed column's width.
        /// </summary>
        void IScrollInfo.LineLeft()
        {
            if (mScrollColumnPosition > 0)
            {
                SetHorizontalOffset(HorizontalOffset - mColumns[mScrollColumnPosition - 1].Width);
            }
        }

        void IScrollInfo.LineRight()
        {
            if (mScrollColumnPosition < mColumns.Count - 1)
            {
                SetHorizontalOffset(HorizontalOffset + mColumns[mScrollColumnPosition].Width);
            }
        }

        /// <summary>
        /// Returns the rectangle unchanged; the grid does not scroll to reveal child visuals.
        /// </summary>
        Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
        {
            return rectangle;
        }

        void IScrollInfo.MouseWheelDown()
        {
            SetVerticalOffset(VerticalOffset + GetRowHeight());
        }

        void IScrollInfo.MouseWheelLeft()
        {
            if (mScrollColumnPosition > 0)
            {
                SetHorizontalOffset(HorizontalOffset - mColumns[mScrollColumnPosition - 1].Width);
            }
        }

        void IScrollInfo.MouseWheelRight()
        {
            if (mScrollColumnPosition < mColumns.Count - 1)
            {
                SetHorizontalOffset(HorizontalOffset + mColumns[mScrollColumnPosition].Width);
            }
        }

        void IScrollInfo.MouseWheelUp()
        {
            SetVerticalOffset(VerticalOffset - GetRowHeight());
        }

        /// <summary>
        /// Page scrolling moves by the viewport size, so the next page starts just after the
        /// current one.
        /// </summary>
        void IScrollInfo.PageDown()
        {
            SetVerticalOffset(VerticalOffset + ViewportHeight);
        }
        void IScrollInfo.PageLeft()
        {
            SetHorizontalOffset(HorizontalOffset - ViewportWidth);
        }

        void IScrollInfo.PageRight()
        {
            SetHorizontalOffset(HorizontalOffset + ViewportWidth);
        }
        void IScrollInfo.PageUp()
        {
            SetVerticalOffset(VerticalOffset - ViewportHeight);
        }

        /// <summary>
        /// Configures the owner when assigned: not focusable, content scrolling on, an automatic
        /// vertical bar and a horizontal bar per HorizontalScrollBarVisibility; its ScrollChanged
        /// is forwarded as this control's ScrollChanged.
        /// </summary>
        ScrollViewer IScrollInfo.ScrollOwner
        {
            get
            {
                return mScrollOwner;
            }
            set
            {
                mScrollOwner = value;
                if (mScrollOwner == null)
                {
                    return;
                }
                mScrollOwner.Focusable = false;
                mScrollOwner.CanContentScroll = true;
                mScrollOwner.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

                if (HorizontalScrollBarVisibility)
                {
                    mScrollOwner.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                }
                else
                {
                    mScrollOwner.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
                }
                mScrollOwner.ScrollChanged += mScrollOwner_ScrollChanged;
            }
        }

        /// <summary>
        /// Called from every render with the cells-area size, which assumes a collection view and
        /// at least one column.
        /// </summary>
        private void UpdateScrollInfo(Size availableSize)
        {
            int itemsCount = mCollectionView.Count;
            bool viewPortChanged = false;
            bool extentChanged = false;

            // The extent adds a viewport less the last column's width and a viewport less one row,
            // so the last column and last item can scroll to the top-left. 100 items in a 360-high
            // area give 1800 + 360 - 18 = 2142, a largest offset of 1782, row 99.
            Size extent = new Size(mColumns.TotalWidth + availableSize.Width - mColumns.Last.Width, GetRowHeight() * itemsCount + availableSize.Height - GetRowHeight());
            if (extent != mExtent)
            {
                mExtent = extent;
                extentChanged = true;
            }

            if (mViewPort != availableSize)
            {
                mViewPort = availableSize;
                viewPortChanged = true;
            }

            // Only a changed extent or viewport re-clamps the offsets and re-derives the first row
            // and column.
            if ((extentChanged || viewPortChanged) && mScrollOwner != null)
            {
                mOffset.Y = CalculateVerticalOffset(VerticalOffset);
                mOffset.X = CalculateHorizontalOffset(HorizontalOffset);
                mScrollOwner.InvalidateScrollInfo();
                MatchScrollRowPosition(VerticalOffset);
                MatchScrollColumnPosition(HorizontalOffset);
            }
        }

        /// <summary>
        /// The first row is the offset divided by 18, truncated: 100 gives row 5. Setting
        /// FirstDisplayedRow afterwards is harmless because InitializeScrollRowPosition finds the
        /// field already equal.
        /// </summary>
        private void MatchScrollRowPosition(double value)
        {
            int RowPos = (int)(value / GetRowHeight());
            if (mScrollRowPosition != RowPos)
            {
                mScrollRowPosition = RowPos;
                FirstDisplayedRow = mScrollRowPosition;
                InvalidateDrawingVisual();
            }
        }

        /// <summary>
        /// The first column is the one whose right edge lies past the offset: widths 100, 80 and
        /// offset 150 give column 1. An offset beyond every column leaves the position unchanged.
        /// </summary>
        private void MatchScrollColumnPosition(double value)
        {
            double minHorizontalPos = 0;
            int index = 0;
            foreach (DataColumn Column in mColumns)
            {
                minHorizontalPos = minHorizontalPos + Column.Width;
                if (value < minHorizontalPos)
                {
                    if (mScrollColumnPosition != index)
                    {
                        mScrollColumnPosition = index;
                        FirstDisplayedColumn = mScrollColumnPosition;
                        InvalidateDrawingVisual();
                    }
                    break;
                }
                index++;
            }
        }


        /// <summary>
        /// Called from the FirstDisplayedRow changed callback: sets the row and the matching
        /// offset, then asks the scroll owner to refresh.
        /// </summary>
        internal void InitializeScrollRowPosition(int Row)
        {
            if (mScrollRowPosition == Row)
            {
                return;
            }
            mScrollRowPosition = Row;
            mOffset.Y = mScrollRowPosition * GetRowHeight();
            mScrollOwner.InvalidateScrollInfo();
        }

        /// <summary>
        /// Column counterpart: the offset becomes the summed width of the columns before the new
        /// first column.
        /// </summary>
        internal void InitializeScrollColumPosition(int Column)
        {
            if (mScrollColumnPosition == Column)
            {
                return;
            }

            mScrollColumnPosition = Column;
            mOffset.X = GetColumnExtensionWidth(mScrollColumnPosition - 1);
            mScrollOwner.InvalidateScrollInfo();
        }

        /// <summary>
        /// Zeroes viewport, extent and offset; the next UpdateScrollInfo sees a change and
        /// recomputes all three.
        /// </summary>
        public void ScrollReset()
        {
            mViewPort = new Size();
            mExtent = new Size();
            mOffset = new Point();
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Timer slots in Chronometer for the whole render and for building the cell geometry.
        /// </summary>
        private const int RENDER_TOTAL_TIME = 0;
        private const int RENDER_GEOMETRY_TIME = 1;

        /// <summary>
        /// Redraws everything from state on each pass. The steps depend on each other: displayed
        /// columns feed the heading info, whose height sizes the cells area, which sizes displayed
        /// rows and the scroll info before anything is drawn. The finally block writes
        /// RenderLegendTime even after an early return.
        /// </summary>
        protected override void OnRender(DrawingContext Context)
        {
            Chronometer.Clear();
            Chronometer.Start(RENDER_TOTAL_TIME);
            LogDataTimer logData = new LogDataTimer();
            try
            {
                base.OnRender(Context);
                if (!IsDataSourceAssigned())
                {
                    return;
                }

                double idColumnWidth = mColumns.IdColumnWidth;
                // The data area is never narrower than the ID column width.
                double displayedWidth = Math.Max(idColumnWidth, RenderSize.Width - UnEditableLeftWidth);
                mDisplayedColumns = CreateDisplayedColumns(displayedWidth);
                DataColumn[] displayedColumns = mDisplayedColumns.TotalColumns;
                if (displayedColumns.Length == 0)
                {
                    return;
                }

                mHeadingDrawingInfo = new HeadingDrawingInfo(displayedWidth, GetRowHeight(), ExistsHeadingGroups(), ExistsAnyTaggedColumn(mColumns));
                Size cellsAreaSize = new Size(displayedWidth, Math.Max(mHeadingDrawingInfo.ColumnHeight, RenderSize.Height - mHeadingDrawingInfo.TotalHeight));
                mDisplayedRows = new DisplayedRows(cellsAreaSize.Height, GetRowHeight());
                UpdateScrollInfo(cellsAreaSize);

                IBlock displacedBlock = null;
                // Highlight sections are drawn only with multiple selection and at least one
                // section; they get the scroll position so their rows map to screen rows.
                if (AllowMultipleSelection && m_blockSections != null && m_blockSections.CollectionsCount > 0)
                {
                    m_blockSections.ScrollColumnPosition = mScrollColumnPosition;
                    m_blockSections.ScrollRowPosition = mScrollRowPosition;
                    displacedBlock = m_blockSections;
                }

                // Block and cursor are handed to the renderer in screen coordinates.
                IBlock block = (IBlock)mBlockArea.CalculateRect(mScrollColumnPosition, mScrollRowPosition);
                DrawingRender render = new DrawingRender(Context, mGlyphRun, displacedBlock, block, new CellPoint(mCursor.X - mScrollColumnPosition, mCursor.Y - mScrollRowPosition), logData, AllowMultipleSelection, ExistsAnyTaggedColumn(mColumns), AllowSortingColumns);
                render.CursorBrush = GetCursorBrush();
                render.TraceCursorBrush = TraceCursorBrush;
                render.CellBrush = ContentCellBrush;
                render.GridLineBrush = GridLineBrush;
                render.GridLineThickness = GridLineThickness;
                render.OnGetDisplayedItem = GetDisplayedItem;

                if (IsCommentColumnEnabled())
                {
                    render.DrawCommentColumn(mColumns.CommentColumn, mHeadingDrawingInfo.TotalHeight, CommentColumnWidth, GetRowHeight(), mDisplayedRows.RowCount, CommentBackground, CommentShadowBackground);
                }

                // Each translation is undone by a Pop in finally: after the comment column the
                // origin moves to the ID column, then past it to the headings, then below the
                // headings to the cells.
                Context.PushTransform(new TranslateTransform(CommentColumnWidth, 0));
                try
                {
                    render.DrawIdColumn(mColumns.IdColumn, mHeadingDrawingInfo.TotalHeight, idColumnWidth, GetRowHeight(), mDisplayedRows.RowCount, IDColumnBrush, IdCellForegroundTextBrush, GetDisabledHeadingForegroundBrush(), mScrollRowPosition, mIsActive);

                    Context.PushTransform(new TranslateTransform(idColumnWidth, 0));
                    try
                    {
                        DisplayedHeadingGroupData[] headingGroupData = GetDisplayedHeadingGroupData(displayedColumns);
                        render.DrawHeadings(mHeadingDrawingInfo, displayedColumns, headingGroupData, HeadingCellTitleBrush, HeadingForegroundTextBrush, GetDisabledHeadingForegroundBrush(), mIsActive);

                        Context.PushTransform(new TranslateTransform(0, mHeadingDrawingInfo.TotalHeight));
                        try
                        {
                            Chronometer.Start(RENDER_GEOMETRY_TIME);
                            mCellsGeometry = new VisualCellsGeometry(mDisplayedRows.RowCount, displayedColumns, GetRowHeight());
                            Chronometer.Stop(RENDER_GEOMETRY_TIME);
                            render.DrawContent(IsEditing, mIsActive, displayedColumns, mCellsGeometry, CellForegroundTextBrush);
                        }
                        finally
                        {
                            Context.Pop();
                        }
                    }
                    finally
                    {
                        Context.Pop();
                    }
                }
                finally
                {
                    Context.Pop();
                }

                // The background strip starts one grid line after the last drawn cell and fills
                // the rest of the width; strips of 1 unit or less are skipped.
                double backgroundLeft = UnEditableLeftWidth + mCellsGeometry.GridWidth + GridLineThickness;
                double backgroundWidth = RenderSize.Width - backgroundLeft;
                if (backgroundWidth > 1 && RenderSize.Height > 1)
                {
                    Context.DrawRectangle(Background, null, new Rect(new Point(backgroundLeft, 0), new Size(backgroundWidth, RenderSize.Height)));
                }
            }
            finally
            {
                Chronometer.Stop(RENDER_TOTAL_TIME);
                logData.Insert(0, "Total", Chronometer.Counter(RENDER_TOTAL_TIME), Chronometer.Time(RENDER_TOTAL_TIME));
                logData.Add("Geom", Chronometer.Counter(RENDER_GEOMETRY_TIME), Chronometer.Time(RENDER_GEOMETRY_TIME));
                RenderLegendTime = logData.ToFormattedString();
            }
        }

        /// <summary>
        /// Claims all the space offered.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            return availableSize;
        }

        /// <summary>
        /// Places the editor over the cursor cell while editing; an empty rectangle skips
        /// arranging.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            if (IsDataSourceAssigned() && IsEditing && mCurrentCellInfo != null)
            {
                Rect editorRect = GetEditorRectOfCurrentCursorPosition();
                if (editorRect.IsEmpty)
                {
                    return finalSize;
                }
                mCurrentCellInfo.Column.EditingElement.Arrange(editorRect);
            }
            return finalSize;
        }

        /// <summary>
        /// The only child is the current column's editor, which VisualChildrenCount exposes only
        /// while IsEditing is true.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return mCurrentCellInfo.Column.EditingElement;
        }

        protected override int VisualChildrenCount
        {
            get
            {
                return IsEditing ? 1 : 0;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Begin-edit needs a current cell, a writable sheet and cell, no open edit and no input
        /// error; otherwise routing continues to outer handlers.
        /// </summary>
        protected void OnCanExecuteBeginEdit(CanExecuteRoutedEventArgs e)
        {
            if (mCurrentCellInfo != null && !IsReadonly && !IsEditing && !mHasInputError && !mCurrentCellInfo.IsReadOnly)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.ContinueRouting = true;
            }
        }

        /// <summary>
        /// Turns edit mode on and scrolls to the cursor. Data cells start an item edit on the view,
        /// or start a new-item session when the row is one of the empty rows; ID cells edit without
        /// either. The routed args that triggered the edit, such as typed text, go to the cell's
        /// BeginEdit.
        /// </summary>
        protected void OnExecutedBeginEdit(ExecutedRoutedEventArgs e)
        {
            RoutedEventArgs RE = e.Parameter as RoutedEventArgs;
            IsEditing = true;
            MakeCursorVisible();

            if (!mCurrentCellInfo.IsIDColumn())
            {
                if (mCurrentCellInfo.HasItem())
                {
                    EditItem(mCurrentCellInfo.Item);
                }
                else
                {
                    m_addingItemInfo.Start();
                }
            }

            mCurrentCellInfo.BeginEdit(RE);
            CommandManager.InvalidateRequerySuggested();
            e.Handled = true;
        }

        private bool IsEditingRowOrAddingNewItem()
        {
            return m_addingItemInfo.IsAdding || EditableItems.IsEditingItem;
        }

        private void EditItem(object RowItem)
        {
            EditableItems.EditItem(RowItem);
            CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// Cancels the current item edit, or commits it when the view cannot cancel, so the view
        /// never stays in edit.
        /// </summary>
        private void CancelEditItem()
        {
            if (!EditableItems.IsEditingItem)
            {
                return;
            }

            if (!EditableItems.CanCancelEdit)
            {
                EditableItems.CommitEdit();
                return;
            }
            EditableItems.CancelEdit();
        }
        private void CommitEditItem()
        {
            if (EditableItems.IsEditingItem)
            {
                EditableItems.CommitEdit();
            }
        }
        private void InsertItemAt(int Index)
        {

        }
        private bool RemoveItemAt(int Index)
        {
            if (!mCollectionView.CanRemove)
            {
                return false;
            }
            mCollectionView.RemoveAt(Index);
            return true;
        }

        /// <summary>
        /// Adds through AddNewItem and commits at once, so the item becomes a normal member of the
        /// view.
        /// </summary>
        private void AddSafeNewItemToCollection(object Item)
        {
            mCollectionView.AddNewItem(Item);
            CommitNewItem();
        }

        private void CommitNewItem()
        {
            if (EditableItems.IsAddingNew)
            {
                EditableItems.CommitNew();
            }
        }

        private void BeforeDataChangeHandler(System.ComponentModel.CancelEventArgs e)
        {
            if (BeforeDataChange != null)
            {
                BeforeDataChange(this, e);
            }
        }

        private void DataChangedHandler(DataChangedItemsInfo itemsInfo)
        {
            if (DataChanged != null)
            {
                DataChanged(this, new WorksheetDataChangedEventArgs(itemsInfo.Added, itemsInfo.Modified, itemsInfo.Deleted));
            }
        }

        private void OnBeginTransaction()
        {
            if (BeginTransaction != null)
            {
                BeginTransaction(this, new System.EventArgs());
            }
        }

        private void OnEndTransaction()
        {
            if (EndTransaction != null)
            {
                EndTransaction(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Asks AddingNewItem subscribers for an object; no subscriber, a cancel or a null
        /// NewObject all give null.
        /// </summary>
        private object OnGetNewItem()
        {
            if (AddingNewItem == null)
            {
                return null;
            }

            WorksheetAddingNewItemEventArgs args = new WorksheetAddingNewItemEventArgs();
            AddingNewItem(this, args);
            if (args.Cancel)
            {
                return null;
            }
            return args.NewObject;
        }

        private void OnSelectItems(IReadOnlyList<int> ids, IReadOnlyList<string> columnNames, bool mouseSelection)
        {
            if (SelectedItems == null)
            {
                return;
            }

            WorksheetSelectedItemsEventArgs args = new WorksheetSelectedItemsEventArgs(ids, columnNames, mouseSelection);
            SelectedItems(this, args);
        }

        private void OnHelp(string help)
        {
            if (LaunchHelp == null)
            {
                return;
            }

            WorksheetLaunchHelpEventArgs args = new WorksheetLaunchHelpEventArgs(help);
            LaunchHelp(this, args);
        }

        /// <summary>
        /// IsValid starts true and MsgError null, so callers get those values when nobody
        /// subscribes.
        /// </summary>
        private void OnSelectItems(ICollection<int> idList, bool unselectAll, out bool isValid, out string msgError)
        {
            isValid = true;
            msgError = null;
            if (ItemsSelection == null)
            {
                return;
            }

            WorksheetItemsSelectionEventArgs args = new WorksheetItemsSelectionEventArgs(idList);
            args.IsValid = isValid;
            args.MsgError = msgError;
            args.UnselectAll = unselectAll;
            ItemsSelection(this, args);
            isValid = args.IsValid;
            msgError = args.MsgError;
        }

        private static void OnCanExecuteBeginEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteBeginEdit(e);
        }

        private static void OnExecutedBeginEdit(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecutedBeginEdit(e);
        }

        /// <summary>
        /// Commit is possible while editing the ID cell, while adding a new item, or while the view
        /// is editing the current item; otherwise routing continues.
        /// </summary>
        protected void OnCanExecuteCommitEdit(CanExecuteRoutedEventArgs e)
        {
            if (mCurrentCellInfo == null || !IsEditing)
            {
                e.CanExecute = false;
                e.Handled = false;
                e.ContinueRouting = true;
            }
            else
            {
                if (IsCursorOnIdAndEditing())
                {
                    e.CanExecute = true;
                    e.Handled = true;
                }
                else
                {
                    if (m_addingItemInfo.IsAdding || EditableItems.CurrentEditItem == mCurrentCellInfo.Item)
                    {
                        e.CanExecute = true;
                        e.Handled = true;
                    }
                    else
                    {
                        e.ContinueRouting = true;
                    }
                }
            }
        }

        private static void OnCanExecuteCommitEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteCommitEdit(e);
        }

        /// <summary>
        /// Four paths. An ID cell edit is a selection filter, checked by the column and by
        /// ItemsSelection subscribers, and with multiple selection it highlights the matching rows.
        /// Adding with content creates an item via AddingNewItem and commits the cell into it;
        /// adding with empty content abandons the row; any other edit writes the value, or the
        /// column default when empty. A failed commit sets mHasInputError and keeps the editor
        /// open.
        /// </summary>
        protected void OnExecutedCommitEdit(ExecutedRoutedEventArgs e)
        {
            // Modify ID
            if (IsCursorOnIdAndEditing())
            {
                IdColumn idColumn = mColumns.IdColumn;
                idColumn.ClearValidation();
                if (!mCurrentCellInfo.Column.CommitSelectionItem())
                {
                    mHasInputError = true;
                    e.Handled = true;
                    return;
                }

                if (!AllowMultipleSelection)
                {
                    foreach (object Item in mCollectionView)
                    {
                        idColumn.AvoidRepeated(Item);
                    }
                }

                bool isValid;
                string MsgError;
                OnSelectItems(idColumn.IdListToFilter, true, out isValid, out MsgError);

                if (!isValid)
                {
                    idColumn.AssignErrorValidation(MsgError);
                    mHasInputError = true;
                    e.Handled = true;
                    return;
                }

                if (AllowMultipleSelection)
                {
                    HighlightItems(idColumn.IdListToFilter);
                }

                IsEditing = false;
                mHasInputError = false;
                idColumn.ClearValidation();
            }
            else if (m_addingItemInfo.IsAdding && !mCurrentCellInfo.Column.IsEmptyOrNullContent() && AllowAddingRows)
            {
                OnBeginTransaction();
                try
                {
                    // The new object is requested only while the session has none, so later cells
                    // of the same session commit into the same item.
                    if (!m_addingItemInfo.ExistsItem)
                    {
                        if (m_dataChangeHandler.CanMakeChange())
                        {
                            m_addingItemInfo.AssignItem(OnGetNewItem());
                        }

                        // No object, because the change was vetoed, nobody subscribed or the
                        // request was cancelled, ends the adding session without adding a row.
                        if (!m_addingItemInfo.ExistsItem)
                        {
                            mHasInputError = false;
                            IsEditing = false;
                            m_addingItemInfo.Terminate();
                            return;
                        }
                    }

                    if (mCurrentCellInfo.Column.CommitAddingNewItem(m_addingItemInfo.Item))
                    {
                        AddSafeNewItemToCollection(m_addingItemInfo.Item);
                        m_dataChangeHandler.AddItems(new object[] { m_addingItemInfo.Item });

                        if (AllowMultipleSelection)
                        {
                            // The item was just appended, so its row is LastItemIndex.
                            HighlightItem(LastItemIndex, m_addingItemInfo.Item, true);
                        }

                        mHasInputError = false;
                        IsEditing = false;
                        m_addingItemInfo.Terminate();
                    }
                    else
                    {
                        mHasInputError = true;
                    }
                }
                finally
                {
                    OnEndTransaction();
                }

                e.Handled = true;
            }
            else if (m_addingItemInfo.IsAdding && mCurrentCellInfo.Column.IsEmptyOrNullContent())
            {
                mHasInputError = false;
                IsEditing = false;
                m_addingItemInfo.Terminate();
                e.Handled = true;
            }
            else
            {
                // A vetoed change cancels the edit instead of leaving the editor open.
                if (!m_dataChangeHandler.CanMakeChange())
                {
                    CancelEdit();
                    return;
                }

                OnBeginTransaction();
                try
                {
                    // Empty Column &  Nullable Data
                    if (mCurrentCellInfo.Column.IsEmptyOrNullContent())
                    {
                        // An emptied cell receives the column default; when that fails the editor
                        // stays open with an input error.
                        if (mCurrentCellInfo.ApplyDefaultValue())
                        {
                            CommitEditItem();
                            mHasInputError = false;
                            IsEditing = false;
                            m_dataChangeHandler.ModifiedItems(new object[] { mCurrentCellInfo.Item });
                        }
                        else
                        {
                            mHasInputError = true;
                        }
                    }
                    else if (mCurrentCellInfo.Column.CommitEdit())
                    {
                        CommitEditItem();
                        mHasInputError = false;
                        IsEditing = false;
                        m_dataChangeHandler.ModifiedItems(new object[] { mCurrentCellInfo.Item });
                    }
                    else
                    {
                        mHasInputError = true;
                    }

                }
                finally
                {
                    OnEndTransaction();
                }

                CommandManager.InvalidateRequerySuggested();
                e.Handled = true;
            }
        }

        private static void OnExecutedCommitEdit(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecutedCommitEdit(e);
        }

        /// <summary>
        /// Cancelling needs an open edit; for data cells whose item is being edited by the view,
        /// that item must also be the current one.
        /// </summary>
        protected virtual void OnCanExecuteCancelEdit(CanExecuteRoutedEventArgs e)
        {
            bool CanExecute = false;
            if (mCurrentCellInfo != null && mCurrentCellInfo.IsIDColumn())
            {
                CanExecute = IsEditing;
            }
            else
            {
                CanExecute = IsEditing && mCurrentCellInfo != null;
                if (IsEditingRowOrAddingNewItem())
                {
                    if (EditableItems.IsEditingItem)
                    {
                        CanExecute = CanExecute && EditableItems.CurrentEditItem == mCurrentCellInfo.Item;
                    }
                }
            }

            if (CanExecute)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.ContinueRouting = true;
            }
        }

        private static void OnCanExecuteCancelEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteCancelEdit(e);
        }

        /// <summary>
        /// Cancelling during an add still keeps a new item that already has content, when adding
        /// rows is allowed. Existing item edits are rolled back by the view, and ID cell edits
        /// simply close.
        /// </summary>
        protected virtual void OnExecutedCancelEdit(ExecutedRoutedEventArgs e)
        {
            if (m_addingItemInfo.IsAdding)
            {
                if (m_addingItemInfo.ExistsItem && !mCurrentCellInfo.Column.IsEmptyOrNullContent() && AllowAddingRows)
                {
                    AddSafeNewItemToCollection(m_addingItemInfo.Item);
                    m_dataChangeHandler.AddItems(new object[] { m_addingItemInfo.Item });
                }

                IsEditing = false;
                mHasInputError = false;
                m_addingItemInfo.Terminate();
            }
            else if (EditableItems.IsEditingItem)
            {
                mCurrentCellInfo.CancelEdit();
                IsEditing = false;
                mHasInputError = false;
                CancelEditItem();
            }
            else
            {
                if (mCurrentCellInfo.IsIDColumn())
                {
                    mCurrentCellInfo.CancelEdit();
                    IsEditing = false;
                    mHasInputError = false;
                }
            }
            e.Handled = true;
        }

        private static void OnExecutedCancelEdit(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecutedCancelEdit(e);
        }

        private static void OnCanExecuteDeleteRecord(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteDeleteRecord(e);
        }

        private void OnCanExecuteDeleteRecord(CanExecuteRoutedEventArgs e)
        {
            if (!IsReadonly && !IsEditing && !mHasInputError && mCurrentCellInfo != null)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.ContinueRouting = true;
            }
        }

        private static void OnExecutedDeleteRecord(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecutedDeleteRecord(e);
        }

        /// <summary>
        /// Cancel starts as allItemsSelected, so deleting every row is vetoed unless a subscriber
        /// sets Cancel to false; with no subscriber deletion goes ahead. Selecting 5 of 5 items
        /// starts Cancel at true.
        /// </summary>
        private bool OnCancelDeletingItems(bool allItemsSelected)
        {
            CancelEventArgs cancelArgs;
            if (DeletingItems == null)
            {
                cancelArgs = new CancelEventArgs(false);
            }
            else
            {
                cancelArgs = new CancelEventArgs(allItemsSelected);
                DeletingItems(this, cancelArgs);
            }
            return cancelArgs.Cancel;
        }

        /// <summary>
        /// On the ID column it removes whole items: the highlighted rows with multiple selection,
        /// otherwise every item row in the block. In other columns it resets each selected cell
        /// outside the ID column to its default. Both paths run in a transaction and report from
        /// the finally block.
        /// </summary>
        private void OnExecutedDeleteRecord(ExecutedRoutedEventArgs e)
        {
            // When IDColumn is selected
            if (IsCursorOnId())
            {
                if (!EditableItems.CanRemove)
                {
                    return;
                }

                if (!AllowDeletingRows)
                {
                    return;
                }

                object[] Items = AllowMultipleSelection ? GetHighlightedItems() : GetSelectedValidItems();

                // The veto is asked before the empty and change checks, so DeletingItems
                // subscribers see the request even when nothing is selected.
                if (OnCancelDeletingItems(Items.Length == mCollectionView.Count))
                {
                    return;
                }

                if (Items == null || Items.Length == 0)
                {
                    return;
                }

                if (!m_dataChangeHandler.CanMakeChange())
                {
                    return;
                }

                OnBeginTransaction();
                try
                {
                    foreach (object Item in Items)
                    {
                        EditableItems.Remove(Item);
                    }
                }
                finally
                {
                    m_dataChangeHandler.RemoveItems(Items);
                    OnEndTransaction();

                }
                if (AllowMultipleSelection)
                {
                    m_multipleHighlighting.ClearItems();
                    SetBlockSections();
                }
                else
                {
                    // Without multiple selection the block shrinks back to its first row.
                    mBlockArea.SetTarget(mBlockArea.EndX, mBlockArea.StartY);
                }
                MakeCurrentCellInfo();
                InvalidateDrawingVisual();
                e.Handled = true;
            }
            else // When another column is selected
            {
                CellInfo[] Cells = GetSelectedValidCells();
                if (Cells == null || Cells.Length == 0)
                {
                    return;
                }
                if (!m_dataChangeHandler.CanMakeChange())
                {
                    return;
                }

                bool deletedItems = false;
                List<object> modifiedItems = new List<object>();

                OnBeginTransaction();
                try
                {
                    // Cells are reset from last to first; each item is reported once however many
                    // of its cells changed.
                    for (int CurCount = Cells.Length - 1; CurCount >= 0; CurCount--)
                    {
                        CellInfo Cell = Cells[CurCount];
                        if (Cell.Column != mColumns.IdColumn)
                        {
                            Cell.ApplyDefaultValue();
                            deletedItems = true;
                            if (!modifiedItems.Contains(Cell.Item))
                                modifiedItems.Add(Cell.Item);
                        }
                    }
                }
                finally
                {
                    if (deletedItems)
                    {
                        m_dataChangeHandler.ModifiedItems(modifiedItems.ToArray());
                    }

                    OnEndTransaction();
                }
                InvalidateDrawingVisual();
                e.Handled = true;
            }
        }


        private static void OnExecutedClearData(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecutedClearData(e);
        }

        /// <summary>
        /// Resets every column of each highlighted row to its default. The change check runs only
        /// before the first row; returning from it still ends the transaction in the finally block.
        /// </summary>
        private void OnExecutedClearData(ExecutedRoutedEventArgs e)
        {
            bool deletedItems = false;
            List<object> modifiedItmes = new List<object>();

            OnBeginTransaction();
            try
            {
                foreach (var rowIndex in m_multipleHighlighting.Items.Values)
                {
                    if (!deletedItems && !m_dataChangeHandler.CanMakeChange())
                    {
                        return;
                    }

                    foreach (DataColumn DataColumn in mColumns)
                    {
                        DataColumn.ApplyDefaultValue(mCollectionView.GetItemAt(rowIndex));
                    }
                    deletedItems = true;
                    modifiedItmes.Add(mCollectionView.GetItemAt(rowIndex));
                }

            }
            finally
            {
                if (deletedItems)
                {
                    m_dataChangeHandler.ModifiedItems(modifiedItmes.ToArray());
                }

                OnEndTransaction();
                InvalidateDrawingVisual();
                e.Handled = true;
            }

        }
        #endregion Commands

        #region Methods used by DependencyProperties

        /// <summary>
        /// Goes through BeginEditCommand so the CanExecute rules apply; returns whether edit mode
        /// is now on.
        /// </summary>
        public bool BeginEdit(RoutedEventArgs EditingEventArgs)
        {
            if (BeginEditCommand.CanExecute(EditingEventArgs, this))
            {
                BeginEditCommand.Execute(EditingEventArgs, this);
            }
            return IsEditing;
        }

        /// <summary>
        /// True when nothing is being edited or the cancel ran; false when cancelling is not
        /// allowed.
        /// </summary>
        public bool CancelEdit()
        {
            if (!IsEditing)
            {
                return true;
            }
            if (CancelEditCommand.CanExecute(null, this))
            {
                CancelEditCommand.Execute(null, this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when the commit ran and left neither an open editor nor an input error; false
        /// also when nothing is committable, such as when not editing.
        /// </summary>
        public bool AttemptCommitEdit()
        {
            if (CommitEditCommand.CanExecute(null, this))
            {
                CommitEditCommand.Execute(null, this);
                return !IsEditing && !mHasInputError;
            }
            return false;
        }

        public void DeleteBlock()
        {
            if (DeleteCommand.CanExecute(null, this))
            {
                DeleteCommand.Execute(null, this);
            }
        }

        #endregion
    }
}
