/*
 * Keeps the per-keyword detail rows that sit between an intellisense keyword and its
 * completion-list entries. Each detail row carries the IntellisenseId of its keyword and its own
 * IntellisenseDetailId, which completion entries point back to. The adapter from GetDataAdapter
 * loads and saves the IntellisenseDetails database table, and GetNextId picks keys.
 * GetCompletionListDetailsRows goes down one level by scanning the CompletionListDetails table of
 * the owning StdFileLanguageDataSet.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileIntellisenseDetails : System.Data.DataTable
    {
        public StdFileIntellisenseDetails()
        {
            Columns.Add(new System.Data.DataColumn("IntellisenseDetailId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("IntellisenseId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("KeywordPosition", typeof(int)));
            Columns.Add(new System.Data.DataColumn("UiType", typeof(string)));

            PrimaryKey = new DataColumn[] { Columns["IntellisenseDetailId"] };
            TableName = "IntellisenseDetails";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileIntellisenseDetailsRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileIntellisenseDetailsRow(builder);
        }

        /// <summary>
        /// Returns the largest IntellisenseDetailId plus one, or 1 when the table is empty; with
        /// ids 2 and 9 present the result is 10.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (int)Compute("MAX([IntellisenseDetailId])", string.Empty);
            }
            return ++nextId;
        }

        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [IntellisenseDetails]") { Connection = connection };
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

    public class StdFileIntellisenseDetailsRow : System.Data.DataRow
    {
        internal StdFileIntellisenseDetailsRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int IntellisenseDetailId
        {
            get { return (int)this["IntellisenseDetailId"]; }
            set { this["IntellisenseDetailId"] = value; }
        }

        public int IntellisenseId
        {
            get { return (int)this["IntellisenseId"]; }
            set { this["IntellisenseId"] = value; }
        }

        public int KeywordPosition
        {
            get { return (int)this["KeywordPosition"]; }
            set { this["KeywordPosition"] = value; }
        }

        /// <summary>
        /// ParentCommandName is not one of the constructor's four columns. It can be read or
        /// written only after that column has been added, for example by a Fill from a database
        /// table that has it; otherwise the lookup throws ArgumentException.
        /// </summary>
        public string ParentCommandName
        {
            get { if (IsNull("ParentCommandName")) return string.Empty; else return (string)this["ParentCommandName"]; }
            set { this["ParentCommandName"] = value; }
        }

        public string UiType
        {
            get { return (string)this["UiType"]; }
            set { this["UiType"] = value; }
        }

        /// <summary>
        /// Returns a list built at call time, so later changes to CompletionListDetails do not show
        /// in it, and each call scans every completion row. The row must belong to a table inside a
        /// StdFileLanguageDataSet, or the as-cast yields null and the call throws
        /// NullReferenceException.
        /// </summary>
        public System.Collections.Generic.IList<StdFileCompletionListDetailsRow> GetCompletionListDetailsRows()
        {
            return (Table.DataSet as StdFileLanguageDataSet).CompletionListDetails.Rows.OfType<StdFileCompletionListDetailsRow>().Where(d => d.IntellisenseDetailId == IntellisenseDetailId).ToList();
        }
    }
}
