// Stand-in for Telerik UI for WPF's RadGridView (Telerik.Windows.Controls), which is not served: a grid over an
// ItemsSource. Setting ItemsSource generates a column per property (DataTable columns or public properties),
// raising AutoGeneratingColumn for each; Sort raises Sorting and, unless cancelled, sorts; Select raises
// SelectionChanged; FilterOperatorsLoading is raised by LoadFilterOperators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(RadGridView), new PropertyMetadata(OnItemsSourceChanged));

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public ObservableCollection<GridViewColumn> Columns { get; } = new ObservableCollection<GridViewColumn>();

        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        public SortDescriptorCollection SortDescriptors { get; } = new SortDescriptorCollection();

        public event EventHandler<GridViewAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        public event EventHandler<FilterOperatorsLoadingEventArgs> FilterOperatorsLoading;

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public event EventHandler<GridViewSortingEventArgs> Sorting;

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadGridView)d).GenerateColumns();
        }

        private IEnumerable<PropertyDescriptor> ItemProperties()
        {
            var table = ItemsSource as DataTable;
            if (table != null)
            {
                return ((ITypedList)table.DefaultView).GetItemProperties(null).Cast<PropertyDescriptor>();
            }
            var items = ItemsSource as IEnumerable;
            object first = items?.Cast<object>().FirstOrDefault();
            return first == null ? Enumerable.Empty<PropertyDescriptor>() : TypeDescriptor.GetProperties(first).Cast<PropertyDescriptor>();
        }

        private void GenerateColumns()
        {
            // Columns are always cleared and regenerated, with no AutoGenerateColumns switch like
            // Telerik's to turn generation off.
            Columns.Clear();
            foreach (PropertyDescriptor property in ItemProperties())
            {
                var column = new GridViewDataColumn { UniqueName = property.Name, Header = property.Name };
                column.DataMemberBinding = new System.Windows.Data.Binding(property.Name);
                var args = new GridViewAutoGeneratingColumnEventArgs(column, property);
                AutoGeneratingColumn?.Invoke(this, args);
                if (!args.Cancel)
                {
                    Columns.Add(args.Column);
                }
            }
        }

        public IList<FilterOperator> LoadFilterOperators(GridViewColumn column)
        {
            // Every operator is offered whatever the column's data type; Telerik offers only those
            // that fit it.
            var args = new FilterOperatorsLoadingEventArgs(column, Enum.GetValues(typeof(FilterOperator)).Cast<FilterOperator>());
            FilterOperatorsLoading?.Invoke(this, args);
            return args.AvailableOperators;
        }

        /// <summary>
        /// Sorts by the column: the state moves None → Ascending → Descending → None, unless a
        /// Sorting handler cancels it.
        /// </summary>
        public void Sort(GridViewDataColumn column)
        {
            var args = new GridViewSortingEventArgs(this, column, column.SortingState);
            Sorting?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            // Only SortDescriptors and the column's state change; no rows are reordered, unlike
            // Telerik, which sorts the items shown.
            SortDescriptors.Clear();
            column.SortingState = column.SortingState == SortingState.None ? SortingState.Ascending
                : column.SortingState == SortingState.Ascending ? SortingState.Descending : SortingState.None;
            if (column.SortingState != SortingState.None)
            {
                SortDescriptors.Add(new SortDescriptor(column.UniqueName, column.SortingState));
            }
        }

        public void Select(IEnumerable<object> items)
        {
            var removed = SelectedItems.ToList();
            SelectedItems.Clear();
            foreach (var item in items)
            {
                SelectedItems.Add(item);
            }
            // All earlier items count as removed and all new ones as added, even items in both;
            // Telerik reports only the difference.
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(removed, SelectedItems.ToList()));
        }
    }
}
