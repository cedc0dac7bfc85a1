/*
 * View model contract for the worksheet control: item creation, transaction brackets, change
 * notifications, selection, column defaults, help, and grid position and permission flags.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IWorksheetViewModel
    {
        object CreateItem();

        void BeginTransaction();

        void EndTransaction();

        /// <summary>
        /// Reports cancel through an out bool, so the callee decides whether the pending change
        /// goes ahead.
        /// </summary>
        void BeforeDataChange(out bool cancel);

        void DataChanged(IReadOnlyCollection<object> added, IReadOnlyCollection<object> modified, IReadOnlyCollection<object> deleted);

        bool CancelDeletingAllItems(bool allItemsSelected);

        void SelectedItems(IReadOnlyList<string> columnNames, IReadOnlyList<int> ids);

        /// <summary>
        /// The validation result comes back through the isValid and msgError out parameters, not
        /// through a return value.
        /// </summary>
        void ItemsSelection(ICollection<int> idList, bool unselectAll, out bool isValid, out string msgError);

        bool ColumnDefaultValue(object dataColumnInfo, out object value);

        void LaunchHelp(string help);

        void ColumnIDDoubleClick(object item);

        int FirstRow { get; set; }
        int FirstColumn { get; set; }
        bool ShowComments { get; set; }
        bool Readonly { get; }
        bool AllowAddingRows { get; set; }
        bool AllowDeletingRows { get; set; }
        bool AllowMultipleSelection { get; set; }

    }
}
