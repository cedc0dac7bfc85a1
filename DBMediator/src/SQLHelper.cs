/*
 * Translates between .NET objects and SQLite tables using a mapping that is loaded once from an
 * embedded XML resource. The mapping goes from each object type's full name to its tables and, for
 * each table, to an ordered list of property-to-column pairs. The read methods query every mapped
 * table of one object in map order. They either stitch the per-table rows into one flat value list
 * per record, or append each row as a comma-separated line to a data file whose path is fetched at
 * construction. The write side builds INSERT, UPDATE and DELETE text from property values, with
 * key conditions built from primary keys that TableCreationHelper supplies. All methods share one
 * connection and the mapping, and the mapping is filled before anything else runs.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;



namespace DBMediator
{
    class SQLHelper
    {
        /// <summary>
        /// Shared by every read method; each opens it and closes it again, in a finally block or
        /// after each table, so it must be closed when a call begins, since opening an already open
        /// connection throws.
        /// </summary>
        SQLiteConnection _sqlConnection;
        /// <summary>
        /// Maps object type full name to table name to ordered (property name, column name) pairs.
        /// The list order fixes the column order of every SELECT, INSERT and UPDATE and the
        /// position of each value in returned records.
        /// </summary>
        Dictionary < string, Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap;
        /// <summary>
        /// Created on first use by getWhereClause and then reused for every later key lookup.
        /// </summary>
        TableCreationHelper _tableCreationHelper;
        /// <summary>
        /// Target of the storage-file read methods; each of them deletes it before writing, so the
        /// file holds only the output of the latest call that got that far.
        /// </summary>
        string dataHolderFilePath;

        /// <summary>
        /// The map is filled before the data file path is fetched; if loading the mapping fails,
        /// the error is only logged and the instance is still built, with a partial or empty map.
        /// </summary>
        internal SQLHelper(SQLiteConnection sqlConnection)
        {
            this._sqlConnection = sqlConnection;
            populateColumnPropertyMap();
            dataHolderFilePath = CalvitorFilePathUtils.GetDataHolderFilePath();

        }

        /// <summary>
        /// Returns the object's table names in map order as a new list, so changes to it leave the
        /// map untouched; an unknown identifier gives null rather than an exception.
        /// </summary>
        public List<string> GetRelatedTableNames(string objectIdentifier)
        {
            if (objectColumnPropertMap.ContainsKey(objectIdentifier))
            {
                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                return new List<string>(tableColumnPropMap.Keys);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Dispatches to the builder for the operation, each of which returns one statement per
        /// mapped table; any other operation value yields null.
        /// </summary>
        public List<string> CreateObjectDBOperationSQL(object managedobject, DBOperationType operationType)
        {
            switch (operationType)
            {
                case DBOperationType.Insert:
                    return CreateObjectDBOperationInsertSQL(managedobject);
                case DBOperationType.Update:
                    return CreateObjectDBOperationUpdateSQL(managedobject);
                case DBOperationType.Delete:
                    return CreateObjectDBOperationDeleteSQL(managedobject);
            }
            return null;
        }

        /// <summary>
        /// Same dispatch, but the builders write each statement as a line to the caller's writer,
        /// which is neither flushed nor closed here; the builders' success flags are discarded, so
        /// the caller cannot tell whether anything was written.
        /// </summary>
        public void CreateObjectDBOperationSQLInFileSystem(object managedobject, DBOperationType operationType, StreamWriter streamWriter)
        {
            switch (operationType)
            {
                case DBOperationType.Insert:
                    CreateObjectDBOperationInsertSQLInFileSystem(managedobject, streamWriter);
                    break;
                case DBOperationType.Update:
                    CreateObjectDBOperationUpdateSQLInFileSystem(managedobject, streamWriter);
                    break;
                case DBOperationType.Delete:
                    CreateObjectDBOperationDeleteSQLInFileSystem(managedobject, streamWriter);
                    break;
            }
        }

        /// <summary>
        ///  Returns the data from sqlitedb as List
        /// </summary>
        /// <param name="objectIdentifier"> this would be the managed object class name similar to Extensibility_Mediator_DolPOPatternBx.PatternBxMGR</param>
        /// <returns></returns>
        public List<List<string>> GetObjectValuesfromTable(string objectIdentifier)
        {
            try
            {
                // Each table is read into its own flat list, then the lists are stitched into one
                // list per record; record j takes values j*n to (j+1)*n-1 from each table, where n
                // is that table's mapped column count.
                List<List<string>> dataHolder = new List<List<string>>();

                Dictionary<string, List<string>> tableDataHolder = new Dictionary<string, List<string>>();

                // Throws KeyNotFoundException for an unmapped identifier; the outer catch logs it
                // and the method returns null.
                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                // Counts the rows of the first table only; that count alone decides how many
                // records are stitched.
                int rowCounterinCurrentTable = 0;

                // Stays false while the first table is read and is set after it, so later tables
                // never add to the row count.
                bool fristIncrement = false;

                foreach (string tableName in tableColumnPropMap.Keys)
                {
                    List<string> dbValueHolder = new List<string>();
                    // Builds a list such as T.[A],T.[B]; the table prefix and brackets let column
                    // names that are keywords or contain spaces be used.
                    string ColumnNames = null;
                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                    {
                        string columnValue = tableColumnPropMap[tableName][i].Value;
                        string withTableName = string.Format("{0}.[{1}]", tableName, columnValue);
                        ColumnNames += withTableName;
                        if (i != tableColumnPropMap[tableName].Count - 1)
                        {
                            ColumnNames += ",";
                        }
                    }
                    try
                    {
                        // Opened and closed once per table, so the connection is closed again
                        // between tables.
                        _sqlConnection.Open();
                        
                        string selectSql = "SELECT " + ColumnNames + " FROM " + tableName;
                        using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                        {
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                    {
                                        string columnValue = tableColumnPropMap[tableName][i].Value;
                                        // Values are read by column name in map order, so each row
                                        // adds exactly the table's mapped column count to the flat
                                        // list; a name absent from the result throws and ends this
                                        // table's read.
                                        dbValueHolder.Add(reader[columnValue].ToString());
                                    }

                                    if (!fristIncrement)
                                    {
                                        rowCounterinCurrentTable++;
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // A failing query is only logged; the table is still added below, with
                        // whatever values were read before the failure.
                        WriteLogFile.Log(ex.Message);
                    }
                    finally
                    {
                        _sqlConnection.Close();
                    }
                    
                    tableDataHolder.Add(tableName, dbValueHolder);
                    fristIncrement = true;
                }

                // Worked example: table A maps 2 columns and B maps 3, both returning 2 rows. A's
                // list is [a1,a2,a1',a2'] and B's is [b1,b2,b3,b1',b2',b3']; for j=1 the loop
                // takes A[2..3] and B[3..5], giving [a1',a2',b1',b2',b3']. Every later table must
                // return at least as many rows as the first, in the same record order, or the
                // indexing throws and the outer catch returns null.
                for (int j = 0; j < rowCounterinCurrentTable; j++)
                {
                    List<string> IndividualValueHolder = new List<string>();
                    foreach (string tableName in tableDataHolder.Keys)
                    {
                        int eachTableColumnsCount = tableColumnPropMap[tableName].Count;
                        List<string> eachTableValues = tableDataHolder[tableName];

                        for (int k = (j * eachTableColumnsCount); k < ((j + 1) * eachTableColumnsCount); k++)
                        {
                            IndividualValueHolder.Add(eachTableValues[k]);
                        }

                    }
                    dataHolder.Add(IndividualValueHolder);

                }

                return dataHolder;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Writes the object's rows to the data file instead of returning them: all rows of the
        /// first table, then all rows of the next, one comma-separated line per row. Returns true
        /// only if the first table produced at least one row; any exception gives false, and the
        /// finally block closes the connection on every path.
        /// </summary>
        public bool GetObjectValuesfromTableUsingStorageFile(string objectIdentifier)
        {
            try
            {
                // Opened once for the whole call, unlike GetObjectValuesfromTable;
                // getTableColumnNames needs it already open.
                _sqlConnection.Open();
               
                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                int rowCounterinCurrentTable = 0;
                bool fristIncrement = false;
                
                // Removing the old file makes the per-table Append streams below start from an
                // empty file.
                if (File.Exists(dataHolderFilePath))
                {
                    File.Delete(dataHolderFilePath);
                }

                foreach (string tableName in tableColumnPropMap.Keys)
                {

                    string ColumnNames = null;
                    // Actual columns of the table, used to drop mapped columns the table lacks
                    // from both the SELECT and each output line.
                    List<string> tableColumnNames = getTableColumnNames(tableName, _sqlConnection);
                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                    {
                        string columnValue = tableColumnPropMap[tableName][i].Value;
                        string withTableName = string.Format("{0}.[{1}]", tableName, columnValue);


                        // Worked example: mapped [A,B,C] with B absent builds 'T.[A],', then skips
                        // B and its comma, then adds 'T.[C]', giving T.[A],T.[C]. If the last
                        // mapped column is absent instead, the text ends in a comma, which the
                        // next block strips.
                        bool appendComma = true;
                        if (tableColumnNames.Contains(columnValue))
                        {
                            ColumnNames += withTableName;
                        }
                        else
                        {
                            appendComma = false;
                        }

                        if (i != tableColumnPropMap[tableName].Count - 1)
                        {
                            if (appendComma)
                            {
                                ColumnNames += ",";
                            }
                        }
                    }
                    // If no mapped column exists in the table, ColumnNames stays null and Trim
                    // throws; the outer catch then returns false.
                    if (ColumnNames.Trim().EndsWith(","))
                    {
                        int lastComma = ColumnNames.LastIndexOf(",");
                        if (lastComma >= 0) { ColumnNames = ColumnNames.Substring(0, lastComma); }
                    }
                    string selectSql = "SELECT " + ColumnNames + " FROM " + tableName;
                    try
                    {
                        // A fresh stream per table in Append mode creates the file if needed and
                        // adds lines after the earlier tables' lines; disposing it at the end of
                        // the table flushes that table's lines.
                        using (FileStream fileStream = new FileStream(dataHolderFilePath, FileMode.Append, FileAccess.Write))
                        {
                            using (StreamWriter sw = new StreamWriter(fileStream))
                            {
                                using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                                {
                                    cmd.CommandText = selectSql;
                                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            string dbValueHolderinOneLine = string.Empty;
                                            for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                            {
                                                string columnValue = tableColumnPropMap[tableName][i].Value;
                                                if (tableColumnNames.Contains(columnValue))
                                                {
                                                    string readValue = reader[columnValue].ToString();
                                                    string finalValue;
                                                    // Commas inside a value become spaces so that the
                                                    // comma still separates fields when a line is split;
                                                    // 'a,b' is written as 'a b'.
                                                    if (readValue.Contains(","))
                                                    {
                                                        finalValue = readValue.Replace(',', ' ');
                                                    }
                                                    else
                                                    {
                                                        finalValue = readValue;
                                                    }
                                                    dbValueHolderinOneLine += finalValue + ",";
                                                }
                                            }
                                            if (!fristIncrement)
                                            {
                                                rowCounterinCurrentTable++;
                                            }

                                            // Drops the trailing comma left after the last value,
                                            // so 'x,y,' becomes 'x,y'.
                                            dbValueHolderinOneLine = dbValueHolderinOneLine.Remove((dbValueHolderinOneLine.Length - 1), 1);
                                            sw.WriteLine(dbValueHolderinOneLine);
                                           
                                        }
                                    }


                                }
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Any failure on a table stops the whole call with false, leaving the
                        // lines already written in the file.
                        WriteLogFile.Log(ex.Message);
                        return false;
                    }
                    fristIncrement = true;
                }
                // rowCounterinCurrentTable holds only the first table's row count, so true means
                // the first table had rows, whatever later tables returned.
                return rowCounterinCurrentTable > 0;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                _sqlConnection.Close();
            }
        }
        /// <summary>
        ///  Returns the data from sqlitedb as List
        /// </summary>
        /// <param name="objectIdentifier"> this would be the managed object class name similar to Extensibility_Mediator_DolPOPatternBx.PatternBxMGR</param>
        /// <param name="conditionStrs"> this would be the condition str that needs to get executed in the select statement </param>
        /// <returns></returns>
        public List<List<string>> GetObjectValuesfromTableWithCondition(string objectIdentifier, List<string> conditionStrs)
        {
            try
            {
                // Works like GetObjectValuesfromTable, except that each table's SELECT gets a
                // WHERE clause from conditionStrs, matched to tables by position in the map's key
                // order.
                List<List<string>> dataHolder = new List<List<string>>();

                Dictionary<string, List<string>> tableDataHolder = new Dictionary<string, List<string>>();

                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                int rowCounterinCurrentTable = 0;

                bool fristIncrement = false;

                // One condition per table is required; a different count returns null before any
                // query runs.
                if (tableColumnPropMap.Keys.Count != conditionStrs.Count)
                {
                    return null;
                }
                int counter = 0;
                foreach (string tableName in tableColumnPropMap.Keys)
                {
                    List<string> dbValueHolder = new List<string>();
                    string ColumnNames = null;
                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                    {
                        string columnValue = tableColumnPropMap[tableName][i].Value;
                        string withTableName = string.Format("{0}.[{1}]", tableName, columnValue);
                        ColumnNames += withTableName;
                        if (i != tableColumnPropMap[tableName].Count - 1)
                        {
                            ColumnNames += ",";
                        }
                    }
                    try
                    {
                        _sqlConnection.Open();
                       
                        // The condition text is appended as given and must be valid SQL for this
                        // table, e.g. ID=5 gives SELECT T.[ID],T.[NAME] FROM T WHERE ID=5.
                        string selectSql = "SELECT " + ColumnNames + " FROM " + tableName + " WHERE " + conditionStrs[counter];
                        using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                        {
                            cmd.CommandText = selectSql;
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                    {
                                        string columnValue = tableColumnPropMap[tableName][i].Value;
                                        dbValueHolder.Add(reader[columnValue].ToString());
                                    }

                                    // Only the first table's matching rows set the record count,
                                    // so every later condition must select at least as many rows,
                                    // in the same order, for the stitching to succeed.
                                    if (!fristIncrement)
                                    {
                                        rowCounterinCurrentTable++;
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        WriteLogFile.Log(ex.Message);
                    }
                    finally
                    {
                        _sqlConnection.Close();
                    }

                    counter += 1;
                    tableDataHolder.Add(tableName, dbValueHolder);
                    fristIncrement = true;
                }

                // Stitching as in GetObjectValuesfromTable: record j takes values j*n to (j+1)*n-1
                // from each table's list, n being that table's mapped column count.
                for (int j = 0; j < rowCounterinCurrentTable; j++)
                {
                    List<string> IndividualValueHolder = new List<string>();
                    foreach (string tableName in tableDataHolder.Keys)
                    {
                        int eachTableColumnsCount = tableColumnPropMap[tableName].Count;
                        List<string> eachTableValues = tableDataHolder[tableName];

                        for (int k = (j * eachTableColumnsCount); k < ((j + 1) * eachTableColumnsCount); k++)
                        {
                            IndividualValueHolder.Add(eachTableValues[k]);
                        }

                    }
                    dataHolder.Add(IndividualValueHolder);

                }

                return dataHolder;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// File-writing counterpart of GetObjectValuesfromTableWithCondition, with the column
        /// filtering of GetObjectValuesfromTableUsingStorageFile. Unlike that method, a failure on
        /// one table is logged and the loop moves on to the next table.
        /// </summary>
        public bool GetObjectValuesfromTableWithConditionUsingStorageFile(string objectIdentifier, List<string> conditionStrs)
        {
            try
            {
                // Opened before the count check; the early return of false still passes through
                // the finally block, which closes it.
                _sqlConnection.Open();
                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                int rowCounterinCurrentTable = 0;
                bool fristIncrement = false;
                // A mismatch returns false before the data file is deleted, so the previous call's
                // file stays in place.
                if (tableColumnPropMap.Keys.Count != conditionStrs.Count)
                {
                    return false;
                }
                int counter = 0;

                if (File.Exists(dataHolderFilePath))
                {
                    File.Delete(dataHolderFilePath);
                }
                foreach (string tableName in tableColumnPropMap.Keys)
                {
                    List<string> dbValueHolder = new List<string>();
                    string ColumnNames = null;
                    List<string> tableColumnNames = getTableColumnNames(tableName, _sqlConnection);
                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                    {
                        string columnValue = tableColumnPropMap[tableName][i].Value;
                        string withTableName = string.Format("{0}.[{1}]", tableName, columnValue);
                        bool appendComma = true;
                        if (tableColumnNames.Contains(columnValue))
                        {
                            ColumnNames += withTableName;
                        }
                        else
                        {
                            appendComma = false;
                        }

                        if (i != tableColumnPropMap[tableName].Count - 1)
                        {
                            if (appendComma)
                            {
                                ColumnNames += ",";
                            }
                        }
                    }
                    if (ColumnNames.Trim().EndsWith(","))
                    {
                        int lastComma = ColumnNames.LastIndexOf(",");
                        if (lastComma >= 0) { ColumnNames = ColumnNames.Substring(0, lastComma); }
                    }


                    try
                    {
                        using (FileStream fileStream = new FileStream(dataHolderFilePath, FileMode.Append, FileAccess.Write))
                        {
                            using (StreamWriter sw = new StreamWriter(fileStream))
                            {
                                // The WHERE text applies to this table's query only; conditions
                                // and tables pair up by the map's key order.
                                string selectSql = "SELECT " + ColumnNames + " FROM " + tableName + " WHERE " + conditionStrs[counter];
                                using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                                {
                                    cmd.CommandText = selectSql;
                                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            string dbValueHolderinOneLine = string.Empty;
                                            for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                            {
                                                string columnValue = tableColumnPropMap[tableName][i].Value;
                                                if (tableColumnNames.Contains(columnValue))
                                                {
                                                    string readValue = reader[columnValue].ToString();
                                                    string finalValue;
                                                    if (readValue.Contains(","))
                                                    {
                                                        finalValue = readValue.Replace(',', ' ');
                                                    }
                                                    else
                                                    {
                                                        finalValue = readValue;
                                                    }
                                                    dbValueHolderinOneLine += finalValue + ",";
                                                }
                                            }
                                            if (!fristIncrement)
                                            {
                                                rowCounterinCurrentTable++;
                                            }

                                            dbValueHolderinOneLine = dbValueHolderinOneLine.Remove((dbValueHolderinOneLine.Length - 1), 1);
                                            sw.WriteLine(dbValueHolderinOneLine);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged without returning, so later tables are still written and the
                        // result depends only on the first table's row count.
                        WriteLogFile.Log(ex.Message);
                    }

                    counter++;
                    fristIncrement = true;

                }
                // True only when the first table's condition matched at least one row.
                return rowCounterinCurrentTable > 0;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                _sqlConnection.Close();
            }
        }

        /// <summary>
        /// Lists a table's column names from the schema of a SELECT * on the given connection,
        /// which must already be open; both callers open it first.
        /// </summary>
        private List<string> getTableColumnNames(string TableName, SQLiteConnection sqlConnection)
        {

            try
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {

                    command.Connection = sqlConnection;
                    command.CommandText = string.Format("select * from {0}", TableName);
                    // KeyInfo asks the provider for full column metadata; only the schema is read
                    // here, and no row is fetched through Read.
                    using (var reader = command.ExecuteReader(CommandBehavior.KeyInfo))
                    {
                        DataTable schemaTable = reader.GetSchemaTable();
                        List<string> ColumnNames = new List<string>();
                        // Each schema row describes one result column; the inner loop takes the
                        // first field of that row, used as the column's name, and breaks.
                        foreach (DataRow r in schemaTable.Rows)
                        {
                            foreach (DataColumn schemaTableRowColumn in schemaTable.Columns)
                            {
                                ColumnNames.Add(r[schemaTableRowColumn].ToString());
                                break;
                            }
                        }
                        return ColumnNames;
                    }

                }
            }
            catch (Exception)
            {

            }
            // Any exception yields null; the callers then throw on Contains, and their outer catch
            // returns false.
            return null;
        }


        /// <summary>
        ///  Returns the data from sqlitedb as List
        /// </summary>
        /// <param name="objectIdentifier"> this would be the managed object class name similar to Extensibility_Mediator_DolPOPatternBx.PatternBxMGR</param>
        /// <param name="sqlStrs"> this would be the SQL str that needs to get executed</param>
        /// <returns></returns>
        public List<List<string>> GetObjectValuesfromTableWithSQL(string objectIdentifier, List<string> sqlStrs)
        {
            try
            {

                // Runs one caller-supplied SQL statement per table instead of building a SELECT,
                // opening the connection once for all of them. The statements pair with tables by
                // the map's key order, and the result is stitched into records as in
                // GetObjectValuesfromTable.
                _sqlConnection.Open();
                List<List<string>> dataHolder = new List<List<string>>();

                Dictionary<string, List<string>> tableDataHolder = new Dictionary<string, List<string>>();

                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                int rowCounterinCurrentTable = 0;

                bool fristIncrement = false;
                int counter = 0;
                // A count mismatch returns null; the finally block still closes the connection.
                if (tableColumnPropMap.Keys.Count != sqlStrs.Count)
                {
                    return null;
                }
                foreach (string tableName in tableColumnPropMap.Keys)
                {
                    List<string> dbValueHolder = new List<string>();

                    try
                    {
                        // The statement may query any table or join, since values are taken by
                        // result column name rather than by position.
                        string selectSql = sqlStrs[counter];
                        using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                        {
                            cmd.CommandText = selectSql;
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                // Result column names, read once before the rows, decide which
                                // mapped columns can be taken from this statement.
                                List<string> columnsInReader = getColumnsInReader(reader);
                                while (reader.Read())
                                {
                                    for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                    {
                                        string columnValue = tableColumnPropMap[tableName][i].Value;
                                        if (columnsInReader.Contains(columnValue))
                                        {
                                            dbValueHolder.Add(reader[columnValue].ToString());
                                        }
                                        else
                                        {
                                            // A mapped column missing from the result adds an
                                            // empty string, so each row still adds the table's
                                            // full mapped count and the j*n stitching below stays
                                            // aligned. Example: map [A,B,C] with result columns A
                                            // and C gives [a,'',c] per row.
                                            dbValueHolder.Add(string.Empty);
                                        }
                                    }

                                    if (!fristIncrement)
                                    {
                                        rowCounterinCurrentTable++;
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged, and the table is still added, possibly with no values; if the
                        // first table read rows, the stitching then throws and null is returned.
                        WriteLogFile.Log(ex.Message);
                    }

                    counter += 1;
                    tableDataHolder.Add(tableName, dbValueHolder);
                    fristIncrement = true;
                }

                for (int j = 0; j < rowCounterinCurrentTable; j++)
                {
                    List<string> IndividualValueHolder = new List<string>();
                    foreach (string tableName in tableDataHolder.Keys)
                    {
                        int eachTableColumnsCount = tableColumnPropMap[tableName].Count;
                        List<string> eachTableValues = tableDataHolder[tableName];

                        for (int k = (j * eachTableColumnsCount); k < ((j + 1) * eachTableColumnsCount); k++)
                        {
                            IndividualValueHolder.Add(eachTableValues[k]);
                        }

                    }
                    dataHolder.Add(IndividualValueHolder);

                }

                return dataHolder;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            finally
            {
                _sqlConnection.Close();
            }
        }

        /// <summary>
        /// File-writing counterpart of GetObjectValuesfromTableWithSQL. Statements are paired with
        /// tables by position without a count check, so fewer statements than tables makes the
        /// index throw inside the loop, which logs the error and returns false.
        /// </summary>
        public bool GetObjectValuesfromTableWithSQLUsingStorageFile(string objectIdentifier, List<string> sqlStrs)
        {
            try
            {
                _sqlConnection.Open();
                Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
                int rowCounterinCurrentTable = 0;
                bool fristIncrement = false;
                int sqlStatementCounter = 0;
                int totalNumberOfTables = tableColumnPropMap.Keys.Count;
                int toalNumberOfSqlStatements = sqlStrs.Count;
                if (File.Exists(dataHolderFilePath))
                {
                    File.Delete(dataHolderFilePath);
                }

                foreach (string tableName in tableColumnPropMap.Keys)
                {

                    try
                    {
                        using (FileStream fileStream = new FileStream(dataHolderFilePath, FileMode.Append, FileAccess.Write))
                        {
                            using (StreamWriter sw = new StreamWriter(fileStream))
                            {
                                // Statement for the current table, picked by its position in the
                                // map's key order.
                                string selectSql = sqlStrs[sqlStatementCounter];
                                using (SQLiteCommand cmd = new SQLiteCommand(selectSql, _sqlConnection))
                                {
                                    cmd.CommandText = selectSql;
                                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                                    {
                                        List<string> columnsInReader = getColumnsInReader(reader);
                                        while (reader.Read())
                                        {
                                            string dbValueHolderinOneLine = string.Empty;
                                            for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                                            {
                                                string columnValue = tableColumnPropMap[tableName][i].Value;
                                                if (columnsInReader.Contains(columnValue))
                                                {
                                                    string readValue = reader[columnValue].ToString();
                                                    string finalValue;
                                                    if (readValue.Contains(","))
                                                    {
                                                        finalValue = readValue.Replace(',', ' ');
                                                    }
                                                    else
                                                    {
                                                        finalValue = readValue;
                                                    }
                                                    dbValueHolderinOneLine += finalValue + ",";
                                                }
                                                else
                                                {
                                                    // A mapped column missing from the result still adds
                                                    // its separator, so every line has one field per
                                                    // mapped column. Example: map [A,B,C] with result
                                                    // A,C gives 'a,,c,', trimmed to 'a,,c'; with result
                                                    // A,B it gives 'a,b,,', trimmed to 'a,b,'.
                                                    dbValueHolderinOneLine += ",";
                                                }
                                            }
                                            if (!fristIncrement)
                                            {
                                                rowCounterinCurrentTable++;
                                            }
                                            dbValueHolderinOneLine = dbValueHolderinOneLine.Remove((dbValueHolderinOneLine.Length - 1), 1);
                                            sw.WriteLine(dbValueHolderinOneLine);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLogFile.Log(ex.Message);
                        // Stops at the first failing table with false; lines from earlier tables
                        // remain in the file.
                        return false;
                    }
                    sqlStatementCounter++;
                    fristIncrement = true;
                }
                return rowCounterinCurrentTable > 0;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                _sqlConnection.Close();
            }
        }

        /// <summary>
        /// Returns the result's column names in ordinal order; used to test whether a mapped column
        /// appears in a caller-supplied query.
        /// </summary>
        private List<string> getColumnsInReader(SQLiteDataReader Reader)
        {
            List<string> columnNames = new List<string>();
            for (int i = 0; i < Reader.FieldCount; i++)
            {
                columnNames.Add(Reader.GetName(i));
            }
            return columnNames;
        }

        /// <summary>
        /// Returns the short type names, such as String or Int32, of the object's public properties
        /// in the order reflection lists them; the result does not depend on the mapping.
        /// </summary>
        public List<string> getObjectPropertyType(object templateObject)
        {
            List<string> propNames = new List<string>();
            PropertyInfo[] props = templateObject.GetType().GetProperties();
            for (int j = 0; j < props.Length; j++)
            {
                propNames.Add(props[j].PropertyType.Name);
            }

            return propNames;
        }

        /// <summary>
        /// Flattens the mapped property names across all tables in map order. This is the same
        /// order in which the list-returning read methods lay out values in each record, so the two
        /// lists line up position by position.
        /// </summary>
        public List<string> GetObjectPropertyName(string objectIdentifier)
        {
            List<string> objPropIdentifierHolder = new List<string>();
            // Throws KeyNotFoundException for an unmapped identifier; there is no catch here.
            Dictionary<string, List<KeyValuePair<string, string>>> tableColumnPropMap = objectColumnPropertMap[objectIdentifier];
            foreach (string tableName in tableColumnPropMap.Keys)
            {
                for (int i = 0; i < tableColumnPropMap[tableName].Count; i++)
                {
                    objPropIdentifierHolder.Add(tableColumnPropMap[tableName][i].Key);

                }
            }

            return objPropIdentifierHolder;
        }

        /// <summary>
        /// Only builds the DROP TABLE text for the caller to run; nothing is executed here.
        /// </summary>
        public string DeleteTableData(string tableIdentifier)
        {
            return "DROP TABLE " + tableIdentifier;
        }


        /// <summary>
        /// Looks up the mapping by the object's runtime type full name and returns the property
        /// names whose column is one of the given keys, in mapping order rather than key order. An
        /// unmapped type or table throws KeyNotFoundException. Example: mapping
        /// [(Id,ID),(Name,NAME),(Rev,REV)] with keys [REV,ID] returns [Id,Rev].
        /// </summary>
        public List<string> GetObjectPropertiesRelatedToPrimaryKey(string tableName, List<string> primaryKeys, object managedObject)
        {
            string objectIdentifier = managedObject.GetType().FullName;
            List<KeyValuePair<string, string>> dbColumn_objPropHolder = objectColumnPropertMap[objectIdentifier][tableName];
            List<string> objPropsRelatedToPrimaryKeys = new List<string>();

            for (int i = 0; i < dbColumn_objPropHolder.Count; i++)
            {
                if (primaryKeys.Contains(dbColumn_objPropHolder[i].Value))
                {
                    objPropsRelatedToPrimaryKeys.Add(dbColumn_objPropHolder[i].Key);
                }
            }
            return objPropsRelatedToPrimaryKeys;
        }

        /// <summary>
        /// Builds the map from the embedded XML resource, whose Object, Table and Column tables are
        /// linked through Object_Id and Table_Id. Any exception is logged, and the map keeps the
        /// entries added before it, possibly none.
        /// </summary>
        private void populateColumnPropertyMap()
        {
            // Created before the try, so the field is not null even when loading fails at once.
            objectColumnPropertMap = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>();
            try
            {
                // Get the XML pointing to GIS objects and their mappings for respective tables in App db
                using (Stream filestream = this.GetType().Assembly.GetManifestResourceStream("DBMediator.ObjectDBColumnRelationMapConfig.xml"))
                {

                    DataSet dsTableMap = new DataSet();
                    dsTableMap.ReadXml(filestream);
                    DataTable dt_objectIDs = dsTableMap.Tables["Object"];
                    // Ids and identifiers come from two queries over the same rows in the same
                    // order, so outCounter picks the current id's identifier with ElementAt.
                    var objIDs = from id in dt_objectIDs.AsEnumerable()
                                 select id.Field<int>("Object_Id");
                    var objIdentifiers = from name in dt_objectIDs.AsEnumerable()
                                         select name.Field<string>("Identifier");

                    int outCounter = 0;
                    // Iterate through all the GIS object in the Root table assuming the object values are available 
                    foreach (int objectID in objIDs)
                    {
                        // Take one Gis object at a time
                        Dictionary<string, List<KeyValuePair<string, string>>> tableColPropMap = new Dictionary<string, List<KeyValuePair<string, string>>>();
                        // Adding a repeated identifier throws, which ends loading for all later
                        // objects.
                        objectColumnPropertMap.Add(objIdentifiers.ElementAt(outCounter), tableColPropMap);
                        DataTable dt_tableIDs = dsTableMap.Tables["Table"];
                        // Tables of this object only, again as two parallel queries paired by
                        // position through innerCounter.
                        var tableIDs = from name in dt_tableIDs.AsEnumerable()
                                       where name.Field<int>("Object_Id") == objectID
                                       select name.Field<int>("Table_Id");
                        var tableNames = from name in dt_tableIDs.AsEnumerable()
                                         where name.Field<int>("Object_Id") == objectID
                                         select name.Field<string>("DBTableName");
                        int innerCounter = 0;

                        // iterate through all the tables in main GIS object
                        foreach (int tableID in tableIDs)
                        {
                            // Take one table i.e. one table in a GIS object at a time
                            List<KeyValuePair<string, string>> propColDictTable = new List<KeyValuePair<string, string>>();
                            tableColPropMap.Add(tableNames.ElementAt(innerCounter), propColDictTable);
                            DataTable dt_ColDotNetPropIDs = dsTableMap.Tables["Column"];
                            // Columns of this table; each property name is paired with the column
                            // name at the same position, giving (property, column) pairs in the
                            // XML's order, which later fixes the column order of every statement.
                            var dot_net_props = from dotNetProp in dt_ColDotNetPropIDs.AsEnumerable()
                                                where dotNetProp.Field<int>("Table_Id") == tableID
                                                select dotNetProp.Field<string>("DotNetProperty");
                            var col_names = from colName in dt_ColDotNetPropIDs.AsEnumerable()
                                            where colName.Field<int>("Table_Id") == tableID
                                            select colName.Field<string>("ColName");

                            int inneInnerCounter = 0;

                            foreach (string pp in dot_net_props)
                            {
                                propColDictTable.Add(new KeyValuePair<string, string>(pp, col_names.ElementAt(inneInnerCounter)));
                                inneInnerCounter++;
                            }

                            innerCounter++;


                        }
                        outCounter++;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }




        }







        /// <summary>
        /// Builds one INSERT per mapped table, listing columns and values in mapping order.
        /// Example: mapping [(Name,NAME),(Count,CNT)] with Name O'Neil and Count 3 gives Insert
        /// into T (NAME,CNT) values ('O''Neil',3). Returns null for an unmapped type, or when any
        /// value lookup throws, after logging it.
        /// </summary>
        private List<string> CreateObjectDBOperationInsertSQL(object managedobject)
        {
            try
            {
                Type type = managedobject.GetType();

                if (objectColumnPropertMap.ContainsKey(type.FullName))
                {


                    Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];
                    List<string> sqlHolder = new List<string>();
                    foreach (string table in objectTableColumnPropMap.Keys)
                    {

                        string columnStr = " (";
                        string valuesStr = " values (";

                        List<KeyValuePair<string, string>> table_column_prop = objectTableColumnPropMap[table];
                        //stremlined the word order to be inserted into sql insert statement
                        if (table_column_prop != null)
                        {
                            for (int i = 0; i < table_column_prop.Count; i++)
                            {
                                KeyValuePair<string, string> col_Prop = table_column_prop[i];
                                columnStr += col_Prop.Value;
                                valuesStr += getObjectPropertyValue(managedobject, col_Prop.Key);
                                if (i != (table_column_prop.Count - 1))
                                {
                                    columnStr += ",";
                                    valuesStr += ",";
                                }
                            }
                            columnStr += ")";
                            valuesStr += ")";
                        }
                        string sql = "Insert into " + table + columnStr + valuesStr;
                        sqlHolder.Add(sql);
                    }
                    return sqlHolder;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

            return null;



        }

        /// <summary>
        /// Writes the same statements as CreateObjectDBOperationInsertSQL, line by line, to the
        /// writer. Returns true whenever nothing throws, including for an unmapped type where
        /// nothing is written; a failure part way leaves the earlier tables' lines in the writer.
        /// </summary>
        private bool CreateObjectDBOperationInsertSQLInFileSystem(object managedobject, StreamWriter streamWriter)
        {
            try
            {
                Type type = managedobject.GetType();

                if (objectColumnPropertMap.ContainsKey(type.FullName))
                {


                    Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];

                    foreach (string table in objectTableColumnPropMap.Keys)
                    {

                        string columnStr = " (";
                        string valuesStr = " values (";

                        List<KeyValuePair<string, string>> table_column_prop = objectTableColumnPropMap[table];
                        //stremlined the word order to be inserted into sql insert statement
                        if (table_column_prop != null)
                        {
                            for (int i = 0; i < table_column_prop.Count; i++)
                            {
                                KeyValuePair<string, string> col_Prop = table_column_prop[i];
                                columnStr += col_Prop.Value;
                                valuesStr += getObjectPropertyValue(managedobject, col_Prop.Key);
                                if (i != (table_column_prop.Count - 1))
                                {
                                    columnStr += ",";
                                    valuesStr += ",";
                                }
                            }
                            columnStr += ")";
                            valuesStr += ")";
                        }
                        string sql = "insert into " + table + columnStr + valuesStr;
                        streamWriter.WriteLine(sql);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

            return false;



        }

        /// <summary>
        /// Builds one UPDATE per mapped table that sets every mapped column, key columns included,
        /// then adds the key condition from getWhereClause. Example: mapping [(Id,ID),(Name,NAME)],
        /// key ID, Id 5 and Name Bob give UPDATE T SET ID=5,NAME='Bob' WHERE ID=5.
        /// </summary>
        private List<string> CreateObjectDBOperationUpdateSQL(object managedobject)
        {
            try
            {
                Type type = managedobject.GetType();

                if (objectColumnPropertMap.ContainsKey(type.FullName))
                {


                    Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];
                    List<string> sqlHolder = new List<string>();
                    foreach (string table in objectTableColumnPropMap.Keys)
                    {

                        string valuesStr = "SET ";

                        List<KeyValuePair<string, string>> table_column_prop = objectTableColumnPropMap[table];
                        if (table_column_prop != null)
                        {
                            for (int i = 0; i < table_column_prop.Count; i++)
                            {
                                KeyValuePair<string, string> col_Prop = table_column_prop[i];
                                valuesStr += col_Prop.Value + "=" + getObjectPropertyValue(managedobject, col_Prop.Key);
                                if (i != (table_column_prop.Count - 1))
                                {
                                    valuesStr += ",";
                                }
                            }

                            // getWhereClause supplies the leading space and the WHERE keyword
                            // itself.
                            string sql = "UPDATE " + table + " " + valuesStr + getWhereClause(managedobject, table);
                            sqlHolder.Add(sql);


                        }

                    }
                    return sqlHolder;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }

            return null;



        }

        /// <summary>
        /// Writes the same UPDATE text to the writer. Unlike the insert variant it returns false
        /// for an unmapped type, because true is returned only inside the mapping check.
        /// </summary>
        private bool CreateObjectDBOperationUpdateSQLInFileSystem(object managedobject, StreamWriter streamWriter)
        {
            try
            {
                Type type = managedobject.GetType();

                if (objectColumnPropertMap.ContainsKey(type.FullName))
                {


                    Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];

                    foreach (string table in objectTableColumnPropMap.Keys)
                    {

                        string valuesStr = "SET ";

                        List<KeyValuePair<string, string>> table_column_prop = objectTableColumnPropMap[table];
                        if (table_column_prop != null)
                        {
                            for (int i = 0; i < table_column_prop.Count; i++)
                            {
                                KeyValuePair<string, string> col_Prop = table_column_prop[i];
                                valuesStr += col_Prop.Value + "=" + getObjectPropertyValue(managedobject, col_Prop.Key);
                                if (i != (table_column_prop.Count - 1))
                                {
                                    valuesStr += ",";
                                }
                            }

                            string sql = "UPDATE " + table + " " + valuesStr + getWhereClause(managedobject, table);
                            streamWriter.WriteLine(sql);


                        }

                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds one DELETE per mapped table, its condition coming wholly from getWhereClause.
        /// There is no catch here, so errors from the key lookup reach the caller; an unmapped type
        /// returns null.
        /// </summary>
        private List<string> CreateObjectDBOperationDeleteSQL(object managedobject)
        {
            Type type = managedobject.GetType();

            if (objectColumnPropertMap.ContainsKey(type.FullName))
            {

                Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];
                List<string> sqlHolder = new List<string>();
                foreach (string table in objectTableColumnPropMap.Keys)
                {
                    string sql = "DELETE FROM " + table + getWhereClause(managedobject, table);
                    sqlHolder.Add(sql);
                }
                return sqlHolder;
            }


            return null;

        }

        /// <summary>
        /// Writes the DELETE statements to the writer; returns false for an unmapped type and, with
        /// no catch, lets any exception reach the caller.
        /// </summary>
        private bool CreateObjectDBOperationDeleteSQLInFileSystem(object managedobject, StreamWriter streamWriter)
        {
            Type type = managedobject.GetType();

            if (objectColumnPropertMap.ContainsKey(type.FullName))
            {

                Dictionary<string, List<KeyValuePair<string, string>>> objectTableColumnPropMap = objectColumnPropertMap[type.FullName];
                List<string> sqlHolder = new List<string>();
                foreach (string table in objectTableColumnPropMap.Keys)
                {
                    string sql = "DELETE FROM " + table + getWhereClause(managedobject, table);
                    streamWriter.WriteLine(sql);
                }
                return true;
            }


            return false;

        }

        /// <summary>
        /// Builds ' WHERE k1=v1 AND k2=v2' from the table's primary keys and the current values of
        /// the properties mapped to them. Example: keys [ID,REV] mapped to Id 5 and Rev 2 give '
        /// WHERE ID=5 AND REV=2'.
        /// </summary>
        private string getWhereClause(object managedobject, string tableName)
        {
            if (_tableCreationHelper == null)
            {
                _tableCreationHelper = new TableCreationHelper();
            }
            // Key column names for the table as returned by TableCreationHelper; they are matched
            // to the mapping's column names by exact string comparison.
            List<string> primaryKeys = _tableCreationHelper.GetTablePrimaryKeys(tableName);

            List<string> objectproperties = GetObjectPropertiesRelatedToPrimaryKey(tableName, primaryKeys, managedobject);
            List<KeyValuePair<string, string>> keyColumnProps = objectColumnPropertMap[managedobject.GetType().FullName][tableName];
            string whereCluaseStr = " WHERE ";
            // A condition is added only when the number of matching properties equals the number
            // of keys; otherwise the method returns ' WHERE ' with nothing after it.
            if (primaryKeys.Count == objectproperties.Count)
            {
                // Each key column is paired with the property mapped to that column, so the
                // mapping may list the key columns in any order.
                for (int i = 0; i < primaryKeys.Count; i++)
                {
                    string keyProperty = keyColumnProps.First(p => p.Value == primaryKeys[i]).Key;
                    if (i != 0)
                    {
                        whereCluaseStr += " AND " + primaryKeys[i] + "=" + getObjectPropertyValue(managedobject, keyProperty);
                    }
                    else
                    {
                        whereCluaseStr += primaryKeys[i] + "=" + getObjectPropertyValue(managedobject, keyProperty);
                    }

                }

            }

            return whereCluaseStr;

        }


        /// <summary>
        /// Formats a property's current value as a SQL literal chosen by its declared type name.
        /// The property must exist on the runtime type, since GetProperty returns null otherwise
        /// and the first call throws.
        /// </summary>
        private string getObjectPropertyValue(object managedobject, string propertyIdentifier)
        {

            if (managedobject.GetType().GetProperty(propertyIdentifier).GetValue(managedobject, null) == null)
            {
                // Returned for a null value of any type, so a null number or date is also written
                // as an empty string literal.
                return "''";
            }

            PropertyInfo propByname = managedobject.GetType().GetProperty(propertyIdentifier);
            // Strings are wrapped in single quotes with each inner quote doubled, so O'Neil
            // becomes 'O''Neil'.
            if (propByname.PropertyType.Name == "String")
            {
                string value = managedobject.GetType().GetProperty(propertyIdentifier).GetValue(managedobject, null).ToString();
                value = value.Replace("'", "''");
                return "'" + value + "'";
            }
            else if (propByname.PropertyType.Name == "DateTime")
            {
                // The value is turned into text and parsed back under the current culture, then
                // only the date part is kept; a value at 3 PM on some day becomes that day as
                // 'yyyy-MM-dd' in quotes.
                string value = managedobject.GetType().GetProperty(propertyIdentifier).GetValue(managedobject, null).ToString();
                DateTime date1 = Convert.ToDateTime(value);
                string formattedDate1 = date1.ToString("yyyy-MM-dd");
                return string.Format("'{0}'", formattedDate1);
            }
            else if (propByname.PropertyType.Name == "Double")
            {
                // Invariant culture keeps the decimal separator a period whatever the machine
                // culture, so 2.5 stays 2.5 rather than 2,5, which would split into two values in
                // a VALUES list.
                string value = Convert.ToString(managedobject.GetType().GetProperty(propertyIdentifier).GetValue(managedobject, null), CultureInfo.InvariantCulture);
                double val = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                // NaN has no SQL literal, so it is written as 0.
                if (double.IsNaN(val))
                {
                    val = 0.0;
                    value = Convert.ToString(val, CultureInfo.InvariantCulture);
                }

                return value;
            }
            else
            {
                // Other types, including nullable ones whose type name is Nullable`1, use plain
                // ToString under the current culture, giving e.g. 42 or True without quotes.
                return managedobject.GetType().GetProperty(propertyIdentifier).GetValue(managedobject, null).ToString();
            }
        }
    }
}
