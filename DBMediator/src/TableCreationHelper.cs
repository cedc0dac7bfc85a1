/*
 * Reads an embedded XML schema once, in the constructor, into a map from table name to ordered
 * column descriptions, then answers every later query from that map. Callers get primary-key
 * column names, the list of table names, SQLite CREATE TABLE text and a sqlite_master query that
 * checks whether a table exists. Table creation uses an inline "primary key" on a column when at
 * most one column is a key, and a table-level PRIMARY KEY clause otherwise. A table name missing
 * from the map makes GetTablePrimaryKeys and CreateTableCreationSQL throw KeyNotFoundException
 * from the dictionary indexer.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace DBMediator
{
    internal class TableCreationHelper
    {
        /// <summary>
        /// Keyed by table name; each list keeps columns in the order their rows appear in the XML,
        /// and the generated column order follows it.
        /// </summary>
        private Dictionary<string, List<DBColumnInfo>> dbSchemaMap;

        public TableCreationHelper()
        {
            populateDBSchemaMap();
        }

        public List<string> GetTablePrimaryKeys(string tableIdentifier)
        {
            // An unknown table name throws KeyNotFoundException here rather than returning an
            // empty list.
            List<DBColumnInfo> infoList = dbSchemaMap[tableIdentifier];
            List<DBColumnInfo> findList = infoList.FindAll(info => info.IsPrimaryKey);
            return findList.ConvertAll(info => info.NameOfColumn);
        }

        public string CheckTableExistSQL(string tableIdentifier)
        {
            // Doubling single quotes keeps the name inside the SQL string literal, e.g. a'b
            // becomes a''b; a null name is formatted as empty text, giving name=''.
            string escapedIdentifier = tableIdentifier == null ? null : tableIdentifier.Replace("'", "''");
            return string.Format(@"SELECT name FROM sqlite_master WHERE type='table' AND name='{0}'", escapedIdentifier);
        }

        public string CreateTableCreationSQL(string tableIdentifier)
        {
            List<DBColumnInfo> listOfDBColumnInfo = dbSchemaMap[tableIdentifier];
            // Zero key columns also take the single-key path, which emits a table with no primary
            // key at all.
            if (isTableWithSinglePrimaryKey(listOfDBColumnInfo))
            {
                return createSinglePrimaryKeyTableSQL(tableIdentifier, listOfDBColumnInfo);
            }
            else
            {
                return createMultiPrimaryKeyTableSQL(tableIdentifier, listOfDBColumnInfo);
            }
        }

        public List<string> GetDBTableIdentifiers()
        {
            try
            {
                List<string> temp = new List<string>();
                foreach (var key in dbSchemaMap.Keys)
                {
                    temp.Add(key);
                }
                return temp;
            }
            catch (Exception ee)
            {
                // Any failure is logged and reported as null instead of an empty list, so callers
                // must check for null.
                WriteLogFile.Log(ee.Message);
                return null;
            }
        }

        private void populateDBSchemaMap()
        {
            dbSchemaMap = new Dictionary<string, List<DBColumnInfo>>();
            // GetManifestResourceStream returns null when no embedded resource has exactly this
            // name.
            using (Stream xmlStream = this.GetType().Assembly.GetManifestResourceStream("DBMediator.DBColumnPropertyMapConfig.xml"))
            {
                DataSet ds = new DataSet();
                // DataSet inference turns nested Table and Column elements into two tables and
                // adds a Table_Id column linking each Column row to its parent Table row.
                ds.ReadXml(xmlStream);
                var tableTable = ds.Tables["Table"];
                var tableIds = from id in tableTable.AsEnumerable() select id.Field<int>("Table_Id");
                var tableNames = from name in tableTable.AsEnumerable() select name.Field<string>("Name");

                foreach (var tableID in tableIds)
                {
                    DataTable columnTable = ds.Tables["Column"];
                    DBTableInfo info = new DBTableInfo();
                    // The Table_Id value is used as a row position; inferred ids count up from 0
                    // in row order, so the row with id 2 is the third row and ElementAt(2) returns
                    // its Name.
                    info.TableName = tableNames.ElementAt(tableID);
                    // Each of these five queries filters the same Column rows in the same order,
                    // so position idx refers to the same column in all five sequences.
                    var columnNames = from name in columnTable.AsEnumerable() where name.Field<int>("Table_Id") == tableID select name.Field<string>("Name");
                    var dataTypes = from name in columnTable.AsEnumerable() where name.Field<int>("Table_Id") == tableID select name.Field<string>("DataType");
                    var primaryKeys = from name in columnTable.AsEnumerable() where name.Field<int>("Table_Id") == tableID select name.Field<string>("IsPrimaryKey");
                    var allowNulls = from name in columnTable.AsEnumerable() where name.Field<int>("Table_Id") == tableID select name.Field<string>("AllowNull");
                    var defaultValues = from name in columnTable.AsEnumerable() where name.Field<int>("Table_Id") == tableID select name.Field<string>("DefaultValue");

                    int idx = 0;
                    List<DBColumnInfo> infoList = new List<DBColumnInfo>();
                    foreach (string name in columnNames)
                    {
                        DBColumnInfo columninfo = new DBColumnInfo();
                        columninfo.NameOfColumn = name;
                        // ElementAt on a LINQ query re-enumerates from the start on every call, so
                        // the work for one table grows with the square of its column count.
                        columninfo.DataType = dataTypes.ElementAt(idx);
                        // bool.Parse accepts only "true" or "false" (any case, surrounding
                        // whitespace ignored); other text throws FormatException and a missing
                        // value throws ArgumentNullException.
                        columninfo.IsPrimaryKey = bool.Parse(primaryKeys.ElementAt(idx));
                        columninfo.IsAllowNull = bool.Parse(allowNulls.ElementAt(idx));
                        columninfo.DefaultValue = defaultValues.ElementAt(idx);
                        infoList.Add(columninfo);
                        idx += 1;
                    }

                    // Add throws ArgumentException if two Table rows share the same Name.
                    dbSchemaMap.Add(info.TableName, infoList);
                }
            }
        }

        private string createSinglePrimaryKeyTableSQL(string tableIdentifier, List<DBColumnInfo> listOfDBColumnInfo)
        {
            // For Id INTEGER (key, not null) and Name TEXT (null allowed) the result is CREATE
            // TABLE If NOT EXISTS[T]([Id] INTEGER primary key NOT NULL,[Name] TEXT).
            string sql = "CREATE TABLE If NOT EXISTS[" + tableIdentifier + "](";
            if (listOfDBColumnInfo != null)
            {
                for (int idx = 0; idx < listOfDBColumnInfo.Count; idx++)
                {
                    DBColumnInfo info = listOfDBColumnInfo[idx];
                    string nameDataTypeConstraint = "[" + info.NameOfColumn + "] " + info.DataType.ToString();
                    if (info.IsPrimaryKey)
                    {
                        nameDataTypeConstraint += " primary key";
                    }
                    if (!info.IsAllowNull)
                    {
                        nameDataTypeConstraint += " NOT NULL";
                    }
                    // A comma goes only between columns, never after the last one.
                    if (listOfDBColumnInfo.Count - 1 != idx)
                    {
                        nameDataTypeConstraint += ",";
                    }
                    sql += nameDataTypeConstraint;
                }
            }
            sql += ")";
            return sql;
        }

        private string createMultiPrimaryKeyTableSQL(string tableIdentifier, List<DBColumnInfo> listOfDBColumnInfo)
        {
            List<string> primaryKeys = GetprimaryKeys(listOfDBColumnInfo);
            string sql = "CREATE TABLE If NOT EXISTS[" + tableIdentifier + "](";
            if (listOfDBColumnInfo != null)
            {
                for (int idx = 0; idx < listOfDBColumnInfo.Count; idx++)
                {
                    DBColumnInfo info = listOfDBColumnInfo[idx];
                    string nameDataTypeConstraint = "[" + info.NameOfColumn + "] " + info.DataType.ToString();
                    if (!info.IsAllowNull)
                    {
                        nameDataTypeConstraint += " NOT NULL";
                    }
                    // Every column gets a trailing comma here, because the PRIMARY KEY clause
                    // always follows the last column.
                    nameDataTypeConstraint += ",";
                    sql += nameDataTypeConstraint;
                }
            }
            // For key columns A and B, both INTEGER and not null, this produces ...([A] INTEGER
            // NOT NULL,[B] INTEGER NOT NULL, PRIMARY KEY (A,B)); key names are written without
            // brackets.
            sql += " PRIMARY KEY (";
            for (int idx = 0; idx < primaryKeys.Count; idx++)
            {
                sql += primaryKeys[idx];
                if (idx != primaryKeys.Count - 1)
                {
                    sql += ",";
                }
            }
            sql += "))";
            return sql;
        }

        /// <summary>
        /// Returns key column names in column order; it does the same as GetTablePrimaryKeys, but
        /// takes a column list instead of a table name.
        /// </summary>
        private List<string> GetprimaryKeys(List<DBColumnInfo> listOfDBColumnInfo)
        {
            List<string> retV = new List<string>();
            for (int idx = 0; idx < listOfDBColumnInfo.Count; idx++)
            {
                if (listOfDBColumnInfo[idx].IsPrimaryKey)
                {
                    retV.Add(listOfDBColumnInfo[idx].NameOfColumn);
                }
            }
            return retV;
        }

        private bool isTableWithSinglePrimaryKey(List<DBColumnInfo> listOfDBColumnInfo)
        {
            int idx = 0;
            for (int i = 0; i < listOfDBColumnInfo.Count; i++)
            {
                if (listOfDBColumnInfo[i].IsPrimaryKey)
                {
                    idx += 1;
                }
                // The loop stops at the second key column found; reaching the end means there were
                // zero or one key columns.
                if (idx > 1)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
