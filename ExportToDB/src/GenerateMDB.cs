/*
 * Reads every table of a SQLite file into an in-memory DataSet and rebuilds it as an Access
 * database, Jet for "mdb" or ACE for "accdb", through COM ADOX and ADODB objects. Export fills one
 * DataTable per name that GetTables lists, then hands the DataSet to ExportData. ExportData
 * deletes any existing target and creates the new file through an ADOX catalog. For each table it
 * builds the schema with CopyTableSchema, appends it to the catalog and inserts the rows.
 * GetInsertCommand must run before each table's rows are read, because it refills the static
 * columns list that InsertDataToAccessTable reads by position. Failures are printed to the console
 * rather than thrown, and ExportData reports them by returning false.
 */
using ADODB;
using ADOX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;

namespace ExportToDB
{
    /// <summary>
    /// Converter from a SQLite source to an Access target; it keeps no per-instance state, only the
    /// static columns list shared by its insert helpers.
    /// </summary>
    class GenerateMDB
    {

        /// <summary>
        /// DB_Path is made absolute first, so the processing message and the SQLite connection
        /// string both carry the full path.
        /// </summary>
        public void Export(string DB_Path, string dest, string type)
        {
            DB_Path = (Path.GetFullPath(DB_Path));
            Console.WriteLine("\nProcessing... " + DB_Path + "\n");
            DataSet ds = new DataSet();
            SQLiteConnection con = new SQLiteConnection("Data Source = " + DB_Path);

            try
            {
                con.Open();

                List<string> tables = GetTables(con);
                foreach (string t in tables)
                {
                    DataTable dt = new DataTable();
                    dt.TableName = t;
                    // With constraint checking off, the filled tables are held in the DataSet
                    // without their data being checked against constraints.
                    ds.EnforceConstraints = false;
                    // The table name is wrapped in brackets so that names with spaces still form a
                    // valid SELECT.
                    SQLiteDataAdapter da = new SQLiteDataAdapter() { SelectCommand = new SQLiteCommand("SELECT * FROM [" + t + "]", con) };
                    da.Fill(dt);
                    ds.Tables.Add(dt);
                }
                // All rows now sit in the DataSet, so the SQLite connection is closed before the
                // Access file is written.
                con.Close();
            }
            catch (Exception ex)
            {
                // On a read error the message is printed and nothing is exported.
                Console.WriteLine(ex.Message);
                con.Close();
                return;
            }
            // dest is made absolute, so the success message shows the full path of the written
            // file.
            dest = Path.GetFullPath(dest);
            if (ExportData(ds, dest, type))
            {
                // A message is printed only for "mdb" or "accdb"; these are the only two values
                // for which ExportData builds a provider string.
                if (type == "mdb")
                    Console.WriteLine("Data successfully exported to MDB: " + dest);
                else if (type == "accdb")
                    Console.WriteLine("Data successfully exported to ACCDB: " + dest);
            }
        }

        /// <summary>
        /// Returns true once every table has been created and filled. Any exception from deleting
        /// the old file, creating the catalog or copying a table is printed with its source and
        /// turns the result into false.
        /// </summary>
        public bool ExportData(DataSet ds, string destFile, string type)
        {
            string connstring = "";
            // Both pieces are appended to the provider string, so the new database is created for
            // user Admin with an empty password.
            string mode = ";User Id= Admin",
                  pssword = ";Password=";
            try
            {
                // The old target is removed first, so that Catalog.Create always starts from a new
                // file.
                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                if (type == "mdb")
                    connstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + destFile + mode + pssword + "";
                else if (type == "accdb")
                    connstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + destFile + mode + pssword + "";

                // Creates the COM class behind this class id and casts it to an ADOX Catalog.
                // Create then makes the file and opens the connection that later becomes
                // cat.ActiveConnection, which GetInsertCommand reuses.
                Type ADOXCataType = Marshal.GetTypeFromCLSID(new Guid("00000602-0000-0010-8000-00AA006D2EA4"));
                Catalog cat = (Catalog)Activator.CreateInstance(ADOXCataType);
                cat.Create(connstring);
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    if (ds.Tables[i].Rows.Count >= 0)
                    {
                        // The order matters. The schema is built, then appended, which creates the
                        // table in the file, and only then are rows inserted, so the INSERT
                        // targets a table that already exists.
                        Table adoxTab = CopyTableSchema(ds.Tables[i], cat);
                        cat.Tables.Append(adoxTab);
                        InsertDataToAccessTable(adoxTab, ds.Tables[i]);
                    }
                }
                // This is reached only when every table succeeded; when an exception occurs,
                // control goes straight to the catch.
                CloseActiveConnection(cat);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + "    " + ex.Source);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Closes the catalog's open ADODB connection if it has one. A failure while closing is
        /// printed but not rethrown, so ExportData still returns true.
        /// </summary>
        private void CloseActiveConnection(Catalog cat)
        {
            try
            {
                if (cat.ActiveConnection != null)
                {
                    ((Connection)cat.ActiveConnection).Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error:" + ex.Message);
            }
        }
        /// <summary>
        /// Builds an unattached ADOX table with one nullable column per DataColumn, in the same
        /// order. Types come from TranslateDataTypeToADOXDataType. The table and its columns get
        /// the catalog as parent before the caller appends the table to it.
        /// </summary>
        private static Table CopyTableSchema(DataTable table, Catalog cat)
        {
            Type ADOXTablType = Marshal.GetTypeFromCLSID(new Guid("00000609-0000-0010-8000-00AA006D2EA4"));

            ADOX.Table adoxTab = (Table)Activator.CreateInstance(ADOXTablType);
            adoxTab.Name = table.TableName;
            adoxTab.ParentCatalog = cat;

            foreach (DataColumn tabCol in table.Columns)
            {
                Type ADOXColumnType = Marshal.GetTypeFromCLSID(new Guid("0000061B-0000-0010-8000-00AA006D2EA4"));
                ADOX.Column col = (ADOX.Column)Activator.CreateInstance(ADOXColumnType);
                col.ParentCatalog = cat;
                col.Name = tabCol.ColumnName;
                col.Type = TranslateDataTypeToADOXDataType(tabCol.DataType);
                col.Attributes = ColumnAttributesEnum.adColNullable;
                // Precision is the digit count of ulong.MaxValue: "18446744073709551615" has 20
                // characters, so numeric columns hold 20 digits.
                if (col.Type == DataTypeEnum.adNumeric) { col.Precision = ulong.MaxValue.ToString().Length; }
                // DataColumn.MaxLength is -1 when the column has no length limit, so a size is set
                // only when the source column declares one.
                if (tabCol.MaxLength >= 0) { col.DefinedSize = tabCol.MaxLength; }
                adoxTab.Columns.Append(col, col.Type, col.DefinedSize);
            }
            return adoxTab;
        }
        /// <summary>
        /// Column names of the table currently being inserted, in ADOX column order.
        /// GetInsertCommand replaces the list for each table and InsertDataToAccessTable reads it
        /// by index, so the two must run in that order for the same table.
        /// </summary>
        static List<string> columns = new List<string>();
        /// <summary>
        /// Sends one ADODB Execute per row, passing the row's values as a parameter array in column
        /// order. A table with no rows creates no command at all.
        /// </summary>
        private static void InsertDataToAccessTable(ADOX.Table adoxTab, DataTable aTable)
        {
            if (aTable.Rows.Count > 0)
            {
                ADODB.Command ADOCmd = GetInsertCommand(adoxTab);


                foreach (DataRow dr in aTable.Rows)
                {
                    object recordsAffected;
                    object[] values = new object[aTable.Columns.Count];
                    for (int i = 0; i < aTable.Columns.Count; i++)
                    {
                        // Values are looked up by the names in the static list. The index i runs
                        // over the DataTable's columns, and the list was built from the ADOX table
                        // that CopyTableSchema made from this same DataTable, so both have the
                        // same count and order.
                        values[i] = dr[columns[i]];
                    }
                    object parameters = values;
                    ADOCmd.Execute(out recordsAffected, ref parameters, 1);
                }
            }
        }
        /// <summary>
        /// Types are compared by their GUID strings. Boolean, Int16, Int32 and UInt16 become
        /// adInteger; Int64, UInt32 and UInt64, which may not fit 32 bits, become adNumeric; any
        /// unlisted type falls back to long text.
        /// </summary>
        private static DataTypeEnum TranslateDataTypeToADOXDataType(Type type)
        {
            // Only exact types match. Decimal, for example, is not in the list and therefore
            // becomes long text.
            string typeGUIDString = type.GUID.ToString();
            if (typeGUIDString == typeof(Boolean).GUID.ToString()) { return DataTypeEnum.adInteger; }
            else if (typeGUIDString == typeof(DateTime).GUID.ToString()) { return DataTypeEnum.adDate; }
            else if (typeGUIDString == typeof(double).GUID.ToString()) { return DataTypeEnum.adDouble; }
            else if (typeGUIDString == typeof(Int16).GUID.ToString()) { return DataTypeEnum.adInteger; }
            else if (typeGUIDString == typeof(Int32).GUID.ToString()) { return DataTypeEnum.adInteger; }
            else if (typeGUIDString == typeof(Int64).GUID.ToString()) { return DataTypeEnum.adNumeric; }
            else if (typeGUIDString == typeof(UInt16).GUID.ToString()) { return DataTypeEnum.adInteger; }
            else if (typeGUIDString == typeof(UInt32).GUID.ToString()) { return DataTypeEnum.adNumeric; }
            else if (typeGUIDString == typeof(UInt64).GUID.ToString()) { return DataTypeEnum.adNumeric; }
            else if (typeGUIDString == typeof(float).GUID.ToString()) { return DataTypeEnum.adSingle; }
            else if (typeGUIDString == typeof(string).GUID.ToString()) { return DataTypeEnum.adLongVarWChar; }
            else if (typeGUIDString == typeof(TimeSpan).GUID.ToString()) { return DataTypeEnum.adDBTime; }
            else if (typeGUIDString == typeof(Byte[]).GUID.ToString()) { return DataTypeEnum.adLongVarBinary; }
            else if (typeGUIDString == typeof(Guid).GUID.ToString()) { return DataTypeEnum.adGUID; }
            else return DataTypeEnum.adLongVarWChar;

        }
        /// <summary>
        /// Builds a parameterised INSERT on the catalog's open connection, so it can only be used
        /// after Catalog.Create. The text is made in two format passes. For table T with columns A
        /// and B, the first pass gives "INSERT INTO [T] ({0}) values({1}) ", and the second gives
        /// "INSERT INTO [T] ([A],[B]) values(?,?) ".
        /// </summary>
        private static ADODB.Command GetInsertCommand(ADOX.Table adoxTab)
        {
            Type ADODBCommandType = Marshal.GetTypeFromCLSID(new Guid("00000507-0000-0010-8000-00AA006D2EA4"));
            ADODB.Command ADOCmd = (ADODB.Command)Activator.CreateInstance(ADODBCommandType);
            object OleDbconn2 = adoxTab.ParentCatalog.ActiveConnection;
            ADOCmd.ActiveConnection = (ADODB.Connection)OleDbconn2;

            // "{0}" and "{1}" are passed as arguments, so they survive as literal placeholders for
            // the second Format call below.
            ADOCmd.CommandText = string.Format("INSERT INTO [{0}] ({1}) values({2}) ", adoxTab.Name, "{0}", "{1}");
            string fields = string.Empty;
            string values = string.Empty;

            // A new list is made for every table, so names from a previous table never remain.
            columns = new List<string>();
            for (int i = 0; i < adoxTab.Columns.Count; i++)
            {
                ADOX.Column c = adoxTab.Columns[i];
                string column = c.Name;
                DataTypeEnum type = c.Type;
                columns.Add(column);
                // Every name goes into columns, but only non-adVarBinary columns get a field and a
                // "?" marker.
                if (type != DataTypeEnum.adVarBinary)
                {
                    fields += (fields == string.Empty ? "" : ",") + "[" + column + "]"; ;
                    values += (values == string.Empty ? "" : ",") + "?";
                }
            }

            ADOCmd.CommandText = string.Format(ADOCmd.CommandText, fields, values);
            return ADOCmd;
        }
        /// <summary>
        /// Lists every table the SQLite schema reports, taking the table name from the third column
        /// of each schema row.
        /// </summary>
        private static List<string> GetTables(SQLiteConnection con)
        {
            List<string> temp = new List<string>();

            var dataTable = con.GetSchema("Tables");
            foreach (DataRow row in dataTable.Rows)
            {
                temp.Add(row[2].ToString());
            }
            return temp;
        }
    }
}
