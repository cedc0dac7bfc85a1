/*
 * Typed DataTable for the SectionTableTypes table, with an integer id as primary key and a name.
 * The overrides make the table create StdFileSectionTableTypesRow objects, so its rows can be cast
 * to that type. GetNextId gives the largest id plus one, or 1 when the table is empty.
 * GetDataAdapter selects every column and lets SQLiteCommandBuilder generate the update, insert
 * and delete commands from that query.
 */
using System;
using System.Data;
using System.Data.SQLite;

#pragma warning disable 1591

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileSectionTableTypes : DataTable
    {
        #region Constructor

        public StdFileSectionTableTypes()
        {
            Columns.Add(new DataColumn("SectionTableTypeId", typeof(Int32)));
            Columns.Add(new DataColumn("SectionTableTypeName", typeof(String)));

            PrimaryKey = new[] { Columns["SectionTableTypeId"] };
            TableName = "SectionTableTypes";
        }

        #endregion Constructor

        #region Class Overrides

        protected override Type GetRowType() => typeof(StdFileSectionTableTypesRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new StdFileSectionTableTypesRow(builder);
        }

        #endregion Class Overrides

        #region Public

        /// <summary>
        /// Computes the maximum over the rows in memory, not in the database. Ids 3 and 7 give 8.
        /// Gaps are not reused.
        /// </summary>
        public int GetNextId()
        {
            var nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (Int32)Compute("MAX([SectionTableTypeId])", string.Empty);
            }

            return (nextId + 1);
        }

        #endregion Public

        #region Static

        private static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [SectionTableTypes]") { Connection = connection } ;
        }

        /// <summary>
        /// The command builder derives its statements from the SELECT, which must return the key
        /// column for the update and delete commands to be built.
        /// </summary>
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
