/*
 * Holds the worksheet's dependency properties, their CLR wrappers and its public events, and wires
 * the few property callbacks that change internal state. An ItemsSource change commits any pending
 * cell edit and hands the new collection to InitializeData, which rebuilds the collection view and
 * its change subscriptions. FirstDisplayedRow and FirstDisplayedColumn are coerced into range
 * first and then push their value into the scroll fields through InitializeScrollRowPosition and
 * InitializeScrollColumPosition. CursorBrush and HeadingForegroundTextBrush changes rebuild
 * frozen, semi-transparent copies that rendering uses while the control is inactive. The other
 * properties are plain storage read by OnRender, the command handlers and the mouse code.
 */
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public partial class Worksheet
    {
        #region DependencyProperties

        #region Persistance

        /// <summary>
        /// Serves as IControlPersistance.Name; SaveState and RestoreState throw
        /// InvalidOperationException while this is null or empty, so it must be set before state is
        /// saved or restored.
        /// </summary>
        public static readonly DependencyProperty SourceNameProperty =
            DependencyProperty.Register("SourceName",
            typeof(string), typeof(Worksheet));

        /// <summary>
        /// Reported as IControlPersistance.Version and defaults to 1.
        /// </summary>
        public static readonly DependencyProperty SourceVersionProperty =
            DependencyProperty.Register("SourceVersion",
            typeof(uint), typeof(Worksheet), new PropertyMetadata(1u));
        #endregion

        /// <summary>
        /// Any change runs OnItemsSourceChanged, which swaps the collection view the whole control
        /// reads rows from.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource",
            typeof(IEnumerable), typeof(Worksheet), new PropertyMetadata(OnItemsSourceChanged));

        /// <summary>
        /// Read only when a ScrollViewer is assigned as scroll owner: true gives it an Auto
        /// horizontal scroll bar, false a Hidden one. Changing it later does not update an owner
        /// that is already assigned.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty =
            DependencyProperty.Register("HorizontalScrollBarVisibility",
            typeof(bool), typeof(Worksheet), new PropertyMetadata(true));

        /// <summary>
        /// Drawn by the renderer. GridLineThickness below also insets the editor rectangle inside
        /// its cell and places the background strip after the last column.
        /// </summary>
        public static readonly DependencyProperty GridLineBrushProperty =
            DependencyProperty.Register("GridLineBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty GridLineThicknessProperty =
            DependencyProperty.Register("GridLineThickness",
            typeof(double), typeof(Worksheet), new PropertyMetadata(1.0));

        public static readonly DependencyProperty ContentCellBrushProperty =
            DependencyProperty.Register("ContentCellBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.White));

        public static readonly DependencyProperty HeadingCellTitleBrushProperty =
            DependencyProperty.Register("HeadingCellTitleBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.LightGray));

        /// <summary>
        /// Fills the cursor cell while the control has focus. A half-opacity copy is used while it
        /// does not, and OnCursorBrushBrushHasChanged rebuilds that copy whenever this brush
        /// changes.
        /// </summary>
        public static readonly DependencyProperty CursorBrushProperty =
            DependencyProperty.Register("CursorBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Moccasin, OnCursorBrushBrushHasChanged));

        /// <summary>
        /// Handed to the renderer as TraceCursorBrush on every render.
        /// </summary>
        public static readonly DependencyProperty TraceCursorBrushProperty =
         DependencyProperty.Register("TraceCursorBrush",
         typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.BurlyWood));

        public static readonly DependencyProperty IDColumnBrushProperty =
           DependencyProperty.Register("IDColumnBrush",
           typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Silver));

        /// <summary>
        /// Used at full strength for heading text while active. A 0.6 opacity copy built by
        /// CreateDisabledHeadingForegroundBrush is passed to the renderer next to it for the
        /// inactive look.
        /// </summary>
        public static readonly DependencyProperty HeadingForegroundTextBrushProperty =
            DependencyProperty.Register("HeadingForegroundTextBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Maroon, OnHeadingForegroundBrushHasChanged));

        public static readonly DependencyProperty CellForegroundTextBrushProperty =
            DependencyProperty.Register("CellForegroundTextBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty IdCellForegroundTextBrushProperty =
            DependencyProperty.Register("IdCellForegroundTextBrush",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.White));

        /// <summary>
        /// Fills the strip to the right of the last drawn column in OnRender.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty =
            DependencyProperty.Register("Background",
            typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// AffectsMeasure and AffectsRender make a change re-run layout and OnRender. The coerce
        /// callback runs before the value is stored, and the changed callback sees the coerced
        /// value.
        /// </summary>
        public static readonly DependencyProperty FirstDisplayedRowProperty =
          DependencyProperty.Register("FirstDisplayedRow",
          typeof(int), typeof(Worksheet), new FrameworkPropertyMetadata(0,
          FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
          OnFirstDisplayRowValueChanged, FirstDisplayedRowValueCallback));

        /// <summary>
        /// Moves the internal first row and the vertical offset to the new value.
        /// MatchScrollRowPosition stores mScrollRowPosition before it sets this property, so in
        /// that path InitializeScrollRowPosition finds the value already equal and returns without
        /// rewriting the offset.
        /// </summary>
        private static void OnFirstDisplayRowValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return;
            }
            worksheet.InitializeScrollRowPosition((int)e.NewValue);
        }

        /// <summary>
        /// Keeps the requested first row in range before it is stored; a negative row such as -3
        /// becomes 0.
        /// </summary>
        private static object FirstDisplayedRowValueCallback(DependencyObject d, object baseValue)
        {
            Worksheet worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return baseValue;
            }

            int firstDisplayedRow = (int)baseValue;
            if (firstDisplayedRow < 0)
            {
                return 0;
            }

            // A row above LastItemIndex also becomes 0. With no collection view LastItemIndex is
            // -1, so every requested row coerces to 0 until data is assigned.
            if (firstDisplayedRow > worksheet.LastItemIndex)
            {
                return 0;
            }

            return baseValue;
        }

        /// <summary>
        /// Same metadata as FirstDisplayedRow: coerced first, then copied into the horizontal
        /// scroll state.
        /// </summary>
        public static readonly DependencyProperty FirstDisplayedColumnProperty =
           DependencyProperty.Register("FirstDisplayedColumn",
           typeof(int), typeof(Worksheet), new FrameworkPropertyMetadata(0,
           FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
           OnFirstDisplayColumnValueChange, FistDisplayedColumnCoerceValueCallback));

        /// <summary>
        /// Mirrors the row callback for columns; InitializeScrollColumPosition sets the horizontal
        /// offset to the summed width of all columns before the new first column.
        /// </summary>
        private static void OnFirstDisplayColumnValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return;
            }
            worksheet.InitializeScrollColumPosition((int)e.NewValue);
        }

        /// <summary>
        /// Clamps to 0..Count-1 when columns exist: with 4 columns, -2 becomes 0 and 7 becomes 3.
        /// Before any column set is assigned only the lower bound applies.
        /// </summary>
        private static object FistDisplayedColumnCoerceValueCallback(DependencyObject d, object baseValue)
        {
            Worksheet worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return baseValue;
            }

            int firtsDisplayedColumn = (int)baseValue;
            if (firtsDisplayedColumn < 0)
            {
                return 0;
            }
            if (worksheet.mColumns != null && firtsDisplayedColumn > worksheet.mColumns.Count - 1)
            {
                return worksheet.mColumns.Count - 1;
            }
            return baseValue;
        }

        /// <summary>
        /// Checked by the CanExecute handlers for editing, deletion, paste, cut, fills and math
        /// operations, which all refuse while it is true; copying is still allowed.
        /// </summary>
        public static readonly DependencyProperty IsReadonlyProperty =
           DependencyProperty.Register("IsReadonly",
           typeof(bool), typeof(Worksheet));

        /// <summary>
        /// When a comment column exists, true makes CommentColumnWidth non-zero, which shifts every
        /// horizontal hit test and drawing origin to the right by that width.
        /// </summary>
        public static readonly DependencyProperty ShowCommentsProperty =
         DependencyProperty.Register("ShowComments",
         typeof(bool), typeof(Worksheet), new PropertyMetadata(false));

        /// <summary>
        /// Read by AttemptActiveControl when a click arrives while keyboard focus is elsewhere:
        /// false makes that first click only take focus, without moving the cursor.
        /// </summary>
        public static readonly DependencyProperty DirectlyFocusProperty =
          DependencyProperty.Register("DirectlyFocus",
          typeof(bool), typeof(Worksheet), new PropertyMetadata(true));

        /// <summary>
        /// The three comment brushes are passed to DrawCommentColumn when the comment column is
        /// shown.
        /// </summary>
        public static readonly DependencyProperty CommentBackgroundProperty =
          DependencyProperty.Register("CommentBackground",
          typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.LightGray));

        public static readonly DependencyProperty CommentShadowBackgroundProperty =
        DependencyProperty.Register("CommentShadowBackground",
        typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty CommentThumbBrushProperty =
       DependencyProperty.Register("CommentThumbBrush",
       typeof(Brush), typeof(Worksheet), new PropertyMetadata(Brushes.Green));


        /// <summary>
        /// Registered under the name RenderLegendTime to match its CLR wrapper; OnRender writes its
        /// formatted timing log here after every render, including early returns.
        /// </summary>
        public static readonly DependencyProperty RenderElapsedStringTimeProperty =
            DependencyProperty.Register("RenderLegendTime",
            typeof(string), typeof(Worksheet));

        /// <summary>
        /// Receives the milliseconds spent rebuilding the collection view, written by
        /// InitializeData.
        /// </summary>
        public static readonly DependencyProperty InitializeDataLegendTimeProperty =
            DependencyProperty.Register("InitializeDataLegendTime",
            typeof(string), typeof(Worksheet));

        /// <summary>
        /// Set by MakeCurrentCellInfo to the item on the cursor row, or null when the cursor sits
        /// on one of the empty rows below the data.
        /// </summary>
        public static readonly DependencyProperty currentItemProperty =
                DependencyProperty.Register("CurrentItem", typeof(object), typeof(Worksheet), new PropertyMetadata(null));



        /// <summary>
        /// When false, committing a cell on the empty rows does not create an item, and paste skips
        /// rows that have no existing item.
        /// </summary>
        public static readonly DependencyProperty AllowAddingRowsProperty =
         DependencyProperty.Register("AllowAddingRows",
         typeof(bool), typeof(Worksheet), new PropertyMetadata(true));

        /// <summary>
        /// Checked only when deleting from the ID column; deleting in data columns resets values to
        /// defaults regardless.
        /// </summary>
        public static readonly DependencyProperty AllowDeletingRowsProperty =
         DependencyProperty.Register("AllowDeletingRows",
         typeof(bool), typeof(Worksheet), new PropertyMetadata(true));

        /// <summary>
        /// Switches ID-column row selection to the highlight set in m_multipleHighlighting, drawn
        /// as block sections, and lets ID-cell commits highlight the filtered rows.
        /// </summary>
        public static readonly DependencyProperty AllowMultipleSelectionProperty =
        DependencyProperty.Register("AllowMultipleSelection",
        typeof(bool), typeof(Worksheet), new PropertyMetadata(false));

        /// <summary>
        /// Lets header sort regions run SortColumnCommand and tells the renderer to draw the sort
        /// arrows.
        /// </summary>
        public static readonly DependencyProperty AllowSortingColumnsProperty =
            DependencyProperty.Register("AllowSortingColumns",
            typeof(bool), typeof(Worksheet), new PropertyMetadata(false));

        /// <summary>
        /// Registered as false but the constructor sets it to true. It lets a mouse drag extend the
        /// block area and makes OnMouseUp report every row and column between the cursor and the
        /// release point.
        /// </summary>
        public static readonly DependencyProperty AllowBlockSelectionProperty =
            DependencyProperty.Register("AllowBlockSelection",
            typeof(bool), typeof(Worksheet), new PropertyMetadata(false));

        #region SourceName

        public string SourceName
        {
            get { return (string)GetValue(SourceNameProperty); }
            set { SetValue(SourceNameProperty, value); }
        }
        #endregion
        #region SourceVersion

        public uint SourceVersion
        {
            get { return (uint)GetValue(SourceVersionProperty); }
            set { SetValue(SourceVersionProperty, value); }
        }
        #endregion

        #region ItemsSource
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        /// <summary>
        /// Commits a pending cell edit while mCurrentCellInfo still refers to an item of the old
        /// collection, then rebuilds the view for the new one.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return;
            }

            // Null and non-enumerable values return here, before anything is committed or rebuilt.
            if (!(e.NewValue is IEnumerable))
                return;

            worksheet.AttemptCommitEdit();
            worksheet.InitializeData(e.NewValue as IEnumerable, e.OldValue as IEnumerable);
        }

        #endregion

        #region HorizontalScrollBarVisibility
        public bool HorizontalScrollBarVisibility
        {
            get { return (bool)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }
        #endregion

        #region GridLineBrush
        public Brush GridLineBrush
        {
            get { return (Brush)GetValue(GridLineBrushProperty); }
            set { SetValue(GridLineBrushProperty, value); }
        }
        #endregion

        #region GridLineThickness

        public double GridLineThickness
        {
            get { return (double)GetValue(GridLineThicknessProperty); }
            set { SetValue(GridLineThicknessProperty, value); }
        }
        #endregion

        #region ContentCellBrush
        public Brush ContentCellBrush
        {
            get { return (Brush)GetValue(ContentCellBrushProperty); }
            set { SetValue(ContentCellBrushProperty, value); }
        }
        #endregion

        #region HeadingCellTitleBrush
        public Brush HeadingCellTitleBrush
        {
            get { return (Brush)GetValue(HeadingCellTitleBrushProperty); }
            set { SetValue(HeadingCellTitleBrushProperty, value); }
        }
        #endregion

        #region CursorBrush

        public Brush CursorBrush
        {
            get { return (Brush)GetValue(CursorBrushProperty); }
            set { SetValue(CursorBrushProperty, value); }
        }

        /// <summary>
        /// Rebuilds the inactive cursor copy so it follows the new CursorBrush.
        /// </summary>
        private static void OnCursorBrushBrushHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return;
            }
            worksheet.CreateDisabledCursorBrush();
        }

        /// <summary>
        /// Stores a half-opacity, frozen copy of CursorBrush that GetCursorBrush returns while the
        /// control is inactive.
        /// </summary>
        private void CreateDisabledCursorBrush()
        {
            mDisabledCursorBrush = CreateDisabledBrush(CursorBrush, 0.5);
        }

        /// <summary>
        /// CloneCurrentValue copies the brush's current state without its animations, so the
        /// opacity change does not touch the original; freezing the copy makes it unmodifiable and
        /// reusable across renders.
        /// </summary>
        private Brush CreateDisabledBrush(Brush BaseBrush, double Opacity)
        {
            Brush disabledBrush = BaseBrush.CloneCurrentValue();
            disabledBrush.Opacity = Opacity;
            disabledBrush.Freeze();
            return disabledBrush;
        }

        #endregion

        #region TraceCursorBrush
        public Brush TraceCursorBrush
        {
            get { return (Brush)GetValue(TraceCursorBrushProperty); }
            set { SetValue(TraceCursorBrushProperty, value); }
        }

        #endregion

        #region IDColumnBrush

        public Brush IDColumnBrush
        {
            get { return (Brush)GetValue(IDColumnBrushProperty); }
            set { SetValue(IDColumnBrushProperty, value); }
        }
        #endregion

        #region HeadingForegroundTextBrush
        public Brush HeadingForegroundTextBrush
        {
            get { return (Brush)GetValue(HeadingForegroundTextBrushProperty); }
            set { SetValue(HeadingForegroundTextBrushProperty, value); }
        }

        private static void OnHeadingForegroundBrushHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = d as Worksheet;
            if (worksheet == null)
            {
                return;
            }
            worksheet.CreateDisabledHeadingForegroundBrush();
        }
        /// <summary>
        /// Leaves any earlier copy in place when the heading brush is null.
        /// </summary>
        private void CreateDisabledHeadingForegroundBrush()
        {
            if (HeadingForegroundTextBrush != null)
            {
                mDisabledHeadingForegroundBrush = CreateDisabledBrush(HeadingForegroundTextBrush, 0.6);
            }
        }
        #endregion

        #region CellForegroundTextBrush

        public Brush CellForegroundTextBrush
        {
            get { return (Brush)GetValue(CellForegroundTextBrushProperty); }
            set { SetValue(CellForegroundTextBrushProperty, value); }
        }
        #endregion

        #region IdCellForegroundTextBrush
        public Brush IdCellForegroundTextBrush
        {
            get { return (Brush)GetValue(IdCellForegroundTextBrushProperty); }
            set { SetValue(IdCellForegroundTextBrushProperty, value); }
        }
        #endregion

        #region Background
        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }
        #endregion

        #region FirstDisplayedRow
        public int FirstDisplayedRow
        {
            get { return (int)GetValue(FirstDisplayedRowProperty); }
            set { SetValue(FirstDisplayedRowProperty, value); }
        }
        #endregion

        #region FirstDisplayedColumn
        public int FirstDisplayedColumn
        {
            get { return (int)GetValue(FirstDisplayedColumnProperty); }
            set { SetValue(FirstDisplayedColumnProperty, value); }
        }
        #endregion

        #region IsReadonly
        public bool IsReadonly
        {
            get { return (bool)GetValue(IsReadonlyProperty); }
            set { SetValue(IsReadonlyProperty, value); }
        }
        #endregion

        #region DirectlyFocus

        public bool DirectlyFocus
        {
            get { return (bool)GetValue(DirectlyFocusProperty); }
            set { SetValue(DirectlyFocusProperty, value); }
        }
        #endregion

        #region ShowComments

        public bool ShowComments
        {
            get { return (bool)GetValue(ShowCommentsProperty); }
            set { SetValue(ShowCommentsProperty, value); }
        }
        #endregion

        #region CommentBackground

        public Brush CommentBackground
        {
            get { return (Brush)GetValue(CommentBackgroundProperty); }
            set { SetValue(CommentBackgroundProperty, value); }
        }
        #endregion

        #region CommentShadowBackground
        public Brush CommentShadowBackground
        {
            get { return (Brush)GetValue(CommentShadowBackgroundProperty); }
            set { SetValue(CommentShadowBackgroundProperty, value); }
        }
        #endregion

        #region CommentThumbBrush
        public Brush CommentThumbBrush
        {
            get { return (Brush)GetValue(CommentThumbBrushProperty); }
            set { SetValue(CommentThumbBrushProperty, value); }
        }
        #endregion

        #region RenderElapsedStringTime
        public string RenderLegendTime
        {
            get { return (string)GetValue(RenderElapsedStringTimeProperty); }
            set { SetValue(RenderElapsedStringTimeProperty, value); }
        }
        #endregion

        #region InitializeDataLegendTime
        public string InitializeDataLegendTime
        {
            get { return (string)GetValue(InitializeDataLegendTimeProperty); }
            set { SetValue(InitializeDataLegendTimeProperty, value); }
        }

        #endregion

        #region Current Item

        public object CurrentItem
        {
            get
            {
                return GetValue(currentItemProperty);
            }
            set
            {
                SetValue(currentItemProperty, value);
            }
        }

        #endregion

        #region NavigationColumnChanging
        /// <summary>
        /// Raised by OnColumnChanging, which MakeCurrentCellInfo calls when the cursor moves into a
        /// different column object.
        /// </summary>
        public event EventHandler<WorksheetNavigationColumnChangingEventArgs> NavigationColumnChanging;
        /// <summary>
        /// Builds the event data only when someone subscribes. A null old column, as on the first
        /// cursor placement, is sent as a default DataColumnInfo rather than null.
        /// </summary>
        private void OnColumnChanging(DataColumn OldColumn, DataColumn NewColumn)
        {
            if (NavigationColumnChanging != null)
            {
                DataColumnInfo OldColumnInfo = new DataColumnInfo();
                if (OldColumn != null)
                {
                    OldColumnInfo = CreateDataColumnInfo(OldColumn);
                }
                var NewColumnInfo = CreateDataColumnInfo(NewColumn);
                NavigationColumnChanging(this, new WorksheetNavigationColumnChangingEventArgs(OldColumnInfo, NewColumnInfo));
            }
        }
        #endregion

        #region ColumnDefaultValueAssigning
        /// <summary>
        /// Raised once per column by OnCreateColumns; the DefaultValue a handler puts in the args
        /// is stored on the column.
        /// </summary>
        public event EventHandler<WorksheetColumnAssigningDefaultValueEventArgs> ColumnDefaultValueAssigning;
        #endregion

        #region AddingNewItem
        /// <summary>
        /// Raised by OnGetNewItem when a commit or paste needs an item for an empty row; a
        /// cancelled args or a null NewObject means no row is added.
        /// </summary>
        public event EventHandler<WorksheetAddingNewItemEventArgs> AddingNewItem;

        #endregion

        #region DataChanged

        /// <summary>
        /// Raised by DataChangedHandler with the added, modified and deleted items collected by
        /// m_dataChangeHandler.
        /// </summary>
        public event EventHandler<WorksheetDataChangedEventArgs> DataChanged;
        #endregion

        #region BeforeDataChange

        /// <summary>
        /// Raised through BeforeDataChangeHandler, which the constructor hands to
        /// m_dataChangeHandler; subscribers receive a CancelEventArgs.
        /// </summary>
        public event EventHandler<CancelEventArgs> BeforeDataChange;
        #endregion

        #region DeletingItems

        /// <summary>
        /// Raised by OnCancelDeletingItems before items are removed through the ID column; Cancel
        /// starts true when every item is selected.
        /// </summary>
        public event EventHandler<CancelEventArgs> DeletingItems;
        #endregion

        #region AllowAddingRows

        public bool AllowAddingRows
        {
            get { return (bool)GetValue(AllowAddingRowsProperty); }
            set { SetValue(AllowAddingRowsProperty, value); }
        }
        #endregion

        #region AllowDeletingRows
        public bool AllowDeletingRows
        {
            get { return (bool)GetValue(AllowDeletingRowsProperty); }
            set { SetValue(AllowDeletingRowsProperty, value); }
        }
        #endregion

        #region AllowMultipleSelection
        public bool AllowMultipleSelection
        {
            get { return (bool)GetValue(AllowMultipleSelectionProperty); }
            set { SetValue(AllowMultipleSelectionProperty, value); }
        }
        #endregion

        #region AllowSortingColumns

        public bool AllowSortingColumns
        {
            get { return (bool)GetValue(AllowSortingColumnsProperty); }
            set { SetValue(AllowSortingColumnsProperty, value); }
        }
        #endregion

        #region AllowBlockSelection
        public bool AllowBlockSelection
        {
            get { return (bool)GetValue(AllowBlockSelectionProperty); }
            set { SetValue(AllowBlockSelectionProperty, value); }
        }


        #endregion

        #region BeginTransaction
        /// <summary>
        /// Raised by OnBeginTransaction before each edit commit, toggle, paste, fill, delete or
        /// math operation; EndTransaction follows from a finally block.
        /// </summary>
        public event EventHandler<EventArgs> BeginTransaction;

        #endregion

        #region EndTransaction

        public event EventHandler<EventArgs> EndTransaction;
        #endregion

        #region ColumnIDDoubleClick
        /// <summary>
        /// Raised on a double click while the current cell is in the ID column, carrying that row's
        /// item.
        /// </summary>
        public event EventHandler<WorksheetIDColumnEventArgs> ColumnIDDoubleClick;

        #endregion

        #region SelectedItems
        /// <summary>
        /// Raised by the OnSelectItems overload taking ids and column names, after mouse selection
        /// and filter-by-cursor.
        /// </summary>
        public event EventHandler<WorksheetSelectedItemsEventArgs> SelectedItems;
        #endregion

        #region ItemsSelection
        /// <summary>
        /// Raised by the other OnSelectItems overload; handlers may set IsValid and MsgError, and
        /// an ID-cell commit treats IsValid false as an input error.
        /// </summary>
        public event EventHandler<WorksheetItemsSelectionEventArgs> ItemsSelection;
        #endregion

        #region LaunchHelp
        /// <summary>
        /// Raised by OnHelp with the current column's Help text when ApplicationCommands.Help runs.
        /// </summary>
        public event EventHandler<WorksheetLaunchHelpEventArgs> LaunchHelp;
        #endregion

        #endregion
    }
}
