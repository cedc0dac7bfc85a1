/*
 * Merges groups of numbered Access tables into one table per group, and turns rows of string
 * values into objects through reflection. IndexTableResolverHelper scans the database for tables
 * whose names end in an underscore and an integer. For each group it creates a combined table with
 * an extra leading TableID column that holds that integer, copies every member's rows into it, and
 * can later drop the tables it created. Each public operation comes in a form that opens its own
 * connections from the stored file path and an Ex form that uses a connection the caller has
 * already opened. ObjectBuilderHelper builds instances of a template object's type from lists of
 * strings or from comma-separated lines of a file, matching values to properties by their position
 * in a list of property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using DBMediator;
using System.Reflection;
using DataManaged;

namespace DBMigration
{
    /// <summary>
    /// Shares two collections across calls: indexTableMap, filled by the populate methods, and
    /// listOfDummyTables, filled by the create methods and read by the copy and remove methods.
    /// Nothing in the class clears either collection, so they build up over the life of the
    /// instance. The resolve step must run before removal, because removal drops only the names
    /// that resolving recorded.
    /// </summary>
    internal class IndexTableResolverHelper
    {
        private string _msAccessFileLocation;
        /// <summary>
        /// Maps a group name to the full names of its numbered member tables, in the order the
        /// schema listed them. The first member decides the combined table's columns.
        /// </summary>
        Dictionary<string, List<string>> indexTableMap;
        /// <summary>
        /// Names of the combined tables this instance managed to create. Only these receive copied
        /// rows, and only these are dropped by the remove methods.
        /// </summary>
        private List<string> listOfDummyTables;

        /// <summary>
        /// Only stores the file path and creates empty collections; no connection is opened until a
        /// method runs.
        /// </summary>
        public IndexTableResolverHelper(string msAccessFileLocation)
        {
            this._msAccessFileLocation = msAccessFileLocation;
            indexTableMap = new Dictionary<string, List<string>>();
            listOfDummyTables = new List<string>();
        }

        /// <summary>
        /// Runs three phases in order: group the numbered tables, create one combined table per
        /// group, then copy rows. An exception that escapes a phase is logged here and ends the
        /// whole run, so groups after the failing one are left unprocessed. Each phase opens its
        /// own connection from the stored path.
        /// </summary>
        public  void ResolveIndexTables()
        {
            try
            {
                populateIndexTableMap();

                foreach (string key in indexTableMap.Keys)
                {
                    // createTable records the table only when the CREATE succeeds, because it
                    // logs the error rather than throwing. Groups without a new table are skipped.
                    createTable(key, indexTableMap[key][0]);
                }
                foreach (string tName in indexTableMap.Keys)
                {
                    // Example: Sales_1 and Sales_2 both map to Sales. If the CREATE for Sales
                    // failed, for instance because a table of that name already exists, Sales is
                    // not in the list and neither member is copied.
                    if (!listOfDummyTables.Contains(tName)) continue;
                    List<string> indexedTables = indexTableMap[tName];
                    // Members are copied in schema order. Each row is tagged with its own member's
                    // suffix, so rows stay distinguishable after merging.
                    for (int i = 0; i < indexedTables.Count; i++)
                    {
                        updateTableData(tName, indexedTables[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

        }
        
        /// <summary>
        /// Same three phases as ResolveIndexTables, run on the caller's connection. That connection
        /// must already be open, because GetSchema and ExecuteNonQuery are called on it directly,
        /// and it is neither opened nor closed here.
        /// </summary>
        public void ResolveIndexTablesEx(OleDbConnection connection)
        {
            try
            {
                populateIndexTableMapEx(connection);
                foreach (string key in indexTableMap.Keys)
                {
                    createTableEx(key, indexTableMap[key][0], connection);
                }
                foreach (string tName in indexTableMap.Keys)
                {
                    if (!listOfDummyTables.Contains(tName)) continue;
                    List<string> indexedTables = indexTableMap[tName];
                    for (int i = 0; i < indexedTables.Count; i++)
                    {
                        updateTableDataEx(tName, indexedTables[i], connection);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Drops every recorded combined table through a connection of its own. The try surrounds
        /// the whole loop, so the first DROP that fails stops the rest. The list is not emptied
        /// afterwards, even when every drop succeeds.
        /// </summary>
        public void RemoveDummyTables()
        {
            try
            {
                string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);
                using (OleDbConnection connection = new OleDbConnection(connString))
                {
                    connection.Open();
                    for (int i = 0; i < listOfDummyTables.Count; i++)
                    {
                        new OleDbCommand
                        {
                            Connection = connection,
                            CommandText = string.Format("DROP TABLE [{0}]", listOfDummyTables[i])
                        }.ExecuteNonQuery();
                    }
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }
        
        /// <summary>
        /// Same drop on the caller's open connection, with the same stop-on-first-failure
        /// behaviour.
        /// </summary>
        public void RemoveDummyTablesEx(OleDbConnection connection)
        {
            try
            {
                for (int i = 0; i < listOfDummyTables.Count; i++)
                {
                    new OleDbCommand
                    {
                        Connection = connection,
                        CommandText = string.Format("DROP TABLE [{0}]", listOfDummyTables[i])
                    }.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }
        /// <summary>
        /// Copies every row of one member table into the combined table, putting the member's
        /// numeric suffix in the leading TableID value. The column list comes from the member
        /// itself, so the positional INSERT lines up only when this member matches the first
        /// member's layout. If the column lookup returned null, reading its Count in getSelectSql
        /// throws outside this method's try, and the exception reaches ResolveIndexTables.
        /// </summary>
        private void updateTableData(string tableName, string indexedTableName)
        {
            List<KeyValuePair<string, string>> columnsNameAndValues = getTableColumnsNameAndType(indexedTableName);

            // Parsing succeeds because only names accepted by isTableNameIndexed reach this
            // method; Sales_12 gives 12.
            int tableIndex = getTableIndex(indexedTableName);

            string selectSql = getSelectSql(columnsNameAndValues, indexedTableName);
            // One reusable buffer that holds the current row's values as text. It is cleared at
            // the start of each row.
            List<string> listOfValues = new List<string>();
            int zero = 0;
            double df_zero = 0.0;
            string blank_string = "";

            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);
            using (OleDbConnection connection = new OleDbConnection(connString))
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand(selectSql, connection);
                
                // A failure on any row is logged and ends the copy for this member only. Rows
                // inserted before the failure stay in the combined table.
                try
                {
                    OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        listOfValues.Clear();
                        for (int i = 0; i < columnsNameAndValues.Count; i++)
                        {
                            // InvariantCulture gives text such as 2.5 for a double and
                            // month/day/year order for a date, the forms that getInsertSQL writes
                            // into the SQL unchanged.
                            string columnText = Convert.ToString(reader[columnsNameAndValues[i].Key], System.Globalization.CultureInfo.InvariantCulture);
                            // DBNull reads back as an empty string. Empty Double, Int16/Int32 and
                            // String values become 0, 0 and an empty string so the INSERT text has
                            // something in that position. Empty values of any other type are
                            // written as NULL.
                            if (columnText.Length == 0)
                            {
                                // Int64 and Decimal are not listed, so an empty value of either
                                // type becomes NULL rather than 0.
                                if (columnsNameAndValues[i].Value == "Double") listOfValues.Add(df_zero.ToString());
                                else if (columnsNameAndValues[i].Value == "Int16" || columnsNameAndValues[i].Value == "Int32")
                                    listOfValues.Add(zero.ToString());
                                else if (columnsNameAndValues[i].Value == "String")
                                    listOfValues.Add(blank_string);
                                else
                                    listOfValues.Add(null);
                            }
                            else
                                listOfValues.Add(columnText);
                        }

                        // Inserts run one per row on the same connection that the reader is
                        // reading from.
                        string insertQuery = getInsertSQL(columnsNameAndValues, listOfValues, tableIndex, tableName);

                        OleDbCommand insert_cmd = new OleDbCommand(insertQuery, connection);
                        insert_cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    WriteLogFile.Log(ex.Message);
                }

                connection.Close();
            }
        }

        /// <summary>
        /// Same row copy as updateTableData, done on the caller's open connection. An error is
        /// logged and ends the copy for this member only.
        /// </summary>
        private void updateTableDataEx(string tableName, string indexedTableName , OleDbConnection connection)
        {
            List<KeyValuePair<string, string>> columnsNameAndValues = getTableColumnsNameAndTypeEx(indexedTableName, connection);

            int tableIndex = getTableIndex(indexedTableName);

            string selectSql = getSelectSql(columnsNameAndValues, indexedTableName);
            List<string> listOfValues = new List<string>();
            int zero = 0;
            double df_zero = 0.0;
            string blank_string = "";

            OleDbCommand cmd = new OleDbCommand(selectSql, connection);

            try
            {
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    listOfValues.Clear();
                    for (int i = 0; i < columnsNameAndValues.Count; i++)
                    {
                        string columnText = Convert.ToString(reader[columnsNameAndValues[i].Key], System.Globalization.CultureInfo.InvariantCulture);
                        if (columnText.Length == 0)
                        {
                            if (columnsNameAndValues[i].Value == "Double") listOfValues.Add(df_zero.ToString());
                            else if (columnsNameAndValues[i].Value == "Int16" || columnsNameAndValues[i].Value == "Int32")
                                listOfValues.Add(zero.ToString());
                            else if (columnsNameAndValues[i].Value == "String")
                                listOfValues.Add(blank_string);
                            else
                                listOfValues.Add(null);
                        }
                        else
                            listOfValues.Add(columnText);
                    }

                    string insertQuery = getInsertSQL(columnsNameAndValues, listOfValues, tableIndex, tableName);

                    OleDbCommand insert_cmd = new OleDbCommand(insertQuery, connection);
                    insert_cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }
        /// <summary>
        /// Builds an INSERT with no column list, so the values must follow the combined table's
        /// column order. That order is TableID first, then the columns of the first suffixed table.
        /// For a row of Sales_3 with Name O'Brien and Qty 5 this gives INSERT INTO [Sales] values
        /// (3,'O''Brien',5). Each suffixed table in a group must therefore list the same columns in
        /// the same order.
        /// </summary>
        private  string getInsertSQL(List<KeyValuePair<string, string>> columnsNameAndValues, List<string> listOfValues, int tableIndex, string tableName)
        {
            string valuesStr = String.Format(" values ({0},", tableIndex);
            for (int i = 0; i < listOfValues.Count; i++)
            {
                // A null entry is written as bare NULL whatever its column type, while an empty
                // String value is written as ''.
                if (listOfValues[i] == null)
                {
                    valuesStr = valuesStr + "NULL";
                }
                else if (columnsNameAndValues[i].Value == "String")
                {
                    // Only String columns are quoted, and their single quotes are doubled.
                    // DateTime values are enclosed in #, and every other value is written as raw text.
                    valuesStr = valuesStr + "'" + listOfValues[i].Replace("'", "''") + "'";
                }
                else if (columnsNameAndValues[i].Value == "DateTime")
                {
                    // The text comes from InvariantCulture, so a date column gives month/day/year
                    // followed by the time, inside the # delimiters.
                    valuesStr = valuesStr + "#" + listOfValues[i] + "#";
                }
                else
                {
                    // Numbers and booleans go in unquoted: an Int32 of 5 gives 5, and a Boolean
                    // gives True or False.
                    valuesStr = valuesStr + listOfValues[i];
                }
                // A comma goes between values but not after the last one; the comma after TableID
                // is already in the opening text.
                if (i != listOfValues.Count - 1)
                {
                    valuesStr = valuesStr + ",";
                }
            }
            valuesStr += ")";

            var insertQuery = "INSERT INTO [" + tableName + "]" + valuesStr;
            return insertQuery;
        }

        private string getSelectSql(List<KeyValuePair<string, string>> columnsNameAndValues , string indexedTableName)
        {
            // Starts as null; += treats null as empty, so the first column needs no special case.
            string columnList = null;
            for (int i = 0; i < columnsNameAndValues.Count; i++)
            {
                // Brackets allow table and column names with spaces. Sales_2 with columns Qty and Price
                // gives SELECT [Sales_2].[Qty],[Sales_2].[Price] FROM [Sales_2].
                string columnName = string.Format("[{0}].[{1}]" , indexedTableName , columnsNameAndValues[i].Key);
                columnList += columnName;
                if (i != columnsNameAndValues.Count - 1)
                {
                    columnList = columnList + ",";
                }
            }

            string selectTableSql = string.Format("SELECT {0} FROM [{1}]", columnList, indexedTableName);

            return selectTableSql;
        }
        /// <summary>
        /// Creates the combined table with a TableID Integer column followed by the first member's
        /// columns, and records its name only if the CREATE succeeds. Int16, Int32 and Int64 become
        /// Integer and Boolean becomes BIT; every other .NET type name, such as String or Double,
        /// is placed in the DDL as it is. For Name (String) and Qty (Int32) the definition is
        /// [TableID] Integer,[Name] String,[Qty] Integer.
        /// </summary>
        private void  createTable(string tableName, string indexedTableName)
        {
            List<KeyValuePair<string, string>> columnsNameAndValues = getTableColumnsNameAndType(indexedTableName);
            string insertSQL = "[TableID] Integer,";
            // If the column lookup returned null, this Count read throws before the try, which
            // ends the ResolveIndexTables run.
            for (int i = 0; i < columnsNameAndValues.Count; i++)
            {
                KeyValuePair<string, string> pair = columnsNameAndValues[i];

                string columnName = pair.Key;
                string columnType = columnsNameAndValues[i].Value;
                if (columnType=="Int16" || columnType == "Int32" || columnType == "Int64") columnType = "Integer";
                if (columnType == "Boolean") columnType= "BIT";
                insertSQL += String.Format("[{0}] {1},", columnName, columnType);

            }
            // Removes the trailing comma left by the last column. When there are no columns, it
            // removes the comma after TableID instead, leaving a one-column table.
            insertSQL = insertSQL.Remove(insertSQL.Length - 1, 1);

            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);
            using (OleDbConnection connection = new OleDbConnection(connString))
            {
                try
                {
                    connection.Open();
                    new OleDbCommand
                    {
                        Connection = connection,
                        CommandText = "CREATE TABLE [" + tableName + "](" + insertSQL + ")"
                    }.ExecuteNonQuery();
                    // Added only after ExecuteNonQuery returns, so a table whose CREATE failed is
                    // never recorded and never dropped later.
                    listOfDummyTables.Add(tableName);
                    connection.Close();

                }
                catch (Exception ex)
                {
                    WriteLogFile.Log(ex.Message);
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same DDL as createTable, run on the caller's open connection. The name is recorded only
        /// on success.
        /// </summary>
        private void createTableEx(string tableName, string indexedTableName, OleDbConnection connection)
        {
            List<KeyValuePair<string, string>> columnsNameAndValues = getTableColumnsNameAndTypeEx(indexedTableName, connection);
            string insertSQL = "[TableID] Integer,";
            for (int i = 0; i < columnsNameAndValues.Count; i++)
            {
                KeyValuePair<string, string> pair = columnsNameAndValues[i];

                string columnName = pair.Key;
                string columnType = columnsNameAndValues[i].Value;
                if (columnType == "Int16" || columnType == "Int32" || columnType == "Int64") columnType = "Integer";
                if (columnType == "Boolean") columnType = "BIT";
                insertSQL += String.Format("[{0}] {1},", columnName, columnType);

            }
            insertSQL = insertSQL.Remove(insertSQL.Length - 1, 1);

            try
            {
                new OleDbCommand
                {
                    Connection = connection,
                    CommandText = "CREATE TABLE [" + tableName + "](" + insertSQL + ")"
                }.ExecuteNonQuery();
                listOfDummyTables.Add(tableName);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Reads a table's column names and .NET type names by filling a DataTable from select *,
        /// so all of the table's rows are loaded just to learn its schema. Fill opens and closes
        /// the unopened connection itself. Column order follows the table, and that order drives
        /// the SELECT, the INSERT and the CREATE. Returns null after logging if anything fails.
        /// </summary>
        private  List<KeyValuePair<string, string>> getTableColumnsNameAndType(string TableName)
        {
            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);

            try
            {
                OleDbConnection cn = new OleDbConnection(connString);
                
                OleDbDataAdapter da = new OleDbDataAdapter(String.Format("select * from [{0}]", TableName), cn);

                DataTable dt = new DataTable();
                da.Fill(dt);
                List<KeyValuePair<string, string>> columnsNameAndDataType = new List<KeyValuePair<string, string>>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    string columnName = dt.Columns[i].ColumnName;
                    // DataType.Name gives short names such as Int32, String, Double, DateTime or
                    // Boolean; the other methods compare against these exact strings.
                    string dataType = dt.Columns[i].DataType.Name;
                    columnsNameAndDataType.Add(new KeyValuePair<string, string>(columnName, dataType));
                }

                return columnsNameAndDataType;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same lookup on the caller's connection. If that connection is already open, Fill leaves
        /// it open.
        /// </summary>
        private List<KeyValuePair<string, string>> getTableColumnsNameAndTypeEx(string TableName, OleDbConnection cn)
        {
            try
            {

                OleDbDataAdapter da = new OleDbDataAdapter(String.Format("select * from [{0}]", TableName), cn);

                DataTable dt = new DataTable();
                da.Fill(dt);
                List<KeyValuePair<string, string>> columnsNameAndDataType = new List<KeyValuePair<string, string>>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    string columnName = dt.Columns[i].ColumnName;
                    string dataType = dt.Columns[i].DataType.Name;
                    columnsNameAndDataType.Add(new KeyValuePair<string, string>(columnName, dataType));
                }

                return columnsNameAndDataType;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Lists the database's tables and groups those with a numeric suffix under their
        /// suffix-free name. A failure is logged and leaves the map holding whatever was added
        /// before it.
        /// </summary>
        private void populateIndexTableMap()
        {
            DataTable schema = null;

            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);

            try
            {
                using (OleDbConnection connection = new OleDbConnection(connString))
                {
                    connection.Open();

                    // The restrictions go catalog, schema, table name, table type, and only the
                    // type is set. Column 2 of each returned row is the table name.
                    schema = connection.GetSchema("Tables", new string[4] { null, null, null, "Table" });
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        string tableName = schema.Rows[i][2].ToString();
                        if (isTableNameIndexed(tableName)) //Indexed tables
                        {
                            string normalTableName = getNonIndexedTableName(tableName);

                            if (!indexTableMap.ContainsKey(normalTableName))
                            {
                                indexTableMap.Add(normalTableName, new List<string>());
                            }

                            indexTableMap[normalTableName].Add(tableName);
                        }
                    }
                    connection.Close();
                }
            }
            catch (Exception ex)
            {

                WriteLogFile.Log(ex.Message);

            }
        }
    
        /// <summary>
        /// Grouping done on the caller's connection, which must be open for GetSchema.
        /// </summary>
        private void populateIndexTableMapEx(OleDbConnection connection)
        {
            DataTable schema = null;
            try
            {
                schema = connection.GetSchema("Tables", new string[4] { null, null, null, "Table" });
                for (int i = 0; i < schema.Rows.Count; i++)
                {
                    string tableName = schema.Rows[i][2].ToString();
                    if (isTableNameIndexed(tableName)) //Indexed tables
                    {
                        string normalTableName = getNonIndexedTableName(tableName);

                        if (!indexTableMap.ContainsKey(normalTableName))
                        {
                            indexTableMap.Add(normalTableName, new List<string>());
                        }

                        indexTableMap[normalTableName].Add(tableName);
                    }
                }
            }
            catch (Exception ex)
            {

                WriteLogFile.Log(ex.Message);

            }
        }

        /// <summary>
        /// A name counts as numbered when it contains an underscore and the text after the last
        /// underscore parses as an int. Sales_3 and Sales_Q1_12 qualify; Sales, Sales_ and Sales_3a
        /// do not. int.TryParse also accepts a sign, so Sales_-1 qualifies too, with index -1.
        /// </summary>
        private bool isTableNameIndexed(string tableName)
        {
            string [] parts = tableName.Split('_');
            if(parts.Length>1)
            {
                string suspectedPart = parts[parts.Length - 1];
                int result = -1;
                if(int.TryParse(suspectedPart , out result))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Joins every part except the last without putting the underscores back: Sales_3 gives
        /// Sales, but Sales_Q1_12 gives SalesQ1. Names that differ only in their underscores
        /// therefore land in the same group, as A_B_1 and AB_2 both do under AB.
        /// </summary>
        private string getNonIndexedTableName(string tableName)
        {
            string[] parts = tableName.Split('_');

            // Starts as null; concatenating onto null yields just the parts' text, so _5 gives an
            // empty group name.
            string result = null;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                result += parts[i];
            }

            return result;
        }

        /// <summary>
        /// Expects a numbered name. For a name whose last part is not an int, int.Parse throws.
        /// </summary>
        private int getTableIndex(string tableName)
        {
            string[] parts = tableName.Split('_');

            string suspectedPart = parts[parts.Length - 1];

            return int.Parse(suspectedPart);
        }
    }

    //Resolve objects and build the into the right form 
    internal class ObjectBuilderHelper
    {
        /// <summary>
        /// Path of the comma-separated file read by GetObjectsUsingStorageFile, fixed once when the
        /// helper is constructed.
        /// </summary>
        private string dataHolderFilePath;

        public ObjectBuilderHelper()
        {
            dataHolderFilePath = CalvitorFilePathUtils.GetDataHolderFilePath();
        }
        /// <summary>
        /// Returns one new instance of templateObject's type per row of values, or null when any
        /// row's length differs from the number of property names. Value j of a row goes to the
        /// property named listOfpropertyNames[j], and null or empty values leave that property at
        /// its default. Unknown property names and values that fail to parse are dropped by the
        /// empty catch, so a bad cell never stops the row. Properties whose types fall outside the
        /// switch are left unset.
        /// </summary>
        public object[] GetObjects(object templateObject, List<string> listOfpropertyNames, List<List<string>> listOfObjectValues)
        {
            if (!isDataExtractedFromDBProperly(listOfpropertyNames.Count, listOfObjectValues))
                return null;

            Type type = templateObject.GetType();

            Assembly callingAssembly = type.Assembly;


            List<object> listOfObjects = new List<object>();

            for (int h = 0; h < listOfObjectValues.Count; h++)
            {
                // Creating the instance by full name on the type's own assembly needs a public
                // parameterless constructor. This call sits outside the try, so a failure here
                // leaves the method.
                object newObject = callingAssembly.CreateInstance(type.FullName);

                PropertyInfo[] propertyInfos = type.GetProperties();
                List<string> objectValues = listOfObjectValues[h];
                
                for (int j = 0; j < listOfpropertyNames.Count; j++)
                {
                    if (objectValues[j] == null || objectValues[j].Length == 0)
                    {
                        continue;
                    }

                    List<PropertyInfo> propertyInfoList = new List<PropertyInfo>(propertyInfos);
                    // FindIndex yields -1 when no property has that name. The indexing below then
                    // throws inside the try, and the value is skipped.
                    int index = propertyInfoList.FindIndex(delegate (PropertyInfo propInfo) { return listOfpropertyNames[j] == propInfo.Name; });
                    try
                    {

                        switch (propertyInfos[index].PropertyType.Name)
                        {
                            case "Int32":
                                // Boolean columns arrive as True or False text, so they become 1
                                // or 0 before parsing into an Int32 property. The replacement is
                                // written back into the caller's row list.
                                if (objectValues[j] == "True")
                                {
                                    objectValues[j] = "1";
                                }
                                if (objectValues[j] == "False")
                                {
                                    objectValues[j] = "0";
                                }
                                // int.Parse, double.Parse, float.Parse and decimal.Parse use the
                                // current culture, so the decimal separator they expect depends on
                                // the machine.
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, int.Parse(objectValues[j]));
                                break;
                            case "Double":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, double.Parse(objectValues[j]));
                                break;
                            case "string":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, objectValues[j]);
                                break;
                            case "String":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, objectValues[j]);
                                break;
                            case "Float":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, float.Parse(objectValues[j]));
                                break;

                            case "Single":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, float.Parse(objectValues[j]));
                                break;
                            case "Decimal":
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, decimal.Parse(objectValues[j]));
                                break;
                            case "DateTime":
                                // Parses with the fr-FR culture, so a numeric date is read day
                                // first, and AssumeLocal treats text without a zone as local time.
                                IFormatProvider provider = new System.Globalization.CultureInfo("fr-FR", true);
                                templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, DateTime.Parse(objectValues[j], provider,
                                    System.Globalization.DateTimeStyles.AssumeLocal));
                                break;
                        }

                    }
                    catch (Exception)
                    {

                    }
                }

                listOfObjects.Add(newObject);
            }

            return listOfObjects.ToArray();
        }
        /// <summary>
        /// Reads the data holder file line by line and builds one instance per line, with the same
        /// property rules as GetObjects. Each line is split on every comma, so a value containing a
        /// comma shifts all later values along. A line with fewer fields than property names throws
        /// outside the try when an index past its end is read, and the exception leaves this
        /// method.
        /// </summary>
        public object[] GetObjectsUsingStorageFile(object templateObject, List<string> listOfpropertyNames)
        {

            Type type = templateObject.GetType();

            Assembly callingAssembly = type.Assembly;


            // The array is copied out before the using block disposes the list.
            using (CustomizedList<object> listOfObjects = new CustomizedList<object>())
            {
                using (StreamReader reader = new StreamReader(dataHolderFilePath))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        object newObject = callingAssembly.CreateInstance(type.FullName);

                        PropertyInfo[] propertyInfos = type.GetProperties();

                        // Splitting an empty line gives one empty field, so such a line raises the
                        // out-of-range error whenever more than one property name is given.
                        List<string> objectValues = new List<string>(line.Split(','));

                        for (int j = 0; j < listOfpropertyNames.Count; j++)
                        {
                            if (objectValues[j] == null || objectValues[j].Length == 0)
                            {
                                continue;
                            }

                            List<PropertyInfo> propertyInfoList = new List<PropertyInfo>(propertyInfos);
                            int index = propertyInfoList.FindIndex(delegate (PropertyInfo propInfo) { return listOfpropertyNames[j] == propInfo.Name; });
                            try
                            {

                                switch (propertyInfos[index].PropertyType.Name)
                                {
                                    case "Int32":
                                        if (objectValues[j] == "True")
                                        {
                                            objectValues[j] = "1";
                                        }
                                        if (objectValues[j] == "False")
                                        {
                                            objectValues[j] = "0";
                                        }
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, int.Parse(objectValues[j]));
                                        break;
                                    case "Double":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, double.Parse(objectValues[j]));
                                        break;
                                    case "string":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, objectValues[j]);
                                        break;
                                    case "String":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, objectValues[j]);
                                        break;
                                    case "Float":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, float.Parse(objectValues[j]));
                                        break;

                                    case "Single":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, float.Parse(objectValues[j]));
                                        break;
                                    case "Decimal":
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, decimal.Parse(objectValues[j]));
                                        break;
                                    case "DateTime":
                                        IFormatProvider provider = new System.Globalization.CultureInfo("fr-FR", true);
                                        templateObject.GetType().GetProperty(propertyInfos[index].Name).SetValue(newObject, DateTime.Parse(objectValues[j], provider,
                                            System.Globalization.DateTimeStyles.AssumeLocal));
                                        break;
                                }

                            }
                            catch (Exception)
                            {

                            }
                        }

                        listOfObjects.Add(newObject);
                    }
                }

                return listOfObjects.ToArray();
            }
        }
        /// <summary>
        /// Find returns the first row whose count differs, so null means every row matches. An
        /// empty list passes, and GetObjects then returns an empty array.
        /// </summary>
        private bool isDataExtractedFromDBProperly(int propertyCount, List<List<string>> listOfObjectValues)
        {
            return listOfObjectValues.Find(delegate(List<string> objectValues) { return objectValues.Count != propertyCount; }) == null;
        }
    }

    /// <summary>
    /// Plain holder of three string properties, with no behaviour of its own.
    /// </summary>
    internal class PropertChangeInfo
    {
        public string PropertyName { get; set; }
        public string valueOfSelect { get; set; }
        public string FilterCriteria { get; set; }
    }
}
