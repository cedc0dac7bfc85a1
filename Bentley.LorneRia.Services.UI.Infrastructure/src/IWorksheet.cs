/*
 * Worksheet data contract: untyped records and selected records, record creation, reset and
 * invalidation, selection input, read-only and multiple-selection flags, and hooks for batch
 * changes and cancelling deletes.
 */
using Unity;
using System.Collections;
using System.Collections.Generic;
using System.Resources;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IWorksheet
    {
        object CreateRecord();
        void ResetRecords();
        void InvalidateRecords();
        void RecordsSelection(RecordSelectionInfo selectionInfo);
        /// <summary>
        /// Has the same shape as SelectionRecordsDelegate, so this method can be passed wherever
        /// that delegate is expected.
        /// </summary>
        bool AreRecordsSelected(IReadOnlyList<string> columnNames, IReadOnlyList<int> ids);
        /// <summary>
        /// The bool return says whether a default exists, and the value itself comes back through
        /// out.
        /// </summary>
        bool GetColumnDefaultValue(object dataColumnInfo, out object value);

        IEnumerable Records { get;}
        IEnumerable SelectedRecords { get; }
        bool IsDynamic { get; }
        bool Readonly { get; set; }
        bool AllowMultipleSelection { get; set; }
        void ExecuteDataChanged(IReadOnlyCollection<object> addedItems, IReadOnlyCollection<object> modifiedItems, IReadOnlyCollection<object> deletedItems);
        bool ExecuteCancelDeletingItems(bool allItemsSelected);
    }
}
