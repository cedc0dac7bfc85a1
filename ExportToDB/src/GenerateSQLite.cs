/*
 * Reads the user tables of an Access file through OleDb, Jet for "mdb" and ACE for "accdb", into a
 * DataSet and writes them to a new SQLite file. Export picks the provider and skips tables whose
 * names start with MSys or f_. ExportData then deletes any existing target and, inside a single
 * transaction, runs a CREATE TABLE for each table from getCreateQuery and then the parameterised
 * INSERT from getInsertQuery once per row through insertData. GetSQLiteDataType supplies the
 * declared column types and GetDbType the parameter types. getInsertQuery and insertData both
 * generate the names @pr0, @pr1 and so on, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;

namespace ExportToDB
{
    /// <summary>
    /// Converter from an Access source to a SQLite target; it keeps no state between calls.
    /// </summary>
    class GenerateSQLite
    {

        public void Export(string DB_Path, string dest, string type)
        {

            DB_Path = (Path.GetFullPath(DB_Path));
            Console.WriteLine("\nProcessing... " + DB_Path + "\n");
            DataSet ds = new DataSet();
            // The connection starts without a connection string. Any type other than "mdb" or
            // "accdb" leaves it that way, so Open throws and the catch below ends the export.
            OleDbConnection con = new OleDbConnection();
            if (type == "mdb")
            {
                con = new OleDbConnection("Provider=Microsoft.JET.OLEDB.4.0;data source =" + DB_Path + ";Password=");
            }
            else if (type == "accdb")
            {
                con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DB_Path + ";"
                 + "Persist Security Info=False;");
            }

            try
            {
                con.Open();

                List<string> tables = GetTables(con);
                foreach (string t in tables)
                {
                    // Names beginning with "MSys" are Access's own system tables; names beginning
                    // with "f_" are skipped as well.
                    if (!t.StartsWith("MSys") && !t.StartsWith("f_"))
                    {
                        DataTable dt = new DataTable();
                        dt.TableName = t;
                        ds.EnforceConstraints = false;
                        OleDbDataAdapter da = new OleDbDataAdapter("Select * From [" + t + "]", con);
                        da.Fill(dt);
                        ds.Tables.Add(dt);
                    }
                }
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
            if (ExportData(ds, dest))
            {
                Console.WriteLine("Data successfully exported to SQLite: " + dest);
            }
        }

        /// <summary>
        /// Returns false, after printing the message and stack trace, when deleting, opening,
        /// creating a table or committing throws. An error inside insertData is printed there
        /// instead and does not stop the remaining tables.
        /// </summary>
        public bool ExportData(DataSet ds, string destFile)
        {
            try
            {
                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                SQLiteConnection connection = new SQLiteConnection();
                connection.ConnectionString = "Data Source=" + destFile;
                connection.Open();
                // Every CREATE and INSERT runs in this one transaction, so nothing is committed
                // until all tables are done, and an exception before Commit leaves the work
                // uncommitted.
                SQLiteTransaction myTransaction = connection.BeginTransaction();

                // A single command is reused. Its text is switched from the CREATE to the INSERT
                // for each table, and insertData rebuilds its parameters.
                SQLiteCommand mycommand = new SQLiteCommand("", connection, myTransaction);

                for (int i = 0; i < (ds.Tables.Count); i++)
                {
                    string cmdtext = this.getCreateQuery(ds.Tables[i]);
                    mycommand.CommandText = cmdtext;
                    mycommand.ExecuteNonQuery();
                    string insText = this.getInsertQuery(ds.Tables[i]);
                    mycommand.CommandText = insText;
                    this.insertData(ds.Tables[i], mycommand);
                }
                myTransaction.Commit();
                mycommand.Dispose();
                connection.Close();
                connection.Dispose();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a CREATE TABLE statement with bracketed column names in DataTable order. For
        /// table T with Id (Int32) and Name (String), the result is "Create table [T] ([Id]
        /// INTEGER,[Name] TEXT)". It returns null after printing the message if building the text
        /// throws.
        /// </summary>
        public string getCreateQuery(DataTable dt)
        {

            try
            {
                DataColumnCollection columns = dt.Columns;
                int columnCount = columns.Count;
                string tableName = dt.TableName;
                string Sql = "Create table [" + tableName + "] (";
                for (int i = 0; i < columnCount; i++)
                {
                    Sql += "[" + columns[i].ColumnName + "]";
                    Sql += " ";
                    Sql += GetSQLiteDataType(dt.Columns[i]);
                    // A comma is written after every column except the last.
                    if (i != columnCount - 1)
                        Sql += ",";
                }
                Sql += ")";
                return Sql;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        public void insertData(DataTable dt, SQLiteCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    cmd.Parameters.Add("@pr" + i.ToString(), GetDbType(dt.Columns[i]));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Values are taken by column name, in the same index order that
                        // getInsertQuery used for @pr0, @pr1 and so on.
                        cmd.Parameters["@pr" + i.ToString()].Value = dr[dt.Columns[i].ColumnName];
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public string getInsertQuery(DataTable dt)
        {
            try
            {
                string columns = null;
                string values = null;
                string tableName = dt.TableName;
                string Sql = "insert into [" + tableName + "] (";
                int columnCount = dt.Columns.Count;
                for (int i = 0; i < columnCount; i++)
                {
                    columns += "[" + dt.Columns[i].ColumnName + "]";
                    values += "@pr" + i.ToString();
                    if (i != columnCount - 1)
                    {
                        columns += ",";
                        values += ",";
                    }

                }
                Sql = Sql + columns + ") Values (" + values + ")";
                return Sql;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Maps a column's CLR type to the parameter DbType by comparing Type.Name, the short name
        /// without namespace. Unlisted types, Decimal among them, fall back to String.
        /// </summary>
        public static DbType GetDbType(DataColumn col)
        {
            Type type = col.DataType;
            if (type.Name.Equals("String"))
                return DbType.String;
            if (type.Name.Equals("Int16"))
                return DbType.Int16;
            if (type.Name.Equals("Int64"))
                return DbType.Int64;
            if (type.Name.Equals("Int32"))
                return DbType.Int32;
            if (type.Name.Equals("Double"))
                return DbType.Double;
            if (type.Name.Equals("Single"))
                return DbType.Single;
            if (type.Name.Equals("Boolean"))
                return DbType.Boolean;
            if (type.Name.Equals("DateTime"))
                return DbType.DateTime;
            if (type.Name.Equals("TimeSpan"))
                return DbType.Time;
            if (type.Name.Equals("Char") || type.Name.Equals("String"))
                return DbType.String;
            if (type.Name.Equals("Byte[]"))
                return DbType.Binary;
            if (type.Name.Equals("Byte"))
                return DbType.Byte;
            if (type.Name.Equals("Guid"))
                return DbType.Guid;
            return DbType.String;
        }
        /// <summary>
        /// Chooses the declared SQLite column type, also by Type.Name. TimeSpan and Byte are
        /// declared INTEGER, Decimal NUMERIC, and any unlisted type TEXT. SQLite accepts names such
        /// as DOUBLE, BOOLEAN, DATETIME and GUID as declared types and derives the column affinity
        /// from them.
        /// </summary>
        public static string GetSQLiteDataType(DataColumn col)
        {
            Type type = col.DataType;
            if (type.Name.Equals("Int16") || type.Name.Equals("Int32") || type.Name.Equals("Int64"))
                return "INTEGER";
            if (type.Name.Equals("Decimal"))
                return "NUMERIC";
            if (type.Name.Equals("Double"))
                return "DOUBLE";
            if (type.Name.Equals("Single"))
                return "REAL";
            if (type.Name.Equals("Boolean"))
                return "BOOLEAN";
            if (type.Name.Equals("DateTime"))
                return "DATETIME";
            if (type.Name.Equals("TimeSpan"))
                return "INTEGER";
            if (type.Name.Equals("Char") || type.Name.Equals("String"))
                return "TEXT";
            if (type.Name.Equals("Byte[]"))
                return "BLOB";
            if (type.Name.Equals("Byte"))
                return "INTEGER";
            if (type.Name.Equals("Guid"))
                return "GUID";
            return "TEXT";
        }

        /// <summary>
        /// Collects every table name OleDb reports, taken from the third column of each schema row.
        /// Export filters out system tables afterwards.
        /// </summary>
        private static List<string> GetTables(OleDbConnection con)
        {
            DataTable data = con.GetSchema("Tables");
            List<string> table = new List<string>();
            foreach (DataRow row in data.Rows)
            {
                table.Add(row[2].ToString());
            }
            return table;
        }
    }
}
