/*
 * Declares the in-memory table of completion-list entries and the SQLite adapter that fills it
 * from the CompletionListDetails table and saves it back. Each entry points through
 * IntellisenseDetailId to one detail row of the IntellisenseDetails table.
 * StdFileIntellisenseDetailsRow.GetCompletionListDetailsRows scans this table to collect the
 * entries for one detail row. GetNextId supplies the next free Id before a row is added.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileCompletionListDetails : System.Data.DataTable
    {
        public StdFileCompletionListDetails()
        {
            Columns.Add(new System.Data.DataColumn("Id", typeof(int)));
            Columns.Add(new System.Data.DataColumn("ItemText", typeof(string)));
            Columns.Add(new System.Data.DataColumn("ItemDescription", typeof(string)));
            Columns.Add(new System.Data.DataColumn("IntellisenseDetailId", typeof(int)));

            PrimaryKey = new DataColumn[] { Columns["Id"] };
            // StdFileLanguageDataSet adds this table beside eight others, and Tables.Add needs
            // this name to differ from all of theirs.
            TableName = "CompletionListDetails";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileCompletionListDetailsRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileCompletionListDetailsRow(builder);
        }

        /// <summary>
        /// Returns MAX(Id) + 1, or 1 when the table has no rows; rows with Ids 1, 2 and 5 give 6.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (int)Compute("MAX([Id])", string.Empty);
            }
            return ++nextId;
        }

        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [CompletionListDetails]") { Connection = connection };
        }

        /// <summary>
        /// Each call creates a new adapter and command builder; the generated write commands are
        /// stored on the adapter so its Update can run them.
        /// </summary>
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

    public class StdFileCompletionListDetailsRow : System.Data.DataRow
    {
        internal StdFileCompletionListDetailsRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int Id
        {
            get { return (int)this["Id"]; }
            set { this["Id"] = value; }
        }

        /// <summary>
        /// Id, ItemText and IntellisenseDetailId cast directly and throw InvalidCastException on
        /// DBNull; ItemDescription reads null as an empty string.
        /// </summary>
        public string ItemText
        {
            get { return (string)this["ItemText"]; }
            set { this["ItemText"] = value; }
        }

        public string ItemDescription
        {
            get { if (IsNull("ItemDescription")) return string.Empty; else return (string)this["ItemDescription"]; }
            set { this["ItemDescription"] = value; }
        }

        public int IntellisenseDetailId
        {
            get { return (int)this["IntellisenseDetailId"]; }
            set { this["IntellisenseDetailId"] = value; }
        }

        /// <summary>
        /// AutoCompletePreText, AutoCompletePostText and SnippetName use columns that the
        /// constructor never adds. They work only once those columns exist in the table, for
        /// example after an adapter Fill whose result set includes them; otherwise the name lookup
        /// throws ArgumentException.
        /// </summary>
        public string AutoCompletePreText
        {
            get { if (IsNull("AutoCompletePreText")) return string.Empty; else return (string)this["AutoCompletePreText"]; }
            set { this["AutoCompletePreText"] = value; }
        }

        public string AutoCompletePostText
        {
            get { if (IsNull("AutoCompletePostText")) return string.Empty; else return (string)this["AutoCompletePostText"]; }
            set { this["AutoCompletePostText"] = value; }
        }

        public string SnippetName
        {
            get { if (IsNull("SnippetName")) return string.Empty; else return (string)this["SnippetName"]; }
            set { this["SnippetName"] = value; }
        }
    }
}
