/*
 * Reads an Access database through OLE DB, one mapped object at a time, using the map given to the
 * constructor, which names the tables to read for each object identifier and, for each table,
 * ordered property/column pairs. For each table it first checks which mapped columns really exist,
 * selects only those, and still keeps one slot per mapped column, left null or empty when the
 * column is absent. Results come back either as rows joined across tables in memory or as
 * comma-separated lines appended to a data-holder file. The Ex variants and the file variant run
 * on a connection the caller opened and keeps open, while the plain ones open their own.
 * GetObjectPropertyName yields property names in the same order as the values in each row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using DataManaged;
namespace DBMigration
{
    class SQLHelper
    {
        /// <summary>
        /// Maps an object identifier to its tables, and each table to an ordered list of pairs
        /// whose Key is the property name and Value is the Access column name; the order of tables
        /// and pairs fixes the order of values in every result row.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> _objectColumnPropertMap;
        private string _msAccessFileLocation;
        #region tmpvar
        /// <summary>
        /// Path of the intermediate text file written by GetObjectValuesfromTableUsingStorageFile,
        /// resolved once when the helper is built.
        /// </summary>
        private string dataHolderFilePath;
        public string strFieldName;
        #endregion
        internal SQLHelper(string msAccessFileLocation, Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap)
        {
            _msAccessFileLocation = msAccessFileLocation;
            _objectColumnPropertMap = objectColumnPropertMap;
            strFieldName = "";
            dataHolderFilePath = CalvitorFilePathUtils.GetDataHolderFilePath();
        }

        /// <summary>
        /// Returns the type name of each public property of the given object, such as String or
        /// Int32, found by reflection on its runtime type.
        /// </summary>
        public List<string> GetObjectPropertyType(object templateObject)
        {
            List<string> objectProperties = new List<string>();

            System.Reflection.PropertyInfo[] properites = templateObject.GetType().GetProperties();
            for (int i = 0; i < properites.Length; i++)
            {
                objectProperties.Add(properites[i].PropertyType.Name);
            }
            return objectProperties;
        }

        /// <summary>
        /// Reads every mapped table of the object and joins them row by row in memory. Any
        /// exception outside the per-table query, such as an unknown identifier or a table with
        /// none of its mapped columns present, is logged and yields null rather than an empty list.
        /// </summary>
        public List<List<string>> GetObjectValuesfromTable(string objectIdentifier)
        {
            try
            {
                List<List<string>> objectValues = new List<List<string>>();

                Dictionary<string, List<string>> TableValues = new Dictionary<string, List<string>>();
                Dictionary<string, List<KeyValuePair<string, string>>> TableColumnProperty = _objectColumnPropertMap[objectIdentifier];

                int countRows = 0;
                // Set after the first table, so countRows counts only the first table's rows;
                // later tables are expected to return the same number of rows in matching order.
                bool first = false;
                string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source={0}", _msAccessFileLocation);
                foreach (string tableName in TableColumnProperty.Keys)
                {

                    List<string> tableValues = new List<string>();

                    string columnNames = null;//used for formulating the SQL query
                    // Real column names from the table's schema; mapped columns missing from this
                    // list are left out of the SELECT but still get a slot in each row.
                    List<string> tableColumnNames = getTableColumnNames(tableName);
                    for (int i = 0; i < TableColumnProperty[tableName].Count; i++)
                    {
                        string columnName = TableColumnProperty[tableName][i].Value;

                        if (tableColumnNames.Contains(columnName))
                        {
                            string qualifiedColumn = string.Format("{0}.[{1}]",tableName, columnName);
                            columnNames += qualifiedColumn;
                            // A comma follows every column but the last mapped one, so if the last
                            // mapped column is absent the previous one keeps its comma, which the
                            // check below trims. Example: mapping a,b,c with c missing builds
                            // T.[a],T.[b], and becomes T.[a],T.[b].
                            if (i != TableColumnProperty[tableName].Count - 1)
                            {
                                columnNames = columnNames + ",";
                            }
                        }
                    }

                    // If no mapped column exists, columnNames is still null here and this line
                    // throws, ending the method through the outer catch.
                    if (columnNames.ElementAt(columnNames.Length - 1) == ',')
                    {
                        columnNames = columnNames.Remove(columnNames.Length - 1);
                    }

                    string sql = "SELECT " + columnNames + " FROM " + tableName;

                    using (OleDbConnection conn = new OleDbConnection(connString))
                    {

                        conn.Open();
                        using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                        {
                            try
                            {
                                OleDbDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    // Adds one value per mapped column for each row, so the flat
                                    // list grows by the mapped column count per row, with null
                                    // standing in for absent columns.
                                    for (int i = 0; i < (TableColumnProperty[tableName].Count); i++)
                                    {
                                        string columnName = TableColumnProperty[tableName][i].Value;
                                        if (!tableColumnNames.Contains(columnName))
                                        {
                                            tableValues.Add(null);
                                            continue;
                                        }
                                        // ToString turns a DBNull into an empty string, so a NULL
                                        // field ends up as empty text while an absent column stays
                                        // null.
                                        tableValues.Add(reader[columnName].ToString());
                                    }
                                    if (!first)
                                    {
                                        countRows++;
                                    }
                                }
                                reader.Close();
                            }
                            catch (Exception e)
                            {
                                // A failed query is only logged; the table is still added below
                                // with whatever values were read, so the join step may find too
                                // few values.
                                WriteLogFile.Log(e.Message);
                            }
                        }
                        conn.Close();
                    }
                    TableValues.Add(tableName, tableValues);
                    first = true;
                }

                // Rebuilds object rows: row i takes the slice from i*colCount up to (i+1)*colCount
                // of each table's flat list, in table order. Example: table A with 2 mapped
                // columns and B with 3, two rows each; row 1 is A[2..3] followed by B[3..5], five
                // values. A table with fewer rows than the first makes the index run past its
                // list, which throws into the outer catch.
                for (int i = 0; i < countRows; i++)
                {
                    List<string> tmpValue = new List<string>();
                    foreach (string tableKey in TableValues.Keys)
                    {
                        int colCount = TableColumnProperty[tableKey].Count;
                        var flatValues = TableValues[tableKey];
                        for (int j = (i * colCount); j < ((i + 1) * colCount); j++)
                        {
                            tmpValue.Add(flatValues[j]);
                        }
                    }
                    objectValues.Add(tmpValue);
                }
                return objectValues;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Gives the same result as GetObjectValuesfromTable, but the schema lookup and every query
        /// run on the caller's connection, which must already be open and is neither opened nor
        /// closed here.
        /// </summary>
        public List<List<string>> GetObjectValuesfromTableEx(string objectIdentifier, OleDbConnection connection)
        {
            try
            {
                List<List<string>> objectValues = new List<List<string>>();

                Dictionary<string, List<string>> TableValues = new Dictionary<string, List<string>>();
                Dictionary<string, List<KeyValuePair<string, string>>> TableColumnProperty = _objectColumnPropertMap[objectIdentifier];

                int countRows = 0;
                bool first = false;
                string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source={0}", _msAccessFileLocation);
                foreach (string tableName in TableColumnProperty.Keys)
                {

                    List<string> tableValues = new List<string>();

                    string columnNames = null;//used for formulating the SQL query
                    List<string> tableColumnNames = getTableColumnNamesEx(tableName, connection);
                    for (int i = 0; i < TableColumnProperty[tableName].Count; i++)
                    {
                        string columnName = TableColumnProperty[tableName][i].Value;

                        if (tableColumnNames.Contains(columnName))
                        {
                            string qualifiedColumn = string.Format("{0}.[{1}]", tableName, columnName);
                            columnNames += qualifiedColumn;
                            if (i != TableColumnProperty[tableName].Count - 1)
                            {
                                columnNames = columnNames + ",";
                            }
                        }
                    }

                    if (columnNames.ElementAt(columnNames.Length - 1) == ',')
                    {
                        columnNames = columnNames.Remove(columnNames.Length - 1);
                    }

                    string sql = "SELECT " + columnNames + " FROM " + tableName;

                    {
                        using (OleDbCommand cmd = new OleDbCommand(sql, connection))
                        {
                            try
                            {
                                OleDbDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    for (int i = 0; i < (TableColumnProperty[tableName].Count); i++)
                                    {
                                        string columnName = TableColumnProperty[tableName][i].Value;
                                        if (!tableColumnNames.Contains(columnName))
                                        {
                                            tableValues.Add(null);
                                            continue;
                                        }
                                        tableValues.Add(reader[columnName].ToString());
                                    }
                                    if (!first)
                                    {
                                        countRows++;
                                    }
                                }
                                reader.Close();
                            }
                            catch (Exception e)
                            {
                                WriteLogFile.Log(e.Message);
                            }
                        }
                    }
                    TableValues.Add(tableName, tableValues);
                    first = true;
                }

                for (int i = 0; i < countRows; i++)
                {
                    List<string> tmpValue = new List<string>();
                    foreach (string tableKey in TableValues.Keys)
                    {
                        int colCount = TableColumnProperty[tableKey].Count;
                        var flatValues = TableValues[tableKey];
                        for (int j = (i * colCount); j < ((i + 1) * colCount); j++)
                        {
                            tmpValue.Add(flatValues[j]);
                        }
                    }
                    objectValues.Add(tmpValue);
                }
                return objectValues;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Fits a value into one field of a comma-separated line: commas become underscores so they
        /// cannot split the field, and single quotes are doubled as in SQL string literals.
        /// Example: it's, ok becomes it''s_ ok. A null input throws.
        /// </summary>
        public string Sanitize(string inputString)
        {
            string retStr = null;
            retStr = inputString.Replace(",", "_");
            retStr = retStr.Replace("'", "''");
            return retStr;
        }
        /// <summary>
        /// Writes the object's rows to the data-holder file instead of returning them, using the
        /// caller's open connection. Returns true when the first table yielded at least one row;
        /// any failure is logged and gives false, possibly after part of the file was written.
        /// </summary>
        public bool GetObjectValuesfromTableUsingStorageFile(string objectIdentifier, OleDbConnection connection)
        {
            
            try
            {
                // The file is opened in append mode for each table below, so a file left by an
                // earlier call must be removed first or its lines would come before this object's.
                if (File.Exists(dataHolderFilePath))
                {
                    File.Delete(dataHolderFilePath);
                }
                Dictionary<string, List<KeyValuePair<string, string>>> TableColumnProperty = _objectColumnPropertMap[objectIdentifier];
                int countRows = 0;
                bool first = false;
                string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source={0}", _msAccessFileLocation);
                foreach (string tableName in TableColumnProperty.Keys)
                {
                    string columnNames = null;//used for formulating the SQL query
                    List<string> tableColumnNames = getTableColumnNamesEx(tableName, connection);
                    for (int i = 0; i < TableColumnProperty[tableName].Count; i++)
                    {
                        string columnName = TableColumnProperty[tableName][i].Value;

                        if (tableColumnNames.Contains(columnName))
                        {
                            string qualifiedColumn = string.Format("{0}.[{1}]", tableName, columnName);
                            columnNames += qualifiedColumn;
                            if (i != TableColumnProperty[tableName].Count - 1)
                            {
                                columnNames = columnNames + ",";
                            }
                        }
                    }

                    if (columnNames.ElementAt(columnNames.Length - 1) == ',')
                    {
                        columnNames = columnNames.Remove(columnNames.Length - 1);
                    }

                    string sql = "SELECT " + columnNames + " FROM " + tableName;

                    {
                        using (OleDbCommand cmd = new OleDbCommand(sql, connection))
                        {
                            try
                            {
                                // Each table's rows are appended as separate lines after the
                                // previous table's lines; they are not merged row by row as in the
                                // in-memory methods.
                                using (FileStream stream = new FileStream(dataHolderFilePath, FileMode.Append, FileAccess.Write))
                                {
                                    using (StreamWriter streamwriter = new StreamWriter(stream))
                                    {
                                        OleDbDataReader reader = cmd.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            string line = string.Empty;
                                            for (int i = 0; i < (TableColumnProperty[tableName].Count); i++)
                                            {
                                                string columnName = TableColumnProperty[tableName][i].Value;
                                                if (!tableColumnNames.Contains(columnName))
                                                {
                                                    line += ",";
                                                    continue;
                                                }
                                                string escalatedstring = Sanitize(reader[columnName].ToString());
                                                line += escalatedstring + ",";
                                                 
                                            }
                                            if (!first)
                                            {
                                                countRows++;
                                            }
                                            // Drops the comma that follows the last field.
                                            line = line.Remove(line.Length - 1, 1);
                                            streamwriter.WriteLine(line);
                                        }
                                        reader.Close();
                                    }

                                }
                            }
                            catch (Exception e)
                            {
                                WriteLogFile.Log(e.Message);
                                return false;
                            }
                        }
                    }
                    first = true;
                }
                // Only the first table's rows are counted, so a first table with no rows gives
                // false even if later tables wrote lines.
                return countRows > 0;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Lists a table's column names by running SELECT * with KeyInfo and reading the reader's
        /// schema table, which has one schema row per column; the inner loop takes only the first
        /// field of each schema row, used here as the column name. Opens its own connection; on
        /// failure it logs and returns null, which makes the caller's Contains check throw.
        /// </summary>
        private List<string> getTableColumnNames(string TableName)
        {
            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source={0}", _msAccessFileLocation);
            try
            {
                OleDbConnection cn = new OleDbConnection(connString);
                OleDbCommand cmd = new OleDbCommand();
                cn.Open();


                cmd.Connection = cn;
                cmd.CommandText = string.Format("select * from {0}", TableName);
                OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.KeyInfo);
                DataTable schemaTable = dr.GetSchemaTable();
                List<string> tableColumns = new List<string>();
                foreach (DataRow dataRow in schemaTable.Rows)
                {
                    foreach (DataColumn dataColumn in schemaTable.Columns)
                    {
                        tableColumns.Add(dataRow[dataColumn].ToString());
                        break;
                    }
                }
                dr.Close();
                cn.Close();
                return tableColumns;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Works like getTableColumnNames but on the caller's open connection, which it leaves
        /// open; only the reader is closed, so the connection is free for the next command.
        /// </summary>
        private List<string> getTableColumnNamesEx(string TableName, OleDbConnection cn)
        {
            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source={0}", _msAccessFileLocation);
            try
            {
                OleDbCommand cmd = new OleDbCommand();


                cmd.Connection = cn;
                cmd.CommandText = string.Format("select * from {0}", TableName);
                OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.KeyInfo);
                DataTable schemaTable = dr.GetSchemaTable();
                List<string> tableColumns = new List<string>();
                foreach (DataRow dataRow in schemaTable.Rows)
                {
                    foreach (DataColumn dataColumn in schemaTable.Columns)
                    {
                        tableColumns.Add(dataRow[dataColumn].ToString());
                        break;
                    }
                }
                dr.Close();
                return tableColumns;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the property names, the Keys of the map, in the same table and pair order that
        /// the value methods use, so index k of any result row belongs to property k.
        /// </summary>
        public List<string> GetObjectPropertyName(string objectIdentifier)
        {
            List<string> properties = new List<string>();

            Dictionary<string, List<KeyValuePair<string, string>>> TableColumnProperty = _objectColumnPropertMap[objectIdentifier];
            foreach (string tableName in TableColumnProperty.Keys)
            {
                for (int i = 0; i < TableColumnProperty[tableName].Count; i++)
                {
                    properties.Add(TableColumnProperty[tableName][i].Key);
                }
            }
            return properties;
        }
    }
}
