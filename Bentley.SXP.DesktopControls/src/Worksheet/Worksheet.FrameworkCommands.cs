/*
 * Holds the worksheet's interaction logic: edit and delete command bindings, the IsEditing switch
 * that adds and removes the in-cell editor, keyboard and mouse navigation, selection and
 * highlighting, and the scroll offset setters. The cursor (mCursor), the block area (mBlockArea),
 * the highlight set (m_multipleHighlighting with its drawn m_blockSections) and the scroll
 * positions are shared by all of these and by OnRender. Input handlers turn a control point into a
 * cell by removing the comment and ID column widths and the heading height, add the scroll
 * position, then call SetCursor or a block-area setter, which clamps, scrolls the target into view
 * and repaints. Cursor moves go through NavigationChangingCursor so an open edit is committed
 * before the cursor leaves its cell. Rows may run up to a page past the data, and editing there
 * starts adding a new item.
 */
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public partial class Worksheet
    {
        #region Commands

        /// <summary>
        /// Delete command
        /// </summary>
        public static RoutedCommand DeleteCommand
        {
            // Reuses ApplicationCommands.Delete, so its standard key gesture reaches
            // OnExecutedDeleteRecord through the class binding registered below.
            get { return ApplicationCommands.Delete; }
        }

        #endregion
        #region Transactional Methods

        /// <summary>
        /// Called once from the static constructor. F2 and Escape are bound as class input gestures
        /// for begin and cancel edit; Delete and ClearData share OnCanExecuteDeleteRecord, so both
        /// need a current cell, no open edit, no input error and a writable sheet.
        /// </summary>
        static void CreateAndRegisterTransactionalCommands(Type Owner)
        {
            CommandManager.RegisterClassInputBinding(
                   Owner, new InputBinding(BeginEditCommand, new KeyGesture(Key.F2)));
            CommandManager.RegisterClassCommandBinding(
                   Owner, new CommandBinding(BeginEditCommand, OnExecutedBeginEdit, OnCanExecuteBeginEdit));
            
            CommandManager.RegisterClassCommandBinding(
                   Owner, new CommandBinding(CommitEditCommand, OnExecutedCommitEdit, OnCanExecuteCommitEdit));
            
            CommandManager.RegisterClassInputBinding(
                  Owner, new InputBinding(CancelEditCommand, new KeyGesture(Key.Escape)));
            CommandManager.RegisterClassCommandBinding(
                   Owner, new CommandBinding(CancelEditCommand, OnExecutedCancelEdit, OnCanExecuteCancelEdit));
           
            CommandManager.RegisterClassCommandBinding(
                   Owner, new CommandBinding(DeleteCommand, OnExecutedDeleteRecord, OnCanExecuteDeleteRecord));

            // ClearData has no gesture of its own and runs only when invoked, for example from a
            // menu bound to ClearDataCommand.
            CommandManager.RegisterClassCommandBinding(
                 Owner, new CommandBinding(ClearDataCommand, OnExecutedClearData, OnCanExecuteDeleteRecord));
        }
       
        #endregion Transactional Methods

        #region IsEditing DependencyProperty

        /// <summary>
        /// Changing it runs OnIsEditingChanged, which creates or removes the editor visual;
        /// begin-edit sets it true, and successful commits and cancels set it false.
        /// </summary>
        public static readonly DependencyProperty IsEditingProperty =
            DependencyProperty.Register("IsEditing", typeof(bool), typeof(Worksheet), new PropertyMetadata(false, OnIsEditingChanged));

        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set { SetValue(IsEditingProperty, value); }
        }

        private static void OnIsEditingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Worksheet).OnIsEditingChanged((bool)e.NewValue);
        }

        /// <summary>
        /// Builds the current column's editor for the current item, registers it as the single
        /// visual child that VisualChildrenCount reports while editing, and collapses the block
        /// area to the cursor. Turning editing off removes that child, clears the editor and takes
        /// keyboard focus back. With no current cell the flag changes but no editor is touched.
        /// </summary>
        private void OnIsEditingChanged(bool Editing)
        {
            if (mCurrentCellInfo == null)
            {
                return;
            }

            if (Editing)
            {
                mCurrentCellInfo.Column.BuildEditingElement(mCurrentCellInfo.Item);
                // A combo box editor commits as soon as its drop-down closes, so picking a value
                // needs no extra key.
                if (mCurrentCellInfo.Column.EditorType == DataColumnEditorType.ComboBox)
                {
                    ((System.Windows.Controls.ComboBox)mCurrentCellInfo.Column.EditingElement).DropDownClosed += new EventHandler(Worksheet_DropDownClosed);
                }
                AddVisualChild(mCurrentCellInfo.Column.EditingElement);
                // Focus moving into an Image cancels the edit; any other focus loss leaves the
                // editor open.
                mCurrentCellInfo.Column.EditingElement.LostFocus += new RoutedEventHandler(POnLostFocus);
                ResetBlockArea();
            }
            else if (mCurrentCellInfo.Column.EditingElement != null)
            {
                RemoveVisualChild(mCurrentCellInfo.Column.EditingElement);
                mCurrentCellInfo.Column.ClearEditingElement();
                SetFocus();
            }
            InvalidateVisual();
        }

        private void POnLostFocus(object sender, RoutedEventArgs e)
        {
            if (Keyboard.FocusedElement is System.Windows.Controls.Image)
            {
                CancelEdit();
            }
        }

        private void Worksheet_DropDownClosed(object sender, EventArgs e)
        {
            AttemptCommitEdit();
        }

        #endregion

        #region ClearData

        public static readonly RoutedCommand ClearDataCommand = CreateRoutedCommand("ClearData");

        #endregion
        #region BeginEdit
        /// <summary>
        /// Carries F2 as its gesture, matching the class input binding added in
        /// CreateAndRegisterTransactionalCommands.
        /// </summary>
        public static readonly RoutedCommand BeginEditCommand =
            CreateRoutedCommand("BeginEdit", Key.F2);
        #endregion
        #region CommitEdit

        public static readonly RoutedCommand CommitEditCommand =
            CreateRoutedCommand("CommitEdit");
        #endregion
        #region CancelEdit

        public static readonly RoutedCommand CancelEditCommand =
            CreateRoutedCommand("CancelEdit");
        #endregion

        #region Clear Data

        /// <summary>
        /// Builds a command owned by Worksheet with one key gesture; the modifier defaults to none.
        /// </summary>
        private static RoutedCommand CreateRoutedCommand(string name, Key key, ModifierKeys modifier = ModifierKeys.None)
        {
            return new RoutedCommand(name, typeof(Worksheet), new InputGestureCollection(new KeyGesture[] { new KeyGesture(key, modifier) }));
        }


        private static RoutedCommand CreateRoutedCommand(string name)
        {
            return new RoutedCommand(name, typeof(Worksheet));
        }

        #endregion
        /// <summary>
        /// The ListCollectionView seen through IEditableCollectionView, used for per-item edit,
        /// commit, cancel, add and removal.
        /// </summary>
        IEditableCollectionView EditableItems => mCollectionView;
        /// <summary>
        /// Called when a mouse press arrives while the worksheet is not focused. With focus inside
        /// it commits any open edit and continues; with focus outside, an editor showing an input
        /// error gets focus back and the press stops. A failed commit returns false with
        /// CanContinue false; otherwise focus is taken and CanContinue becomes DirectlyFocus.
        /// </summary>
        private bool AttemptActiveControl(out bool CanContinue)
        {
            if (this.IsKeyboardFocusWithin)
            {
                if (IsEditing)
                {
                    if (mCurrentCellInfo != null)
                    {
                        if (!AttemptCommitEdit())
                        {
                            CanContinue = false;
                            return false;
                        }
                    }
                }
                CanContinue = true;
            }
            else
            {
                // Returning here leaves focus in the invalid editor, so the user must fix the
                // value before clicking elsewhere in the grid.
                if (IsEditing && mHasInputError && mCurrentCellInfo != null)
                {
                    mCurrentCellInfo.Column.EditingElement.Focus();
                    CanContinue = false;
                    return false;
                }

                if (IsEditing && mCurrentCellInfo != null)
                {
                    if (!AttemptCommitEdit())
                    {
                        CanContinue = false;
                        return false;
                    }
                    CanContinue = DirectlyFocus;
                }
                else
                {
                    CanContinue = DirectlyFocus;
                }
            }
            SetFocus();
            return true;
        }

        /// <summary>
        /// mIsActive selects between the full and the disabled cursor and heading brushes in
        /// OnRender.
        /// </summary>
        private void SetIsActive(bool Value)
        {
            mIsActive = Value;
            InvalidateDrawingVisual();
        }
        #region Callbacks from collection Source

        /// <summary>
        /// Item property changes repaint only when PropertyName is null or empty, the
        /// INotifyPropertyChanged form for all properties changed; a single named property change
        /// does not repaint here.
        /// </summary>
        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                InvalidateDrawingVisual();
            }
        }

        /// <summary>
        /// Keeps per-item PropertyChanged subscriptions in step with the collection: added items
        /// are subscribed, removed items unsubscribed. Every action, Move included, ends with a
        /// repaint.
        /// </summary>
        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        if (e.NewItems != null)
                        {
                            RegisterItemsPropertyChanged(e.NewItems);
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (e.OldItems != null)
                        {
                            UnRegisterItemsPropertyChanged(e.OldItems);
                        }
                        break;
                    }
                // Replace and Reset handle both lists, each only when the event supplies it.
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    {
                        if (e.OldItems != null)
                        {
                            UnRegisterItemsPropertyChanged(e.OldItems);
                        }

                        if (e.NewItems != null)
                        {
                            RegisterItemsPropertyChanged(e.NewItems);
                        }
                        break;
                    }
            }
            InvalidateDrawingVisual();
        }

        private void RegisterItemPropertyChanged(INotifyPropertyChanged Item)
        {
            Item.PropertyChanged += new PropertyChangedEventHandler(OnSourcePropertyChanged);
        }

        /// <summary>
        /// Only items implementing INotifyPropertyChanged are subscribed; other items are skipped
        /// without error.
        /// </summary>
        private void RegisterItemsPropertyChanged(IEnumerable Collection)
        {
            foreach (object Item in Collection)
            {
                if (Item is INotifyPropertyChanged)
                {
                    RegisterItemPropertyChanged((INotifyPropertyChanged)Item);
                }
            }
        }

        private void UnRegisterItemPropertyChanged(INotifyPropertyChanged Item)
        {
            Item.PropertyChanged -= OnSourcePropertyChanged;
        }

        private void UnRegisterItemsPropertyChanged(IEnumerable Collection)
        {
            foreach (object Item in Collection)
            {
                if (Item is INotifyPropertyChanged)
                {
                    UnRegisterItemPropertyChanged((INotifyPropertyChanged)Item);
                }
            }
        }
        #endregion
        #region Helpers Methods

        /// <summary>
        /// Returns CursorBrush while the control has focus, otherwise the half-opacity copy.
        /// </summary>
        Brush GetCursorBrush()
        {
            if (mIsActive)
            {
                return CursorBrush;
            }
            // Builds the copy on first use when no CursorBrush change has created one yet.
            if (mDisabledCursorBrush == null)
            {
                CreateDisabledCursorBrush();
            }
            return mDisabledCursorBrush;
        }

        /// <summary>
        /// Built lazily like the cursor copy; still null when HeadingForegroundTextBrush is null.
        /// </summary>
        Brush GetDisabledHeadingForegroundBrush()
        {
            if (mDisabledHeadingForegroundBrush == null)
            {
                CreateDisabledHeadingForegroundBrush();
            }
            return mDisabledHeadingForegroundBrush;
        }

        /// <summary>
        /// Computes where ArrangeOverride places the editor, in control coordinates, from the
        /// cursor converted to screen cells. Both branches inset the rectangle by the grid line
        /// thickness so the editor sits inside the lines.
        /// </summary>
        private Rect GetEditorRectOfCurrentCursorPosition()
        {
            var p = ConvertToScreenCellCoordinates(mCursor);
            double gridLineThickness = GridLineThickness;
            if (p.X == -1)
            {
                // ID column (screen X -1): starts after the comment column, at heading height plus
                // screen row times 18. Screen row 3 with a 36-high heading and thickness 1 gives y
                // = 36 + 54 + 1 = 91.
                return new Rect(new Point(CommentColumnWidth + gridLineThickness, mHeadingDrawingInfo.TotalHeight + p.Y * GetRowHeight() + gridLineThickness), new Size(mColumns.IdColumnWidth - gridLineThickness, GetRowHeight() - gridLineThickness));
            }
            else
            {
                var cellgeometry = mCellsGeometry.CellGeometryFrom(p);
                // Rect.Empty tells ArrangeOverride to skip arranging when the cell is not in the
                // geometry built by the last render.
                if (cellgeometry.IsNull())
                {
                    return Rect.Empty;
                }

                Rect r = new Rect(cellgeometry.X + gridLineThickness, cellgeometry.Y + gridLineThickness,
                                  cellgeometry.Width - gridLineThickness,
                                  cellgeometry.Height - gridLineThickness);
                // Cell geometry is relative to the cells area, so it is shifted right by the
                // comment and ID widths and down by the heading height.
                r.Offset(UnEditableLeftWidth, mHeadingDrawingInfo.TotalHeight);
                return r;
            }
        }

        /// <summary>
        /// Subtracts the scroll position; rows clamp at 0 and columns at -1 so the ID column stays
        /// -1. Cursor (5, 40) with scroll position (2, 30) gives screen cell (3, 10).
        /// </summary>
        private CellPoint ConvertToScreenCellCoordinates(CellPoint Point)
        {
            int screenRowPos = Math.Max(0, Point.Y - mScrollRowPosition);
            int screenColumnPos = Math.Max(-1, Point.X - mScrollColumnPosition);
            return new CellPoint(screenColumnPos, screenRowPos);
        }

        private bool IsDataSourceAssigned()
        {
            return mCollectionView != null;
        }

        private bool IsRenderingElementsAssigned()
        {
            return mDisplayedRows != null && mDisplayedColumns != null;
        }

        #endregion

        private readonly MouseDownInfo mCurrentMouseDownInfo = new MouseDownInfo();
        #region Helpers UI Methods

        /// <summary>
        /// Every row is 18 units high; vertical offsets, extents and row positions all derive from
        /// this value.
        /// </summary>
        private double GetRowHeight()
        {
            return 18;
        }

        #endregion

        #region Helpers Data & Cursor Methods


        private bool ExistsHeadingGroups()
        {
            return mHeadingGroups.Count > 0;
        }

        /// <summary>
        /// Column -1 is the ID column; an empty cursor never counts as being on it.
        /// </summary>
        private bool IsCursorOnId()
        {
            return !mCursor.IsEmpty && mCursor.X == -1;
        }

        private bool IsCursorOnIdAndEditing()
        {
            return IsCursorOnId() && mCurrentCellInfo.IsIDColumn() && IsEditing;
        }

        private bool IsCurrentCellOfBooleanType()
        {
            return mCurrentCellInfo != null && mCurrentCellInfo.Column.DataType == DataColumnValueType.Bool;
        }
        private bool IsColumnDataTypeID(DataColumn column)
        {
            return column.DataType == DataColumnValueType.Id;
        }

        private CellInfo[] GetColumnSelectedCells(int ColumnIndex)
        {
            BlockRect CellRect = mBlockArea.CalculatedRect;
            CellInfo[] Cells = new CellInfo[CellRect.RowCount];
            int currentIndexCell = 0;
            foreach (int RowIndex in CellRect.EnumerateRows())
            {
                object Item = GetGlobalItem(RowIndex);
                if (Item != null)
                {
                    Cells[currentIndexCell] = new CellInfo(new CellPoint(ColumnIndex, RowIndex), GetGlobalColumn(ColumnIndex), Item);
                    currentIndexCell++;
                }
            }
            return Cells;
        }

        /// <summary>
        /// Returns one CellInfo per block cell whose row has an item, so the empty rows below the
        /// data are left out; column -1 maps to the ID column.
        /// </summary>
        private CellInfo[] GetSelectedValidCells()
        {
            BlockRect CellRect = mBlockArea.CalculatedRect;
            List<CellInfo> Cells = new List<CellInfo>(CellRect.PointCount);

            foreach (CellPoint Point in CellRect.EnumeratePoints())
            {
                object Item = GetGlobalItem(Point.Y);
                if (Item != null)
                {
                    Cells.Add(new CellInfo(Point, GetGlobalColumn(Point.X), Item));
                }
            }
            return Cells.ToArray();
        }

        /// <summary>
        /// Collects each block row's item once, skipping negative rows, such as a block starting at
        /// -1 after an ID header click, and rows past the data.
        /// </summary>
        private object[] GetSelectedValidItems()
        {
            BlockRect CellRect = mBlockArea.CalculatedRect;
            List<object> Cells = new List<object>(CellRect.RowCount);

            foreach (int RowIndex in CellRect.EnumerateRows())
            {
                if (RowIndex >= 0)
                {
                    object Item = GetGlobalItem(RowIndex);
                    if (Item != null)
                    {
                        Cells.Add(Item);
                    }
                }
            }
            return Cells.ToArray();
        }

        /// <summary>
        /// Highlight values are row indices in the current view order, so they map straight to
        /// GetItemAt.
        /// </summary>
        private object[] GetHighlightedItems()
        {
            List<object> highlightedItems = new List<object>();
            foreach (var RowIndex in m_multipleHighlighting.Items.Values)
            {
                var item = mCollectionView.GetItemAt(RowIndex);
                highlightedItems.Add(item);
            }
            return highlightedItems.ToArray();
        }

        /// <summary>
        /// Rows past LastItemIndex are the empty rows and yield null, which callers use to tell
        /// data rows from blank ones.
        /// </summary>
        private object GetGlobalItem(int RowIndex)
        {
            if (RowIndex <= LastItemIndex)
                return mCollectionView.GetItemAt(RowIndex);
            return null;
        }

        private object GetDisplayedItem(int DisplayedRowIndex)
        {
            return GetGlobalItem(mScrollRowPosition + DisplayedRowIndex);
        }

        /// <summary>
        /// LastItemIndex + UnbrokenRowCount. With 10 items and 20 fully visible rows it is 29, so
        /// the cursor may reach row 28 in the empty area where new items are added.
        /// </summary>
        private int TotalItemsCount
        {
            get { return LastItemIndex + mDisplayedRows.UnbrokenRowCount; }
        }

        /// <summary>
        /// -1 when no view is assigned, which makes every row count as empty.
        /// </summary>
        private int LastItemIndex
        {
            get
            {
                return mCollectionView != null ? mCollectionView.Count - 1 : -1;
            }
        }

        private int LastTotalItemIndex
        {
            get { return TotalItemsCount - 1; }
        }

        /// <summary>
        /// Index -1 selects the ID column, which is kept apart from the indexed columns of
        /// mColumns.
        /// </summary>
        private DataColumn GetGlobalColumn(int ColumnIndex)
        {
            return ColumnIndex != -1 ? mColumns[ColumnIndex] : mColumns.IdColumn;
        }

        /// <summary>
        /// Sums the widths of columns 0 through ColumnIndex inclusive. Callers pass one less than a
        /// column index to get that column's left edge, and -1 yields 0. Widths 100, 80, 120 with
        /// ColumnIndex 1 give 180.
        /// </summary>
        private double GetColumnExtensionWidth(int ColumnIndex)
        {
            double ExtWitdh = 0;
            for (int Index = 0; Index <= ColumnIndex; Index++)
            {
                ExtWitdh += mColumns[Index].Width;
            }
            return ExtWitdh;
        }

        private int LastColumnIndex
        {
            get { return mColumns.Count - 1; }
        }

        /// <summary>
        /// Width left of the first data column: the ID column plus the comment column when shown.
        /// Hit tests subtract it to get data-area X coordinates.
        /// </summary>
        private double UnEditableLeftWidth
        {
            get
            {
                return mColumns.IdColumnWidth + CommentColumnWidth;
            }
        }

        private bool IsCommentColumnEnabled()
        {
            return mColumns.CommentColumn != null && ShowComments;
        }

        /// <summary>
        /// Zero unless a comment column exists and ShowComments is true, so hiding comments
        /// collapses that column everywhere.
        /// </summary>
        private double CommentColumnWidth
        {
            get
            {
                if (!IsCommentColumnEnabled())
                {
                    return 0;
                }
                return mColumns.CommentColumnWidth;
            }
        }
        #endregion

        #region Helpers Location Point

        bool ExistsAnyTaggedColumn(IEnumerable EnumerableColumns)
        {

            foreach (DataColumn Column in EnumerableColumns)
            {
                if (Column.HasHeadingTag)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsVerticalPointOverHeadingTitle(double Y)
        {
            return mHeadingDrawingInfo.IsPointOverHeadingTitle(Y);
        }

        private bool IsVerticalPointOverHeadingArea(double y)
        {
            return mHeadingDrawingInfo.IsPointOverHeadingArea(y);
        }

        /// <summary>
        /// A splitter hit needs the point on the heading title row; X is moved into data-area
        /// coordinates before DisplayedColumns checks for a column edge.
        /// </summary>
        private bool IsPointOverColumnAreaChanging(Point P, out int AffectedColumnIndex)
        {
            AffectedColumnIndex = -1;
            if (!IsVerticalPointOverHeadingTitle(P.Y))
            {
                return false;
            }
            return mDisplayedColumns.IsPointOverChangingArea(P.X - UnEditableLeftWidth, out AffectedColumnIndex);
        }

        private bool IsPointOverHeadingTitle(Point P, out int DisplayColumnIndex)
        {
            DisplayColumnIndex = -1;
            if (!IsVerticalPointOverHeadingTitle(P.Y))
            {
                return false;
            }
            DisplayColumnIndex = mDisplayedColumns.IndexOfPoint(P.X - UnEditableLeftWidth);
            return DisplayColumnIndex != -1;
        }

        private bool IsPointOverHeadingArea(Point p, out int displayedColumnIndex)
        {
            displayedColumnIndex = -1;
            if (!IsVerticalPointOverHeadingArea(p.Y))
            {
                return false;
            }
            displayedColumnIndex = mDisplayedColumns.IndexOfPoint(p.X - UnEditableLeftWidth);
            return displayedColumnIndex != -1;
        }

        /// <summary>
        /// The row comes from Y below the heading. A hit also needs X strictly inside the comment
        /// column, so with comments hidden (width 0) it never hits.
        /// </summary>
        private bool IsPointOverCommentCell(Point p, out int commentDisplayedRow)
        {
            commentDisplayedRow = mDisplayedRows.RowIndexFrom(p.Y - mHeadingDrawingInfo.TotalHeight);
            if (commentDisplayedRow == -1)
            {
                return false;
            }

            if (p.X > 0 && p.X < CommentColumnWidth)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hit test for the ID column's heading cell: between the comment column and the ID
        /// column's right edge, above the bottom of the heading.
        /// </summary>
        private bool IsPointOverIdColumnHeader(Point p)
        {
            return p.X > CommentColumnWidth && p.X < mColumns.IdColumnWidth + CommentColumnWidth && p.Y > 0 && p.Y < mHeadingDrawingInfo.TotalHeight;
        }

        /// <summary>
        /// The sort arrow region is the last 12 units of a column, short of a 1-unit gap, measured
        /// after a 2-unit left margin. For a first displayed column 100 wide it is local X 88 to
        /// 99; later columns add the widths before them. The ID column uses its own width after the
        /// comment column.
        /// </summary>
        private bool IsPointOverSortRegion(Point p, int columnIndex)
        {

            double downSpace = 12; // regin for the arrow
            double minDownMargin = 1; // space separator between columns        
            double leftMargin = 2; // margin due to traces and cursor left

            if (columnIndex == -1)  // ID Column
            {
                var x = p.X - leftMargin - CommentColumnWidth; // remove space from ID label (left)                
                if (x >= mColumns.IdColumnWidth - downSpace && x <= mColumns.IdColumnWidth - minDownMargin)
                {
                    return true;
                }
            }
            else
            {
                var x = p.X - leftMargin - UnEditableLeftWidth; // remove space from ID label (left)
                double width = 0;
                foreach (var col in mDisplayedColumns.EnumerateUnBrokenColumns())
                {
                    width = width + col.Width;
                    if (x >= width - downSpace && x <= width - minDownMargin)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Converts a displayed row index to its top Y in control coordinates by adding the heading
        /// height.
        /// </summary>
        private double GetTopPositionCellFrom(int yLocalPoint)
        {
            return mDisplayedRows.CalculateTopPositionFrom(yLocalPoint) + mHeadingDrawingInfo.TotalHeight;
        }

        /// <summary>
        /// Expects a point relative to the top-left of the data cells. Rows come from
        /// DisplayedRows; an empty point is returned when Y hits no row or X hits no column.
        /// </summary>
        private CellPoint GetDisplayedCellPoint(Point localPoint)
        {
            int rowIndex = mDisplayedRows.RowIndexFrom(localPoint.Y);
            if (rowIndex == -1)
            {
                return CellPoint.CreateEmpty();
            }

            // X from just past minus the ID width up to 0 lies over the ID column, reported as
            // column -1.
            if (localPoint.X > -mColumns.IdColumnWidth && (localPoint.X) <= 0)
            {
                return new CellPoint(-1, rowIndex);
            }
            int columnIndex = mDisplayedColumns.IndexOfPoint(localPoint.X);
            if (columnIndex == -1)
            {
                return CellPoint.CreateEmpty();
            }
            return new CellPoint(columnIndex, rowIndex);
        }

        /// <summary>
        /// Removes the comment, ID and heading extents; the result is still a displayed (screen)
        /// cell, so callers add the scroll position.
        /// </summary>
        private CellPoint GetDiplayedCellPointFromGlobalCoordinates(Point P1)
        {
            P1.Offset(-UnEditableLeftWidth, -mHeadingDrawingInfo.TotalHeight);
            return GetDisplayedCellPoint(P1);
        }

        #endregion
        #region Helpers displaying
        /// <summary>
        /// Walks the columns from the first scrolled one, adding widths until the total reaches
        /// WidthSize. Columns that fit whole are unbroken; the one that crosses the edge is kept as
        /// the broken column. Widths 100, 80, 120 with WidthSize 250 give two unbroken columns and
        /// the 120 column as broken. Returns null when there are no columns.
        /// </summary>
        private DisplayedColumns CreateDisplayedColumns(double WidthSize)
        {
            if (mColumns.Count == 0)
            {
                return null;
            }
            double FillWidth = 0;
            DataColumn Brokenculumn = null;
            List<DataColumn> displayedColumns = new List<DataColumn>();
            for (int ColumnIndex = mScrollColumnPosition; ColumnIndex < mColumns.Count; ColumnIndex++)
            {
                FillWidth = FillWidth + mColumns[ColumnIndex].Width;
                if (FillWidth >= WidthSize)
                {
                    Brokenculumn = mColumns[ColumnIndex];
                    break;
                }
                displayedColumns.Add(mColumns[ColumnIndex]);
            }

            return new DisplayedColumns(displayedColumns.ToArray(), Brokenculumn);
        }

        /// <summary>
        /// Turns heading group definitions into widths over the displayed columns. Each group
        /// ending at or after the first scrolled column sums widths from where the previous group
        /// stopped up to its end column; if the displayed columns run out first, the partial width
        /// is emitted. With scroll 0, three displayed columns 50 wide and groups ending at 1 and 4,
        /// the widths are 100 and 50. Returns null when no groups exist.
        /// </summary>
        private DisplayedHeadingGroupData[] GetDisplayedHeadingGroupData(DataColumn[] Columns)
        {
            if (!ExistsHeadingGroups())
            {
                return null;
            }

            List<DisplayedHeadingGroupData> displayedData = new List<DisplayedHeadingGroupData>();
            int StartBuiltDisplayDataIndex = 0;
            foreach (HeadingGroupDefinition HeadingGroupData in mHeadingGroups)
            {
                if (mScrollColumnPosition <= HeadingGroupData.End)
                {
                    double width = 0;
                    for (int ColumnIndex = StartBuiltDisplayDataIndex; ColumnIndex < Columns.Length; ColumnIndex++)
                    {
                        width = width + Columns[ColumnIndex].Width;
                        StartBuiltDisplayDataIndex++;
                        if (HeadingGroupData.End == mScrollColumnPosition + ColumnIndex)
                        {
                            displayedData.Add(new DisplayedHeadingGroupData(HeadingGroupData.Title, width));
                            break;
                        }
                        else if (ColumnIndex == Columns.Length - 1 && HeadingGroupData.End > mScrollColumnPosition + ColumnIndex)
                        {
                            displayedData.Add(new DisplayedHeadingGroupData(HeadingGroupData.Title, width));
                        }
                    }
                }
            }

            return displayedData.ToArray();
        }
        #endregion
        #region On FrameworkElement specialice Methods

        private void InvalidateDrawingVisual()
        {
            this.InvalidateVisual();
        }
        #endregion

        /// <summary>
        /// Losing focus switches OnRender to the disabled cursor and heading brushes; gaining it
        /// switches back.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            SetIsActive(false);
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            SetIsActive(true);
        }

        /// <summary>
        /// Toggles a check box cell when neither the sheet nor the column is read only and the data
        /// change handler allows a change. The drag timer is stopped first. Returns true only when
        /// the toggle ran.
        /// </summary>
        private bool ToogleCurrentCellBoolValueIfIsPossible()
        {
            if (!IsReadonly && mCurrentCellInfo.Column != null && !mCurrentCellInfo.Column.Readonly)
            {
                StopTimer();
                if (!m_dataChangeHandler.CanMakeChange())
                {
                    return false;
                }

                OnBeginTransaction();
                try
                {
                    (mCurrentCellInfo.Column as CheckBoxColumn).ToggleValue(mCurrentCellInfo.Item);
                }
                finally
                {
                    // Reporting sits in finally, so the item is reported and the transaction
                    // closed even if ToggleValue throws.
                    m_dataChangeHandler.ModifiedItems(new object[] { mCurrentCellInfo.Item });
                    OnEndTransaction();
                }

                InvalidateDrawingVisual();
                return true;
            }
            return false;
        }

        /// <summary>
        /// F4 without Alt, or Alt with Up or Down, opens a combo box. Alt combinations arrive as
        /// Key.System, so the real key is read from SystemKey.
        /// </summary>
        private bool IsComboBoxOpeningInputEvent(RoutedEventArgs e, bool IsPressedAlt)
        {
            KeyEventArgs k = e as KeyEventArgs;
            if (k != null)
            {
                var key = k.Key;
                if (key == Key.System)
                {
                    key = k.SystemKey;
                }

                if ((key == Key.F4 && !IsPressedAlt) || ((key == Key.Up || key == Key.Down) && IsPressedAlt))
                {
                    return true;
                }
            }
            return false;
        }

        internal void OnKeyDown(KeyEventArgs e, bool IsPressedCtrl, bool IsPressedAlt)
        {
            OnKeyInput(e, IsPressedCtrl, IsPressedAlt);
        }

        /// <summary>
        /// Input that carries ControlText is ignored; other text is sent to OnKeyInput, where it
        /// can start a text box edit.
        /// </summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.ControlText))
                return;

            OnKeyInput(e, false, false);
        }

        /// <summary>
        /// Decides whether input opens the editor for the current cell's type: typed text for text
        /// boxes, Space for boolean check boxes (toggled in place, no editor), and the opening keys
        /// for combo boxes, which also drops the list down. Escape and Enter are left to the edit
        /// commands.
        /// </summary>
        private void OnKeyInput(RoutedEventArgs e, bool IsPressedCtrl, bool IsPressedAlt)
        {
            if (mCurrentCellInfo == null)
            {
                return;
            }

            if (InputKeyHelper.IsEscapeKeyDown() || InputKeyHelper.IsEnterKeyDown())
            {
                return;
            }
            DataColumn Column = mCurrentCellInfo.Column;
            switch (Column.EditorType)
            {
                case DataColumnEditorType.TextBox:
                    {
                        if (e is TextCompositionEventArgs)
                        {
                            e.Handled = BeginEdit(e);
                        }
                        break;
                    }
                case DataColumnEditorType.ChechBox:
                    {
                        if (InputKeyHelper.IsSpaceKeyDown(e) && IsCurrentCellOfBooleanType())
                        {
                            e.Handled = ToogleCurrentCellBoolValueIfIsPossible();
                        }
                        break;
                    }
                case DataColumnEditorType.ComboBox:
                    {
                        if (IsComboBoxOpeningInputEvent(e, IsPressedAlt))
                        {
                            e.Handled = BeginEdit(e);
                            if (e.Handled && Column.IsEditing)
                            {
                                ((System.Windows.Controls.ComboBox)Column.EditingElement).IsDropDownOpen = true;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Commits an open edit before moving; if the commit fails the cursor stays on the invalid
        /// cell.
        /// </summary>
        private void NavigationChangingCursor(int ColumnIndex, int RowIndex)
        {
            if (IsEditing)
            {
                if (!AttemptCommitEdit())
                {
                    return;
                }
            }
            SetCursor(ColumnIndex, RowIndex);
        }

        private DataColumnInfo CreateDataColumnInfo(DataColumn column)
        {
            return new DataColumnInfo(column.Name, column.Title, column.HeadingTag, column.DataType, column.EditorType, column.DefaultValue);
        }

        /// <summary>
        /// Clamps to column -1..LastColumnIndex and row 0..LastTotalItemIndex; with 5 columns,
        /// SetCursor(9, -4) lands on (4, 0).
        /// </summary>
        private void SetCursor(int ColumnIndex, int RowIndex)
        {
            ColumnIndex = Math.Min(Math.Max(-1, ColumnIndex), LastColumnIndex);
            RowIndex = Math.Min(Math.Max(0, RowIndex), LastTotalItemIndex);
            CellPoint Point = new CellPoint(ColumnIndex, RowIndex);

            // The block always collapses to the target cell, even when the cursor does not move;
            // moving then scrolls the cell into view, rebuilds the current cell and CurrentItem,
            // re-queries commands and repaints.
            mBlockArea = new BlockArea(Point);
            if (Point.EqualTo(mCursor))
            {
                return;
            }

            mCursor = Point;
            MakeCursorVisible();
            MakeCurrentCellInfo();
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        private void SetCursor(CellPoint Point)
        {
            SetCursor(Point.X, Point.Y);
        }

        /// <summary>
        /// Moves the far corner of the block while the cursor stays as the anchor. Ignored while an
        /// edit shows an input error; clamps like SetCursor and scrolls the new corner into view.
        /// </summary>
        private void SetBlockAreaTargetPoint(int EndColumn, int EndRow)
        {
            if (IsEditing && mHasInputError)
            {
                return;
            }
            EndColumn = Math.Min(Math.Max(-1, EndColumn), LastColumnIndex);
            EndRow = Math.Min(Math.Max(0, EndRow), LastTotalItemIndex);

            CellPoint Point = new CellPoint(EndColumn, EndRow);
            if (Point.EqualTo(mBlockArea.EndPoint))
            {
                return;
            }
            mBlockArea.SetTarget(Point);

            MakeDrawingCellVisible(Point);
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        private void SetBlockAreaTargetPoint(CellPoint TargetPoint)
        {
            SetBlockAreaTargetPoint(TargetPoint.X, TargetPoint.Y);
        }

        /// <summary>
        /// Replaces the block with both corners exactly as given, without clamping or scrolling.
        /// </summary>
        private void SetBlockArea(CellPoint StartP, CellPoint EndP)
        {
            mBlockArea = new BlockArea(StartP, EndP);
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        private void SetBlockArea(int startPointX, int startPointY, int endPointX, int endPointY)
        {
            SetBlockArea(new CellPoint(startPointX, startPointY), new CellPoint(endPointX, endPointY));
        }

        /// <summary>
        /// Rebuilds the drawn highlight sections as one block per highlighted row, from column 0 to
        /// the last column.
        /// </summary>
        private void SetBlockSections()
        {
            m_blockSections.Clear();
            foreach (var row in m_multipleHighlighting.Items.Values)
            {
                var blockArea = new BlockArea(new CellPoint(0, row), new CellPoint(mColumns.Count - 1, row));
                m_blockSections.Add(blockArea);
            }
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        /// <summary>
        /// A temporary section spanning rows begin..end including the ID column, drawn while
        /// dragging down the ID column; OnMouseUp clears it.
        /// </summary>
        private void SetBlockSectionsTemp(int begin, int end)
        {
            m_blockSections.ClearTemp();
            BlockArea blockArea = new BlockArea(new CellPoint(-1, begin), new CellPoint(mColumns.Count - 1, end));
            m_blockSections.AddTemp(blockArea);
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        /// <summary>
        /// Reports every highlighted id through ItemsSelection with UnselectAll set; the validity
        /// it returns is not used.
        /// </summary>
        private void SelectItemsByHighlight()
        {
            bool isValid;
            string MsgError;
            OnSelectItems(m_multipleHighlighting.Items.Keys, true, out isValid, out MsgError);
        }

        /// <summary>
        /// The highlight is keyed by the row's id: row index + 1 for an autonumeric ID column,
        /// otherwise the stored ID value cast to int. Row 4 of an autonumeric sheet has id 5.
        /// </summary>
        internal void HighlightItem(int index, object item, bool addToSelected)
        {
            if (item == null)
            {
                return;
            }
            int id = mColumns.IdColumn.Autonumeric ? index + 1 : (int)mColumns.IdColumn.GetDataValue(item);
            m_multipleHighlighting.AddItem(index, id, addToSelected);
            SetBlockSections();
            SelectItemsByHighlight();
        }

        /// <summary>
        /// Clears the highlights and re-adds every row of the view, then redraws the sections and
        /// reports the full id set.
        /// </summary>
        private void HighlightAllItems()
        {
            m_multipleHighlighting.ClearItems();
            for (int Index = 0; Index < mCollectionView.Count; Index++)
            {
                object Item = mCollectionView.GetItemAt(Index);
                int ID = mColumns.IdColumn.Autonumeric ? Index + 1 : (int)mColumns.IdColumn.GetDataValue(Item);
                m_multipleHighlighting.AddItem(Index, ID, true);
            }
            SetBlockSections();
            SelectItemsByHighlight();
        }

        private void ResetBlockArea()
        {
            mBlockArea = new BlockArea(mCursor);
        }

        /// <summary>
        /// CheckIfMouseIsOverHeaders calls this first, then shows only the arrow under the mouse.
        /// </summary>
        private void HideSortIcons()
        {
            foreach (var col in mColumns) { col.ShowSortIcon = false; }
            mColumns.IdColumn.ShowSortIcon = false;
        }

        /// <summary>
        /// Trims a block that runs into the empty rows so its bottom becomes the last item row.
        /// Rows 5..30 with 20 items become 5..19, with the cursor moved to the block's top-left. A
        /// block starting past the data is left unchanged.
        /// </summary>
        private void FixBlockAreaToValidItems()
        {
            BlockRect BlockRect = mBlockArea.CalculatedRect;
            if (BlockRect.Top > LastItemIndex)
            {
                return;
            }
            if (BlockRect.Bottom > LastItemIndex)
            {
                SetCursor(BlockRect.Left, BlockRect.Top);
                SetBlockAreaTargetPoint(BlockRect.Right, LastItemIndex);
            }
        }

        // updates cursor information 
        private void MakeCurrentCellInfo()
        {
            // Rebuilds the current cell from mCursor and sets CurrentItem, which is null on empty
            // rows.
            DataColumn currentColumn = null;

            if (mCurrentCellInfo != null)
            {
                currentColumn = mCurrentCellInfo.Column;
            }

            CurrentItem = GetGlobalItem(mCursor.Y);
            DataColumn newColumn = GetGlobalColumn(mCursor.X);
            mCurrentCellInfo = new CellInfo(mCursor, newColumn, CurrentItem);
            // Compares column objects, so moving within one column raises no
            // NavigationColumnChanging.
            if (newColumn != currentColumn)
            {
                OnColumnChanging(currentColumn, newColumn);
            }
        }

        #region KeyDown Methods

        private bool IsVerticalCursorVisible()
        {
            if (mCursor.Y < mScrollRowPosition)
            {
                return false;
            }
            else if (mCursor.Y > mScrollRowPosition + mDisplayedRows.UnbrokenRowCount - 1)
            {
                return false;
            }
            return true;
        }

        private bool IsHorizontalCursorVisible()
        {
            if (mCursor.X < mScrollColumnPosition)
            {
                return false;
            }
            else if (mCursor.X > mScrollColumnPosition + mDisplayedColumns.UnbrokenCount - 1)
            {
                return false;
            }
            return true;
        }

        private void MakeCursorVisible()
        {
            MakeDrawingCellVisible(mCursor);
        }

        private void MakeDrawingCellVisible(CellPoint CellPoint)
        {
            MakeDrawingRowVisible(CellPoint.Y);
            MakeDrawingColumnVisible(CellPoint.X);
        }

        /// <summary>
        /// A row above the view becomes the first displayed row; a row below becomes the last fully
        /// visible row. With 20 unbroken rows, asking for row 30 makes row 11 the first.
        /// </summary>
        private void MakeDrawingRowVisible(int RowIndex)
        {
            // vertical visibility scroll handling
            if (RowIndex < mScrollRowPosition)
            {
                SetVerticalOffset(RowIndex);
                return;
            }
            else
            {
                if (RowIndex > mScrollRowPosition + mDisplayedRows.UnbrokenRowCount - 1)
                {
                    SetVerticalOffset(RowIndex - mDisplayedRows.UnbrokenRowCount + 1);
                }
            }
        }

        /// <summary>
        /// Same rule for columns: with 3 unbroken columns, column 9 makes column 7 the first. The
        /// ID column (-1) scrolls to column 0.
        /// </summary>
        private void MakeDrawingColumnVisible(int ColumnIndex)
        {
            // horizontal visibility scroll handling
            if (ColumnIndex < mScrollColumnPosition)
            {
                SetHorizontalOffset(ColumnIndex);
                return;
            }
            else if (ColumnIndex > mScrollColumnPosition + mDisplayedColumns.UnbrokenCount - 1)
            {
                SetHorizontalOffset(ColumnIndex - mDisplayedColumns.UnbrokenCount + 1);
            }
        }

        /// <summary>
        /// Arrow keys leave a text box only with no selection and the caret at the matching edge:
        /// Left at caret 0, Right at the end of the text. Up and Down always move.
        /// </summary>
        private bool CanNavigationGoOnParent(TextBox Editor, Key InputKey)
        {
            bool canNavigate = false;
            switch (InputKey)
            {
                case Key.Left:
                    canNavigate = Editor.SelectionLength == 0 && Editor.CaretIndex == 0;
                    break;
                case Key.Right:
                    canNavigate = Editor.SelectionLength == 0 && Editor.CaretIndex == Editor.Text.Length;
                    break;
                case Key.Up:
                case Key.Down:
                    canNavigate = true;
                    break;
            }
            return canNavigate;
        }

        /// <summary>
        /// Arrows leave a combo box only while its drop-down is closed.
        /// </summary>
        private bool CanNavigationGoOnParent(System.Windows.Controls.ComboBox Editor, Key InputKey)
        {
            bool isArrowKey = InputKey == Key.Left || InputKey == Key.Up || InputKey == Key.Right || InputKey == Key.Down;
            return isArrowKey && !Editor.IsDropDownOpen;
        }

        /// <summary>
        /// Runs before the editor handles the key, so an open editor can hand navigation back to
        /// the grid. Enter in a text box moves one row down, which commits through
        /// NavigationChangingCursor. Check boxes never navigate here.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (mCurrentCellInfo == null)
            {
                return;
            }

            DataColumn Column = mCurrentCellInfo.Column;
            if (!Column.IsEditing)
            {
                return;
            }

            bool canNavigate = false;
            switch (Column.EditorType)
            {
                case DataColumnEditorType.TextBox:
                    {
                        if (e.Key == Key.Return)
                        {
                            NavigateOnEnterKeyDown(e);
                            e.Handled = true;
                        }
                        if (e.Handled)
                        {
                            return;
                        }
                        canNavigate = CanNavigationGoOnParent(Column.EditingElement as TextBox, e.Key);
                        break;
                    }
                case DataColumnEditorType.ChechBox:
                    {
                        canNavigate = false;
                        break;
                    }
                case DataColumnEditorType.ComboBox:
                    {
                        canNavigate = CanNavigationGoOnParent(Column.EditingElement as System.Windows.Controls.ComboBox, e.Key);
                        break;
                    }
            }

            if (canNavigate)
            {
                NavigateOnArrowKeyDown(e.Key, false, false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// F2 is marked handled here and goes no further; Escape returns unhandled so it keeps
        /// routing. Without Alt, arrows, Tab, Home/End and PageUp/PageDown navigate; anything still
        /// unhandled goes to OnKeyInput and then to the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Escape)
            {
                return;
            }

            bool IsPressedCtrl = (e.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            bool IsPressedAlt = (e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt;
            bool IsPressedShift = (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;

            if (!IsPressedAlt)
            {
                switch (e.Key)
                {
                    case Key.Left:
                    case Key.Up:
                    case Key.Right:
                    case Key.Down:
                        e.Handled = true;
                        NavigateOnArrowKeyDown(e.Key, IsPressedCtrl, IsPressedShift);
                        break;
                    case Key.Tab:
                        e.Handled = true;
                        NavigateOnTabKeyDown(e);
                        break;
                    case Key.End:
                    case Key.Home:
                        e.Handled = true;
                        NavigateOnHomeOrEndKeyDown(e, IsPressedCtrl, IsPressedShift);
                        break;
                    case Key.PageUp:
                    case Key.PageDown:
                        e.Handled = true;
                        NavigateOnPageUpOrDownKeyDown(e, IsPressedShift);
                        break;
                }
            }

            if (!e.Handled)
            {
                OnKeyDown(e, IsPressedCtrl, IsPressedAlt);
            }

            if (!e.Handled)
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Moves by one page of fully visible rows. PageUp acts only when the cursor is at least a
        /// page from the top, PageDown only while a page down stays below TotalItemsCount;
        /// otherwise the target row does not change. With Shift the block's far row moves instead
        /// of the cursor.
        /// </summary>
        private void NavigateOnPageUpOrDownKeyDown(KeyEventArgs e, bool PressedShiftModifier)
        {
            int pageRowCount = mDisplayedRows.UnbrokenRowCount;
            int targetRow = mCursor.Y;
            if (PressedShiftModifier)
            {
                targetRow = mBlockArea.EndY;
            }

            switch (e.Key)
            {
                case Key.PageUp:
                    if (mCursor.Y - pageRowCount >= 0)
                    {
                        SetVerticalOffset(mScrollRowPosition - pageRowCount);
                        targetRow -= pageRowCount;
                    }
                    break;
                case Key.PageDown:
                    if (mCursor.Y + pageRowCount < TotalItemsCount)
                    {
                        SetVerticalOffset(mScrollRowPosition + pageRowCount);
                        targetRow += pageRowCount;
                    }
                    break;
            }

            if (PressedShiftModifier)
            {
                SetBlockAreaTargetPoint(mCursor.X, targetRow);
                return;
            }
            NavigationChangingCursor(mCursor.X, targetRow);
        }

        /// <summary>
        /// Home and End go to the first or last data column; with Ctrl they go to row 0 or the last
        /// item row. Shift extends the block instead of moving the cursor.
        /// </summary>
        private void NavigateOnHomeOrEndKeyDown(KeyEventArgs e, bool PressedControlModifier, bool PressedShiftModifier)
        {
            int targetColumn = mCursor.X;
            int targetRow = mCursor.Y;

            switch (e.Key)
            {
                case Key.End:
                    if (PressedControlModifier)
                    {
                        targetRow = mCollectionView.Count - 1;
                    }
                    else
                    {
                        targetColumn = mColumns.Count - 1;
                    }
                    break;
                case Key.Home:
                    if (PressedControlModifier)
                    {
                        targetRow = 0;
                    }
                    else
                    {
                        targetColumn = 0;
                    }
                    break;
            }

            if (PressedShiftModifier)
            {
                SetBlockAreaTargetPoint(targetColumn, targetRow);
                return;
            }
            NavigationChangingCursor(targetColumn, targetRow);
        }

        /// <summary>
        /// Moves down one row, capped at the last row including the empty rows.
        /// </summary>
        private void NavigateOnEnterKeyDown(KeyEventArgs e)
        {
            NavigationChangingCursor(mCursor.X, Math.Min(mCursor.Y + 1, LastTotalItemIndex));
        }

        /// <summary>
        /// Tab wraps: past the last column it goes to column 0 of the next row; Shift+Tab from
        /// column 0 or the ID column goes to the last column of the previous row. SetCursor clamps
        /// the row, so Shift+Tab at row 0 column 0 lands on row 0's last column.
        /// </summary>
        private void NavigateOnTabKeyDown(KeyEventArgs e)
        {
            bool IsPressedShift = (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
            int targetRow = mCursor.Y;
            int targetColumn = mCursor.X;

            if (IsPressedShift)
            {
                if (mCursor.X - 1 < 0)
                {
                    targetRow--;
                    targetColumn = LastColumnIndex;
                }
                else
                {
                    targetColumn--;
                }
            }
            else if (mCursor.X + 1 > LastColumnIndex)
            {
                targetColumn = 0;
                targetRow++;
            }
            else
            {
                targetColumn++;
            }
            NavigationChangingCursor(targetColumn, targetRow);
        }

        /// <summary>
        /// With Shift, movement starts from the block's far corner instead of the cursor. Left
        /// stops at the ID column (-1) while Ctrl+Left jumps to column 0; Ctrl+Down goes to the
        /// last item row, while Down can continue into the empty rows.
        /// </summary>
        private void NavigateOnArrowKeyDown(Key InputKey, bool PressedControlModifier, bool PressedShiftModifier)
        {
            int targetColumn = mCursor.X;
            int targetRow = mCursor.Y;
            if (PressedShiftModifier)
            {
                targetColumn = mBlockArea.EndX;
                targetRow = mBlockArea.EndY;
            }

            switch (InputKey)
            {
                case Key.Left:
                    targetColumn = PressedControlModifier ? 0 : Math.Max(-1, targetColumn - 1);
                    break;
                case Key.Right:
                    targetColumn = PressedControlModifier ? mColumns.Count - 1 : Math.Min(targetColumn + 1, mColumns.Count - 1);
                    break;
                case Key.Up:
                    targetRow = PressedControlModifier ? 0 : Math.Max(0, targetRow - 1);
                    break;
                case Key.Down:
                    targetRow = PressedControlModifier ? LastItemIndex : Math.Min(targetRow + 1, LastTotalItemIndex);
                    break;
            }

            // Shift selections touching the ID column always span whole rows: starting in it, the
            // block runs to the last column; moving into it, the block runs from the last column
            // back to -1.
            if (PressedShiftModifier)
            {
                if (mCursor.X == -1)
                {
                    SetBlockArea(mCursor.X, mCursor.Y, mColumns.Count - 1, targetRow);
                    return;
                }
                if (targetColumn == -1)
                {
                    SetBlockArea(mColumns.Count - 1, mCursor.Y, -1, targetRow);
                    return;
                }
                SetBlockAreaTargetPoint(targetColumn, targetRow);
                return;
            }
            NavigationChangingCursor(targetColumn, targetRow);
        }

        #endregion

        #region Mouse Methods

        private void OnMouseClickOnCommendCell(int globalRowIndex, double x, double y)
        {
            mColumns.CommentColumn.ShowEditor(this, GetGlobalItem(globalRowIndex), new Point(x, y));
        }

        /// <summary>
        /// Records a press on a data cell and starts the 50 ms timer that auto-scrolls while the
        /// drag leaves the control.
        /// </summary>
        private void OnMouseDownOnCellData(CellPoint InputCellPoint)
        {
            mCurrentMouseDownInfo.Capture(MouseDownPressedType.CellData, InputCellPoint);
            StartTimer();
        }

        /// <summary>
        /// Shows the sort arrow of the heading under the mouse, or the ID heading's arrow. When the
        /// mouse leaves the headers one more repaint clears the arrows.
        /// </summary>
        private void CheckIfMouseIsOverHeaders(Point p)
        {
            HideSortIcons();
            int displayedColumnIndex;
            if (IsPointOverHeadingArea(p, out displayedColumnIndex))
            {
                mDisplayedColumns.Find(displayedColumnIndex).ShowSortIcon = true;
                m_isMouseOverHeaders = true;
                CommandManager.InvalidateRequerySuggested();
                InvalidateDrawingVisual();
                return;
            }

            if (IsPointOverIdColumnHeader(p))
            {
                mColumns.IdColumn.ShowSortIcon = true;
                m_isMouseOverHeaders = true;
                CommandManager.InvalidateRequerySuggested();
                InvalidateDrawingVisual();
                return;
            }

            if (m_isMouseOverHeaders)
            {
                CommandManager.InvalidateRequerySuggested();
                InvalidateDrawingVisual();
            }
            m_isMouseOverHeaders = false;
        }

        /// <summary>
        /// Handles moves with a button held: resizing a column in splitter mode, extending a column
        /// selection across heading titles, and dragging a cell selection.
        /// </summary>
        private void OnMouseMovePressedPointer(Point P, MouseEventArgs e)
        {
            if (mSplitterPointer.IsSplittingMode())
            {
                if (mDisplayedColumns.AssignColumnWidthFromPoint(P.X - UnEditableLeftWidth, mSplitterPointer.AffectedColumnIndex))
                {
                    InvalidateDrawingVisual();
                }
                e.Handled = true;
                return;
            }

            int titleColumnIndex;
            if (mCurrentMouseDownInfo.IsPressedOnTitle() && IsPointOverHeadingTitle(P, out titleColumnIndex))
            {
                // The cursor stays on the first clicked column; only the far corner follows the
                // title under the mouse.
                if (mBlockArea.EndX != mScrollColumnPosition + titleColumnIndex)
                {
                    SetBlockAreaTargetPoint(mScrollColumnPosition + titleColumnIndex, mBlockArea.EndY);
                }
                e.Handled = true;
                return;
            }

            if (mCurrentMouseDownInfo.IsPressedOnCellData())
            {
                CellPoint displayedPoint = GetDiplayedCellPointFromGlobalCoordinates(P);
                if (displayedPoint.IsEmpty)
                {
                    return;
                }

                CellPoint targetPoint = new CellPoint(mScrollColumnPosition + displayedPoint.X, mScrollRowPosition + displayedPoint.Y);
                m_isMouseDragging = true;

                // With multiple selection, a drag that began in the ID column selects full rows
                // and draws them as temporary sections; other drags move the block's far corner.
                if (AllowMultipleSelection)
                {
                    if (mCurrentCellInfo.Item == null)
                    {
                        return;
                    }

                    if (mCurrentMouseDownInfo.CellPoint.X == -1)
                    {
                        int firstRow = Math.Min(mCursor.Y, targetPoint.Y);
                        int lastRow = Math.Max(mCursor.Y, targetPoint.Y);
                        SetBlockArea(0, mCursor.Y, LastColumnIndex, targetPoint.Y);
                        SetBlockSectionsTemp(firstRow, lastRow);
                    }
                    else
                    {
                        SetBlockArea(mCursor.X, mCursor.Y, targetPoint.X, targetPoint.Y);
                    }
                    e.Handled = true;
                    return;
                }

                if (!mBlockArea.EndPoint.Equals((object)targetPoint) && AllowBlockSelection)
                {
                    if (mCurrentMouseDownInfo.CellPoint.X == -1)
                    {
                        SetBlockArea(mCursor.X, mCursor.Y, mColumns.Count - 1, targetPoint.Y);
                    }
                    else if (targetPoint.X == -1)
                    {
                        SetBlockArea(mColumns.Count - 1, mCursor.Y, -1, targetPoint.Y);
                    }
                    else
                    {
                        SetBlockArea(mCursor.X, mCursor.Y, targetPoint.X, targetPoint.Y);
                    }
                    e.Handled = true;
                }
            }
        }

        private void OnMouseMoveReleasePointer(Point p, MouseEventArgs e)
        {
            int affectedColumnIndex;
            if (IsPointOverColumnAreaChanging(p, out affectedColumnIndex))
            {
                mSplitterPointer.StartSplit(affectedColumnIndex);
            }
            else if (mSplitterPointer.IsSplittingMode())
            {
                mSplitterPointer.StopSplit();
            }
            CheckIfMouseIsOverHeaders(p);
            e.Handled = true;
        }

        /// <summary>
        /// A double click on a column edge sizes that column to its widest content and records the
        /// press as a title press, so the following mouse up ends it.
        /// </summary>
        private void OnMouseDoubleClick(Point p, MouseButtonEventArgs e)
        {
            int affectedColumnIndex;
            if (IsPointOverColumnAreaChanging(p, out affectedColumnIndex))
            {
                mSplitterPointer.StartSplit(affectedColumnIndex);
            }

            if (mSplitterPointer.IsSplittingMode())
            {
                AdjustColumnWidthToDataWidest(mSplitterPointer.AffectedColumnIndex);
                InvalidateDrawingVisual();
                mCurrentMouseDownInfo.Capture(MouseDownPressedType.Title);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The width becomes the widest of the title and every displayed value in the whole view,
        /// plus 5 units of padding; empty values are skipped.
        /// </summary>
        private void AdjustColumnWidthToDataWidest(DataColumn Column)
        {
            double widestWidth = mGlyphRun.CalculateTextWidth(Column.Title);
            foreach (object Item in mCollectionView)
            {
                string displayedValue = Column.GetDisplayedDataValue(Item);
                if (!string.IsNullOrEmpty(displayedValue))
                {
                    widestWidth = Math.Max(widestWidth, mGlyphRun.CalculateTextWidth(displayedValue));
                }
            }
            Column.Width = widestWidth + 5;
        }

        private void AdjustColumnWidthToDataWidest(int DisplayColumnIndex)
        {
            DataColumn Column = mDisplayedColumns.Find(DisplayColumnIndex);
            if (Column != null)
            {
                AdjustColumnWidthToDataWidest(Column);
            }
        }

        /// <summary>
        /// Ends a press. In splitter mode it only stops splitting unless the pointer is still on a
        /// column edge. Otherwise a release on the same comment row opens the comment editor and a
        /// release on the same boolean cell toggles it; anything else reports the selected ids and
        /// column names. The finally block always marks the event handled, stops the timer and
        /// releases the press.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            ReleaseMouseCapture();
            m_isMouseDragging = false;

            if (mSplitterPointer.IsSplittingMode())
            {
                int affectedColumnIndex;
                if (!IsPointOverColumnAreaChanging(e.GetPosition(this), out affectedColumnIndex))
                {
                    mSplitterPointer.StopSplit();
                }
                mCurrentMouseDownInfo.Release();
                e.Handled = true;
                return;
            }

            if (!mCurrentMouseDownInfo.IsPressed())
            {
                return;
            }

            try
            {
                Point position = e.GetPosition(this);

                int commentRow;
                // The comment editor opens only when press and release are on the same row, at the
                // pointer X and the cell's top.
                if (mCurrentMouseDownInfo.IsPressedOnCellComment() && IsPointOverCommentCell(position, out commentRow))
                {
                    if (mCurrentMouseDownInfo.CellPoint.Y == commentRow + mScrollRowPosition)
                    {
                        double cellTop = GetTopPositionCellFrom(commentRow);
                        OnMouseClickOnCommendCell(commentRow + mScrollRowPosition, position.X, cellTop);
                        return;
                    }
                }

                CellPoint displayedPoint = GetDiplayedCellPointFromGlobalCoordinates(position);
                CellPoint globalPoint = displayedPoint;
                globalPoint.Offset(mScrollColumnPosition, mScrollRowPosition);

                if (mCurrentMouseDownInfo.IsPressedOnCellData())
                {
                    if (globalPoint.IsEmpty)
                    {
                        return;
                    }

                    // The toggle happens on release, so a drag that ends on another cell does not
                    // flip the value.
                    if (mCurrentMouseDownInfo.CellPoint.EqualTo(globalPoint) && IsCurrentCellOfBooleanType() && ToogleCurrentCellBoolValueIfIsPossible())
                    {
                        return;
                    }
                }

                // Walks from the cursor row to the release row. With block selection every row
                // between is taken; without it the loop runs once and yields only the cursor row.
                // Cursor row 2 released on row 5 gives rows 2, 3, 4, 5; rows past the data are
                // skipped.
                List<int> selectedIds = new List<int>();
                int rowDelta = globalPoint.Y - mCursor.Y;
                if (displayedPoint.Y >= 0)
                {
                    int rowStep = Math.Abs(rowDelta);
                    while (rowStep >= (AllowBlockSelection ? 0 : Math.Abs(rowDelta)))
                    {
                        int selectedRow = globalPoint.Y - rowStep * Math.Sign(rowDelta);
                        if (selectedRow >= 0 && selectedRow <= LastItemIndex)
                        {
                            if (mColumns.IdColumn.Autonumeric)
                            {
                                selectedIds.Add(selectedRow + 1);
                            }
                            else
                            {
                                object selectedItem = GetGlobalItem(selectedRow);
                                if (selectedItem != null)
                                {
                                    selectedIds.Add((int)mColumns.IdColumn.GetDataValue(selectedItem));
                                }
                            }
                        }
                        rowStep--;
                    }
                }

                // Same walk for columns, collecting column names; a release over the ID column (X
                // below 0) reports no names.
                List<string> selectedColumnNames = new List<string>();
                int columnDelta = globalPoint.X - mCursor.X;
                if (displayedPoint.X >= 0)
                {
                    int columnStep = Math.Abs(columnDelta);
                    while (columnStep >= (AllowBlockSelection ? 0 : Math.Abs(columnDelta)))
                    {
                        int selectedColumn = globalPoint.X - columnStep * Math.Sign(columnDelta);
                        if (selectedColumn >= 0 && selectedColumn <= mColumns.Count)
                        {
                            selectedColumnNames.Add(mColumns[selectedColumn].Name);
                        }
                        columnStep--;
                    }
                }

                OnSelectItems(selectedIds, selectedColumnNames, true);

                // With multiple selection, a drag along the ID column adds every row between
                // cursor and release to the highlights, then redraws and reports them.
                if (AllowMultipleSelection)
                {
                    m_blockSections.ClearTemp();
                    if (mCurrentCellInfo.IsIDColumn())
                    {
                        if (mCurrentMouseDownInfo.CellPoint.Y > -1)
                        {
                            int rowRange = Math.Abs(mCursor.Y - globalPoint.Y);
                            if (rowRange > 0)
                            {
                                int firstRow = Math.Min(mCursor.Y, globalPoint.Y);
                                for (int highlightedRow = firstRow; highlightedRow <= firstRow + rowRange; highlightedRow++)
                                {
                                    if (highlightedRow >= 0 && highlightedRow < mCollectionView.Count)
                                    {
                                        object highlightedItem = mCollectionView.GetItemAt(highlightedRow);
                                        int highlightedId = ((IdColumn)mCurrentCellInfo.Column).Autonumeric ? highlightedRow + 1 : (int)mCurrentCellInfo.Column.GetDataValue(highlightedItem);
                                        m_multipleHighlighting.AddItem(highlightedRow, highlightedId);
                                    }
                                }
                            }
                            SetBlockSections();
                            SelectItemsByHighlight();
                        }
                    }
                }
            }
            finally
            {
                e.Handled = true;
                StopTimer();
                mCurrentMouseDownInfo.Release();
            }
        }

        /// <summary>
        /// Handles left presses in priority order: double clicks (ID column event or column
        /// auto-size), splitter mode, the heading area (sort or select the whole column), a comment
        /// cell, the ID header (sort or select everything), then data cells with Shift extension,
        /// double-click editing or a plain cursor move.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            Point position = e.GetPosition(this);
            CaptureMouse();

            if (e.ClickCount == 2)
            {
                if (mCurrentCellInfo.IsIDColumn())
                {
                    ColumnIDDoubleClick?.Invoke(this, new WorksheetIDColumnEventArgs(mCurrentCellInfo.Item));
                    InvalidateDrawingVisual();
                    e.Handled = true;
                }
                else
                {
                    OnMouseDoubleClick(position, e);
                }
            }

            if (e.Handled)
            {
                return;
            }

            if (mSplitterPointer.IsSplittingMode())
            {
                mCurrentMouseDownInfo.Capture(MouseDownPressedType.Title);
                e.Handled = true;
                return;
            }

            int headingColumnIndex;
            if (IsPointOverHeadingArea(position, out headingColumnIndex))
            {
                if (AllowSortingColumns && IsPointOverSortRegion(position, headingColumnIndex))
                {
                    SortColumnCommand.Execute(mDisplayedColumns.Find(headingColumnIndex), this);
                }
                else
                {
                    // Selects the whole clicked column from row 0 to the last item, keeping the
                    // cursor's row when it is on data.
                    int firstColumn = mScrollColumnPosition;
                    SetCursor(firstColumn + headingColumnIndex, Math.Min(LastItemIndex, mCursor.Y));
                    SetBlockArea(new CellPoint(firstColumn + headingColumnIndex, 0), new CellPoint(firstColumn + headingColumnIndex, LastItemIndex));
                    mCurrentMouseDownInfo.Capture(MouseDownPressedType.Title);
                }
                e.Handled = true;
                return;
            }

            int commentRow;
            if (IsPointOverCommentCell(position, out commentRow))
            {
                mCurrentMouseDownInfo.Capture(MouseDownPressedType.CellComment, new CellPoint(-1, commentRow + mScrollRowPosition));
                e.Handled = true;
                return;
            }

            if (IsPointOverIdColumnHeader(position))
            {
                if (AllowSortingColumns && IsPointOverSortRegion(position, -1) && !mColumns.IdColumn.Autonumeric)
                {
                    SortColumnCommand.Execute(mColumns.IdColumn, this);
                }
                else
                {
                    // Selects every cell and highlights every row; SetCursor clamps the row -1 to
                    // 0.
                    SetCursor(-1, -1);
                    SetBlockArea(new CellPoint(-1, -1), new CellPoint(mColumns.Count - 1, LastItemIndex));
                    HighlightAllItems();
                }
                e.Handled = true;
                return;
            }

            CellPoint cellPoint = GetDiplayedCellPointFromGlobalCoordinates(position);
            if (cellPoint.IsEmpty)
            {
                return;
            }
            cellPoint.Offset(mScrollColumnPosition, mScrollRowPosition);

            // Shift extends from the cursor. With multiple selection and both points in the ID
            // column, every row between is highlighted; otherwise the block gets a new far corner.
            if (InputKeyHelper.IsShiftKeyDown())
            {
                if (AllowMultipleSelection)
                {
                    if (mCursor.X == -1 && cellPoint.X == -1)
                    {
                        int firstRow = Math.Min(mCursor.Y, cellPoint.Y);
                        int rowRange = Math.Abs(mCursor.Y - cellPoint.Y);
                        for (int Row = firstRow; Row <= firstRow + rowRange; Row++)
                        {
                            if (Row >= 0 && Row < mCollectionView.Count)
                            {
                                object RowItem = mCollectionView.GetItemAt(Row);
                                // A stored ID value is cast to int, so a non-autonumeric ID column must hold ints.
                                int ID = mColumns.IdColumn.Autonumeric ? Row + 1 : (int)mColumns.IdColumn.GetDataValue(RowItem);
                                m_multipleHighlighting.AddItem(Row, ID);
                            }
                        }
                        SetBlockAreaTargetPoint(LastColumnIndex, cellPoint.Y);
                        SetBlockSections();
                        SelectItemsByHighlight();
                    }
                    else if (!cellPoint.EqualTo(mCursor))
                    {
                        SetBlockAreaTargetPoint(cellPoint);
                    }
                    e.Handled = true;
                    return;
                }

                // Without multiple selection, a Shift click touching the ID column selects whole
                // rows from the cursor to the clicked row.
                if (mCursor.X == -1 || cellPoint.X == -1)
                {
                    SetBlockArea(mCursor, new CellPoint(mColumns.Count - 1, cellPoint.Y));
                }
                else if (!cellPoint.EqualTo(mCursor))
                {
                    SetBlockAreaTargetPoint(cellPoint);
                }
                e.Handled = true;
                return;
            }

            // A second click on the current cell opens its editor unless the cell is boolean or
            // read only; booleans toggle on mouse up instead.
            if (e.ClickCount == 2 && cellPoint.EqualTo(mCursor) && !IsCurrentCellOfBooleanType() && !mCurrentCellInfo.Column.Readonly)
            {
                e.Handled = BeginEdit(e);
                return;
            }

            SetCursor(cellPoint.X, cellPoint.Y);
            OnMouseDownOnCellData(cellPoint);
            e.Handled = true;

            // A click in the ID column highlights that row and selects it across all columns;
            // without multiple selection earlier highlights are dropped first, and Ctrl is passed
            // on as addToSelected.
            if (mCurrentCellInfo.IsIDColumn())
            {
                if (!AllowMultipleSelection)
                {
                    m_multipleHighlighting.ClearItems();
                }
                HighlightItem(cellPoint.Y, mCurrentCellInfo.Item, InputKeyHelper.IsControlKeyDown());
                SetBlockArea(cellPoint, new CellPoint(mColumns.Count - 1, cellPoint.Y));
                return;
            }

            if (AllowMultipleSelection)
            {
                if (mCurrentMouseDownInfo.CellPoint.X == -1)
                {
                    m_multipleHighlighting.ClearItems(InputKeyHelper.IsControlKeyDown());
                    SetBlockSections();
                    SelectItemsByHighlight();
                }
            }
        }

        /// <summary>
        /// When the worksheet is not focused, the press first commits any open edit and takes
        /// focus; Handled is set when AttemptActiveControl says the press should stop there.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (!IsFocused)
            {
                bool CanContinue = true;
                AttemptActiveControl(out CanContinue);
                e.Handled = !CanContinue;
            }
        }

        /// <summary>
        /// Mouse moves are ignored while editing, so the block cannot change under an open editor.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsEditing)
            {
                return;
            }

            Point position = e.GetPosition(this);
            if (!mCurrentMouseDownInfo.IsPressed())
            {
                OnMouseMoveReleasePointer(position, e);
            }
            else
            {
                OnMouseMovePressedPointer(position, e);
            }

            if (!e.Handled)
            {
                base.OnMouseMove(e);
            }
        }

        /// <summary>
        /// A right click outside the current block moves the cursor there; inside the block it
        /// keeps the selection.
        /// </summary>
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            Point position = e.GetPosition(this);
            CaptureMouse();
            CellPoint cellPoint = GetDiplayedCellPointFromGlobalCoordinates(position);
            if (cellPoint.IsEmpty)
            {
                return;
            }

            cellPoint.Offset(mScrollColumnPosition, mScrollRowPosition);
            if (!mBlockArea.CalculatedRect.Contains(cellPoint.X, cellPoint.Y))
            {
                SetCursor(cellPoint.X, cellPoint.Y);
            }
            e.Handled = true;
        }

        #endregion

        #region Helper Interface Methods

        private void SetFocus()
        {
            if (!this.IsFocused)
            {
                Focus();
                SetIsActive(true);
            }
        }

        /// <summary>
        /// Reset start elements
        /// </summary>
        private void ResetElements()
        {
            // Returns to the top-left and clears edit state, input error, block area and highlight
            // sections. mCursor is built from the current scroll fields, and ScrollReset clears
            // viewport, extent and offset so the next render recalculates them.
            FirstDisplayedColumn = 0;
            FirstDisplayedRow = 0;
            mHasInputError = false;
            IsEditing = false;
            mCursor = new CellPoint(mScrollColumnPosition, mScrollRowPosition);
            MakeCurrentCellInfo();
            mBlockArea = new BlockArea();
            m_blockSections = new BlockSections();
            ScrollReset();
        }

        #endregion

        #region Initialize Components

        /// <summary>
        /// Times the view rebuild and writes the milliseconds to InitializeDataLegendTime.
        /// </summary>
        private void InitializeData(IEnumerable NewCollection, IEnumerable OldCollection)
        {
            Stopwatch Chronometer = new Stopwatch();
            Chronometer.Start();
            CreateDefaultCollectionView(NewCollection, OldCollection);
            Chronometer.Stop();
            InitializeDataLegendTime = "Collection :\t" + Chronometer.ElapsedMilliseconds;
        }


        /// <summary>
        /// Subscribes each text-box column's OnEditorPositionChanged to ScrollChanged. The Deassign
        /// counterpart must run on the same mColumns before it is replaced, as
        /// CreateColumnsCollection does.
        /// </summary>
        private void AssignStringColumnsScrollChangedEvent()
        {
            foreach (DataColumn DataColumn in mColumns)
            {
                if (DataColumn.EditorType == DataColumnEditorType.TextBox)
                {
                    ScrollChanged += new EventHandler<ScrollChangedEventArgs>((DataColumn as Columns.TextBoxColumn).OnEditorPositionChanged);
                }
            }
        }

        private void DeassignStringColumnsScrollChangedEvent()
        {
            foreach (DataColumn DataColumn in mColumns)
            {
                if (DataColumn.EditorType == DataColumnEditorType.TextBox)
                {
                    ScrollChanged -= ((DataColumn as Columns.TextBoxColumn).OnEditorPositionChanged);
                }
            }
        }


        /// <summary>
        /// Takes the default view of ItemsSource, which equals NewCollection when called from the
        /// property callback. The old collection's default view and items are unsubscribed before
        /// the new ones are subscribed. A source whose default view is not a ListCollectionView
        /// leaves mCollectionView null.
        /// </summary>
        private void CreateDefaultCollectionView(IEnumerable NewCollection, IEnumerable OldCollection)
        {
            ICollectionView collectionView = CollectionViewSource.GetDefaultView(ItemsSource);
            mCollectionView = collectionView as ListCollectionView;

            if (OldCollection != null)
            {
                CollectionViewSource.GetDefaultView(OldCollection).CollectionChanged -= OnSourceCollectionChanged;
                UnRegisterItemsPropertyChanged(OldCollection);
            }
            if (NewCollection != null)
            {
                collectionView.CollectionChanged += OnSourceCollectionChanged;
                RegisterItemsPropertyChanged(NewCollection);
            }
        }

        /// <summary>
        /// Takes focus once loaded and creates the drag timer; StartTimer and StopTimer need this
        /// to have run.
        /// </summary>
        private void Spreadsheet_Loaded(object sender, RoutedEventArgs e)
        {
            SetFocus();
            mTimer = new DispatcherTimer();
            mTimer.Interval = TimeSpan.FromMilliseconds(50);
            mTimer.Tick += TickTimer;
        }

        private void StartTimer()
        {
            mTimer.Start();
        }
        private void StopTimer()
        {
            mTimer.Stop();
        }
        /// <summary>
        /// Every 50 ms during a cell drag, if the pointer is outside the control, the block grows
        /// one cell towards it as Shift plus an arrow would. Vertical directions are checked last,
        /// so they win when the pointer is outside two sides.
        /// </summary>
        private void TickTimer(object sender, EventArgs e)
        {
            if (!mCurrentMouseDownInfo.IsPressedOnCellData())
            {
                return;
            }

            Point P = Mouse.GetPosition(this);
            Key InputKey = Key.None;
            if (P.X < 0)
            {
                InputKey = Key.Left;
            }
            if (P.X > ActualWidth)
            {
                InputKey = Key.Right;
            }

            if (P.Y < 0)
            {
                InputKey = Key.Up;
            }
            if (P.Y > ActualHeight)
            {
                InputKey = Key.Down;
            }

            if (InputKey == Key.None)
            {
                return;
            }

            if (!m_isMouseDragging)
            {
                return;
            }

            NavigateOnArrowKeyDown(InputKey, false, true);
        }

        public bool HasInputError { get { return mHasInputError; } }


        /// <summary>
        /// Lets ColumnDefaultValueAssigning subscribers set each column's DefaultValue; with no
        /// subscriber the defaults stay as they are.
        /// </summary>
        private void OnCreateColumns(ColumnsCollection columns)
        {
            foreach (DataColumn Column in columns)
            {
                if (ColumnDefaultValueAssigning != null)
                {
                    WorksheetColumnAssigningDefaultValueEventArgs args = new WorksheetColumnAssigningDefaultValueEventArgs(CreateDataColumnInfo(Column));
                    ColumnDefaultValueAssigning(this, args);
                    Column.DefaultValue = args.DefaultValue;
                }
            }
        }

        /// <summary>
        /// Swaps in a new column set: old text-box scroll subscriptions are removed, defaults
        /// assigned, the ID column marked sorted ascending, new subscriptions and heading groups
        /// set, and the view reset to the top-left.
        /// </summary>
        internal void CreateColumnsCollection(ColumnsCollection columns, HeadingGroupDefinition[] headingGroups)
        {
            if (mColumns != null)
            {
                DeassignStringColumnsScrollChangedEvent();
            }

            OnCreateColumns(columns);
            mColumns = columns;
            mColumns.IdColumn.SortDirection = System.ComponentModel.ListSortDirection.Ascending;
            AssignStringColumnsScrollChangedEvent();
            mHeadingGroups.AssignData(headingGroups);
            ResetElements();
            InvalidateDrawingVisual();
        }

        #endregion
        #region Scroll Commands

        private void mScrollOwner_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (ScrollChanged != null)
            {
                ScrollChanged(this, e);
            }
        }

        /// <summary>
        /// Scrolls so Column becomes the first displayed column: the offset is the summed width of
        /// the columns before it.
        /// </summary>
        public void SetHorizontalOffset(int Column)
        {
            SetHorizontalOffset(GetColumnExtensionWidth(Column - 1));
        }
        /// <summary>
        /// Clamps the offset, ignores changes below double.Epsilon, tells the scroll owner, then
        /// derives the first displayed column from the offset.
        /// </summary>
        public void SetHorizontalOffset(double value)
        {
            value = CalculateHorizontalOffset(value);

            if (Math.Abs(mOffset.X - value) < double.Epsilon)
            {
                return;
            }
            mOffset.X = value;

            if (mScrollOwner != null)
            {
                mScrollOwner.InvalidateScrollInfo();
            }
            MatchScrollColumnPosition(value);
        }

        /// <summary>
        /// Keeps the offset between 0 and extent minus viewport, and at 0 when the viewport is at
        /// least as wide as the extent. Extent 1000, viewport 300 and offset 800 give 700.
        /// </summary>
        private double CalculateHorizontalOffset(double offset)
        {
            if (offset < 0 || mViewPort.Width >= mExtent.Width)
            {
                offset = 0;
            }
            else if ((offset + mViewPort.Width) >= mExtent.Width)
            {
                offset = mExtent.Width - mViewPort.Width;
            }
            return offset;
        }

        /// <summary>
        /// Row offsets are row × 18, so row 5 scrolls to 90.
        /// </summary>
        public void SetVerticalOffset(int Row)
        {
            SetVerticalOffset(Row * GetRowHeight());
        }

        public void SetVerticalOffset(double value)
        {
            value = CalculateVerticalOffset(value);

            if (Math.Abs(mOffset.Y - value) < double.Epsilon)
            {
                return;
            }
            mOffset.Y = value;

            if (mScrollOwner != null)
            {
                mScrollOwner.InvalidateScrollInfo();
            }

            MatchScrollRowPosition(value);
        }

        /// <summary>
        /// Same clamp as the horizontal one, on heights.
        /// </summary>
        private double CalculateVerticalOffset(double Offset)
        {
            if (Offset < 0 || mViewPort.Height >= mExtent.Height)
            {
                Offset = 0;
            }
            else if ((Offset + mViewPort.Height) >= mExtent.Height)
            {
                Offset = mExtent.Height - mViewPort.Height;
            }
            return Offset;
        }

        #endregion
    }
}
