/*
 * Holds the command definitions as an in-memory DataTable whose rows are StdFileCommandTableRow
 * objects, and builds the SQLite adapter that loads and saves them. The constructor fixes the
 * table's schema, primary key and name. GetDataAdapter pairs a SELECT * on that same name with
 * insert, update and delete commands derived from it, so a Fill followed by an Update moves rows
 * between the database and this table. GetNextId lets callers pick a fresh key before adding a
 * row, and the row class exposes each column as a typed property that replaces DBNull with a
 * default for most optional columns.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileCommandTable : System.Data.DataTable
    {
        /// <summary>
        /// This one string serves as the DataTable name and is also placed in the SELECT text, so
        /// changing it also changes which database table the adapter reads and writes.
        /// </summary>
        private const string s_TableName = "CommandTable2";

        public StdFileCommandTable()
        {
            // No column here sets AllowDBNull, so every non-key column accepts DBNull; that is why
            // most row properties check IsNull before casting.
            Columns.Add(new System.Data.DataColumn("CommandId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("CommandName", typeof(string)));
            Columns.Add(new System.Data.DataColumn("Category", typeof(string)));
            Columns.Add(new System.Data.DataColumn("LineType", typeof(int)));
            Columns.Add(new System.Data.DataColumn("InstanceType", typeof(int)));
            Columns.Add(new System.Data.DataColumn("IsEndOfCommand", typeof(bool)));
            Columns.Add(new System.Data.DataColumn("StartsWith", typeof(string)));
            Columns.Add(new System.Data.DataColumn("ParentCommandNames", typeof(string)));
            Columns.Add(new System.Data.DataColumn("Keywords", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CommandDesc", typeof(string)));
            Columns.Add(new System.Data.DataColumn("HelpFile", typeof(string)));
            Columns.Add(new System.Data.DataColumn("HelpUri", typeof(string)));
            Columns.Add(new System.Data.DataColumn("DisplayOutline", typeof(bool)));
            Columns.Add(new System.Data.DataColumn("DisplayInMap", typeof(bool)));
            Columns.Add(new System.Data.DataColumn("DisplayTextFormat", typeof(string)));
            Columns.Add(new System.Data.DataColumn("AutoCompletePreText", typeof(string)));
            Columns.Add(new System.Data.DataColumn("AutoCompletePostText", typeof(string)));
            Columns.Add(new System.Data.DataColumn("SnippetName", typeof(string)));
            Columns.Add(new System.Data.DataColumn("IsTopLevelCommand", typeof(bool)));
            // Making CommandId the primary key makes it unique and non-null within this table and
            // lets Rows.Find look rows up by id.
            PrimaryKey = new DataColumn[] { Columns["CommandId"] };
            TableName = StdFileCommandTable.s_TableName;
        }

        /// <summary>
        /// GetRowType and NewRowFromBuilder together make NewRow and the adapter's Fill create
        /// StdFileCommandTableRow instances, so any row of this table can be cast to that type.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(StdFileCommandTableRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileCommandTableRow(builder);
        }

        /// <summary>
        /// Returns one more than the largest CommandId present, or 1 for an empty table; with ids 3
        /// and 7 it returns 8. Gaps left by removed rows are not reused, and nothing is reserved,
        /// so two calls with no row added in between return the same value.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                // Compute returns the aggregate as object, and the empty filter string applies it
                // to every row.
                nextId = (int)Compute("MAX([CommandId])", string.Empty);
            }
            return ++nextId;
        }

        /// <summary>
        /// The command only gets its connection here; the adapter uses it as its SelectCommand.
        /// </summary>
        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand(string.Format("SELECT * FROM [{0}]", GetTableName())) { Connection = connection };
        }

        /// <summary>
        /// Builds an adapter whose SelectCommand reads the whole table and whose insert, update and
        /// delete commands SQLiteCommandBuilder generates from that query. Fetching them here
        /// stores them on the adapter, so Update uses these instances. The connection is only
        /// attached to the commands, never opened or closed in this method.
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

        public static string GetTableName() => s_TableName;
    }

    /// <summary>
    /// Typed view of one command row; each property reads and writes the column of the same name
    /// through the row indexer.
    /// </summary>
    public class StdFileCommandTableRow : System.Data.DataRow
    {
        internal StdFileCommandTableRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        /// <summary>
        /// CommandId, CommandName and StartsWith cast without a null check, so reading one of them
        /// while its column holds DBNull throws InvalidCastException.
        /// </summary>
        public int CommandId
        {
            get { return (int)this["CommandId"]; }
            set { this["CommandId"] = value; }
        }

        public string CommandName
        {
            get { return (string)this["CommandName"]; }
            set { this["CommandName"] = value; }
        }

        /// <summary>
        /// Optional text columns like this one read back as an empty string when null, so a caller
        /// cannot tell a null from a stored empty string.
        /// </summary>
        public string Category
        {
            get { if (IsNull("Category")) return string.Empty; else return (string)this["Category"]; }
            set { this["Category"] = value; }
        }

        /// <summary>
        /// A null here and in InstanceType reads as 0, and the nullable flag columns below read
        /// null as false.
        /// </summary>
        public int LineType
        {
            get
            {
                if (IsNull("LineType"))
                {
                    return 0;
                }
                return (int)this["LineType"];
            }
            set { this["LineType"] = value; }
        }

        public int InstanceType
        {
            get
            {
                if (IsNull("InstanceType"))
                {
                    return 0;
                }
                return (int)this["InstanceType"];
            }
            set { this["InstanceType"] = value; }
        }

        public bool IsTopLevelCommand
        {
            get
            {
                if (IsNull("IsTopLevelCommand"))
                {
                    return false;
                }
                return (bool)this["IsTopLevelCommand"];
            }
            set { this["IsTopLevelCommand"] = value; }
        }

        public bool IsEndOfCommand
        {
            get
            {
                if (IsNull("IsEndOfCommand"))
                {
                    return false;
                }
                return (bool)this["IsEndOfCommand"];
            }
            set { this["IsEndOfCommand"] = value; }
        }

        public string StartsWith
        {
            get { return (string)this["StartsWith"]; }
            set { this["StartsWith"] = value; }
        }

        public string ParentCommandNames
        {
            get { if (IsNull("ParentCommandNames")) return string.Empty; else return (string)this["ParentCommandNames"]; }
            set { this["ParentCommandNames"] = value; }
        }

        public string Keywords
        {
            get { if (IsNull("Keywords")) return string.Empty; else return (string)this["Keywords"]; }
            set { this["Keywords"] = value; }
        }

        public string CommandDesc
        {
            get { if (IsNull("CommandDesc")) return string.Empty; else return (string)this["CommandDesc"]; }
            set { this["CommandDesc"] = value; }
        }

        public string HelpFile
        {
            get { if (IsNull("HelpFile")) return string.Empty; else return (string)this["HelpFile"]; }
            set { this["HelpFile"] = value; }
        }

        public string HelpUri
        {
            get { if (IsNull("HelpUri")) return string.Empty; else return (string)this["HelpUri"]; }
            set { this["HelpUri"] = value; }
        }

        public bool DisplayOutline
        {
            get
            {
                if (IsNull("DisplayOutline"))
                {
                    return false;
                }
                return (bool)this["DisplayOutline"];
            }
            set { this["DisplayOutline"] = value; }
        }

        public bool DisplayInMap
        {
            get
            {
                if (IsNull("DisplayInMap"))
                {
                    return false;
                }
                return (bool)this["DisplayInMap"];
            }
            set { this["DisplayInMap"] = value; }
        }

        public string DisplayTextFormat
        {
            // A null format reads back as the literal "{K}" instead of an empty string, unlike the
            // other optional text columns.
            get { if (IsNull("DisplayTextFormat")) return "{K}"; else return (string)this["DisplayTextFormat"]; }
            set { this["DisplayTextFormat"] = value; }
        }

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
