/*
 * Declares the worksheet's public routed commands, registers their class bindings and implements
 * them: clipboard copy, cut and paste, arithmetic on a numeric block, column auto-width, filling a
 * column from the cursor value, selecting and highlighting by id, sorting and help. Each command
 * pairs a CanExecute handler, which marks the event handled when the command applies and otherwise
 * lets routing continue, with an execute handler that forwards to an instance method. Commands
 * that change data check m_dataChangeHandler.CanMakeChange, wrap the change in OnBeginTransaction
 * and OnEndTransaction, and report added or modified items from a finally block. The group and
 * attribute names used by SaveState and RestoreState are kept here as well.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;
using General.Core;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public partial class Worksheet : WorksheetFramework, IControlPersistance, IScrollInfo
    {
        /// <summary>
        /// Direction of the last SortByIndex run; starting false makes the first run ascending.
        /// </summary>
        bool m_sortAscending = false;
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        public static readonly RoutedUICommand OperationAddCommand = new RoutedUICommand("OperationAdd", "OperationAdd", typeof(Worksheet));
        
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        public static readonly RoutedUICommand OperationSubCommand = new RoutedUICommand("OperationSub", "OperationSub", typeof(Worksheet));
        public static readonly RoutedCommand OperationMultCommand = new RoutedCommand("OperationMult", typeof(Worksheet));
        public static readonly RoutedCommand OperationDivCommand = new RoutedCommand("OperationDiv", typeof(Worksheet));
        public static readonly RoutedCommand OperationEqualCommand = new RoutedCommand("OperationEqual", typeof(Worksheet));
        public static readonly RoutedCommand OperationSignCommand = new RoutedCommand("OperationSign", typeof(Worksheet));
        public static readonly RoutedCommand AdjustColumnsWidthCommand = new RoutedCommand("AdjustColumnsWidth", typeof(Worksheet));
        public static readonly RoutedCommand SelectHighlightedItemsCommand = new RoutedCommand("SelectHighlightedItems", typeof(Worksheet));
        public static readonly RoutedCommand FillAllColumnWithCursorValueCommand = new RoutedCommand("FillAllColumnWithCursorValue", typeof(Worksheet));
        public static readonly RoutedCommand FillSelectedBlockColumnWithCursorValueCommand = new RoutedCommand("FillSelectedBlockColumnWithCursorValue", typeof(Worksheet));
        public static readonly RoutedCommand FillHighlightedColumnWithCursosValueCommand = new RoutedCommand("FillHighlightedColumnWithCursosValue", typeof(Worksheet));
        public static readonly RoutedCommand SortByIndexCommand = new RoutedCommand("SortByIndex", typeof(Worksheet));
        public static readonly RoutedCommand FilterByCursorPositionCommand = new RoutedCommand("FilterByCursorPosition", typeof(Worksheet));
        public static readonly RoutedCommand HighlightItemsCommand = new RoutedCommand("HighlightItems", typeof(Worksheet));
        public static readonly RoutedCommand SortColumnCommand = new RoutedCommand("SortColumn", typeof(Worksheet));
        public static readonly RoutedCommand ResetToDefaultCommand = new RoutedCommand("ResetToDefault", typeof(Worksheet));
        #region Persistance
        /// <summary>
        /// Group and attribute names shared by SaveState and RestoreState; state is read back under
        /// exactly these names.
        /// </summary>
        private const string STATE_COLUMNS_NAME = "Columns";
        private const string STATE_COLUMN_NAME = "Column";
        private const string STATE_COLUMN_NAME_ATTR = "Name";
        private const string STATE_COLUMN_WIDTH_ATTR = "Width";

        private const string STATE_SCROLL_NAME = "Scroll";
        private const string STATE_SCROLL_FIRST_COLUMN_ATTR = "FirstColumn";
        private const string STATE_SCROLL_FIRST_ROW_ATTR = "FirstRow";

        private const string STATE_CURSOR_NAME = "Cursor";
        private const string STATE_CURSOR_X_ATTR = "X";
        private const string STATE_CURSOR_Y_ATTR = "Y";

        private const string STATE_BLOCK_NAME = "Block";
        private const string STATE_BLOCK_TOP_ATTR = "Top";
        private const string STATE_BLOCK_LEFT_ATTR = "Left";
        private const string STATE_BLOCK_BOTTOM_ATTR = "Bottom";
        private const string STATE_BLOCK_RIGHT_ATTR = "Right";

        #endregion

        #region Static Constructor

        /// <summary>
        /// Runs once for the type: sets the default style key, makes the control focusable and
        /// registers both sets of command bindings.
        /// </summary>
        static Worksheet()
        {
            Type ownerType = typeof(Worksheet);
            DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
            FocusableProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(true));
            CreateAndRegisterTransactionalCommands(ownerType);
            CreateAndRegisterCommands(ownerType);
        }

        #endregion

        #region Register Commands Binding

        /// <summary>
        /// Both read mCurrentCellInfo, so the CanExecute handlers that use them need a current
        /// cell.
        /// </summary>
        private bool CurrentColumnIsReadOnly => mCurrentCellInfo.Column.Readonly;
        private bool CurrentColumnIsIdColumn => mCurrentCellInfo.IsIDColumn();

        static void CreateAndRegisterCommands(Type Owner)
        {
            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationAddCommand, OnExecuteOperationAdd, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationSubCommand, OnExecuteOperationSub, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationMultCommand, OnExecuteOperationMult, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationDivCommand, OnExecuteOperationDiv, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationEqualCommand, OnExecuteOperationEqual, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(OperationSignCommand, OnExecuteOperationSign, OnCanExecuteMathOperation));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(ApplicationCommands.Copy, OnExecuteClipboardCopy, OnCanExecuteClipboardCopy));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(ApplicationCommands.Cut, OnExecuteClipboardCut, OnCanExecuteClipboardCut));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(ApplicationCommands.Paste, OnExecuteClipboardPaste, OnCanExecuteClipboardPaste));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(AdjustColumnsWidthCommand, OnExecuteAdjustColumnsWidth, OnCanExecuteAdjustColumns));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(SelectHighlightedItemsCommand, OnExecuteSelectHighlightedItems, OnCanExecuteSelectHighlightedItems));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(FillAllColumnWithCursorValueCommand, OnExecuteFillAllColumnWithCursorValue, OnCanExecuteFillAllColumnWithCursorValue));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(FillSelectedBlockColumnWithCursorValueCommand, OnExecuteFillSelectedBlockColumnWithCursorValue, OnCanExecuteFillSelectedBlockColumnWithCursorValue));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(FillHighlightedColumnWithCursosValueCommand, OnExecuteFillHighlightedColumnWithCursosValue, OnCanExecuteFillHighlightedColumnWithCursosValue));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(SortByIndexCommand, OnExecuteSortByIndex, OnCanExecuteSortByIndex));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(FilterByCursorPositionCommand, OnExecuteFilterByCursorPosition, OnCanExecuteFilterByCursorPosition));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(HighlightItemsCommand, OnExecuteHighlightItems, OnCanExecuteHighlightItems));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(SortColumnCommand, OnExecuteSortColumn, OnCanExecuteSortColumn));

            CommandManager.RegisterClassCommandBinding(
               Owner, new CommandBinding(ApplicationCommands.Help, OnExecuteHelp, OnCanExecuteHelp));

            CommandManager.RegisterClassCommandBinding(
                Owner, new CommandBinding(ResetToDefaultCommand, OnExecuteResetToDefault, OnCanExecuteResetToDefault));
        }
        #endregion Register Commands Binding
        #region Transactional Methods
        private bool AllowDataChange()
        {
            return !IsEditing && !IsReadonly;
        }
        #endregion
        #region Copy and Paste Commands
        /// <summary>
        /// Copy needs no open edit, no input error and a block starting on an item row; cut also
        /// needs a writable sheet.
        /// </summary>
        bool CanExecuteClipboardCopy(bool ConsiderCutOperation)
        {
            if (IsEditing || mHasInputError)
            {
                return false;
            }
            else
            {
                if (ConsiderCutOperation && IsReadonly)
                {
                    return false;
                }

                if (mBlockArea.CalculatedRect.Top > LastItemIndex)
                {
                    return false;
                }

                return true;
            }
        }
        void OnCanExecuteClipboardCopy(bool ConsiderCutOperation, CanExecuteRoutedEventArgs e)
        {
            if (CanExecuteClipboardCopy(ConsiderCutOperation))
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
        /// Builds tab-separated text with one line per row. Autonumeric IDs are written as row + 1.
        /// </summary>
        private StringBuilder GetClipboardFormatCellContents()
        {
            IEnumerable RowIndexEnumeration;
            IEnumerable ColumnIndexEnumeration;

            // With multiple selection and the cursor on the ID column, the rows are the
            // highlighted ones and the columns run from the ID column (-1) to the last column;
            // otherwise the block's rows and columns are used.
            if (mCursor.X == -1 && AllowMultipleSelection)
            {
                RowIndexEnumeration = m_multipleHighlighting.Items.Values;
                var collectionCount = mColumns.Count + 1;
                var start = -1;
                var range = Enumerable.Range(start, collectionCount);
                ColumnIndexEnumeration = range;
            }
            else
            {
                BlockRect CellRect = mBlockArea.CalculatedRect;
                RowIndexEnumeration = CellRect.EnumerateRows();
                ColumnIndexEnumeration = CellRect.EnumerateColumn();
            }

            StringBuilder StrBuilder = new StringBuilder();
            foreach (int RowIndex in RowIndexEnumeration)
            {
                if (RowIndex >= 0)
                {
                    object Item = GetGlobalItem(RowIndex);
                    if (Item == null)
                    {
                        // The first row without an item ends the output, so empty rows at the
                        // bottom of a block are not copied.
                        break;
                    }

                    List<string> dataRow = new List<string>();
                    foreach (int ColumnIndex in ColumnIndexEnumeration)
                    {
                        DataColumn Column = GetGlobalColumn(ColumnIndex);

                        string dataValue = null;
                        if (IsColumnDataTypeID(Column) && (Column as IdColumn).Autonumeric)
                        {
                            dataValue = Convert.ToString(RowIndex + 1);
                        }
                        else
                        {
                            dataValue = Column.GetClipboardFormatDataValue(Item);
                        }

                        dataRow.Add(dataValue);
                    }
                    StrBuilder.AppendLine(string.Join("\t", dataRow));
                }
            }
            return StrBuilder;
        }
        /// <summary>
        /// Trims the block to existing items, then puts plain text on the clipboard; if that throws
        /// SecurityException it copies through a temporary TextBox instead.
        /// </summary>
        private void CopyToClipboard()
        {
            FixBlockAreaToValidItems();
            var Values = GetClipboardFormatCellContents();
            try
            {
                Clipboard.SetDataObject(new DataObject(DataFormats.Text, Values.ToString(), false), false);
            }
            catch (System.Security.SecurityException)
            {
                var textBox = new TextBox() { Text = Values.ToString() };
                textBox.SelectAll();
                textBox.Copy();
            }
        }

        /// <summary>
        /// Paste needs no input error, no open edit and a writable sheet.
        /// </summary>
        bool CanExecuteClipboardPaste()
        {
            if (mHasInputError || IsEditing || IsReadonly)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes values left to right from StartColumnIndex, stopping at the last column: 5 values
        /// pasted at column 3 of a 6-column sheet fill columns 3 to 5. Read-only columns are
        /// skipped, skipFirstValue drops the ID value, and a value the column rejects becomes a
        /// LorneRiaException naming the value and the column title.
        /// </summary>
        private void PasteClipboardRowValues(string[] Values, object Item, int StartColumnIndex, bool skipFirstValue, out int FixedEndColumnIndex)
        {
            int EndColumn = Math.Min(StartColumnIndex + Values.Length - 1, LastColumnIndex);
            for (int ColumnIndex = StartColumnIndex; ColumnIndex <= EndColumn; ColumnIndex++)
            {
                if (ColumnIndex == StartColumnIndex && skipFirstValue)
                {
                    continue;
                }

                DataColumn Column = GetGlobalColumn(ColumnIndex);
                if (!Column.Readonly)
                {
                    string dataValue = Values[ColumnIndex - StartColumnIndex];
                    try
                    {
                        Column.SetDisplayedDataValue(Item, dataValue);
                    }
                    catch (Exception)
                    {
                        throw new LorneRiaException(string.Format(Core.Resources.LanguageStrings.ERROR_INVALID_VALUE_FOR_COLUMN, dataValue, Column.Title));
                    }
                }
            }
            FixedEndColumnIndex = EndColumn;
        }

        /// <summary>
        /// Pastes one copy of Data starting at StartRowIndex. Rows that have an item are modified
        /// and listed; past the data, new items are requested from AddingNewItem when adding is
        /// allowed, otherwise those rows are skipped.
        /// </summary>
        private void PasteClipboardValues(int itemsCount, ClipboardDataValues Data, int StartColumnIndex, int StartRowIndex, ref int LastColumnIndex, List<object> modifiedItems, List<object> newItems)
        {
            if (Data.RowCount == 0)
            {
                return;
            }

            int addedRows = 0;
            bool skipFirstValue = false;
            int CurrentRow = StartRowIndex;
            foreach (var RowDataValues in Data.EnumerateRowValues())
            {
                if (CurrentRow == StartRowIndex)
                {
                    // Pasting into the ID column is accepted only when the first row carries one
                    // value per column plus the ID, and the ID value is then skipped.
                    if (StartColumnIndex == -1 && Data.FirstRowElementCount == mColumns.Count + 1)
                    {
                        skipFirstValue = true;
                    }
                    else if (StartColumnIndex == -1)
                    {
                        return;
                    }
                }
                object RowItem = GetGlobalItem(CurrentRow);
                if (RowItem != null)
                {
                    modifiedItems.Add(RowItem);
                    addedRows++;
                }
                else
                {
                    if (!AllowAddingRows)
                    {
                        CurrentRow++;
                        continue;
                    }
                    OnBeginTransaction();
                    try
                    {
                        RowItem = OnGetNewItem();
                        if (RowItem == null)
                        {
                            continue;
                        }
                        AddSafeNewItemToCollection(RowItem);
                        newItems.Add(RowItem);
                        if (AllowMultipleSelection)
                        {
                            HighlightItem(itemsCount + CurrentRow - StartRowIndex - addedRows, RowItem, true);
                        }
                    }
                    finally
                    {
                        OnEndTransaction();
                    }
                }
                PasteClipboardRowValues(RowDataValues, RowItem, StartColumnIndex, skipFirstValue, out LastColumnIndex);
                CurrentRow++;
            }
        }

        /// <summary>
        /// Repeats the data only when its row count divides the block's evenly and its first row is
        /// exactly as wide as the block: a 6 × 3 block with 2 × 3 data gives NumberTimes 3, a 5-row
        /// block gives false.
        /// </summary>
        private bool MatchSizeClipboardDataWithBlockArea(ClipboardDataValues Data, BlockRect Block, out int NumberTimes)
        {
            NumberTimes = 0;
            if (Block.RowCount % Data.RowCount != 0)
            {
                return false;
            }
            if (Data.FirstRowElementCount != Block.ColumnCount)
            {
                return false;
            }

            NumberTimes = Block.RowCount / Data.RowCount;
            return true;
        }

        /// <summary>
        /// Runs the whole paste as one transaction, then puts the cursor on the block's top-left
        /// and selects what was pasted.
        /// </summary>
        private void PasteClipboardValues(ClipboardDataValues Data)
        {
            List<object> modifiedItems = new List<object>();
            List<object> newItems = new List<object>();

            var Block = mBlockArea.CalculatedRect;
            int NumberTimes = 0;
            int EndColumn = Block.Right;
            int EffectiveStartRow = Math.Max(0, Block.Top);
            var itemsCount = mCollectionView.Count;
            if (!m_dataChangeHandler.CanMakeChange())
            {
                return;
            }
            OnBeginTransaction();
            try
            {
                if (!MatchSizeClipboardDataWithBlockArea(Data, Block, out NumberTimes))
                {
                    NumberTimes = 1;
                }
                for (int Count = 0; Count < NumberTimes; Count++)
                {
                    PasteClipboardValues(itemsCount, Data, Block.Left, EffectiveStartRow + Data.RowCount * Count, ref EndColumn, modifiedItems, newItems);
                }
                // When only new items were created, the selection starts at the old item count,
                // where the new rows were appended.
                if (newItems.Count > 0 && modifiedItems.Count == 0)
                {
                    EffectiveStartRow = itemsCount;
                }
                SetCursor(Block.Left, EffectiveStartRow);
                SetBlockArea(Block.Left, EffectiveStartRow, EndColumn, EffectiveStartRow + Data.RowCount * NumberTimes - 1);
            }
            finally
            {
                OnEndTransaction();
                // New and modified items are reported together, even when the paste threw partway.
                m_dataChangeHandler.SeveralItemsOperations(newItems.ToArray(), modifiedItems.ToArray(), null);
            }
        }
        /// <summary>
        /// Reads clipboard text, parses it, and shows the wait cursor during the paste; the
        /// previous override cursor is restored in finally.
        /// </summary>
        private void OnPasteClipboardValues(ExecutedRoutedEventArgs e)
        {
            object ClipboardData = Clipboard.GetDataObject().GetData(DataFormats.Text);
            if (ClipboardData == null)
            {
                return;
            }
            e.Handled = true;
            ClipboardDataValues Data = new ClipboardDataValues();
            Data.CollectValues(ClipboardData.ToString());
            if (Data.RowCount > 0)
            {
                Stack<Cursor> currentCursorStack = new Stack<Cursor>();
                try
                {
                    currentCursorStack.Push(Mouse.OverrideCursor);
                    Mouse.OverrideCursor = Cursors.Wait;
                    PasteClipboardValues(Data);
                }
                finally
                {
                    Mouse.OverrideCursor = currentCursorStack.Peek();
                    currentCursorStack.Pop();
                }
            }
        }

        private static void OnCanExecuteClipboardCut(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteClipboardCopy(true, e);
        }

        /// <summary>
        /// Cut is copy followed by DeleteBlock, which removes items on the ID column or resets
        /// cells to defaults elsewhere.
        /// </summary>
        private static void OnExecuteClipboardCut(object sender, ExecutedRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            if (worksheet != null)
            {
                e.Handled = true;
                worksheet.CopyToClipboard();
                worksheet.DeleteBlock();
            }
        }

        private static void OnCanExecuteClipboardCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as Worksheet).OnCanExecuteClipboardCopy(false, e);
        }

        private static void OnExecuteClipboardCopy(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            (sender as Worksheet).CopyToClipboard();
        }

        private static void OnCanExecuteClipboardPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((sender as Worksheet).CanExecuteClipboardPaste())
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

        private static void OnExecuteClipboardPaste(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnPasteClipboardValues(e);
        }
        #endregion

        #region Math Command
        private static void OnCanExecuteMathOperation(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((sender as Worksheet).CanExecuteMathOperation())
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
        /// Arithmetic needs a writable sheet, no open edit, a block that excludes the ID column and
        /// starts on an item row, and every block column writable, not editing and numeric.
        /// </summary>
        private bool CanExecuteMathOperation()
        {
            if (IsReadonly)
            {
                return false;
            }

            if (IsEditing)
            {
                return false;
            }

            BlockRect Block = mBlockArea.CalculatedRect;
            if (Block.Left == -1)
            {
                return false;
            }

            if (Block.Top > LastItemIndex)
            {
                return false;
            }

            foreach (int ColumnIndex in Block.EnumerateColumn())
            {
                DataColumn Column = GetGlobalColumn(ColumnIndex);
                if (Column.Readonly)
                {
                    return false;
                }
                if (Column.IsEditing)
                {
                    return false;
                }
                if (!Column.IsNumericalDataType)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Trims the block to existing rows, then applies the operation to each block cell that has
        /// an item, inside one transaction.
        /// </summary>
        private void MakeDataValueOperation(string Value, DataValueOperatorType Operation)
        {
            FixBlockAreaToValidItems();

            BlockRect Block = mBlockArea.CalculatedRect;
            if (Block.Top > LastItemIndex)
            {
                return;
            }

            if (!m_dataChangeHandler.CanMakeChange())
            {
                return;
            }
            List<object> modifiedItems = new List<object>();
            OnBeginTransaction();
            try
            {
                foreach (CellPoint Point in Block.EnumeratePoints())
                {
                    DataColumn Column = GetGlobalColumn(Point.X);
                    object Item = GetGlobalItem(Point.Y);
                    if (Item != null)
                    {
                        Column.RunDataValueOperation(Item, Value, Operation);
                        modifiedItems.Add(Item);
                    }
                }
            }
            finally
            {
                if (modifiedItems.Count > 0)
                {
                    m_dataChangeHandler.ModifiedItems(modifiedItems.ToArray());
                }
                OnEndTransaction();
            }
        }

        /// <summary>
        /// The command parameter string is the operand; Signed runs without one, every other
        /// operation returns when it is missing.
        /// </summary>
        private void OnExecuteDataValueOperation(ExecutedRoutedEventArgs e, DataValueOperatorType Operation)
        {
            string parameterValue = e.Parameter as string;
            if (Operation != DataValueOperatorType.Signed && string.IsNullOrEmpty(parameterValue))
            {
                return;
            }
            MakeDataValueOperation(parameterValue, Operation);
            e.Handled = true;
            InvalidateDrawingVisual();
        }

        private static void OnExecuteOperationSign(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Signed);
        }

        private static void OnExecuteOperationEqual(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Equal);
        }

        private static void OnExecuteOperationDiv(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Div);
        }

        private static void OnExecuteOperationMult(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Mult);
        }

        private static void OnExecuteOperationSub(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Sub);
        }

        private static void OnExecuteOperationAdd(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteDataValueOperation(e, DataValueOperatorType.Add);
        }
        #endregion

        #region Adjust Column Width
        /// <summary>
        /// Sizes every column to its widest content, then repaints once.
        /// </summary>
        private void AdjustAllColumnsWidthToDataWidest()
        {
            foreach (DataColumn Column in mColumns)
            {
                AdjustColumnWidthToDataWidest(Column);
            }
            InvalidateDrawingVisual();
        }

        private static void OnCanExecuteAdjustColumns(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private static void OnExecuteAdjustColumnsWidth(object sender, ExecutedRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            if (worksheet != null)
            {
                worksheet.AdjustAllColumnsWidthToDataWidest();
                e.Handled = true;
            }
        }

        #endregion

        #region Select Highligthed Items

        /// <summary>
        /// Reports, through ItemsSelection, the ids of the rows inside the current block, then sets
        /// the block from the ID column at row 0 across all columns for as many rows as before.
        /// </summary>
        private void SelectHighlightedItems()
        {
            BlockRect Block = mBlockArea.CalculatedRect;
            if (Block.RowCount <= 0)
            {
                return;
            }

            List<int> ids = new List<int>();
            for (int Index = 0; Index < mCollectionView.Count; Index++)
            {
                object Item = mCollectionView.GetItemAt(Index);
                int ID = mColumns.IdColumn.Autonumeric ? Index + 1 : (int)mColumns.IdColumn.GetDataValue(Item);
                if (Index >= Block.Top && Index <= Block.Bottom)
                {
                    ids.Add(ID);
                }
            }
            bool isValid;
            string MsgError;
            OnSelectItems(ids, true, out isValid, out MsgError);

            SetBlockArea(new CellPoint(-1, 0), new CellPoint(mColumns.Count - 1, Block.RowCount - 1));
        }

        /// <summary>
        /// Enabled only with at least two items, as LastItemIndex must be above 0.
        /// </summary>
        private static void OnCanExecuteSelectHighlightedItems(object sender, CanExecuteRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            if (worksheet != null && worksheet.LastItemIndex > 0)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteSelectHighlightedItems(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).SelectHighlightedItems();
        }
        #endregion

        #region Fill ColumnWithCursor Value Commands
        /// <summary>
        /// Copies the cursor cell's value into the current column for rows StartRow..EndRow, bottom
        /// up, in one transaction, then selects that range with the cursor on its top row. Needs
        /// the cursor on an item and outside the ID column.
        /// </summary>
        private void FillCurrentColumnBlockWithCursorValue(int StartRow, int EndRow)
        {
            if (mCurrentCellInfo.Item == null) return;
            if (mCursor.X == -1) return;

            DataColumn Column = mCurrentCellInfo.Column;
            if (!m_dataChangeHandler.CanMakeChange())
            {
                return;
            }
            List<object> modifiedItems = new List<object>();
            OnBeginTransaction();
            try
            {
                object SourceValue = Column.GetDataValue(mCurrentCellInfo.Item);
                for (int Row = EndRow; Row >= StartRow; Row--)
                {
                    object RowItem = GetGlobalItem(Row);
                    if (RowItem != null || Row <= LastItemIndex)
                    {
                        Column.SetDataValue(RowItem, SourceValue);
                        modifiedItems.Add(RowItem);
                    }
                }
            }
            finally
            {
                if (modifiedItems.Count > 0)
                {
                    m_dataChangeHandler.ModifiedItems(modifiedItems.ToArray());
                }
                OnEndTransaction();
            }
            SetCursor(mCursor.X, StartRow);
            SetBlockAreaTargetPoint(mCursor.X, EndRow);
        }

        /// <summary>
        /// Fill-all needs a writable sheet with no open edit, at least two items, the cursor on an
        /// item row and a writable column other than the ID column.
        /// </summary>
        private static void OnCanExecuteFillAllColumnWithCursorValue(object sender, CanExecuteRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;

            if (worksheet != null && worksheet.AllowDataChange() && worksheet.LastItemIndex > 0 && worksheet.mCursor.Y <= worksheet.LastItemIndex && !worksheet.CurrentColumnIsReadOnly && !worksheet.CurrentColumnIsIdColumn)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteFillAllColumnWithCursorValue(object sender, ExecutedRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            worksheet.FillCurrentColumnBlockWithCursorValue(0, worksheet.LastItemIndex);
        }

        /// <summary>
        /// Needs a block of at least two rows; the fill then covers the block's rows in the
        /// cursor's column.
        /// </summary>
        private void FillColumnSelectedBlockWithCursorValue()
        {
            BlockRect Block = mBlockArea.CalculatedRect;
            if (Block.RowCount <= 1)
            {
                return;
            }
            FillCurrentColumnBlockWithCursorValue(Block.Top, Block.Bottom);
        }

        private static void OnCanExecuteFillSelectedBlockColumnWithCursorValue(object sender, CanExecuteRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;

            if (worksheet != null && worksheet.AllowDataChange() && !worksheet.CurrentColumnIsReadOnly && !worksheet.CurrentColumnIsIdColumn)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteFillSelectedBlockColumnWithCursorValue(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).FillColumnSelectedBlockWithCursorValue();
        }
        #endregion

        #region Fill HighlightedColumn With CursorValue Commands

        /// <summary>
        /// True when any row is highlighted; enables the highlighted-rows fill.
        /// </summary>
        public bool HasHighlightedItems
        {
            get { return m_multipleHighlighting.Items.Values.Count > 0; }
        }

        /// <summary>
        /// Same as the block fill but writes only to the highlighted rows, skipping any whose row
        /// has no item.
        /// </summary>
        public void FillHighlightedColumnWithCursosValue()
        {
            if (mCurrentCellInfo.Item == null) return;
            if (mCursor.X == -1) return;
            if (!m_dataChangeHandler.CanMakeChange())
            {
                return;
            }
            List<object> modifiedItems = new List<object>();
            DataColumn Column = mCurrentCellInfo.Column;
            OnBeginTransaction();
            try
            {
                object SourceValue = Column.GetDataValue(mCurrentCellInfo.Item);
                foreach (var RowIndex in m_multipleHighlighting.Items.Values)
                {
                    object RowItem = GetGlobalItem(RowIndex);
                    if (RowItem != null)
                    {
                        Column.SetDataValue(RowItem, SourceValue);
                        modifiedItems.Add(RowItem);
                    }
                }
            }
            finally
            {
                if (modifiedItems.Count > 0)
                {
                    m_dataChangeHandler.ModifiedItems(modifiedItems.ToArray());
                }
                OnEndTransaction();
            }
            CommandManager.InvalidateRequerySuggested();
            InvalidateDrawingVisual();
        }

        private static void OnCanExecuteFillHighlightedColumnWithCursosValue(object sender, CanExecuteRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            var isEnabled = worksheet != null && worksheet.AllowDataChange() && !worksheet.CurrentColumnIsReadOnly
                            && !worksheet.CurrentColumnIsIdColumn && worksheet.HasHighlightedItems;

            e.CanExecute = isEnabled;
            e.Handled = isEnabled;
        }

        private static void OnExecuteFillHighlightedColumnWithCursosValue(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).FillHighlightedColumnWithCursosValue();
        }

        #endregion

        #region Sorting Column Commands

        private static void OnCanExecuteSortByIndex(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Replaces the sort descriptions with one on the ID column's name, alternating the
        /// direction each call.
        /// </summary>
        private void OnExecuteSortByIndex()
        {
            mCollectionView.SortDescriptions.Clear();
            if (m_sortAscending)
            {
                mCollectionView.SortDescriptions.Add(new SortDescription(mColumns.IdColumn.Name, ListSortDirection.Descending));
                m_sortAscending = false;
            }
            else
            {
                mCollectionView.SortDescriptions.Add(new SortDescription(mColumns.IdColumn.Name, ListSortDirection.Ascending));
                m_sortAscending = true;
            }
        }

        private static void OnExecuteSortByIndex(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).OnExecuteSortByIndex();
        }

        #endregion

        #region FilterByCursor & HelpCommand
        /// <summary>
        /// Finds rows in StartRow..EndRow whose value in the current column equals the cursor
        /// cell's value. With multiple selection they replace the highlights; otherwise their ids
        /// go to SelectedItems with every column name and mouseSelection false.
        /// </summary>
        private void OnExecuteFilterByCursorPosition(int StartRow, int EndRow)
        {
            if (mCurrentCellInfo.Item == null) return;
            if (mCursor.X == -1) return;

            var column = mCurrentCellInfo.Column;
            var value = column.GetDataValue(mCurrentCellInfo.Item);

            if (AllowMultipleSelection)
            {
                m_multipleHighlighting.ClearItems();
                for (int Row = StartRow; Row <= EndRow; Row++)
                {
                    object RowItem = GetGlobalItem(Row);
                    if (value.Equals(column.GetDataValue(RowItem)))
                    {
                        // A stored ID value is cast to int, so a non-autonumeric ID column must hold ints.
                        m_multipleHighlighting.AddItem(Row, mColumns.IdColumn.Autonumeric ? Row + 1 : (int)mColumns.IdColumn.GetDataValue(RowItem));
                    }
                }
                SetBlockSections();
                SelectItemsByHighlight();
                return;
            }

            List<int> ids = new List<int>();
            for (int Row = StartRow; Row <= EndRow; Row++)
            {
                object RowItem = GetGlobalItem(Row);
                if (RowItem != null || Row <= LastItemIndex)
                {
                    if (value.Equals(column.GetDataValue(RowItem)))
                    {
                        ids.Add(mColumns.IdColumn.Autonumeric ? Row + 1 : (int)mColumns.IdColumn.GetDataValue(RowItem));
                    }
                }
            }
            OnSelectItems(ids, mColumns.Select(x => x.Name).ToArray(), false);
        }

        /// <summary>
        /// Needs at least two items, the cursor on an item row and a column other than the ID
        /// column.
        /// </summary>
        private static void OnCanExecuteFilterByCursorPosition(object sender, CanExecuteRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;

            if (worksheet != null && worksheet.LastItemIndex > 0 && worksheet.mCursor.Y <= worksheet.LastItemIndex && !worksheet.CurrentColumnIsIdColumn)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteFilterByCursorPosition(object sender, ExecutedRoutedEventArgs e)
        {
            Worksheet worksheet = sender as Worksheet;
            worksheet.OnExecuteFilterByCursorPosition(0, worksheet.LastItemIndex);
        }


        private static void OnCanExecuteHelp(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((sender as Worksheet).CanExecuteHelp())
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.ContinueRouting = false;
            }
        }

        /// <summary>
        /// Help is available only for a non-ID column that has help assigned.
        /// </summary>
        private bool CanExecuteHelp()
        {
            if (mCurrentCellInfo.Column == null)
            {
                return false;
            }

            if (mCurrentCellInfo.IsIDColumn())
            {
                return false;
            }

            if (!mCurrentCellInfo.Column.HasHelpAssigned)
            {
                return false;
            }
            return true;
        }

        private static void OnExecuteHelp(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).ExecuteHelp();
        }

        private void ExecuteHelp()
        {
            OnHelp(mCurrentCellInfo.Column.Help);
        }

        #endregion

        #region HighlightItems Commands

        /// <summary>
        /// Highlights the rows whose id is in idList and returns at once for a null list. After the
        /// first render the cursor moves to the ID column on the row of the last id in the list; an
        /// empty list keeps the cursor's row but moves it to the ID column.
        /// </summary>
        private void HighlightItems(IList<int> idList)
        {
            if (idList == null)
                return;

            m_multipleHighlighting.ClearItems();

            if (idList.Count > 0)
            {
                int lastIndex = 0;
                for (int Index = 0; Index < mCollectionView.Count; Index++)
                {
                    object Item = mCollectionView.GetItemAt(Index);
                    int ID = mColumns.IdColumn.Autonumeric ? Index + 1 : (int)mColumns.IdColumn.GetDataValue(Item);
                    if (idList.Contains(ID))
                    {
                        m_multipleHighlighting.AddItem(Index, ID);
                        if (ID == idList.Last())
                        {
                            lastIndex = Index;
                        }
                    }
                }
                if (HasRendered)
                {
                    SetCursor(-1, lastIndex);
                }
            }
            else
            {
                if (HasRendered)
                    SetCursor(-1, mCursor.Y);
            }

            SetBlockSections();
        }

        private static void OnCanExecuteHighlightItems(object sender, CanExecuteRoutedEventArgs e)
        {
            var worksheet = sender as Worksheet;
            if (worksheet != null)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteHighlightItems(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).HighlightItems(e.Parameter as IList<int>);
        }

        #endregion

        #region SortColumCommands
        /// <summary>
        /// Only the sorted column keeps a direction; every other column, the ID column included
        /// unless it is the one sorted, is set to null.
        /// </summary>
        private void SaveSortDirection(string sortedColumnName, ListSortDirection sortDirection)
        {
            foreach (DataColumn Column in mColumns)
            {
                if (Column.Name == sortedColumnName)
                {
                    Column.SortDirection = sortDirection;
                }
                else
                {
                    Column.SortDirection = null;
                }
            }
            if (mColumns.IdColumn.Name == sortedColumnName)
            {
                mColumns.IdColumn.SortDirection = sortDirection;
            }
            else
            {
                mColumns.IdColumn.SortDirection = null;
            }
        }

        /// <summary>
        /// A column with no direction sorts ascending, an ascending one flips to descending, and a
        /// descending one stays descending. The view is re-sorted with RowComparer.
        /// </summary>
        private void SortColumn(DataColumn column)
        {
            ListSortDirection direction = ListSortDirection.Ascending;

            if (column.SortDirection != null)
            {
                switch ((ListSortDirection)column.SortDirection)
                {
                    case ListSortDirection.Ascending:
                        direction = ListSortDirection.Descending;
                        break;
                    case ListSortDirection.Descending:
                        break;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            SaveSortDirection(column.Name, direction);

            mCollectionView.CustomSort = new RowComparer(column, direction);
            // Highlights are rebuilt from their ids because sorting changes the row indices they
            // are stored with.
            if (m_multipleHighlighting.Items.Count > 0)
            {
                HighlightItems(m_multipleHighlighting.Items.Keys.ToList());
            }
        }

        private static void OnCanExecuteSortColumn(object sender, CanExecuteRoutedEventArgs e)
        {
            var worksheet = sender as Worksheet;
            if (worksheet != null)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteSortColumn(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as Worksheet).SortColumn((DataColumn)e.Parameter);
        }
        #endregion

        #region ResetToDefaultCommands

        private static void OnCanExecuteResetToDefault(object sender, CanExecuteRoutedEventArgs e)
        {
            var worksheet = sender as Worksheet;
            if (worksheet != null)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        private static void OnExecuteResetToDefault(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion
    }
}
