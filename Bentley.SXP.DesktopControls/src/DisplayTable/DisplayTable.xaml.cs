/*
 * Shows a DataTable in a read-only grid whose columns are shaped by a configuration dictionary
 * keyed by column name, and reports the selected rows' identifiers through a delegate. Quantity
 * columns bypass the grid's own sorting: the sorting handler builds a reordered copy of the table
 * and assigns it to ItemsSource. While that assignment runs, a flag tells the column-generation
 * handler to restore each column's recorded sort direction instead of resetting it to None.
 * ItemsSource changes also clear the grid's sort descriptors whenever a table is replaced.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.DisplayTable;

namespace Bentley.LorneRia.DesktopControls.DisplayTable
{
    /// <summary>
    /// Interaction logic for DisplayTable.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DisplayTable : UserControl
    {
        /// <summary>
        /// True only while gridView_Sorting assigns a reordered table, so any column generation
        /// during that assignment reads m_columnsSortingState.
        /// </summary>
        private bool m_isCustomSortingColumnInProcess;
        /// <summary>
        /// Sort direction per column UniqueName, rebuilt by ResetSorting on every custom sort; only
        /// one column is ever non-None.
        /// </summary>
        private Dictionary<string, ColumnSortingDirection> m_columnsSortingState = new Dictionary<string, ColumnSortingDirection>();
        public DisplayTable()
        {
            InitializeComponent();
        }

        #region DependencyProperty ItemsSource
        /// <summary>
        /// The change callback runs for every new non-null table, including tables assigned by the
        /// custom sort.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(DataTable), typeof(DisplayTable), new PropertyMetadata(UpdateControl));

        private static void UpdateControl(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DisplayTable uc = d as DisplayTable;
            if (uc == null)
            {
                return;
            }
            // Setting ItemsSource to null leaves the grid's sort descriptors as they are.
            if (e.NewValue == null)
            {
                return;
            }
            uc.UpdateData(e.OldValue as DataTable, e.NewValue as DataTable);
        }

        private void UpdateData(DataTable oldValue, DataTable newValue)
        {
            // Only a replacement clears descriptors; the first table assigned has nothing to
            // clear. A custom sort also replaces the table, so it clears them too.
            if (oldValue != null)
            {
                this.gridView.SortDescriptors.Clear();
            }
        }

        public DataTable ItemsSource
        {
            get { return (DataTable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        #endregion

        #region DependencyProperty ColumnLayoutConfiguration
        /// <summary>
        /// Has no default value, so it must be assigned before columns are generated or sorted,
        /// because those handlers index it directly.
        /// </summary>
        public static readonly DependencyProperty ColumnLayoutConfigurationProperty
            = DependencyProperty.Register("ColumnLayoutConfiguration", typeof(ReadOnlyDictionary<string, ColumnLayoutConfiguration>), typeof(DisplayTable));
        public ReadOnlyDictionary<string, ColumnLayoutConfiguration> ColumnConfiguration
        {
            get { return (ReadOnlyDictionary<string, ColumnLayoutConfiguration>)GetValue(ColumnLayoutConfigurationProperty); }
            set { SetValue(ColumnLayoutConfigurationProperty, value); }
        }

        #endregion

        #region DependencyProperty selectionChanged

        public SelectedRowsID SelectedRowsID { get; set; }

        private void gridView_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            RadGridView gridView = sender as RadGridView;
            List<string> selectItems = new List<string>(gridView.SelectedItems.Count);
            foreach (DataRowView selectedItem in gridView.SelectedItems)
            {
                // Each row's identifier is its first column's value cast to string, so that column
                // is expected to hold strings.
                selectItems.Add((string)selectedItem[0]);
            }
            // The delegate is invoked on every selection change with all currently selected
            // identifiers, or an empty array when nothing is selected.
            this.SelectedRowsID(selectItems.ToArray());
        }
        #endregion

        #region Autogenerating column
        /// <summary>
        /// Sets gridView's style, sort order, column header names, and sets its length depending on its content.
        /// </summary>
        private void gridView_AutoGeneratingColumn(object sender, GridViewAutoGeneratingColumnEventArgs e)
        {
            // Columns with no configuration entry keep the grid's default settings and stay
            // editable.
            if (ColumnConfiguration.ContainsKey(e.ItemPropertyInfo.Name))
            {
                GridViewDataColumn setColumn = e.Column as GridViewDataColumn;

                // Set the column as not editable
                setColumn.IsReadOnly = true;

                // Set Header, Width and Alignment
                ColumnLayoutConfiguration configuration = ColumnConfiguration[e.ItemPropertyInfo.Name];
                setColumn.Header = configuration.Header;
                // The configured width is a minimum, so content may still widen the column.
                setColumn.MinWidth = configuration.Width;

                //Default sorting set to None
                if (m_isCustomSortingColumnInProcess == false)
                {
                    setColumn.SortingState = Telerik.Windows.Controls.SortingState.None;
                }
                else //Column Header Digit Sorting Order
                {
                    // Restores the arrow on the regenerated columns; keys come from ResetSorting,
                    // run just before the table was replaced.
                    setColumn.SortingState = SortingConverter(m_columnsSortingState[e.Column.UniqueName]);
                }

                if (configuration.DataType == ColumnDataType.Quantity)
                {
                    // Only Quantity columns take the custom path in gridView_Sorting; others are
                    // sorted by the grid itself.
                    setColumn.IsCustomSortingEnabled = true;
                }
                else
                {
                    setColumn.IsCustomSortingEnabled = false;
                }

                //Format Column
                if (configuration.DataFormatter != null)
                {
                    setColumn.DataMemberBinding.Converter = new DataFormatConverter(configuration.DataFormatter);
                }

                //Defined cell format
                setColumn.CellStyle = DefineCellStyle(configuration.Alignment);
                // FindResource throws if "GridViewCellStyle" is not found; the alignment setter is
                // layered on top of that shared style.
                setColumn.CellStyle.BasedOn = this.FindResource("GridViewCellStyle") as Style;
            }
        }

        /// <summary>
        /// Any unrecognised direction maps to None.
        /// </summary>
        private SortingState SortingConverter(ColumnSortingDirection m_sortingDirection)
        {
            switch (m_sortingDirection)
            {
                case ColumnSortingDirection.Ascending:
                    return SortingState.Ascending;
                case ColumnSortingDirection.Descending:
                    return SortingState.Descending;
                case ColumnSortingDirection.None:
                    return SortingState.None;
                default:
                    return SortingState.None;
            }
        }

        /// <summary>
        /// Builds a new style for each column, so columns never share one style instance.
        /// </summary>
        private Style DefineCellStyle(ColumnCellJustification columnAlignment)
        {
            //Format Cell
            Style cell = new Style(typeof(GridViewCell))
            {
                Setters = {
                    new Setter(Control.HorizontalContentAlignmentProperty, ContentAlignmentConverter(columnAlignment))
                          }
            };
            return cell;
        }

        /// <summary>
        /// Values other than CENTER or LEFT align right, RIGHT included.
        /// </summary>
        private HorizontalAlignment ContentAlignmentConverter(ColumnCellJustification columnAlignment)
        {
            switch (columnAlignment)
            {
                case ColumnCellJustification.CENTER:
                    return HorizontalAlignment.Center;
                case ColumnCellJustification.LEFT:
                    return HorizontalAlignment.Left;
                case ColumnCellJustification.RIGHT:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Right;
            }
        }

        #endregion

        #region Sorting and filtering
        /// <summary>
        /// Resets the sorting state of all columns to none
        /// </summary>
        private void ResetSorting()
        {
            // Clearing first keeps directions of columns from an earlier table from lingering; the
            // sorted column is overwritten afterwards.
            m_columnsSortingState.Clear();
            foreach (GridViewDataColumn column in gridView.Columns)
            {
                m_columnsSortingState.Add(column.UniqueName, ColumnSortingDirection.None);
            }
        }

        private void gridView_Sorting(object sender, GridViewSortingEventArgs e)
        {
            //No quantity values sorting and ID column custom sorting.
            if (ColumnConfiguration.ContainsKey(e.Column.UniqueName) == false || e.Column.UniqueName == "ID" || ColumnConfiguration[e.Column.UniqueName].DataType != ColumnDataType.Quantity)
            {
                e.Cancel = false;
            }
            else
            {
                // CopyToDataTable throws on an empty sequence, so an empty table cancels the sort
                // without rebuilding anything.
                if ((e.DataControl.ItemsSource as DataTable).Rows.Count == 0)
                {
                    e.Cancel = true;
                    return;
                }
                // Must be set before ItemsSource is assigned below and cleared only after, or
                // restored columns would revert to None.
                m_isCustomSortingColumnInProcess = true;
                DataView dataView = (e.DataControl.ItemsSource as DataTable).DefaultView;
                ResetSorting();
                // Clicks cycle None to Ascending to Descending and back: a column last Ascending
                // becomes Descending, and one last Descending falls to the final branch.
                if (e.OldSortingState == SortingState.None)
                {
                    // Remove followed by Add overwrites the entry that ResetSorting just set to
                    // None.
                    m_columnsSortingState.Remove(e.Column.UniqueName);
                    m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.Ascending);
                    // Records Ascending and passes true to the comparator; the sorted rows are
                    // copied into a new table, which becomes the new ItemsSource.
                    ItemsSource = dataView.Table.AsEnumerable().OrderBy(x => { return x.Field<QuantityFilterColumn>(e.Column.UniqueName); }, new QuantityComparator(true)).CopyToDataTable();
                }
                else if (e.OldSortingState == SortingState.Ascending)
                {
                    m_columnsSortingState.Remove(e.Column.UniqueName);
                    m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.Descending);
                    // Same rebuild as the Ascending branch, recording Descending and passing false
                    // to the comparator.
                    ItemsSource = dataView.Table.AsEnumerable().OrderBy(x => { return x.Field<QuantityFilterColumn>(e.Column.UniqueName); }, new QuantityComparator(false)).CopyToDataTable();
                }
                else
                {
                    m_columnsSortingState.Remove(e.Column.UniqueName);
                    m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.None);
                    // Leaving the sorted state reorders rows by the grid's first column as strings
                    // rather than restoring the table's earlier row order.
                    ItemsSource = dataView.Table.AsEnumerable().OrderBy(x => { return x.Field<string>(e.DataControl.Columns[0].UniqueName); }).CopyToDataTable();
                }

                m_isCustomSortingColumnInProcess = false;
                // Cancelling stops the grid from sorting again, since the new table's row order is
                // already the result.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event to capture filter operator list on gridview
        /// </summary>
        private void gridView_FilterOperatorsLoading(object sender, Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs e)
        {
            //Removed As this is displaying IsNull and IsNotNull as additional options
            e.AvailableOperators.Remove(Telerik.Windows.Data.FilterOperator.IsNull);
            // Takes IsNull and IsNotNull out of the filter operator list, so users cannot filter
            // on null.
            e.AvailableOperators.Remove(Telerik.Windows.Data.FilterOperator.IsNotNull);
        }
        #endregion

    }
}
