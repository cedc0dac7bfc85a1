/*
 * Loads and stores records for offshore octagonal footings, heat-exchanger piles, output groups
 * and heat-exchanger jobs through the shared dbTransaction object, as read and save methods on the
 * partial DBInteraction class. Each read method wraps one SQL string in a one-item list and passes
 * it, with a fresh instance of the record type, to GetObjectsFromDBBySQL. It then casts each
 * returned object back into a typed array. Each save method first calls CleanTable with a table
 * name equal to the record class name, then hands the whole array to one
 * MakeDBTransactionForManagedObjects call with DBOperationType.Insert. Exceptions raised in the
 * try blocks are logged by message through WriteLogFile.Log, after which reads return null and
 * saves return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using DataManaged;
using DataManaged.PlantMode;

namespace DBMediator
{
    #region OFFSHORE MODELS

    #region OCT_FOUND

    public partial class DBInteraction
    {
        /// <summary>
        /// Saves OctFootDistLoad records. CleanTable runs on the OctFootDistLoad table before the
        /// insert, so if CleanTable throws, the insert never runs and false is returned. True means
        /// only that both calls returned without raising an exception.
        /// </summary>
        public bool SaveOctFootDistLoad(OctFootDistLoad[] pOctFootDistLoadM)
        {
            #region try
            try
            {
                // The string passed here matches the record class name. Keeping the two equal
                // keeps the clean step and the insert on the same table, and every save method in
                // this class pairs them that way.
                dbTransaction.CleanTable("OctFootDistLoad");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctFootDistLoadM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                // Only the exception message is written to the log, not the stack trace or inner
                // exception. The caller learns of the failure through the false result alone.
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }
        /// <summary>
        /// Returns OctFootConcLoad records selected by strQuery. It returns an empty array when
        /// GetObjectsFromDBBySQL gives null, and null only when an exception was caught, so callers
        /// can tell "no rows" apart from "failed".
        /// </summary>
        public OctFootConcLoad[] ReadOctFootConcLoad(string strQuery)
        {
            #region try
            // This list is created before the try block, but the catch path ignores it and returns
            // null. A partly filled list therefore never reaches the caller.
            List<OctFootConcLoad> lstOctFootConcLoadM = new List<OctFootConcLoad>();
            try
            {
                // GetObjectsFromDBBySQL takes a list of queries, so the single query string is
                // wrapped in a one-item list.
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                // The new OctFootConcLoad instance is passed only as a sample of the wanted type;
                // this method neither keeps nor returns it.
                object[] objOctFootConcLoadM = dbTransaction.GetObjectsFromDBBySQL(new OctFootConcLoad(), lstQueries);

                // A null result is treated as zero rows rather than as an error, and leads to an
                // empty array.
                if (objOctFootConcLoadM != null)
                {
                    for (int i = 0; i < objOctFootConcLoadM.Length; i++)
                    {
                        // The as cast gives a null element instead of throwing when an object is
                        // not an OctFootConcLoad. The output length therefore equals the number of
                        // objects returned: four objects in gives four elements out.
                        lstOctFootConcLoadM.Add(objOctFootConcLoadM[i] as OctFootConcLoad);
                    }
                }
                return lstOctFootConcLoadM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // Null here is the failure signal, distinct from the empty array returned when the
                // lookup yields nothing.
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores OctFootConcLoad records with the same clean-then-insert sequence, targeting the
        /// OctFootConcLoad table.
        /// </summary>
        public bool SaveOctFootConcLoad(OctFootConcLoad[] pOctFootConcLoadM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctFootConcLoad");
                // The whole array goes to a single MakeDBTransactionForManagedObjects call with
                // DBOperationType.Insert, so the records reach that call in array order.
                dbTransaction.MakeDBTransactionForManagedObjects(pOctFootConcLoadM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }
        /// <summary>
        /// Reads seismic footing load records. The method name is generic, but both the lookup
        /// sample and the cast target are OctFootSeismicLoad.
        /// </summary>
        public OctFootSeismicLoad[] ReadSeismicLoadData(string strQuery)
        {
            #region try
            List<OctFootSeismicLoad> lstSeismicLoadDataM = new List<OctFootSeismicLoad>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                // Example: a query matching two rows gives a two-object array here, the loop casts
                // each one, and a two-element OctFootSeismicLoad array is returned.
                object[] objSeismicLoadDataM = dbTransaction.GetObjectsFromDBBySQL(new OctFootSeismicLoad(), lstQueries);

                if (objSeismicLoadDataM != null)
                {
                    for (int i = 0; i < objSeismicLoadDataM.Length; i++)
                    {
                        lstSeismicLoadDataM.Add(objSeismicLoadDataM[i] as OctFootSeismicLoad);
                    }
                }
                return lstSeismicLoadDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Writes OctFootSeismicLoad records to the table of the same name. ReadSeismicLoadData is
        /// the matching read for these records.
        /// </summary>
        public bool SaveSeismicLoadData(OctFootSeismicLoad[] pSeismicLoadDataM)
        {
            #region try
            try
            {
                // Both the clean call and the insert sit in one try block, so an exception from
                // either one produces the same false result.
                dbTransaction.CleanTable("OctFootSeismicLoad");
                dbTransaction.MakeDBTransactionForManagedObjects(pSeismicLoadDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Loads OctPileCapDesParam records through the same wrap, fetch and cast steps as the
        /// other read methods.
        /// </summary>
        public OctPileCapDesParam[] ReadOctPileCapDesParam(string strQuery)
        {
            #region try
            List<OctPileCapDesParam> lstOctPileCapDesParamM = new List<OctPileCapDesParam>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objOctPileCapDesParamM = dbTransaction.GetObjectsFromDBBySQL(new OctPileCapDesParam(), lstQueries);

                // When the lookup returns null, the loop is skipped and the empty list becomes a
                // zero-length array.
                if (objOctPileCapDesParamM != null)
                {
                    for (int i = 0; i < objOctPileCapDesParamM.Length; i++)
                    {
                        lstOctPileCapDesParamM.Add(objOctPileCapDesParamM[i] as OctPileCapDesParam);
                    }
                }
                return lstOctPileCapDesParamM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Cleans the OctPileCapDesParam table and then inserts the given records. A caller that
        /// gets false cannot tell from the result which of the two steps failed.
        /// </summary>
        public bool SaveOctPileCapDesParam(OctPileCapDesParam[] pOctPileCapDesParamM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctPileCapDesParam");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctPileCapDesParamM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads OctFootAllowableLoadComb records. The local variables carry OctPileCapDesParam
        /// names, but they hold only OctFootAllowableLoadComb objects.
        /// </summary>
        public OctFootAllowableLoadComb[] ReadOctAllowableLoadCombData(string strQuery)
        {
            #region try
            List<OctFootAllowableLoadComb> lstOctPileCapDesParamM = new List<OctFootAllowableLoadComb>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objOctPileCapDesParamM = dbTransaction.GetObjectsFromDBBySQL(new OctFootAllowableLoadComb(), lstQueries);

                if (objOctPileCapDesParamM != null)
                {
                    for (int i = 0; i < objOctPileCapDesParamM.Length; i++)
                    {
                        // An element that is not an OctFootAllowableLoadComb becomes null in the
                        // result rather than being skipped, so array positions match the order of
                        // the returned objects.
                        lstOctPileCapDesParamM.Add(objOctPileCapDesParamM[i] as OctFootAllowableLoadComb);
                    }
                }
                return lstOctPileCapDesParamM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores OctFootAllowableLoadComb records into the OctFootAllowableLoadComb table,
        /// cleaning that table first.
        /// </summary>
        public bool SaveOctAllowableLoadCombData(OctFootAllowableLoadComb[] pOctAllowableLoadCombDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctFootAllowableLoadComb");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctAllowableLoadCombDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads OctFootUltimateLoadComb records for strQuery. It returns a typed array on success
        /// and null after a logged exception.
        /// </summary>
        public OctFootUltimateLoadComb[] ReadOctUltimateLoadCombData(string strQuery)
        {
            #region try
            List<OctFootUltimateLoadComb> lstOctUltimateLoadCombDataM = new List<OctFootUltimateLoadComb>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objOctUltimateLoadCombDataM = dbTransaction.GetObjectsFromDBBySQL(new OctFootUltimateLoadComb(), lstQueries);

                if (objOctUltimateLoadCombDataM != null)
                {
                    for (int i = 0; i < objOctUltimateLoadCombDataM.Length; i++)
                    {
                        lstOctUltimateLoadCombDataM.Add(objOctUltimateLoadCombDataM[i] as OctFootUltimateLoadComb);
                    }
                }
                return lstOctUltimateLoadCombDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores OctFootUltimateLoadComb records with CleanTable first and one batched insert
        /// second. The order matters because the insert runs only after CleanTable has returned.
        /// </summary>
        public bool SaveOctUltimateLoadCombData(OctFootUltimateLoadComb[] pOctUltimateLoadCombDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctFootUltimateLoadComb");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctUltimateLoadCombDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }
        /// <summary>
        /// Reads OctFootPilePos records. The local names again say OctPileCapDesParam, while the
        /// sample instance and the cast use OctFootPilePos.
        /// </summary>
        public OctFootPilePos[] ReadOctFootPilePositionDetails(string strQuery)
        {
            #region try
            List<OctFootPilePos> lstOctPileCapDesParamM = new List<OctFootPilePos>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objOctPileCapDesParamM = dbTransaction.GetObjectsFromDBBySQL(new OctFootPilePos(), lstQueries);

                if (objOctPileCapDesParamM != null)
                {
                    for (int i = 0; i < objOctPileCapDesParamM.Length; i++)
                    {
                        lstOctPileCapDesParamM.Add(objOctPileCapDesParamM[i] as OctFootPilePos);
                    }
                }
                // The returned array is a new copy of the list, so changing its elements' slots
                // does not affect the list, which is discarded anyway.
                return lstOctPileCapDesParamM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores OctFootPilePos records. The table name passed to CleanTable is the class name
        /// OctFootPilePos, not the longer wording in the method name.
        /// </summary>
        public bool SaveOctFootPilePositionDetails(OctFootPilePos[] pOctFootPilePositionDetailsM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctFootPilePos");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctFootPilePositionDetailsM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads HeatExchangerCombinedPilePositionData records. The combined, channel-end and
        /// shell-end pile positions each use their own type and table, so each has its own read
        /// method.
        /// </summary>
        public HeatExchangerCombinedPilePositionData[] ReadHeatExchangerCombinedPilePositionData(string strQuery)
        {
            #region try
            List<HeatExchangerCombinedPilePositionData> lstHeatExchangerCombinedPilePositionDataM = new List<HeatExchangerCombinedPilePositionData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerCombinedPilePositionDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerCombinedPilePositionData(), lstQueries);

                if (objHeatExchangerCombinedPilePositionDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerCombinedPilePositionDataM.Length; i++)
                    {
                        lstHeatExchangerCombinedPilePositionDataM.Add(objHeatExchangerCombinedPilePositionDataM[i] as HeatExchangerCombinedPilePositionData);
                    }
                }
                return lstHeatExchangerCombinedPilePositionDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores HeatExchangerCombinedPilePositionData records. The clean call and the insert use
        /// the same type name as their table.
        /// </summary>
        public bool SaveHeatExchangerCombinedPilePositionData(HeatExchangerCombinedPilePositionData[] pHeatExchangerCombinedPilePositionDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerCombinedPilePositionData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerCombinedPilePositionDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads HeatExchangerChannelEndPilePositionData records matched by strQuery. An empty
        /// result array means the lookup gave null or no objects.
        /// </summary>
        public HeatExchangerChannelEndPilePositionData[] ReadHeatExchangerChannelEndPilePositionData(string strQuery)
        {
            #region try
            List<HeatExchangerChannelEndPilePositionData> lstHeatExchangerChannelEndPilePositionDataM = new List<HeatExchangerChannelEndPilePositionData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerChannelEndPilePositionDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerChannelEndPilePositionData(), lstQueries);

                if (objHeatExchangerChannelEndPilePositionDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerChannelEndPilePositionDataM.Length; i++)
                    {
                        lstHeatExchangerChannelEndPilePositionDataM.Add(objHeatExchangerChannelEndPilePositionDataM[i] as HeatExchangerChannelEndPilePositionData);
                    }
                }
                return lstHeatExchangerChannelEndPilePositionDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores channel-end pile positions. Only the HeatExchangerChannelEndPilePositionData
        /// table is cleaned; the combined and shell-end tables are left to their own save methods.
        /// </summary>
        public bool SaveHeatExchangerChannelEndPilePositionData(HeatExchangerChannelEndPilePositionData[] pHeatExchangerChannelEndPilePositionDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerChannelEndPilePositionData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerChannelEndPilePositionDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads HeatExchangerShellEndPilePositionData records, following the same
        /// null-on-exception and empty-on-null-lookup rules as the other reads.
        /// </summary>
        public HeatExchangerShellEndPilePositionData[] ReadHeatExchangerShellEndPilePositionData(string strQuery)
        {
            #region try
            List<HeatExchangerShellEndPilePositionData> lstHeatExchangerShellEndPilePositionDataM = new List<HeatExchangerShellEndPilePositionData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerShellEndPilePositionDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerShellEndPilePositionData(), lstQueries);

                if (objHeatExchangerShellEndPilePositionDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerShellEndPilePositionDataM.Length; i++)
                    {
                        lstHeatExchangerShellEndPilePositionDataM.Add(objHeatExchangerShellEndPilePositionDataM[i] as HeatExchangerShellEndPilePositionData);
                    }
                }
                return lstHeatExchangerShellEndPilePositionDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores HeatExchangerShellEndPilePositionData records, cleaning that table before the
        /// batch insert.
        /// </summary>
        public bool SaveHeatExchangerShellEndPilePositionData(HeatExchangerShellEndPilePositionData[] pHeatExchangerShellEndPilePositionDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerShellEndPilePositionData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerShellEndPilePositionDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }


        /// <summary>
        /// Reads HeatExchangerOnPileCombinedDesParamData records. Like the pile position group, the
        /// design parameters come as combined, channel-end and shell-end types, each read
        /// separately.
        /// </summary>
        public HeatExchangerOnPileCombinedDesParamData[] ReadHeatExchangerOnPileCombinedDesParamData(string strQuery)
        {
            #region try
            List<HeatExchangerOnPileCombinedDesParamData> lstHeatExchangerOnPileCombinedDesParamDataM = new List<HeatExchangerOnPileCombinedDesParamData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerOnPileCombinedDesParamDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerOnPileCombinedDesParamData(), lstQueries);

                if (objHeatExchangerOnPileCombinedDesParamDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerOnPileCombinedDesParamDataM.Length; i++)
                    {
                        lstHeatExchangerOnPileCombinedDesParamDataM.Add(objHeatExchangerOnPileCombinedDesParamDataM[i] as HeatExchangerOnPileCombinedDesParamData);
                    }
                }
                return lstHeatExchangerOnPileCombinedDesParamDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores HeatExchangerOnPileCombinedDesParamData records. Saving one of the three design
        /// parameter types does not touch the tables of the other two.
        /// </summary>
        public bool SaveHeatExchangerOnPileCombinedDesParamData(HeatExchangerOnPileCombinedDesParamData[] pHeatExchangerOnPileCombinedDesParamDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerOnPileCombinedDesParamData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerOnPileCombinedDesParamDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads HeatExchangerOnPileChannelEndDesParamData records. It returns null only from the
        /// catch path.
        /// </summary>
        public HeatExchangerOnPileChannelEndDesParamData[] ReadHeatExchangerOnPileChannelEndDesParamData(string strQuery)
        {
            #region try
            List<HeatExchangerOnPileChannelEndDesParamData> lstHeatExchangerOnPileChannelEndDesParamDataM = new List<HeatExchangerOnPileChannelEndDesParamData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerOnPileChannelEndDesParamDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerOnPileChannelEndDesParamData(), lstQueries);

                if (objHeatExchangerOnPileChannelEndDesParamDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerOnPileChannelEndDesParamDataM.Length; i++)
                    {
                        lstHeatExchangerOnPileChannelEndDesParamDataM.Add(objHeatExchangerOnPileChannelEndDesParamDataM[i] as HeatExchangerOnPileChannelEndDesParamData);
                    }
                }
                return lstHeatExchangerOnPileChannelEndDesParamDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores HeatExchangerOnPileChannelEndDesParamData records through CleanTable and then one
        /// insert call.
        /// </summary>
        public bool SaveHeatExchangerOnPileChannelEndDesParamData(HeatExchangerOnPileChannelEndDesParamData[] pHeatExchangerOnPileChannelEndDesParamDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerOnPileChannelEndDesParamData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerOnPileChannelEndDesParamDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads HeatExchangerOnPileShellEndDesParamData records with the same one-query wrapping
        /// and per-element cast.
        /// </summary>
        public HeatExchangerOnPileShellEndDesParamData[] ReadHeatExchangerOnPileShellEndDesParamData(string strQuery)
        {
            #region try
            List<HeatExchangerOnPileShellEndDesParamData> lstHeatExchangerOnPileShellEndDesParamDataM = new List<HeatExchangerOnPileShellEndDesParamData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objHeatExchangerOnPileShellEndDesParamDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExchangerOnPileShellEndDesParamData(), lstQueries);

                if (objHeatExchangerOnPileShellEndDesParamDataM != null)
                {
                    for (int i = 0; i < objHeatExchangerOnPileShellEndDesParamDataM.Length; i++)
                    {
                        lstHeatExchangerOnPileShellEndDesParamDataM.Add(objHeatExchangerOnPileShellEndDesParamDataM[i] as HeatExchangerOnPileShellEndDesParamData);
                    }
                }
                return lstHeatExchangerOnPileShellEndDesParamDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores HeatExchangerOnPileShellEndDesParamData records. If the insert throws, the catch
        /// logs the message and returns false after CleanTable has already run.
        /// </summary>
        public bool SaveHeatExchangerOnPileShellEndDesParamData(HeatExchangerOnPileShellEndDesParamData[] pHeatExchangerOnPileShellEndDesParamDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExchangerOnPileShellEndDesParamData");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExchangerOnPileShellEndDesParamDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads OctFootOutputData records. The method name says "Details", but the record type and
        /// table are OctFootOutputData.
        /// </summary>
        public OctFootOutputData[] ReadOctFootOutputDetails(string strQuery)
        {
            #region try
            List<OctFootOutputData> lstOctFootOutputDetailsM = new List<OctFootOutputData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objOctFootOutputDetailsM = dbTransaction.GetObjectsFromDBBySQL(new OctFootOutputData(), lstQueries);

                if (objOctFootOutputDetailsM != null)
                {
                    for (int i = 0; i < objOctFootOutputDetailsM.Length; i++)
                    {
                        lstOctFootOutputDetailsM.Add(objOctFootOutputDetailsM[i] as OctFootOutputData);
                    }
                }
                // Example: a null lookup result gives a zero-length array here, while an exception
                // thrown by the lookup leads to the catch and a null return.
                return lstOctFootOutputDetailsM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores OctFootOutputData records into the OctFootOutputData table, which is cleaned
        /// first.
        /// </summary>
        public bool SaveOctFootOutputDetails(OctFootOutputData[] pOctFootOutputDetailsM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("OctFootOutputData");
                dbTransaction.MakeDBTransactionForManagedObjects(pOctFootOutputDetailsM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Reads SquareVesselOutputData records. The "Grp" in the method name does not appear in
        /// the type or the table, which are both SquareVesselOutputData.
        /// </summary>
        public SquareVesselOutputData[] ReadSquareVesselOutputGrpData(string strQuery)
        {
            #region try
            List<SquareVesselOutputData> lstSquareVesselOutputGrpDataM = new List<SquareVesselOutputData>();
            try
            {
                List<string> lstQueries = new List<string>();
                lstQueries.Add(strQuery);

                object[] objSquareVesselOutputGrpDataM = dbTransaction.GetObjectsFromDBBySQL(new SquareVesselOutputData(), lstQueries);

                if (objSquareVesselOutputGrpDataM != null)
                {
                    for (int i = 0; i < objSquareVesselOutputGrpDataM.Length; i++)
                    {
                        lstSquareVesselOutputGrpDataM.Add(objSquareVesselOutputGrpDataM[i] as SquareVesselOutputData);
                    }
                }
                return lstSquareVesselOutputGrpDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Stores SquareVesselOutputData records. The string passed to CleanTable is the class
        /// name, not the method's "OutputGrpData" wording.
        /// </summary>
        public bool SaveSquareVesselOutputGrpData(SquareVesselOutputData[] pSquareVesselOutputGrpDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("SquareVesselOutputData");
                dbTransaction.MakeDBTransactionForManagedObjects(pSquareVesselOutputGrpDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }
        #endregion 

        #region HEAT_EX

        #region JOB

        #region JOB_PAGE

        /// <summary>
        /// Reads HeatExJob records. Unlike the footing reads, the result list is created inside the
        /// try block; the outcome is the same, since the catch returns null without using it.
        /// </summary>
        public HeatExJob[] ReadHeatExJobPageData(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                // The list's name differs from the footing methods, but its role is the same: one
                // query string in a one-item list for GetObjectsFromDBBySQL.
                lsqQuery.Add(strQuery);

                List<HeatExJob> lstHeatExJobPageDataM = new List<HeatExJob>();
                object[] objHeatExJobPageDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExJob(), lsqQuery);

                if (objHeatExJobPageDataM != null)
                {
                    for (int i = 0; i < objHeatExJobPageDataM.Length; i++)
                    {
                        lstHeatExJobPageDataM.Add(objHeatExJobPageDataM[i] as HeatExJob);
                    }
                }
                return lstHeatExJobPageDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExJob records. The HeatExJob table is cleaned and then given the whole array
        /// in one insert call.
        /// </summary>
        public bool SaveHeatExJobPageData(HeatExJob[] pHeatExJobPageDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExJob");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExJobPageDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion JOB_PAGE

        #region EXCHANGER_GEOMETRY
        /// <summary>
        /// Reads HeatExGeometry records matched by strQuery into a typed array, or returns null
        /// after a logged exception.
        /// </summary>
        public HeatExGeometry[] ReadHeatExGeometry(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExGeometry> lstHeatExGeometry = new List<HeatExGeometry>();
                object[] objHeatExGeometries = dbTransaction.GetObjectsFromDBBySQL(new HeatExGeometry(), lsqQuery);

                if (objHeatExGeometries != null)
                {
                    for (int i = 0; i < objHeatExGeometries.Length; i++)
                    {
                        // Each element is cast with as, so an object of another type shows up as a
                        // null entry in the returned array.
                        lstHeatExGeometry.Add(objHeatExGeometries[i] as HeatExGeometry);
                    }
                }
                return lstHeatExGeometry.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExGeometry records, cleaning the HeatExGeometry table before the batch
        /// insert.
        /// </summary>
        public bool SaveHeatExGeometry(HeatExGeometry[] pHeatExGeometry)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExGeometry");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExGeometry, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }
        #endregion EXCHANGER_GEOMETRY

        #region ISOLATED_EXCHANGER_GEOMETRY

        /// <summary>
        /// Reads isolated geometry records. The type and table are HeatExIsoGeometry, even though
        /// the method says "IsolatedGeometry".
        /// </summary>
        public HeatExIsoGeometry[] ReadHeatExIsolatedGeometry(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExIsoGeometry> lstHeatExIsolatedGeometriesM = new List<HeatExIsoGeometry>();
                object[] objHeatExIsolatedGeometriesM = dbTransaction.GetObjectsFromDBBySQL(new HeatExIsoGeometry(), lsqQuery);

                if (objHeatExIsolatedGeometriesM != null)
                {
                    for (int i = 0; i < objHeatExIsolatedGeometriesM.Length; i++)
                    {
                        lstHeatExIsolatedGeometriesM.Add(objHeatExIsolatedGeometriesM[i] as HeatExIsoGeometry);
                    }
                }
                return lstHeatExIsolatedGeometriesM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExIsoGeometry records. The name passed to CleanTable is the short class name
        /// HeatExIsoGeometry, matching the type that the insert writes.
        /// </summary>
        public bool SaveHeatExIsolatedGeometry(HeatExIsoGeometry[] pHeatExIsolatedGeometryM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExIsoGeometry");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExIsolatedGeometryM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion ISOLATED_EXCHANGER_GEOMETRY

        #endregion JOB

        #region LOAD_PARAMETERISE

        #region PRIMARY_LOAD_DATA

        /// <summary>
        /// Reads HeatExPrimLoad records through the one-item query list and the per-object cast.
        /// </summary>
        public HeatExPrimLoad[] ReadHeatExPrimLoad(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExPrimLoad> lstptHeatExPrimLoadM = new List<HeatExPrimLoad>();
                object[] objptHeatExPrimLoadM = dbTransaction.GetObjectsFromDBBySQL(new HeatExPrimLoad(), lsqQuery);

                if (objptHeatExPrimLoadM != null)
                {
                    for (int i = 0; i < objptHeatExPrimLoadM.Length; i++)
                    {
                        // If a returned object is not a HeatExPrimLoad, its slot in the result is
                        // null rather than an exception being thrown.
                        lstptHeatExPrimLoadM.Add(objptHeatExPrimLoadM[i] as HeatExPrimLoad);
                    }
                }
                return lstptHeatExPrimLoadM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExPrimLoad records into the HeatExPrimLoad table after CleanTable returns.
        /// </summary>
        public bool SaveHeatExPrimLoad(HeatExPrimLoad[] pHeatExPrimLoadM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExPrimLoad");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExPrimLoadM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion PRIMARY_LOAD_DATA

        #region WIND_LOAD

        /// <summary>
        /// Reads HeatExWindLoad records. On success the result never exceeds the number of objects
        /// the lookup returned, and it is empty when the lookup gives null.
        /// </summary>
        public HeatExWindLoad[] ReadHeatExWindLoadData(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExWindLoad> lstHeatExWindLoadData = new List<HeatExWindLoad>();
                object[] objHeatExWindLoadDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExWindLoad(), lsqQuery);

                if (objHeatExWindLoadDataM != null)
                {
                    for (int i = 0; i < objHeatExWindLoadDataM.Length; i++)
                    {
                        lstHeatExWindLoadData.Add(objHeatExWindLoadDataM[i] as HeatExWindLoad);
                    }
                }
                return lstHeatExWindLoadData.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExWindLoad records. Because the clean step and the insert share one try
        /// block, a false result can follow a completed clean step.
        /// </summary>
        public bool SaveHeatExWindLoadData(HeatExWindLoad[] pHeatExWindLoadDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExWindLoad");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExWindLoadDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion WIND_LOAD

        #endregion LOAD_PARAMETERISE

        #region  DESIGN_PARAM

        /// <summary>
        /// Reads HeatExDesParam records. The method name speaks of an exchanger design parameter,
        /// but the sample instance and the cast are HeatExDesParam.
        /// </summary>
        public HeatExDesParam[] ReadExchangerDesignParameter(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExDesParam> lstExchangerDesignParameter = new List<HeatExDesParam>();
                object[] objExchangerDesignParameter = dbTransaction.GetObjectsFromDBBySQL(new HeatExDesParam(), lsqQuery);

                if (objExchangerDesignParameter != null)
                {
                    for (int i = 0; i < objExchangerDesignParameter.Length; i++)
                    {
                        lstExchangerDesignParameter.Add(objExchangerDesignParameter[i] as HeatExDesParam);
                    }
                }
                return lstExchangerDesignParameter.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExDesParam records. CleanTable receives the class name HeatExDesParam, not
        /// the method's wording.
        /// </summary>
        public bool SaveExchangerDesignParameter(HeatExDesParam[] pExchangerDesignParameterM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExDesParam");
                dbTransaction.MakeDBTransactionForManagedObjects(pExchangerDesignParameterM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion DESIGN_PARAM


        #region SEISMIC_LOAD
        /// <summary>
        /// Reads HeatExSeismicLoad records. This is a separate type from OctFootSeismicLoad, so the
        /// heat-exchanger and footing seismic data are loaded by different methods.
        /// </summary>
        public HeatExSeismicLoad[] ReadHeatExSeismicLoadData(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<HeatExSeismicLoad> lstptHeatExSeismicLoadDataM = new List<HeatExSeismicLoad>();
                object[] objptHeatExSeismicLoadDataM = dbTransaction.GetObjectsFromDBBySQL(new HeatExSeismicLoad(), lsqQuery);

                if (objptHeatExSeismicLoadDataM != null)
                {
                    for (int i = 0; i < objptHeatExSeismicLoadDataM.Length; i++)
                    {
                        lstptHeatExSeismicLoadDataM.Add(objptHeatExSeismicLoadDataM[i] as HeatExSeismicLoad);
                    }
                }
                // The typed array is built from the list only after every object has been cast, so
                // a caller never sees a partly converted result.
                return lstptHeatExSeismicLoadDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Stores HeatExSeismicLoad records, cleaning the HeatExSeismicLoad table before the single
        /// insert call.
        /// </summary>
        public bool SaveHeatExSeismicLoadData(HeatExSeismicLoad[] pHeatExSeismicLoadDataM)
        {
            #region try
            try
            {
                dbTransaction.CleanTable("HeatExSeismicLoad");
                dbTransaction.MakeDBTransactionForManagedObjects(pHeatExSeismicLoadDataM, DBOperationType.Insert);

                return true;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
            #endregion
        }

        #endregion SEISMIC_LOAD

        #region LOAD_COMBINATION

        /// <summary>
        /// Reads AllowableLoadComb records for the heat exchanger. This type is distinct from
        /// OctFootAllowableLoadComb, so footing and heat-exchanger combinations come through
        /// different methods and types.
        /// </summary>
        public AllowableLoadComb[] ReadHeatExAllowableLoadCombData(string strQuery)
        {
            #region try
            try
            {
                List<string> lsqQuery = new List<string>();
                lsqQuery.Add(strQuery);

                List<AllowableLoadComb> lstHeatExAllowableLoadCombDataM = new List<AllowableLoadComb>();
                object[] objHeatExAllowableLoadCombDataM = dbTransaction.GetObjectsFromDBBySQL(new AllowableLoadComb(), lsqQuery);

                if (objHeatExAllowableLoadCombDataM != null)
                {
                    for (int i = 0; i < objHeatExAllowableLoadCombDataM.Length; i++)
                    {
                        // The cast target is AllowableLoadComb, so objects of the footing
                        // combination type would appear here as null entries.
                        lstHeatExAllowableLoadCombDataM.Add(objHeatExAllowableLoadCombDataM[i] as AllowableLoadComb);
                    }
                }
                return lstHeatExAllowableLoadCombDataM.ToArray();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                // As in every method above, only the message is logged, and null tells the caller
                // the read failed.
                WriteLogFile.Log(ex.Message);
                return null;
            }
            #endregion
        }

        #endregion LOAD_COMBINATION
    }
    #endregion 

}
#endregion
