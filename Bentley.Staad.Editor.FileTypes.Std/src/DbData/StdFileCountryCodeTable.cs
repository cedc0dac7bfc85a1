/*
 * Defines the in-memory table of country codes and its typed rows, loaded from and saved to the
 * CountryCodeTable database table through the adapter that GetDataAdapter builds. A country-code
 * row lists its section table details by matching CountryCodeId against the SectionTableDetails
 * table of the StdFileLanguageDataSet that holds it, so that helper works only after the row's
 * table has been added to such a data set. GetNextId returns the next free key for a new row.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileCountryCodeTable : System.Data.DataTable
    {
        public StdFileCountryCodeTable()
        {
            Columns.Add(new System.Data.DataColumn("CountryCodeId", typeof(int)));
            Columns.Add(new System.Data.DataColumn("CountryCodeName", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CountryCodeType", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CountryCodeFileTitle", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CountryCodeFileExt", typeof(string)));
            Columns.Add(new System.Data.DataColumn("CountryCodeFileType", typeof(string)));

            PrimaryKey = new DataColumn[] { Columns["CountryCodeId"] };
            TableName = "CountryCodeTable";
        }

        protected override System.Type GetRowType()
        {
            return typeof(StdFileCountryCodeTableRow);
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new StdFileCountryCodeTableRow(builder);
        }

        /// <summary>
        /// Returns the largest CountryCodeId plus one, or 1 when the table is empty; ids 10 and 12
        /// give 13.
        /// </summary>
        public int GetNextId()
        {
            int nextId = 0;
            if (Rows.Count > 0)
            {
                nextId = (int)Compute("MAX([CountryCodeId])", string.Empty);
            }
            return ++nextId;
        }

        static SQLiteCommand GetSelectCommand(SQLiteConnection connection)
        {
            return new SQLiteCommand("SELECT * FROM [CountryCodeTable]") { Connection = connection };
        }

        /// <summary>
        /// The connection is only attached to the generated commands; opening and closing it is
        /// left to the caller or to the adapter.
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

    public class StdFileCountryCodeTableRow : System.Data.DataRow
    {
        internal StdFileCountryCodeTableRow(System.Data.DataRowBuilder builder)
            : base(builder)
        {
        }

        public int CountryCodeId
        {
            get { return (int)this["CountryCodeId"]; }
            set { this["CountryCodeId"] = value; }
        }

        public string CountryCodeName
        {
            get { return (string)this["CountryCodeName"]; }
            set { this["CountryCodeName"] = value; }
        }

        /// <summary>
        /// These columns cast directly, so reading one while it holds DBNull throws
        /// InvalidCastException.
        /// </summary>
        public string CountryCodeType
        {
            get { return (string)this["CountryCodeType"]; }
            set { this["CountryCodeType"] = value; }
        }

        public string CountryCodeFileTitle
        {
            get { return (string)this["CountryCodeFileTitle"]; }
            set { this["CountryCodeFileTitle"] = value; }
        }

        public string CountryCodeFileExt
        {
            get { return (string)this["CountryCodeFileExt"]; }
            set { this["CountryCodeFileExt"] = value; }
        }

        public string CountryCodeFileType
        {
            get { return (string)this["CountryCodeFileType"]; }
            set { this["CountryCodeFileType"] = value; }
        }

        /// <summary>
        /// The property reads the column CountryCodeDesc under a different name. Neither this
        /// column nor CountryCodeStartsWith below is among the columns the constructor adds, so
        /// each must be added some other way, such as by a Fill whose result set has it, or the
        /// lookup throws ArgumentException.
        /// </summary>
        public string CountryCodeDescription
        {
            get { if (IsNull("CountryCodeDesc")) return string.Empty; else return (string)this["CountryCodeDesc"]; }
            set { this["CountryCodeDesc"] = value; }
        }

        public string CountryCodeStartsWith
        {
            get { return (string)this["CountryCodeStartsWith"]; }
            set { this["CountryCodeStartsWith"] = value; }
        }

        /// <summary>
        /// The filter is lazy: it runs each time the result is enumerated, so it reflects detail
        /// rows added or changed after this call. OfType keeps only typed rows, and
        /// StdFileSectionTableDetails creates every one of its rows as that type. If the row's
        /// table is not inside a StdFileLanguageDataSet, the as-cast yields null and the call
        /// throws NullReferenceException.
        /// </summary>
        public System.Collections.Generic.IEnumerable<StdFileSectionTableDetailsRow> GetSectionTableDetailsRows()
        {
            return (Table.DataSet as StdFileLanguageDataSet).SectionTableDetails.AsEnumerable().OfType<StdFileSectionTableDetailsRow>().Where(detail => detail.CountryCodeId == this.CountryCodeId);
        }
    }
}
