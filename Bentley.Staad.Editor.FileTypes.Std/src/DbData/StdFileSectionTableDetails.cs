/*
 * Defines the section table details and the adapter that moves them to and from the
 * SectionTableDetails database table. Each row links a section table name to a country code
 * through CountryCodeId and to a section table type through SectionTableTypeId.
 * StdFileCountryCodeTableRow.GetSectionTableDetailsRows filters this table by CountryCodeId.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileSectionTableDetails : System.Data.DataTable
    {
        public StdFileSectionTableDetails()
        {
            Columns.Add(new System.Data.DataColumn("Id", typeof(int)));
            // The column is declared as SectiontableName, while the row property looks up
            // SectionTableName. DataColumnCollection falls back to a case-insensitive match when
            // there is no exact one, so the property resolves to this column.
            Columns.Add(new System.Data.DataColumn("SectiontableName", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CountryCodeId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("SectionTableTypeId", typeof(int)));

            PrimaryKey = new DataColumn[] { Columns["Id"] };
            TableName = "SectionTableDetails";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileSectionTableDetailsRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileSectionTableDetailsRow(builder);
        }

        /// <summary>
        /// Returns the largest Id plus one, or 1 for an empty table; ids 4, 5 and 6 give 7.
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
            return new SQLiteCommand("SELECT * FROM [SectionTableDetails]") { Connection = connection };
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

    public class StdFileSectionTableDetailsRow : System.Data.DataRow
    {
        internal StdFileSectionTableDetailsRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int Id
        {
            get { return (int)this["Id"]; }
            set { this["Id"] = value; }
        }

        public string SectionTableName
        {
            get { return (string)this["SectionTableName"]; }
            set { this["SectionTableName"] = value; }
        }

        public int CountryCodeId
        {
            get { return (int)this["CountryCodeId"]; }
            set { this["CountryCodeId"] = value; }
        }

        public int SectionTableTypeId
        {
            get { return (int)this["SectionTableTypeId"]; }
            set { this["SectionTableTypeId"] = value; }
        }

        /// <summary>
        /// SectionTableDisplayName uses a column that the constructor does not add. It is usable
        /// only after that column has been added, for example by a Fill from a database table that
        /// has it; otherwise it throws ArgumentException.
        /// </summary>
        public string SectionTableDisplayName
        {
            get { if (IsNull("SectionTableDisplayName")) return string.Empty; else return (string)this["SectionTableDisplayName"]; }
            set { this["SectionTableDisplayName"] = value; }
        }
    }
}
