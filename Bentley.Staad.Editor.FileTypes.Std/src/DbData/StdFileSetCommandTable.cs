/*
 * Typed DataTable for SetCommandTable, with an integer id as primary key, starts-with text, a
 * description and a hidden flag. The overrides make the table create StdFileSetCommandTableRow
 * objects. GetNextId returns the largest id held in memory plus one, or 1 when there are no rows,
 * so ids 2 and 5 give 6. GetDataAdapter reads every column and lets SQLiteCommandBuilder generate
 * the update, insert and delete commands from that query, so the selected columns must include the
 * primary key.
 */
using System;
using System.Data;
using System.Data.SQLite;

#pragma warning disable 1591

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileSetCommandTable : DataTable
    {
        #region Constructor

        public StdFileSetCommandTable()
        {
            Columns.Add(new DataColumn("SetCommandId", typeof(Int32)));
            Columns.Add(new DataColumn("SetCommandStartsWith", typeof(String)));
            Columns.Add(new DataColumn("SetCommandCommandDesc", typeof(String)));
            Columns.Add(new DataColumn("IsHiddenCommand", typeof(Boolean)));

            PrimaryKey = new[] { Columns["SetCommandId"] };
            TableName = "SetCommandTable";
        }

        #endregion Constructor

        #region Class Overrides

        protected override Type GetRowType() => typeof (StdFileSetCommandTableRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new StdFileSetCommandTableRow (builder);
        }

        #endregion Class Overrides

        #region Public

        /// <summary>
        /// Only rows loaded into this table count, and gaps left by deleted ids are not reused.
        /// </summary>
        public int GetNextId()
        {
            var nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (Int32)Compute("MAX([SetCommandId])", string.Empty);
            }

            return (nextId + 1);
        }

        #endregion Public

        #region Static

        private static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [SetCommandTable]") { Connection = connection } ;
        }

        public static SQLiteDataAdapter GetDataAdapter(SQLiteConnection connection) 
        {
            var dataAdapter = new SQLiteDataAdapter(GetSelectCommand(connection));
            var cmdBuilder = new SQLiteCommandBuilder(dataAdapter);

            dataAdapter.UpdateCommand = cmdBuilder.GetUpdateCommand();
            dataAdapter.InsertCommand = cmdBuilder.GetInsertCommand();
            dataAdapter.DeleteCommand = cmdBuilder.GetDeleteCommand();

            return dataAdapter;
        }

        #endregion Static
    }
}
