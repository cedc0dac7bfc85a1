/*
 * Checks whether a file is an Access database, tests whether it is locked, and copies its objects
 * into a SQLite file. MigrateDB runs the helpers in a fixed order: table resolution, object-name
 * lookup that also fills the column map, population per object name, modification of the whole
 * set, then inserts through one DBTransaction. Resolution, name lookup and population all use the
 * same open OLE DB connection. Status text and a progress value from 0 to 100 go back to the
 * caller through the two delegates.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Text;
using DataManaged;
using DBMediator;

namespace DBMigration
{
    /// <summary>
    /// Moves the objects of an Access job file into a SQLite job file. Suffixed tables are merged
    /// first, the mapped objects are read and built, numbered or completed as the modification map
    /// says, and written through DBMediator; the merged tables are dropped again at the end.
    /// </summary>
    public class DatabaseMigration : IDatabaseMigration
    {
        /// <summary>
        /// Receives the step name, the final outcome text, or an exception message from MigrateDB.
        /// </summary>
        public delegate void StatusCallbackDelegate(string status);

        /// <summary>
        /// Receives a percentage: 0 to 50 while reading and 50 to 100 while writing.
        /// </summary>
        public delegate void ProgressBarCallbackDelegate(int progress);

        /// <summary>
        /// An Access file carries "Standard Jet DB" (mdb) or "Standard ACE DB" (accdb) from byte 4
        /// on. A missing or unreadable file is logged and gives false.
        /// </summary>
        public bool IsFileOfMSAccessType(string msAccessFileLocation)
        {
            try
            {
                // 19 bytes are enough for the 4-byte offset plus the 15-character engine name.
                byte[] header = new byte[19];
                // FileShare.ReadWrite lets the header be read while another process has the file
                // open.
                using (FileStream stream = new FileStream(msAccessFileLocation, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // A file shorter than 19 bytes cannot hold the engine name, so it gives false.
                    if (stream.Read(header, 0, header.Length) < header.Length)
                    {
                        return false;
                    }
                }
                string engine = Encoding.ASCII.GetString(header, 4, 15);
                return engine == "Standard Jet DB" || engine == "Standard ACE DB";
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        public bool MigrateDB(string msAccessFileLocation, string sqliteFileLocation, StatusCallbackDelegate statusCallDelegate, ProgressBarCallbackDelegate progressBarCallDeligate)
        {
            // The ACE OLE DB provider opens both mdb and accdb files, so one connection string
            // covers both formats.
            string connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", msAccessFileLocation);
            try
            {
                using (OleDbConnection connection = new OleDbConnection(connString))
                {
                    connection.Open();

                    statusCallDelegate("Resolving indexed tables");
                    IndexTableResolverHelper indexTableResolver = new IndexTableResolverHelper(msAccessFileLocation);
                    // This runs before any reading, so the name lookup and population see the
                    // resolved tables.
                    indexTableResolver.ResolveIndexTablesEx(connection);

                    statusCallDelegate("Reading objects");
                    Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap = null;
                    // The name lookup also fills objectColumnPropertMap through ref. Population
                    // then needs that map, so this call must come first.
                    List<string> objectNames = new RelevantObjectExtractionHelper().GetRelevantObjectNamesEx(msAccessFileLocation, ref objectColumnPropertMap, connection);
                    if (objectNames == null)
                    {
                        // On a failed lookup the dummy tables are still removed before returning
                        // false.
                        indexTableResolver.RemoveDummyTablesEx(connection);
                        return false;
                    }

                    ObjectPropertyPopulationFromDB population = new ObjectPropertyPopulationFromDB(msAccessFileLocation, objectColumnPropertMap);
                    CustomizedList<CustomizedList<object>> allObjects = new CustomizedList<CustomizedList<object>>();
                    for (int i = 0; i < objectNames.Count; i++)
                    {
                        object[] objects = population.PopulateObjectsFromDBEx(objectNames[i], connection);
                        // Object names that yield null or no objects add no list, so allObjects
                        // can be shorter than objectNames.
                        if (objects != null && objects.Length > 0)
                        {
                            CustomizedList<object> objectList = new CustomizedList<object>();
                            for (int j = 0; j < objects.Length; j++)
                            {
                                objectList.Add(objects[j]);
                            }
                            allObjects.Add(objectList);
                        }
                        // Reading takes the first half of the bar, writing the second.
                        progressBarCallDeligate((i + 1) * 50 / objectNames.Count);
                    }

                    statusCallDelegate("Updating objects");
                    // The method returns nothing, so its changes can reach the write loop only
                    // through allObjects and the objects it holds.
                    new ObjectPropertyModificationHelper().ModifyAllObjects(allObjects);

                    statusCallDelegate("Writing objects");
                    bool result = true;
                    using (DBTransaction transaction = new DBTransaction(sqliteFileLocation))
                    {
                        for (int i = 0; i < allObjects.Count; i++)
                        {
                            // With &=, every list is still written after a failure, and result
                            // ends false if any insert failed.
                            result &= transaction.MakeDBTransactionForManagedObjects(allObjects[i].ToArray(), DBOperationType.Insert);
                            // Example: with 2 lists, integer division gives 75 and then 100. An
                            // empty allObjects skips the loop, so there is no division by zero.
                            progressBarCallDeligate(50 + (i + 1) * 50 / allObjects.Count);
                        }
                    }

                    indexTableResolver.RemoveDummyTablesEx(connection);
                    connection.Close();
                    // Sets 100 even when there was nothing to write.
                    progressBarCallDeligate(100);
                    statusCallDelegate(result ? "Migration finished" : "Migration finished with errors");
                    return result;
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // The exception text goes to the caller as the last status.
                statusCallDelegate(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The file counts as open when it can't be had for exclusive use.
        /// </summary>
        public bool IsFileOpen(string msAccessFileLocation)
        {
            try
            {
                // FileShare.None fails with an IOException while any other handle is open on the
                // file.
                using (new FileStream(msAccessFileLocation, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (IOException)
            {
                // A missing file also throws an IOException subclass, so it reports true here.
                // Other exception types are not caught.
                return true;
            }
        }
    }
}
