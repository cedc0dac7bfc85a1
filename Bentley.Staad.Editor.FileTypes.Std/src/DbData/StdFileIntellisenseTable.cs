/*
 * Stores intellisense keywords, one row per IntellisenseId with its KeywordName, read from and
 * written to the IntellisenseTable database table through GetDataAdapter. From a keyword row,
 * GetIntellisenseDetailsRows finds its detail rows, and each of those can list its completion
 * entries, giving a three-level lookup done by matching ids.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileIntellisenseTable : System.Data.DataTable
    {
        public StdFileIntellisenseTable()
        {
            Columns.Add(new System.Data.DataColumn("IntellisenseId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("KeywordName", typeof(string)));

            PrimaryKey = new DataColumn[] { Columns["IntellisenseId"] };
            TableName = "IntellisenseTable";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileIntellisenseTableRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileIntellisenseTableRow(builder);
        }

        /// <summary>
        /// Returns the current maximum IntellisenseId plus one, or 1 when there are no rows; ids 1
        /// and 3 give 4.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (int)Compute("MAX([IntellisenseId])", string.Empty);
            }
            return ++nextId;
        }

        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [IntellisenseTable]") { Connection = connection };
        }

        public static SQLiteDataAdapter GetDataAdapter(SQLiteConnection connection)
        {
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(GetSelectCommand(connection));
            SQLiteCommandBuilder builder = new SQLiteCommandBuilder(adapter);
            adapter.UpdateCommand = builder.GetUpdateCommand();
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.DeleteCommand = builder.GetDeleteCommand();

            return adapter;
        }
    }

    public class StdFileIntellisenseTableRow : System.Data.DataRow
    {
        internal StdFileIntellisenseTableRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int IntellisenseId
        {
            get { return (int)this["IntellisenseId"]; }
            set { this["IntellisenseId"] = value; }
        }

        public string KeywordName
        {
            get { return (string)this["KeywordName"]; }
            set { this["KeywordName"] = value; }
        }

        /// <summary>
        /// The result is typed as IEnumerable but is a List filled at call time, so it is a
        /// snapshot that leaves out detail rows added later. The row's table must be inside a
        /// StdFileLanguageDataSet, or the as-cast yields null and the call throws.
        /// </summary>
        public System.Collections.Generic.IEnumerable<StdFileIntellisenseDetailsRow> GetIntellisenseDetailsRows()
        {
            return (Table.DataSet as StdFileLanguageDataSet).IntellisenseDetails.Rows.OfType<StdFileIntellisenseDetailsRow>().Where(d => d.IntellisenseId == IntellisenseId).ToList();
        }
    }
}
