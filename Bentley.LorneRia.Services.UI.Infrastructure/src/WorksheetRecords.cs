/*
 * Adapts caller-supplied delegates into an IWorksheet over records of type T. Records are fetched
 * lazily: the first read of Records, or a single-selection call, builds an ObservableCollection
 * from the collect delegate and keeps it until InvalidateRecords or ResetRecords drops it.
 * Removing items from that collection forwards them to the delete delegate. DataChanged,
 * CancelDeletingItems, RecordByIdSelection and ColumnDefaultValue are optional and checked for
 * null, while the collect, delete, new-record and selection delegates are called without a check
 * and must be supplied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class WorksheetRecords<T> : IWorksheet where T : class
    {
        readonly NewRecordDelegate<T> mNewRecord;
        readonly CollectRecordsDelegate<T> m_collectRecords;
        readonly CollectSelectedRecordsDelegate m_collectSelectedRecords;
        readonly DeleteRecordsDelegate<T> mDeleteRecords;
        readonly SelectionRecordsDelegate mSelectionRecords;
        Action<RecordSelectionInfo> m_recordByIdSelection;
        /// <summary>
        /// Receives three flags: whether anything was added, modified or deleted.
        /// </summary>
        Action<bool, bool, bool> m_dataChanged;
        ColumnDefaultValueDelegate m_columnDefaultValue;
        /// <summary>
        /// Cached records; null means stale, and the next UpdateRecords call refetches them.
        /// </summary>
        ObservableCollection<T> mRecords;
        /// <summary>
        /// Last result of the selected-records delegate, refetched on every SelectedRecords read.
        /// </summary>
        IEnumerable m_selectedRecords;
        bool m_isDynamic;
        /// <summary>
        /// When true, selection calls go straight to RecordByIdSelection without touching the
        /// cached records.
        /// </summary>
        bool m_allowMultipleSelection;
        /// <summary>
        /// Reduces the three collections to flags, treating null and empty alike; two added items,
        /// null modified and an empty deleted list give (true, false, false). Does nothing when no
        /// DataChanged handler is set.
        /// </summary>
        void DoDataChange(IReadOnlyCollection<object> addedItems, IReadOnlyCollection<object> modifiedItems, IReadOnlyCollection<object> deletedItems)
        {
            if (m_dataChanged == null) return;
            bool addition = false;
            if (addedItems != null && addedItems.Count > 0) addition = true;
            bool modify = false;
            if (modifiedItems != null && modifiedItems.Count > 0) modify = true;
            bool delete = false;
            if (deletedItems != null && deletedItems.Count > 0) delete = true;
            m_dataChanged(addition, modify, delete);
        }
        /// <summary>
        /// Copies the removed items into a T array for the delete delegate; the foreach cast throws
        /// InvalidCastException if an item is not a T.
        /// </summary>
        void DeleteRecords(IList List)
        {
            T[] recordsToDelete = new T[List.Count];
            int count = 0;
            foreach (T r in List) recordsToDelete[count++] = r;
            mDeleteRecords(recordsToDelete);
        }
        /// <summary>
        /// In single-selection mode the cached collection mirrors the selection: it is built if
        /// needed, emptied on UnselectAll, and after the handler runs each item of a valid
        /// selection is appended. Clear raises Reset and Add raises Add, so neither reaches the
        /// delete delegate.
        /// </summary>
        void DoRecordsSelection(RecordSelectionInfo selectionInfo)
        {
            if (m_recordByIdSelection == null)
                return;
            // Multiple selection bypasses the cache entirely.
            if (m_allowMultipleSelection)
            {
                m_recordByIdSelection(selectionInfo);
                return;
            }
            UpdateRecords();
            if (selectionInfo.UnselectAll)
            {
                mRecords.Clear();
            }
            m_recordByIdSelection(selectionInfo);
            if (selectionInfo.IsValid && selectionInfo.SelectedItems != null)
            {
                foreach (object item in selectionInfo.SelectedItems)
                {
                    // An item of another type aborts with ArgumentException; items appended before
                    // it stay in the collection.
                    if (!(item is T))
                    {
                        throw new ArgumentException(String.Format("The item '{0}' is not valid", item.ToString()));
                    }
                    mRecords.Add((T)item);
                }
            }
        }
        /// <summary>
        /// Only Remove notifications delete records; Add, Replace, Move and Reset are ignored.
        /// </summary>
        void OnRecordCollectionChanged(object Sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                DeleteRecords(e.OldItems);
            }
        }
        /// <summary>
        /// No-op while a cache exists; otherwise fetches the records once and subscribes for
        /// removals.
        /// </summary>
        void UpdateRecords()
        {
            if (mRecords != null) return;
            mRecords = new ObservableCollection<T>(m_collectRecords());
            mRecords.CollectionChanged += OnRecordCollectionChanged;
        }
        /// <summary>
        /// Keeps the previous value, null at first, when no selected-records delegate was supplied.
        /// </summary>
        void UpdateSelectedRecords()
        {
            if (m_collectSelectedRecords == null) return;
            m_selectedRecords = m_collectSelectedRecords();
        }
        /// <summary>
        /// Lets subclasses mark the worksheet dynamic; IsDynamic stays false otherwise.
        /// </summary>
        protected void SetIsDynamic(bool value)
        {
            m_isDynamic = value;
        }
        #region    Public members
        /// <summary>
        /// Same as the full constructor with no selected-records delegate.
        /// </summary>
        public WorksheetRecords(CollectRecordsDelegate<T> collectRecords, DeleteRecordsDelegate<T> DeleteRecords,
                                NewRecordDelegate<T> NewRecord, SelectionRecordsDelegate SelectionRecords):
            this(collectRecords,null, DeleteRecords, NewRecord, SelectionRecords)
        {
        }
        public WorksheetRecords(CollectRecordsDelegate<T> collectRecords,CollectSelectedRecordsDelegate collectSelectedRecords, DeleteRecordsDelegate<T> DeleteRecords,
            NewRecordDelegate<T> NewRecord, SelectionRecordsDelegate SelectionRecords)
        {
            mNewRecord = NewRecord;
            m_collectRecords = collectRecords;
            m_collectSelectedRecords = collectSelectedRecords;
            mDeleteRecords = DeleteRecords;
            mSelectionRecords = SelectionRecords;
            m_isDynamic = false;
        }
        public void InvalidateRecords()
        {
            if (mRecords == null) return;
            mRecords = null;
        }
        public Action<bool, bool, bool> DataChanged
        {
            get { return m_dataChanged; }
            set { m_dataChanged = value; }
        }
        /// <summary>
        /// Optional deletion veto: receives whether all items are selected, and its result is
        /// returned by ExecuteCancelDeletingItems.
        /// </summary>
        public Func<bool, bool> CancelDeletingItems { get; set; }
        public Action<RecordSelectionInfo> RecordByIdSelection
        {
            get { return m_recordByIdSelection; }
            set { m_recordByIdSelection = value; }
        }
        public ColumnDefaultValueDelegate ColumnDefaultValue
        {
            get { return m_columnDefaultValue; }
            set { m_columnDefaultValue = value; }
        }
        /// <summary>
        /// Calls the new-record delegate each time; the record is returned without being added to
        /// the cache.
        /// </summary>
        public object CreateRecord()
        {
            return mNewRecord();
        }
        /// <summary>
        /// Same effect as InvalidateRecords.
        /// </summary>
        public void ResetRecords()
        {
            InvalidateRecords();
        }
        /// <summary>
        /// Builds the cache on first read and returns the same ObservableCollection until it is
        /// invalidated.
        /// </summary>
        public IEnumerable Records
        {
            get
            {
                UpdateRecords();
                return mRecords;
            }
        }
        public IEnumerable SelectedRecords
        {
            get
            {
                UpdateSelectedRecords();
                return m_selectedRecords;
            }
        }
        public bool IsDynamic
        {
            get { return m_isDynamic; }
        }
        public bool Readonly { get; set; }
        public bool AllowMultipleSelection
        {
            get{ return m_allowMultipleSelection;}
            set {m_allowMultipleSelection = value;}
        }
        /// <summary>
        /// Passes the column names and ids straight to the selection delegate.
        /// </summary>
        public bool AreRecordsSelected(IReadOnlyList<string>  columnNames, IReadOnlyList<int>  ids)
        {
            return mSelectionRecords(columnNames, ids);
        }
        /// <summary>
        /// Returns false with value null when no ColumnDefaultValue is set; otherwise returns true
        /// even if the delegate yields null.
        /// </summary>
        public bool GetColumnDefaultValue(object dataColumnInfo, out object value)
        {
            value = null;
            if (m_columnDefaultValue == null)
            {
                return false;
            }
            value = m_columnDefaultValue(dataColumnInfo);
            return true;
        }
        #endregion // Public members
        #region IWorksheet members
        /// <summary>
        /// The IWorksheet members are explicit, so they are reachable only through an IWorksheet
        /// reference.
        /// </summary>
        void IWorksheet.ExecuteDataChanged(IReadOnlyCollection<object> addedItems, IReadOnlyCollection<object> modifiedItems, IReadOnlyCollection<object> deletedItems)
        {
            DoDataChange(addedItems, modifiedItems, deletedItems);
        }

        /// <summary>
        /// With no CancelDeletingItems handler, deletion is not cancelled and false is returned.
        /// </summary>
        bool IWorksheet.ExecuteCancelDeletingItems(bool allItemsSelected)
        {
            if (CancelDeletingItems == null) return false;
            return CancelDeletingItems(allItemsSelected);
        }

        void IWorksheet.RecordsSelection(RecordSelectionInfo selectionInfo)
        {
            DoRecordsSelection(selectionInfo);
        }
        #endregion // IWorksheet member
    }
}
