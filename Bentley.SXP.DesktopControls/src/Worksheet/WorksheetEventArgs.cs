/*
 * Argument types for the events the worksheet raises to its owner. Most carry values that are
 * read-only after construction. The adding, selection and default-value arguments have settable
 * members that a handler can write back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Asks the owner for the record a new row adds (NewObject); Cancel stops the adding.
    /// </summary>
    public class WorksheetAddingNewItemEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Left null unless a handler sets it.
        /// </summary>
        public object NewObject { get; set; }
    }

    /// <summary>
    /// Carries the ids and column names of a selection, and whether the mouse made it.
    /// </summary>
    public class WorksheetSelectedItemsEventArgs : EventArgs
    {
        public WorksheetSelectedItemsEventArgs(IReadOnlyList<int> ids, IReadOnlyList<string> columnNames, bool mouseSelection)
        {
            Ids = ids;
            ColumnNames = columnNames;
            MouseSelection = mouseSelection;
        }

        public IReadOnlyList<int> Ids { get; private set; }

        public IReadOnlyList<string> ColumnNames { get; private set; }

        public bool MouseSelection { get; private set; }
    }

    /// <summary>
    /// Carries the column that is left and the column that is entered when navigation moves between
    /// columns.
    /// </summary>
    public class WorksheetNavigationColumnChangingEventArgs : EventArgs
    {
        public WorksheetNavigationColumnChangingEventArgs(DataColumnInfo oldColumn, DataColumnInfo newColumn)
        {
            OldColumn = oldColumn;
            NewColumn = newColumn;
        }

        public DataColumnInfo OldColumn { get; private set; }

        public DataColumnInfo NewColumn { get; private set; }
    }

    /// <summary>
    /// Carries the help string to be launched.
    /// </summary>
    public class WorksheetLaunchHelpEventArgs : EventArgs
    {
        public WorksheetLaunchHelpEventArgs(string help)
        {
            Help = help;
        }

        public string Help { get; private set; }
    }

    /// <summary>
    /// Asks the owner to select the records of these ids; it answers whether they are valid (and
    /// why not).
    /// </summary>
    public class WorksheetItemsSelectionEventArgs : EventArgs
    {
        public WorksheetItemsSelectionEventArgs(ICollection<int> idList)
        {
            IdList = idList;
            // Starts as valid. A handler that rejects the ids sets IsValid to false and can give
            // the reason in MsgError.
            IsValid = true;
        }

        public ICollection<int> IdList { get; private set; }

        public bool UnselectAll { get; set; }

        public bool IsValid { get; set; }

        public string MsgError { get; set; }
    }

    public class WorksheetIDColumnEventArgs : EventArgs
    {
        public WorksheetIDColumnEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }

    /// <summary>
    /// Carries the records added, modified and deleted in one change, as three separate arrays.
    /// </summary>
    public class WorksheetDataChangedEventArgs : EventArgs
    {
        public WorksheetDataChangedEventArgs(object[] added, object[] modified, object[] deleted)
        {
            Added = added;
            Modified = modified;
            Deleted = deleted;
        }

        public object[] Added { get; private set; }

        public object[] Modified { get; private set; }

        public object[] Deleted { get; private set; }
    }

    /// <summary>
    /// Asks the owner for a column's default value before it is applied to an empty cell.
    /// </summary>
    public class WorksheetColumnAssigningDefaultValueEventArgs : EventArgs
    {
        public WorksheetColumnAssigningDefaultValueEventArgs(DataColumnInfo column)
        {
            Column = column;
            // Starts from the column's own default, so a handler that sets nothing keeps that
            // default.
            DefaultValue = column.DefaultValue;
        }

        public DataColumnInfo Column { get; private set; }

        public object DefaultValue { get; set; }
    }
}
