/*
 * Maps .NET objects to a SQLite file through one shared connection, which every operation opens
 * and closes itself. Writes go through SQLHelper, which turns an object into SQL statements, while
 * TableCreationHelper supplies the SQL for table existence, table creation and primary keys.
 * Related tables are created before inserts and must already exist before updates and deletes.
 * Bulk writes are first written to the SQL holder file and run in one transaction, with a fallback
 * that runs the statements one at a time. Reads ask SQLHelper to extract rows, then
 * ObjectBuilderHelper rebuilds objects from the data holder file.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DBMediator
{
    public class DBTransaction : IDBTransaction, IDisposable
    {
        private string _dbName;
        /// <summary>
        /// Created unopened by initConnection. Each query method opens it and closes it in finally,
        /// so it is closed between calls. It stays null if the constructor fails before
        /// initConnection runs.
        /// </summary>
        private SQLiteConnection sqlConnection = null;
        /// <summary>
        /// Both helpers stay null when the constructor's first block fails, because that block
        /// returns before they are built. Later calls then throw inside their own try blocks and
        /// only log the error.
        /// </summary>
        private TableCreationHelper tablecreationHelper = null;
        private SQLHelper sqlcreationHelper = null;

        /// <summary>
        /// Creates the database file if it is missing, then builds the connection and the helpers.
        /// Exceptions are logged rather than thrown, so a constructed instance can still be
        /// unusable.
        /// </summary>
        public DBTransaction(string dbName)
        {
            try
            {
                char[] chars = dbName.ToCharArray();
                // A name that starts with a backslash keeps only its characters from the fourth
                // backslash onward, that backslash included. For \\server\share\dir\db.s3db the
                // count reaches four at the backslash before dir, which gives \dir\db.s3db.
                if(chars.Length > 0 && chars[0] == '\\')
                {
                    int slashcount = 0;
                    string dbNameNew = "";

                    for (int i = 0; i < dbName.Length; i++)
                    {
                        if(chars[i] == '\\')
                        {
                            slashcount++;
                        }

                        if(slashcount > 3)
                        {
                            dbNameNew = dbNameNew + chars[i].ToString();
                        }
                    }

                    dbName = dbNameNew;
                }

                // A missing file is created empty with SQLiteConnection.CreateFile before the
                // connection object is built for it.
                if (!System.IO.File.Exists(dbName))
                {
                    CreateDataBase(dbName);
                }
                this._dbName = dbName;

                initConnection();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return;
            }

            // SQLHelper is given the same connection object that this class opens and closes
            // around each statement.
            try
            {
                tablecreationHelper = new TableCreationHelper();
                sqlcreationHelper = new SQLHelper(sqlConnection);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Checks a file by opening it, beginning an empty transaction and rolling it back, so
        /// nothing is written. Any exception is logged and gives false, and an empty name gives
        /// false at once.
        /// </summary>
        public static bool IsValidSQLiteFile(string dbName)
        {
            string conStr = string.Format("Data Source={0}", dbName);
            char[] chars = dbName.ToCharArray();
            if (chars.Length == 0)
            {
                return false;
            }

            if (chars[0] == '\\')
            {
                int slashcount = 0;
                string dbNameNew = "";

                for (int i = 0; i < dbName.Length; i++)
                {
                    if (chars[i] == '\\')
                    {
                        slashcount++;
                    }

                    if (slashcount > 3)
                    {
                        dbNameNew = dbNameNew + chars[i].ToString();
                    }
                }

                dbName = dbNameNew;

                // Only a name trimmed by the backslash rule gets New=True;Compress=True; in its
                // connection string. Other names use Data Source alone.
                conStr = "Data Source=" + dbName + ";New=True;Compress=True;";
            }
            var connection = new SQLiteConnection(conStr);
            try
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                    transaction.Rollback();
                connection.Close();
            }
            catch (Exception ex)
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }

                WriteLogFile.Log(ex.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Insert creates any missing related tables first. Update and Delete return false unless
        /// every related table already exists, and other operation types skip both checks. Each
        /// statement runs through ExecuteQuery and commits on its own. The first failure stops the
        /// loop, and statements already run stay applied.
        /// </summary>
        public bool MakeDBTransactionForManagedObject(object managedObject, DBOperationType operationType)
        {
            if(managedObject == null)
            {
                return false;
            }

            Type t = managedObject.GetType();

            if(operationType == DBOperationType.Insert)
            {
                createRelatedTablesIfNotExistInDB(t.FullName);
            }
            else if(operationType == DBOperationType.Update || operationType == DBOperationType.Delete)
            {
                if (!checkIfRelatedTablesExistInDB(t.FullName))
                {
                    return false;
                }
            }

            try
            {
                List<string> sqlstr = sqlcreationHelper.CreateObjectDBOperationSQL(managedObject, operationType);
                // A null statement list returns false without touching the database.
                if (sqlstr == null)
                {
                    return false;
                }

                if (sqlstr != null)
                {
                    for (int i = 0; i < sqlstr.Count; i++)
                    {
                        if(!ExecuteQuery(sqlstr[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first element's type chooses the tables and primary keys for the whole array. A null
        /// first element throws, is logged and gives false. Otherwise the result is true whenever
        /// no exception escapes, whether the bulk path or the fallback path ran.
        /// </summary>
        public bool MakeDBTransactionForManagedObjects(object[] managedObjects, DBOperationType operationType)
        {
            try
            {
                if (managedObjects == null || managedObjects.Length == 0)
                {
                    return false;
                }

                Type t = managedObjects[0].GetType();
                if (operationType == DBOperationType.Insert)
                {
                    createRelatedTablesIfNotExistInDB(t.FullName);
                    resolvePrimaryKeyIssue(managedObjects, t.FullName); // if are all object's primary keys value set to zero then we will set auto increament in property values..
                }

                if (operationType == DBOperationType.Update || operationType == DBOperationType.Delete)
                {
                    if (!checkIfRelatedTablesExistInDB(t.FullName))
                    {
                        return false;
                    }
                }

                // Any holder file left from an earlier call is deleted so the append stream starts
                // empty. SQLHelper writes this batch's statements through the writer, and the
                // writer is closed before the bulk step reads the file.
                string sqlHolderFilePath = CalvitorFilePathUtils.GetSqlHolderFilePath();
                if (System.IO.File.Exists(sqlHolderFilePath))
                {
                    System.IO.File.Delete(sqlHolderFilePath);
                }

                using (FileStream fileStream = new System.IO.FileStream(sqlHolderFilePath, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                {
                    using (StreamWriter sqlStreamWriter = new StreamWriter(fileStream))
                    {
                        List<string> sqlStrs = new List<string>();
                        for (int i = 0; i < managedObjects.Length; i++)
                        {
                            sqlcreationHelper.CreateObjectDBOperationSQLInFileSystem(managedObjects[i], operationType, sqlStreamWriter);
                        }
                    }
                }

                // The bulk step runs the whole file in one transaction and deletes the file
                // whether or not it succeeds. On failure its statements are rolled back, and the
                // SQL is rebuilt from the objects and run one statement at a time, each committing
                // alone. The results of these single statements are not checked.
                if(!makeBulkDBTransactionFromFileSystem())
                {
                    for (int i = 0; i < managedObjects.Length; i++)
                    {
                        List<string> sqlStrs = sqlcreationHelper.CreateObjectDBOperationSQL(managedObjects[i], operationType);
                        if(sqlStrs != null)
                        {
                            for (int j = 0; j < sqlStrs.Count; j++)
                            {
                                ExecuteQuery(sqlStrs[j]);
                            }
                        }
                    }   
                }
                
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// For each related table this finds the primary-key columns and maps them to property
        /// names using the first object. It then renumbers a property across the batch when every
        /// value of it is zero. An error is logged, and the batch keeps whatever changes were made
        /// before it.
        /// </summary>
        private void resolvePrimaryKeyIssue(object[] managedObjects, string objectIdentifier)
        {
            try
            {
                List<string> tableNames = getObjectRelatedTableNames(objectIdentifier);
                for (int i = 0; i < tableNames.Count; i++)
                {
                    List<string> primaryKeys = getPrimaryKeys(tableNames[i]);
                    checkObjectPropertyValueProperSetForPrimaryKeys(tableNames[i], primaryKeys, managedObjects);
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        private bool checkObjectPropertyValueProperSetForPrimaryKeys(string tableName, List<string> primaryKeys, object[] managedObjects)
        {
            try
            {
                List<string> objectPropertiesRelatedToPrimaryKeys = getObjectPropertyNameRelatedToPrimaryKeys(tableName, primaryKeys, managedObjects[0]);
       
                for (int i = 0; i < objectPropertiesRelatedToPrimaryKeys.Count; i++)
                {
                    if (isAllObjectPropertyValueSetToZero(objectPropertiesRelatedToPrimaryKeys[i], managedObjects))
                    {
                        makeAutoIncreamentOfThePropertyValue(objectPropertiesRelatedToPrimaryKeys[i], managedObjects);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Assigns 1, 2, 3 and so on in array order, so three objects that are all at 0 become 1, 2
        /// and 3. The value is boxed as Int32, so a property of another type makes SetValue throw.
        /// The exception is logged, and objects already renumbered keep their new values.
        /// </summary>
        private void makeAutoIncreamentOfThePropertyValue(string propertyName, object[] managedObjects)
        {
            try
            {
                for (int i = 0; i < managedObjects.Length; i++)
                {
                    object managedObj = managedObjects[i];
                    managedObj.GetType().GetProperty(propertyName).SetValue(managedObj, i + 1, null);
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Gives true only for a batch of two or more objects whose values are all non-null, all
        /// parse as Int32 and total zero. A single object, a null or non-integer text gives false.
        /// The test looks at the sum, so the values 3 and -3 also give true.
        /// </summary>
        private bool isAllObjectPropertyValueSetToZero(string propertyName, object[] managedObjects)
        {
            if(managedObjects.Length == 1)
            {
                return false;
            }

            try
            {
                int propertyValueTotal = 0;
                for (int i = 0; i < managedObjects.Length; i++)
                {
                    object managedObj = managedObjects[i];
                    var val = managedObj.GetType().GetProperty(propertyName).GetValue(managedObj, null);
                    if (val == null)
                        return false;

                    string value = managedObj.GetType().GetProperty(propertyName).GetValue(managedObj, null).ToString();
                    int intvl = 0;
                    if(int.TryParse(value, out intvl))
                    {
                        propertyValueTotal += intvl;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (propertyValueTotal == 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private List<string> getObjectPropertyNameRelatedToPrimaryKeys(string tableName, List<string> primaryKeys, object managedObject)
        {
            return sqlcreationHelper.GetObjectPropertiesRelatedToPrimaryKey(tableName, primaryKeys, managedObject);
        }

        private List<string> getPrimaryKeys(string tableName)
        {
            return tablecreationHelper.GetTablePrimaryKeys(tableName);
        }

        /// <summary>
        /// Runs caller-supplied SQL as one statement that opens and closes the connection itself.
        /// An empty string returns false.
        /// </summary>
        public bool MakeDBTransaction(string sqlStr)
        {
            try
            {
                if (!ExecuteQuery(sqlStr))
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null if any related table is missing or if the extraction step reports false.
        /// Otherwise ObjectBuilderHelper reads the data holder file, builds one object per line and
        /// deletes the file. Property names are fetched before the extraction result is checked.
        /// </summary>
        public object[] GetObjectsFromDB(object templateObject)
        {
            try
            {
                Type t = templateObject.GetType();
                List<string> tablenames = getObjectRelatedTableNames(t.FullName);
                if (!IsTablesExist(tablenames))
                {
                    return null;
                }

                // getObjectPropertyType runs on the template before extraction, and all three Get
                // methods keep this order.
                sqlcreationHelper.getObjectPropertyType(templateObject);
                bool valueExtractionChecker = sqlcreationHelper.GetObjectValuesfromTableUsingStorageFile(t.FullName);
                List<string> propertyNames = sqlcreationHelper.GetObjectPropertyName(t.FullName);

                if (!valueExtractionChecker)
                {
                    return null;
                }

                ObjectBuilderHelper builder = new ObjectBuilderHelper();
                object[] objectValues = builder.GetObjectsUsingStorageFile(templateObject, propertyNames);

                propertyNames = null;
                // Forces a blocking collection of all generations after each read, which adds to
                // the cost of every call.
                GC.Collect(2);

                return objectValues;
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Follows the same flow as GetObjectsFromDB, with conditionStrs passed to the extraction
        /// step.
        /// </summary>
        public object[] GetObjectsFromDBWithCondition(object templateObject, List<string> conditionStrs)
        {
            try
            {
                Type t = templateObject.GetType();
                List<string> tablenames = getObjectRelatedTableNames(t.FullName);
                if (!IsTablesExist(tablenames))
                {
                    return null;
                }

                sqlcreationHelper.getObjectPropertyType(templateObject);
                bool valueExtractionChecker = sqlcreationHelper.GetObjectValuesfromTableWithConditionUsingStorageFile(t.FullName, conditionStrs);
                List<string> propertyNames = sqlcreationHelper.GetObjectPropertyName(t.FullName);

                if (!valueExtractionChecker)
                {
                    return null;
                }

                ObjectBuilderHelper builder = new ObjectBuilderHelper();
                object[] objectValues = builder.GetObjectsUsingStorageFile(templateObject, propertyNames);

                propertyNames = null;
                GC.Collect(2);

                return objectValues;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Follows the same flow as GetObjectsFromDB, with the caller's SQL passed to the
        /// extraction step.
        /// </summary>
        public object[] GetObjectsFromDBBySQL(object templateObject, List<string> sqlStrs)
        {
            try
            {
                Type t = templateObject.GetType();
                List<string> tablenames = getObjectRelatedTableNames(t.FullName);
                if (!IsTablesExist(tablenames))
                {
                    return null;
                }

                sqlcreationHelper.getObjectPropertyType(templateObject);
                bool valueExtractionChecker = sqlcreationHelper.GetObjectValuesfromTableWithSQLUsingStorageFile(t.FullName, sqlStrs);
                List<string> propertyNames = sqlcreationHelper.GetObjectPropertyName(t.FullName);

                if (!valueExtractionChecker)
                {
                    return null;
                }

                ObjectBuilderHelper builder = new ObjectBuilderHelper();
                object[] objectValues = builder.GetObjectsUsingStorageFile(templateObject, propertyNames);

                propertyNames = null;
                GC.Collect(2);

                return objectValues;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Deletes the data of each table the helper lists that exists in the file. It stops at the
        /// first failure, and tables already emptied stay empty. VACUUM then rebuilds the file to
        /// reclaim space. SQLite rejects VACUUM inside a transaction, and ExecuteQuery starts none.
        /// </summary>
        public bool CleanDataBase()
        {
            try
            {
                List<string> tableId = tablecreationHelper.GetDBTableIdentifiers();
                foreach (string tableIdentifier in tableId)
                {
                    if (IsTableExist(tableIdentifier))
                    {
                        string query = sqlcreationHelper.DeleteTableData(tableIdentifier);
                        bool deleted = ExecuteQuery(query);

                        if (!deleted)
                        {
                            return false;
                        }
                    }
                }

                if (!ExecuteQuery("VACUUM"))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when the table is missing or the delete fails. Errors are logged.
        /// </summary>
        public bool CleanTable(string tableIdentifier)
        {
            try
            {
                if (!IsTableExist(tableIdentifier))
                {
                    return false;
                }

                string query = sqlcreationHelper.DeleteTableData(tableIdentifier);
                bool deleted = ExecuteQuery(query);
               
                if (!deleted)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes only the rows of one job, the JobID given as a parameter. False when the table
        /// does not exist.
        /// </summary>
        public bool CleanTableForJob(string tableIdentifier, int jobID)
        {
            // JobID is bound as a parameter, while the table name is concatenated into the SQL
            // text as given.
            return IsTableExist(tableIdentifier)
                && ExecuteQuery("DELETE FROM " + tableIdentifier + " WHERE JobID = @JobID", jobID);
        }

        /// <summary>
        /// Creates each missing related table, and a null name list does nothing. A failed CREATE
        /// is only logged, so the insert that follows runs anyway.
        /// </summary>
        private void createRelatedTablesIfNotExistInDB(string objectIdentifier)
        {
            try
            {
                List<string> tableNames = getObjectRelatedTableNames(objectIdentifier);
                if (tableNames != null)
                {
                    for (int i = 0; i < tableNames.Count; i++)
                    {
                        if (!IsTableExist(tableNames[i]))
                        {
                            createTable(tableNames[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only if the name list is non-null and each listed table exists. An empty
        /// list counts as true.
        /// </summary>
        private bool checkIfRelatedTablesExistInDB(string objectIdentifier)
        {
            try
            {
                List<string> tableNames = getObjectRelatedTableNames(objectIdentifier);
                if (tableNames != null)
                {
                    for (int i = 0; i < tableNames.Count; i++)
                    {
                        if (!IsTableExist(tableNames[i]))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        private List<string> getObjectRelatedTableNames(string objectFullName)
        {
            return sqlcreationHelper.GetRelatedTableNames(objectFullName);
        }

        private bool CreateDataBase(string dbName)
        {

            try
            {
                SQLiteConnection.CreateFile(dbName);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Only builds the connection object; nothing is opened here.
        /// </summary>
        private void initConnection()
        {
            try
            {
                string conString = "Data Source=" + _dbName + ";Version=3;";
                sqlConnection = new SQLiteConnection(conString);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// An empty list gives true. A null list throws inside the try and gives false.
        /// </summary>
        private bool IsTablesExist(List<string> listOfRelatedTableNames)
        {
            try
            {
                for (int i = 0; i < listOfRelatedTableNames.Count; i++)
                {
                    if (!IsTableExist(listOfRelatedTableNames[i]))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the helper's existence query returns at least one row. Any error
        /// counts as the table not existing.
        /// </summary>
        public bool IsTableExist(string tableIdentifier)
        {
            try
            {
                string queryStr = tablecreationHelper.CheckTableExistSQL(tableIdentifier);

                return CheckQueryExtarctSomeResult(queryStr);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A CREATE failure is logged by ExecuteQuery and ignored here.
        /// </summary>
        private void createTable(string tableIdentifier)
        {
            try
            {
                ExecuteQuery(tablecreationHelper.CreateTableCreationSQL(tableIdentifier));
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// Empty text returns false without touching the connection. Otherwise the connection is
        /// opened for this one statement and closed in finally, so each call commits on its own.
        /// The connection must be closed on entry: calling this while another method holds it open
        /// makes Open throw. Errors are logged, not rethrown. A jobID given is passed as @JobID.
        /// </summary>
        private bool ExecuteQuery(string txtQuery, int? jobID = null)
        {
            if (txtQuery == string.Empty)
            {
                return false;
            }

            try
            {
                sqlConnection.Open();

                using (SQLiteCommand cmd = sqlConnection.CreateCommand())
                {
                    cmd.CommandText = txtQuery;
                    if (jobID.HasValue)
                        cmd.Parameters.AddWithValue("@JobID", jobID.Value);

                    cmd.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                sqlConnection.Close();
            }
 
            return true;
        }

        /// <summary>
        /// Pulls a table name out of a statement and passes it to IsTableExist. The name is the
        /// text after "FROM " for DELETE and after "INTO " for INSERT, cut at the next space, so
        /// DELETE FROM Jobs WHERE JobID = 1 gives Jobs. For UPDATE it is the text between the first
        /// space and SET. Every branch ends at a true result, so only an exception gives false,
        /// such as a name with no space after it making Substring throw.
        /// </summary>
        private bool tableExist(string txtQuery)
        {
            try
            {
                string tempQueryHolder = txtQuery;
                if (tempQueryHolder.Contains("DELETE") || tempQueryHolder.Contains("Delete"))
                {
                    int index = tempQueryHolder.IndexOf("FROM");
                    string tempQueryHolderNew = tempQueryHolder.Substring((index + 5));
                    int indexnew = tempQueryHolderNew.IndexOf(" ");
                    string tableName = tempQueryHolderNew.Substring(0, indexnew);
                    if (IsTableExist(tableName))
                    {
                        return true;
                    }
                }
                else if (tempQueryHolder.Contains("INSERT") || tempQueryHolder.Contains("Insert"))
                {
                    int index = tempQueryHolder.IndexOf("INTO");
                    string tempQueryHolderNew = tempQueryHolder.Substring((index + 5));
                    int indexnew = tempQueryHolderNew.IndexOf(" ");
                    string tableName = tempQueryHolderNew.Substring(0, indexnew);
                    if (IsTableExist(tableName))
                    {
                        return true;
                    }
                }
                else if (tempQueryHolder.Contains("UPDATE") || tempQueryHolder.Contains("Update"))
                {
                    int indexSet = tempQueryHolder.IndexOf("SET");
                    int indexUpdate = tempQueryHolder.IndexOf(" ");
                    string tableName = tempQueryHolder.Substring((indexUpdate + 1), (indexSet - indexUpdate - 1));
                    if (IsTableExist(tableName))
                    {
                        return true;
                    }
                }
                else if (tempQueryHolder.Contains("CREATE") || tempQueryHolder.Contains("Create"))
                {
                    return true;
                }

                return true;
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the holder file one line per statement and runs every line on one command inside a
        /// single transaction. An exception before Commit lets the transaction's disposal roll back
        /// every line already run. The finally block closes the connection and deletes the holder
        /// file on success and failure alike.
        /// </summary>
        private bool makeBulkDBTransactionFromFileSystem()
        {
            string sqlHolderFilePath = CalvitorFilePathUtils.GetSqlHolderFilePath();

            try
            {
                sqlConnection.Open();
          
                using (SQLiteCommand sqlCommand = new SQLiteCommand(sqlConnection))
                {
                    using (SQLiteTransaction sqlLiteTransaction = sqlConnection.BeginTransaction())
                    {
                        string sqlStr = string.Empty;
                        using (StreamReader sqlStreamReader = new StreamReader(sqlHolderFilePath))
                        {
                            while ((sqlStr = sqlStreamReader.ReadLine()) != null)
                            {
                                sqlCommand.CommandText = sqlStr;
                                sqlCommand.ExecuteNonQuery();
                            }
                        }

                        sqlLiteTransaction.Commit();
                    }    
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                sqlConnection.Close();
                if (System.IO.File.Exists(sqlHolderFilePath))
                {
                    System.IO.File.Delete(sqlHolderFilePath);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when the query returns at least one row. The reader is disposed before
        /// finally closes the connection.
        /// </summary>
        private bool CheckQueryExtarctSomeResult(string txtQuery)
        {
            try
            {
                if (txtQuery == string.Empty)
                {
                    return false;
                }

                sqlConnection.Open();
                using (SQLiteCommand cmd = sqlConnection.CreateCommand())
                {
                    cmd.CommandText = txtQuery;
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        return reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Returns true only for a name with exactly one dot followed by s3db. db.s3db passes,
        /// while my.db.s3db and db.sqlite do not.
        /// </summary>
        private bool isDBNameWithProperExtension(string dbName)
        {
            string[] ar = dbName.Split('.');
            if (ar.Length == 2 && ar[1] == "s3db")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Releases the connection only. The connection is null when the constructor failed before
        /// initConnection ran.
        /// </summary>
        public void Dispose()
        {
            if (sqlConnection != null)
            {
                sqlConnection.Dispose();
            }
        }
    }
}
