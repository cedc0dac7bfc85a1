using System;
using System.Collections.Generic;
using System.Linq;

using DataManaged;
using DataManaged.Common;
using DataManaged.GeneralMode;
using DataManaged.MatJob;

namespace DBMediator
{
    /// <summary>
    /// This class is used to perform all database interactions
    /// </summary>
   public partial class DBInteraction : IDisposable
    {
        /// <summary>
        /// This is the one DBTransaction that every member of this class goes through. It is
        /// created in the constructor and released in Dispose.
        /// </summary>
        DBTransaction dbTransaction;

        /// <summary>
        /// This constructor of this class initializes the dbTransaction
        /// </summary>
        /// <param name="dbName"> String object for DBName</param>
        public DBInteraction(string dbName)
        {
            // The database name is handed to DBTransaction as given; nothing here checks it.
            dbTransaction = new DBTransaction(dbName);
        }
        /// <summary>
        /// It disposes DBTransaction object and its sqlite connection
        /// </summary>
        public void Dispose()
        {
            // The field is not set to null afterwards. A second Dispose call therefore reaches
            // DBTransaction.Dispose again.
            if(dbTransaction != null)
            {
                dbTransaction.Dispose();
            }
        }

        /// <summary>
        /// Clean all the db for general mode load application
        /// </summary>
        public bool CleanDataForGeneralModeLoads()
        {
            // The nine load tables are cleared one after another. A throw stops the sequence, so
            // tables earlier in the list are left empty while later ones keep their rows, and
            // false is returned.
            try
            {
                // Enum ToString gives the member name, and that name is the table name sent to the
                // database. Renaming a Tables member changes which table is targeted.
                dbTransaction.CleanTable(Tables.LoadDetails.ToString());
                dbTransaction.CleanTable(Tables.CombinedLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.NodeLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.PointLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.QuadLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.CircularLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.LineLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.BeamLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.IrregularSurfaceLoadDetails.ToString());
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Clean all the database for general mode
        /// </summary>
        public bool CleanDataForGeneralMode(int nBuildingJobType)
        {
            // Only the tables of the chosen job type are cleared here. Load tables are handled
            // separately by CleanDataForGeneralModeLoads. A throw partway stops the run: tables
            // cleared before it stay empty and the later ones in that case are not touched.
            try
            {
                // The int is compared against BuildingJobType values cast to int. A value matching
                // no case clears nothing, and the method still returns true.
                switch (nBuildingJobType)
                {
                    case (int)BuildingJobType.IsolatedPadFooting:
                        dbTransaction.CleanTable(Tables.IsoFootDesignDetails.ToString());
                        dbTransaction.CleanTable(Tables.IsoFootOutputGrpDetails.ToString());
                        break;
                    case (int)BuildingJobType.CombinedPadFooting:
                        // JobNodeArrangeTable and CombinedJobColumnOffset are cleared only for
                        // combined pad footings.
                        dbTransaction.CleanTable(Tables.JobNodeArrangeTable.ToString());
                        dbTransaction.CleanTable(Tables.CombFootDesignDetails.ToString());
                        dbTransaction.CleanTable(Tables.CCombinedFootOutputDetails.ToString());
                        dbTransaction.CleanTable(Tables.CCombinedFootPedReinf.ToString());
                        dbTransaction.CleanTable(Tables.CCombinedFootPedData.ToString());
                        dbTransaction.CleanTable(Tables.CombinedJobColumnOffset.ToString());
                        break;
                    case (int)BuildingJobType.PileCap:
                        dbTransaction.CleanTable(Tables.PileCapDesignDetails.ToString());
                        dbTransaction.CleanTable(Tables.PilePositionDetails.ToString());
                        break;
                    case (int)BuildingJobType.StrapFooting:
                        dbTransaction.CleanTable(Tables.StrapJobDefinitionTable.ToString());
                        dbTransaction.CleanTable(Tables.StrapFootDesignDetails.ToString());
                        dbTransaction.CleanTable(Tables.StrapFootOutputDetails.ToString());
                        break;
                    case (int)BuildingJobType.OctagonalPad:
                        dbTransaction.CleanTable(Tables.OctFootGeometryData.ToString());
                        dbTransaction.CleanTable(Tables.OctFootDesParamData.ToString());
                        dbTransaction.CleanTable(Tables.OctFootOutputDetails.ToString());
                        break;
                    // ElementIncidence, PlateNodeCoord and PlatePropTable are cleared for both Mat
                    // and Machine jobs. Clearing one of these job types therefore also removes
                    // those rows for the other.
                    case (int)BuildingJobType.Mat:
                        dbTransaction.CleanTable(Tables.MeshBoundary.ToString());
                        dbTransaction.CleanTable(Tables.MeshHeaderInfo.ToString());
                        dbTransaction.CleanTable(Tables.MeshCoordInfo.ToString());
                        dbTransaction.CleanTable(Tables.ftMatBoundary.ToString());
                        dbTransaction.CleanTable(Tables.PlateNodeCoord.ToString());
                        dbTransaction.CleanTable(Tables.ElementIncidence.ToString());
                        dbTransaction.CleanTable(Tables.MatCuttingInfo.ToString());
                        dbTransaction.CleanTable(Tables.MatBeamDesignInputs.ToString());
                        dbTransaction.CleanTable(Tables.PlatePropTable.ToString());
                        dbTransaction.CleanTable(Tables.ftMatPanelInfoTable.ToString());
                        dbTransaction.CleanTable(Tables.BeamOffsetDetails.ToString());
                        dbTransaction.CleanTable(Tables.BeamPropertyDetails.ToString());
                        dbTransaction.CleanTable(Tables.SpringDefDetails.ToString());
                        break;
                    case (int)BuildingJobType.Machine:
                        dbTransaction.CleanTable(Tables.ElementIncidence.ToString());
                        dbTransaction.CleanTable(Tables.MachineAxialForce.ToString());
                        dbTransaction.CleanTable(Tables.MachineDynamicForce.ToString());
                        dbTransaction.CleanTable(Tables.MachineGeometry.ToString());
                        dbTransaction.CleanTable(Tables.MachineLoadInfo.ToString());
                        dbTransaction.CleanTable(Tables.MachinePierGeometry.ToString());
                        dbTransaction.CleanTable(Tables.MachineSoilData.ToString());
                        dbTransaction.CleanTable(Tables.PlateNodeCoord.ToString());
                        dbTransaction.CleanTable(Tables.PlatePropTable.ToString());
                        break;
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
        /// Clean the database for Allowable Ultimate tool
        /// </summary>
        public bool CleanDataForAllowableUltimateLoadCombTool()
        {
            // These four tables are cleared only by this method. A throw stops the sequence with
            // the earlier tables already emptied.
            try
            {

                dbTransaction.CleanTable(Tables.MiscLoadDetails.ToString());
                dbTransaction.CleanTable(Tables.MiscLoadCombDetails.ToString());
                dbTransaction.CleanTable(Tables.MiscAllowableLoadComb.ToString());
                dbTransaction.CleanTable(Tables.MiscUltimateLoadComb.ToString());
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clean all the data of a database
        /// </summary>
        public bool CleanDatabase()
        {
            // Without a transaction object there is nothing to clean, so false is returned before
            // any call is made.
            if (dbTransaction == null)
                return false;

            // There is no try block here, so an exception raised by CleanDataBase reaches the
            // caller rather than becoming false. Whatever boolean it returns is passed through.
            return dbTransaction.CleanDataBase();
        }

        /// <summary>
        /// This function is used to delete table data using Query
        /// </summary>
        /// <param name="strQuery"> String Object for Query</param>
        /// <returns> True if there is no error else false</returns>
        public bool DeleteTableDataWithQuery(string strQuery)
        {
            // The table name is found by the first "FROM" in the text. The match is
            // case-sensitive, so a query written with lowercase "from" is not matched. When "FROM"
            // is absent, nIndex is -1 and the next line starts reading at index 4 of the whole
            // query.
            int nIndex = strQuery.IndexOf("FROM");
            // Skipping five characters steps over "FROM" and exactly one space. For "DELETE FROM
            // LoadDetails WHERE Id = 3", nIndex is 7 and the remainder starts at index 12:
            // "LoadDetails WHERE Id = 3". This parsing sits outside the try block. A null query,
            // or one shorter than this offset, throws to the caller instead of returning false.
            string strQuerySplit = strQuery.Substring(nIndex + 5);
            int nIndex1 = strQuerySplit.IndexOf(" ");
            // The name runs up to the next space, or to the end when nothing follows it. So
            // "DELETE FROM LoadDetails" yields "LoadDetails", and "DELETE FROM LoadDetails;"
            // yields "LoadDetails;" with the semicolon kept.
            string tableName = nIndex1 < 0 ? strQuerySplit : strQuerySplit.Substring(0, nIndex1);
            try
            {
                // The query runs only when the parsed table exists. A missing table also gives
                // false, the same result as a caught failure, so a caller cannot tell the two
                // apart from the return value.
                if(dbTransaction.IsTableExist(tableName))
                {
                    // Whatever MakeDBTransaction reports is passed back unchanged as the result.
                    return dbTransaction.MakeDBTransaction(strQuery);
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            return false;
        }
        /// <summary>
        /// This function read version information
        /// </summary>
        public VersionInfo[] ReadVersionInfo()
        {
            try
            {
                List<VersionInfo> pList = new List<VersionInfo>();
                // A null result from GetObjectsFromDB counts as no rows and yields an empty array.
                // Null is returned only when an exception is caught, so callers can tell a failure
                // (null) from an empty table (zero length). Every read method below follows this
                // rule.
                object[] obj = dbTransaction.GetObjectsFromDB(new VersionInfo());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        // The as cast gives a null entry instead of throwing for any object that
                        // is not a VersionInfo. The resulting array can therefore hold nulls. The
                        // same applies to the casts in the other read methods.
                        pList.Add(obj[i] as VersionInfo);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write version information using DBTransaction object
        /// </summary>
        /// <param name="pVersionInfoM"> VersionInfo Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveVersionInfo(VersionInfo[] pVersionInfoM)
        {
            try
            {
                // The table is emptied before the insert, so the array replaces every stored row
                // instead of being added to them. The clean runs whatever the array holds, so an
                // empty array still leaves the table cleared. The two calls are separate: if the
                // insert throws, the clean has already been issued and false is returned.
                dbTransaction.CleanTable(Tables.VersionInfo.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pVersionInfoM, DBOperationType.Insert);
                // True here only means neither call threw. The insert call's own outcome is not
                // checked by this method. The same holds for every save method below.
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function read project details
        /// </summary>
        public ProjectDetails[] ReadProjectDetails()
        {
            try
            {
                List<ProjectDetails> pList = new List<ProjectDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new ProjectDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as ProjectDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Project Details Info using DBTransaction object
        /// </summary>
        /// <param name="pProjectDetailsM"> ProjectDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveProjectDetails(ProjectDetails[] pProjectDetailsM)
        {
            try
            {
                // Project details are replaced as a whole array, so sending a single entry leaves
                // a single row.
                dbTransaction.CleanTable(Tables.ProjectDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pProjectDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function read review history
        /// </summary>
        public ReviewHistory[] ReadReviewHistory()
        {
            try
            {
                List<ReviewHistory> pList = new List<ReviewHistory>();
                object[] obj = dbTransaction.GetObjectsFromDB(new ReviewHistory());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as ReviewHistory);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Review History Info using DBTransaction object
        /// </summary>
        /// <param name="pReviewHistoryM"> ReviewHistory Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveReviewHistory(ReviewHistory[] pReviewHistoryM)
        {
            try
            {
                // The whole review history is rewritten. Entries missing from the array are
                // dropped from the table.
                dbTransaction.CleanTable(Tables.ReviewHistory.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pReviewHistoryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Node geometry info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of NodeGeometry object </returns>
        public NodeGeometry[] ReadNodeGeometry()
        {
            try
            {
                List<NodeGeometry> pList = new List<NodeGeometry>();
                object[] obj = dbTransaction.GetObjectsFromDB(new NodeGeometry());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as NodeGeometry);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Node Geometry Info using DBTransaction object
        /// </summary>
        /// <param name="pNodeGeometryM"> NodeGeometry Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveNodeGeometry(NodeGeometry[] pNodeGeometryM)
        {
            try
            {
                // Replaces every stored node. Rows in other geometry tables, such as pile or beam
                // geometry, stay as they were.
                dbTransaction.CleanTable(Tables.NodeGeometry.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pNodeGeometryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Pile geometry info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of PileGeometry object </returns>
        public PileGeometry[] ReadPileGeometry()
        {
            // The list is created before the try here, unlike the other read methods. The outcome
            // is the same: an empty array for no rows and null on a caught exception.
            List<PileGeometry> pList = new List<PileGeometry>();
            try
            {
                object[] obj = dbTransaction.GetObjectsFromDB(new PileGeometry());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as PileGeometry);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Write the pile geometri information in db
        /// </summary>
        /// <param name="pPileGeometryM">The object which is need to store in the DB </param>
        public bool SavePileGeometry(PileGeometry[] pPileGeometryM)
        {
            try
            {
                // Replaces every stored pile position row in the PileGeometry table. Node and beam
                // geometry are not touched.
                dbTransaction.CleanTable(Tables.PileGeometry.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pPileGeometryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the Beam geometry info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of BeamGeometry object </returns>
        public BeamGeometry[] ReadBeamGeometry()
        {
            try
            {
                List<BeamGeometry> pList = new List<BeamGeometry>();
                object[] obj = dbTransaction.GetObjectsFromDB(new BeamGeometry());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as BeamGeometry);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write beam Geometry Info using DBTransaction object
        /// </summary>
        /// <param name="pBeamGeometryM"> BeamGeometry Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveBeamGeometry(BeamGeometry[] pBeamGeometryM)
        {
            try
            {
                // Replaces every stored beam geometry row. Beam loads live in BeamLoadDetails and
                // are not cleared here.
                dbTransaction.CleanTable(Tables.BeamGeometry.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pBeamGeometryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read Load Details from the DataBase
        /// This function uses DBTransaction object to execute Queries
        /// </summary>
        /// <param name="strQuery"> String object to be used as query</param>
        /// <returns>Returns LoadDetails object</returns>
        public LoadDetails[] ReadLoadDetails(string strQuery)
        {
            try
            {
                // The caller's SQL text decides which rows come back. Each row is turned into a
                // LoadDetails object, so the query must select columns that fit that type.
                List<LoadDetails> pList = new List<LoadDetails>();
                List<string> queryList = new List<string>();
                // GetObjectsFromDBBySQL takes a list of queries; this method passes exactly one.
                queryList.Add(strQuery);
                object[] obj = dbTransaction.GetObjectsFromDBBySQL(new LoadDetails(), queryList);
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as LoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Load Details Info using DBTransaction object
        /// </summary>
        /// <param name="pLoadDetailsM"> LoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveLoadDetails(LoadDetails[] pLoadDetailsM)
        {
            try
            {
                // Replaces all stored load details, not just the rows a ReadLoadDetails query
                // would select.
                dbTransaction.CleanTable(Tables.LoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pLoadDetailsM, DBOperationType.Insert);
                return true;

            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read Combined Load Details from the DataBase
        /// This function uses DBTransaction object to execute Queries
        /// </summary>
        /// <param name="strQuery"> String object to be used as query</param>
        /// <returns>Returns CombinedLoadDetails object</returns>
        public CombinedLoadDetails[] ReadCombinedLoadDetails(string strQuery)
        {
            try
            {
                // As with ReadLoadDetails, the caller's query selects the rows. Each row becomes a
                // CombinedLoadDetails object.
                List<CombinedLoadDetails> pList = new List<CombinedLoadDetails>();
                List<string> queryList = new List<string>();
                queryList.Add(strQuery);
                object[] obj = dbTransaction.GetObjectsFromDBBySQL(new CombinedLoadDetails(), queryList);
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as CombinedLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// This function is used to write Combined Load Details Info using DBTransaction object
        /// </summary>
        /// <param name="pCombinedLoadDetailsM"> CombinedLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveCombinedLoadDetails(CombinedLoadDetails[] pCombinedLoadDetailsM)
        {
            try
            {
                // Replaces all combined load rows, whatever query is later used to read them back.
                dbTransaction.CleanTable(Tables.CombinedLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pCombinedLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Node load details info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of NodeLoadDetails object </returns>
        public NodeLoadDetails[] ReadNoadLoadDetails()
        {
            // Reads every stored NodeLoadDetails row. The method name is kept as it stands.
            try
            {
                List<NodeLoadDetails> pList = new List<NodeLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new NodeLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                        pList.Add(obj[i] as NodeLoadDetails);
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }

        }
        /// <summary>
        /// This function is used to write Node load details Info using DBTransaction object
        /// </summary>
        /// <param name="pNodeLoadDetailsM"> NodeLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveNodeLoadDetails(NodeLoadDetails[] pNodeLoadDetailsM)
        {
            try
            {
                // Replaces only the node load rows. The other load kinds each have their own table
                // and save method.
                dbTransaction.CleanTable(Tables.NodeLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pNodeLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Point load details info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of Point Load Details object </returns>
        public PointLoadDetails[] ReadPointLoadDetails()
        {
            try
            {
                List<PointLoadDetails> pList = new List<PointLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new PointLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as PointLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// This function is used to write Point load details Info using DBTransaction object
        /// </summary>
        /// <param name="pPointLoadDetailsM"> PointLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SavePointLoadDetails(PointLoadDetails[] pPointLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable(Tables.PointLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pPointLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the Quad load details info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of QuadLoadDetails object </returns>
        public QuadLoadDetails[] ReadQuadLoadDetails()
        {
            try
            {
                List<QuadLoadDetails> pList = new List<QuadLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new QuadLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as QuadLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Quad load details Info using DBTransaction object
        /// </summary>
        /// <param name="pQuadLoadDetailsM"> QuadLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveQuadLoadDetails(QuadLoadDetails[] pQuadLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable(Tables.QuadLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pQuadLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Circular Load details info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of CircularLoadDetails object </returns>
        public CircularLoadDetails[] ReadCircularLoadDetails()
        {
            try
            {
                List<CircularLoadDetails> pList = new List<CircularLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new CircularLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as CircularLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Circular load details Info using DBTransaction object
        /// </summary>
        /// <param name="pCircularLoadDetailsM"> CircularLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveCircularLoadDetails(CircularLoadDetails[] pCircularLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable(Tables.CircularLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pCircularLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the Line load details info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of Line Load Details object </returns>
        public LineLoadDetails[] ReadLineLoadDetails()
        {
            try
            {
                List<LineLoadDetails> pList = new List<LineLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new LineLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as LineLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Line load details Info using DBTransaction object
        /// </summary>
        /// <param name="pLineLoadDetailsM"> LineLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveLineLoadDetails(LineLoadDetails[] pLineLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable(Tables.LineLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pLineLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This function is used to read the BeamLoadDetails info from DataBase using DBTransaction object
        /// </summary>        
        /// <returns> Returns List of BeamLoadDetails object </returns>
        public BeamLoadDetails[] ReadBeamLoadDetails()
        {
            try
            {
                List<BeamLoadDetails> pList = new List<BeamLoadDetails>();
                object[] obj = dbTransaction.GetObjectsFromDB(new BeamLoadDetails());
                if (obj != null)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as BeamLoadDetails);
                    }
                }
                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Beam Load Details Info using DBTransaction object
        /// </summary>
        /// <param name="pBeamLoadDetailsM"> BeamLoadDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveBeamLoadDetails(BeamLoadDetails[] pBeamLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable(Tables.BeamLoadDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pBeamLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the JobCodeDetails info from DataBase using DBTransaction object
        /// </summary>
        /// <param name="strSql"> String object to be used as query</param>
        /// <returns> Returns List of JobCodeDetails object </returns>
        public JobCodeDetails[] ReadJobCodeDetails(string strSql)
        {
            try
            {
                List<string> sqls = new List<string>();
                // The single query is wrapped in a list because GetObjectsFromDBBySQL takes a
                // list. The rows it returns become JobCodeDetails objects.
                sqls.Add(strSql);
                List<JobCodeDetails> pList = new List<JobCodeDetails>();
                object[] obj = dbTransaction.GetObjectsFromDBBySQL(new JobCodeDetails(), sqls);

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as JobCodeDetails);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Job Code Details Info using DBTransaction object
        /// </summary>
        /// <param name="pJobCodeDetailsM"> JobCodeDetails Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveJobCodeDetails(JobCodeDetails[] pJobCodeDetailsM)
        {
            try
            {
                // All job code rows are removed before the new ones are inserted. A
                // ReadJobCodeDetails query afterwards sees only this array.
                dbTransaction.CleanTable(Tables.JobCodeDetails.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pJobCodeDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception)
            {
                // Unlike the other save methods, this catch writes nothing to the log file. A
                // failure here shows up only as the false return.
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the StirrupInputAlongXAxis info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of StirrupInputAlongXAxis object </returns>
        public StirrupInputAlongXAxis[] ReadStirrupAlongXAxis()
        {
            try
            {
                List<StirrupInputAlongXAxis> pList = new List<StirrupInputAlongXAxis>();
                object[] obj = dbTransaction.GetObjectsFromDB(new StirrupInputAlongXAxis());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as StirrupInputAlongXAxis);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Stirrup along X-axis beam design Info using DBTransaction object
        /// </summary>
        /// <param name="pSaveStirrupAlongXAxisM"> StirrupInputAlongXAxis Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveStirrupAlongXAxis(StirrupInputAlongXAxis[] pSaveStirrupAlongXAxisM)
        {
            try
            {
                // X-axis and Z-axis stirrup inputs sit in separate tables. Saving one leaves the
                // other unchanged.
                dbTransaction.CleanTable(Tables.StirrupInputAlongXAxis.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pSaveStirrupAlongXAxisM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the StirrupInputAlongZAxis info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of StirrupInputAlongZAxis object </returns>
        public StirrupInputAlongZAxis[] ReadStirrupAlongZAxis()
        {
            try
            {
                List<StirrupInputAlongZAxis> pList = new List<StirrupInputAlongZAxis>();
                object[] obj = dbTransaction.GetObjectsFromDB(new StirrupInputAlongZAxis());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as StirrupInputAlongZAxis);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Stirrup along Z-axis beam design Info using DBTransaction object
        /// </summary>
        /// <param name="pStirrupAlongZAxisM"> StirrupInputAlongZAxis Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveStirrupAlongZAxis(StirrupInputAlongZAxis[] pStirrupAlongZAxisM)
        {
            try
            {
                // Saving Z-axis stirrup input leaves the X-axis table as it was.
                dbTransaction.CleanTable(Tables.StirrupInputAlongZAxis.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pStirrupAlongZAxisM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the LinearGridTableData info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of LinearGridTableData object </returns>
        public LinearGridTableData[] ReadLinearGridTable()
        {
            try
            {
                List<LinearGridTableData> pList = new List<LinearGridTableData>();
                object[] obj = dbTransaction.GetObjectsFromDB(new LinearGridTableData());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as LinearGridTableData);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write LinearGridTableData Info using DBTransaction object
        /// </summary>
        /// <param name="pLinearGridTableM"> LinearGridTableData Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveLinearGridTable(LinearGridTableData[] pLinearGridTableM)
        {
            try
            {
                // LinearGridTableData, LinearGridTableDataX and LinearGridTableDataZ are three
                // separate tables. Each save here replaces only its own table.
                dbTransaction.CleanTable(Tables.LinearGridTableData.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pLinearGridTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the LinearGridTableDataX info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of X Direction LinearGridTableData object </returns>
        public LinearGridTableDataX[] ReadLinearGridTableX()
        {
            try
            {
                List<LinearGridTableDataX> pList = new List<LinearGridTableDataX>();
                object[] obj = dbTransaction.GetObjectsFromDB(new LinearGridTableDataX());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as LinearGridTableDataX);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write X Direction LinearGridTableData Info using DBTransaction object
        /// </summary>
        /// <param name="pLinearGridTableXM"> X Direction LinearGridTableData Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveLinearGridTableX(LinearGridTableDataX[] pLinearGridTableXM)
        {
            try
            {
                // Replaces only the X direction grid rows. The plain and Z direction tables are
                // not touched.
                dbTransaction.CleanTable(Tables.LinearGridTableDataX.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pLinearGridTableXM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the LinearGridTableDataZ info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of Z Direction LinearGridTableData object </returns>
        public LinearGridTableDataZ[] ReadLinearGridTableZ()
        {
            try
            {
                List<LinearGridTableDataZ> pList = new List<LinearGridTableDataZ>();
                object[] obj = dbTransaction.GetObjectsFromDB(new LinearGridTableDataZ());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as LinearGridTableDataZ);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Z Direction LinearGridTableData Info using DBTransaction object
        /// </summary>
        /// <param name="pLinearGridTableZM"> Z Direction LinearGridTableData Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveLinearGridTableZ(LinearGridTableDataZ[] pLinearGridTableZM)
        {
            try
            {
                // Replaces only the Z direction grid rows. The plain and X direction tables are
                // not touched.
                dbTransaction.CleanTable(Tables.LinearGridTableDataZ.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pLinearGridTableZM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the RadialGridTableData info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of RadialGridTableData object </returns>
        public RadialGridTableData[] ReadRadialGridTable()
        {
            try
            {
                List<RadialGridTableData> pList = new List<RadialGridTableData>();
                object[] obj = dbTransaction.GetObjectsFromDB(new RadialGridTableData());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as RadialGridTableData);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write RadialGridTableData Info using DBTransaction object
        /// </summary>
        /// <param name="pRadialGridTableM"> Radial GridTableData Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveRadialGridTable(RadialGridTableData[] pRadialGridTableM)
        {
            try
            {
                // RadialGridTableData, RadialGridTableDataRad and RadialGridTableDataCirc are
                // separate tables. This save replaces only the first.
                dbTransaction.CleanTable(Tables.RadialGridTableData.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pRadialGridTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the RadialGridTableDataRad info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of Radial GridTableData object </returns>
        public RadialGridTableDataRad[] ReadRadialGridTableRad()
        {
            try
            {
                List<RadialGridTableDataRad> pList = new List<RadialGridTableDataRad>();
                object[] obj = dbTransaction.GetObjectsFromDB(new RadialGridTableDataRad());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as RadialGridTableDataRad);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This function is used to write Radial Direction RadialGridTableData Info using DBTransaction object
        /// </summary>
        /// <param name="pRadialGridTableRadM">Radial GridTableData Object</param>
        /// <returns> Returns true if no error;False otherwise</returns>
        public bool SaveRadialGridTableRad(RadialGridTableDataRad[] pRadialGridTableRadM)
        {
            try
            {
                // Replaces only the radial direction rows; the other radial grid tables keep their
                // data.
                dbTransaction.CleanTable(Tables.RadialGridTableDataRad.ToString());
                dbTransaction.MakeDBTransactionForManagedObjects(pRadialGridTableRadM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function is used to read the RadialGridTableDataCirc info from DataBase using DBTransaction object
        /// </summary>
        /// <returns> Returns List of Circ GridTableData object </returns>
        public RadialGridTableDataCirc[] ReadRadialGridTableCirc()
        {
            try
            {
                List<RadialGridTableDataCirc> pList = new List<RadialGridTableDataCirc>();
                // Reads the circular grid rows. As with the other reads, no rows gives an empty
                // array and a caught exception gives null.
                object[] obj = dbTransaction.GetObjectsFromDB(new RadialGridTableDataCirc());

                if (null != obj)
                {
                    for (int i = 0; i < obj.Length; i++)
                    {
                        pList.Add(obj[i] as RadialGridTableDataCirc);
                    }
                }

                return pList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
    }
}
