/*
 * Decides which mapped object types can be loaded from a given Access file. It loads
 * ObjectDBColumnRelationMapConfig.xml into the caller's ref map (identifier → table →
 * property/column pairs) and lists the file's user tables that hold at least one row. It returns
 * the identifiers whose mapped tables are all in that list. The plain variant opens and closes its
 * own ACE OLE DB connection, while the Ex variant uses the caller's open connection and leaves it
 * open. On any exception both log and return null.
 */
using DataManaged;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DBMigration
{
    class RelevantObjectExtractionHelper
    {
        string _msAccessFileLocation;
        /// <summary>
        /// Holds only non-empty table names. Each call rebuilds it, unless the file location is
        /// null.
        /// </summary>
        List<string> _listOfTablenames;

        public List<string> GetRelevantObjectNames(string msAccessFileLocation, ref Dictionary<string,
            Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap)
        {
            try
            {
                // The caller's map is replaced before any other step, so it stays replaced even
                // when a later step fails and null is returned.
                objectColumnPropertMap = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>();
                _msAccessFileLocation = msAccessFileLocation;

                PopulateTableList();

                populateColumnPropertyMap(objectColumnPropertMap);

                List<string> matchedTableobjects = new List<string>();
                foreach (string objectIdentifier in objectColumnPropertMap.Keys)
                {
                    bool bAllTableMatched = true;
                    Dictionary<string, List<KeyValuePair<string, string>>> tableColumnMap = objectColumnPropertMap[objectIdentifier];
                    foreach (string tableName in tableColumnMap.Keys)
                    {
                        // Exact, case-sensitive match. An object mapped to tables A and B is
                        // excluded if B is missing or empty. An object with no mapped tables
                        // always matches.
                        if (!_listOfTablenames.Contains(tableName))
                        {
                            bAllTableMatched = false;
                            break;
                        }
                    }

                    if (bAllTableMatched)
                    {
                        matchedTableobjects.Add(objectIdentifier);
                    }
                }
             
                return matchedTableobjects;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        public List<string> GetRelevantObjectNamesEx(string msAccessFileLocation, ref Dictionary<string,
            Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap, OleDbConnection connection)
        {
            try
            {
                objectColumnPropertMap = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>();
                _msAccessFileLocation = msAccessFileLocation;

                // GetSchema and the count commands need the connection to be open already. The
                // connection is not closed here.
                PopulateTableListEx(connection);

                populateColumnPropertyMap(objectColumnPropertMap);

                List<string> matchedTableobjects = new List<string>();
                foreach (string objectIdentifier in objectColumnPropertMap.Keys)
                {
                    bool bAllTableMatched = true;
                    Dictionary<string, List<KeyValuePair<string, string>>> tableColumnMap = objectColumnPropertMap[objectIdentifier];
                    foreach (string tableName in tableColumnMap.Keys)
                    {
                        if (!_listOfTablenames.Contains(tableName))
                        {
                            bAllTableMatched = false;
                            break;
                        }
                    }

                    if (bAllTableMatched)
                    {
                        matchedTableobjects.Add(objectIdentifier);
                    }
                }

                return matchedTableobjects;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        private void PopulateTableList()
        {
            // With a null location the list is not rebuilt and keeps its previous contents. Before
            // any successful call it is null, so the Contains check throws and the public method
            // returns null.
            if (_msAccessFileLocation == null)
                return;

            _listOfTablenames = new List<string>();
            DataTable dt = null;
            string conString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", _msAccessFileLocation);
            using (OleDbConnection con = new OleDbConnection(conString))
            {
                con.Open();
                // The restriction on TABLE_TYPE "Table" keeps only user tables. Column 2 of each
                // schema row is TABLE_NAME.
                dt = con.GetSchema("Tables", new string[] { null, null, null, "Table" });

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The name is bracket-quoted with "]" doubled, so names with spaces or
                    // brackets still parse. Tables counting zero rows are left out.
                    string sqlCount = string.Format("SELECT COUNT(*) FROM [{0}]", dt.Rows[i][2].ToString().Replace("]", "]]"));
                    OleDbCommand cmd = new OleDbCommand(sqlCount, con);
                    int count = (int)cmd.ExecuteScalar();
                    if (count > 0)
                    {
                        _listOfTablenames.Add(dt.Rows[i][2].ToString());
                    }
                }
                con.Close();
            }
        }

        private void PopulateTableListEx(OleDbConnection connection)
        {
             // The location is only checked against null. The supplied connection decides which
             // database is read.
             if (_msAccessFileLocation == null)
                return;

            _listOfTablenames = new List<string>();
            DataTable dt = null;
            dt = connection.GetSchema("Tables", new string[] { null, null, null, "Table" });

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The count is read through the RowCount alias and parsed from its string form.
                // Each reader is closed before the next command runs on the same connection.
                string sqlCount = string.Format("SELECT COUNT(*) as RowCount FROM [{0}]", dt.Rows[i][2].ToString().Replace("]", "]]"));
                OleDbCommand cmd = new OleDbCommand(sqlCount, connection);
                OleDbDataReader readerCounter = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                readerCounter.Read();
                int count = int.Parse(readerCounter["RowCount"].ToString());
                readerCounter.Close();

                if (count > 0)
                {
                    _listOfTablenames.Add(dt.Rows[i][2].ToString());
                }
            }
        }

        /// <summary>
        /// ReadXml yields the tables "Object", "Table" and "Column", linked by the Object_Id and
        /// Table_Id columns. Values from parallel queries are paired by position. A repeated
        /// identifier, or a repeated DBTableName under one object, makes Add throw; that exception
        /// is not caught here and reaches the caller's catch.
        /// </summary>
        private void populateColumnPropertyMap(Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap)
        {
            using (System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream("DBMigration.ObjectDBColumnRelationMapConfig.xml"))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(stream);
                System.Data.DataTable dtObject = ds.Tables["Object"];
                var objectIds = from id in dtObject.AsEnumerable()
                                select id.Field<int>("Object_Id");

                var objectNames = from name in dtObject.AsEnumerable()
                                  select name.Field<string>("Identifier");

                int count = 0;
                foreach (int objectID in objectIds)
                {
                    Dictionary<string, List<KeyValuePair<string, string>>> dicOfColumnProperties =
                      new Dictionary<string, List<KeyValuePair<string, string>>>();

                    objectColumnPropertMap.Add(objectNames.ElementAt(count), dicOfColumnProperties);

                    System.Data.DataTable dtTable = ds.Tables["Table"];
                    // The ids and names come from two separate queries over the same filtered
                    // rows, so ElementAt(index) keeps each Table_Id with its DBTableName.
                    var tableIds = from name in dtTable.AsEnumerable() where name.Field<int>("Object_Id") == objectID select name.Field<int>("Table_Id");

                    var dbTableNames = from name in dtTable.AsEnumerable() where name.Field<int>("Object_Id") == objectID select name.Field<string>("DBTableName");

                    int index = 0;
                    foreach (int tableID in tableIds)
                    {
                        List<KeyValuePair<string, string>> dotNetPropColNamePairs = new List<KeyValuePair<string, string>>();
                        dicOfColumnProperties.Add(dbTableNames.ElementAt(index), dotNetPropColNamePairs);

                        System.Data.DataTable dtDotNetProp = ds.Tables["Column"];
                        var dotNetProperties = from dotNetProp in dtDotNetProp.AsEnumerable() where dotNetProp.Field<int>("Table_Id") == tableID select dotNetProp.Field<string>("DotNetProperty");

                        var colNames = from colName in dtDotNetProp.AsEnumerable() where colName.Field<int>("Table_Id") == tableID select colName.Field<string>("ColName");
                        int index1 = 0;
                        foreach (string dotNetPropName in dotNetProperties)
                        {
                            // The key is the DotNetProperty and the value is the ColName taken
                            // from the same Column row.
                            dotNetPropColNamePairs.Add(new KeyValuePair<string, string>(dotNetPropName, colNames.ElementAt(index1)));
                            index1++;
                        }
                        index++;
                    }
                    count++;
                }
            }
        }
    }
}
