/*
 * Holds the design-code list as a typed DataTable backed by the DesignCodeTable database table,
 * with an adapter to load and save it and GetNextId to pick keys. Every column the row class reads
 * is declared in the constructor. The name, type and starts-with text columns are read without
 * null handling. The description and help link read null as an empty string, and the two flags
 * read null as false.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileDesignCodeTable : System.Data.DataTable
    {
        public StdFileDesignCodeTable()
        {
            Columns.Add(new System.Data.DataColumn("DesignCodeId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("DesignCodeName", typeof(string)));
            Columns.Add(new System.Data.DataColumn("DesignCodeType", typeof(string)));
            Columns.Add(new System.Data.DataColumn("DesignCodeStartsWith", typeof(string)));
            Columns.Add(new System.Data.DataColumn("DesignCodeDesc", typeof(string)));
            Columns.Add(new System.Data.DataColumn("DesignCodeHelpUri", typeof(string)));
            // Both flag columns accept DBNull, and the row class maps null to false, so a missing
            // value behaves like an explicit false.
            Columns.Add(new System.Data.DataColumn("IsCodeHidden", typeof(bool)));
            Columns.Add(new System.Data.DataColumn("IsNuclearCode", typeof(bool)));

            PrimaryKey = new DataColumn[] { Columns["DesignCodeId"] };
            TableName = "DesignCodeTable";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileDesignCodeTableRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileDesignCodeTableRow(builder);
        }

        /// <summary>
        /// Returns the highest DesignCodeId plus one, or 1 for an empty table; with ids 1 to 4
        /// present it returns 5. Nothing is reserved, so the id should go into a row that is added
        /// before the next call.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (int)Compute("MAX([DesignCodeId])", string.Empty);
            }
            return ++nextId;
        }

        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [DesignCodeTable]") { Connection = connection };
        }

        /// <summary>
        /// SQLiteCommandBuilder derives the insert, update and delete statements from the SELECT *
        /// query. Assigning them here stores them on the adapter, so Update uses these instances.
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

    public class StdFileDesignCodeTableRow : System.Data.DataRow
    {
        internal StdFileDesignCodeTableRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int DesignCodeId
        {
            get { return (int)this["DesignCodeId"]; }
            set { this["DesignCodeId"] = value; }
        }

        public string DesignCodeName
        {
            get { return (string)this["DesignCodeName"]; }
            set { this["DesignCodeName"] = value; }
        }

        /// <summary>
        /// DesignCodeSection is backed by the DesignCodeType column, so the property name and the
        /// column name differ.
        /// </summary>
        public string DesignCodeSection
        {
            get { return (string)this["DesignCodeType"]; }
            set { this["DesignCodeType"] = value; }
        }

        public string DesignCodeStartsWith
        {
            get { return (string)this["DesignCodeStartsWith"]; }
            set { this["DesignCodeStartsWith"] = value; }
        }

        /// <summary>
        /// A null description or help link reads as an empty string, while the other text
        /// properties throw InvalidCastException on DBNull.
        /// </summary>
        public string DesignCodeDesc
        {
            get { if (IsNull("DesignCodeDesc")) return string.Empty; return (string)this["DesignCodeDesc"]; }
            set { this["DesignCodeDesc"] = value; }
        }

        public string DesignCodeHelpUri
        {
            get { if (IsNull("DesignCodeHelpUri")) return string.Empty; else return (string)this["DesignCodeHelpUri"]; }
            set { this["DesignCodeHelpUri"] = value; }
        }

        public bool IsCodeHidden
        {
            get
            {
                if (IsNull("IsCodeHidden"))
                {
                    return false;
                }
                return (bool)this["IsCodeHidden"];
            }
            set { this["IsCodeHidden"] = value; }
        }

        public bool IsNuclearCode
        {
            get
            {
                if (IsNull("IsNuclearCode"))
                {
                    return false;
                }
                return (bool)this["IsNuclearCode"];
            }
            set { this["IsNuclearCode"] = value; }
        }
    }
}
