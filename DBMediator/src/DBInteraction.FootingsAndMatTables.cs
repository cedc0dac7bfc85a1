/*
 * Moves footing-design and mat-grid records between the program's typed data objects and the
 * database through the shared dbTransaction field. Each table has a read method and a save method.
 * A read wraps a caller-supplied SQL string in a one-item list, gets matching objects from
 * dbTransaction, casts them back to the table's type and returns them as an array. A read returns
 * an empty array when nothing comes back and null when an exception is caught. A save inserts an
 * array of objects and returns false on a caught exception; four saves clean their table first so
 * they replace its contents, while the rest only insert. Errors reach the log only as the
 * exception message, and the strap-output save has no catch, so its exceptions go to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataManaged;
using DataManaged.Common;
using DataManaged.GeneralMode;
using DataManaged.MatJob;







namespace DBMediator
{
    public partial class DBInteraction
    {

        #region "RADIAL GRID TABLE NODES"

        /// <summary>
        /// Replaces the RadialGridTableDataCirc rows with the given array by cleaning the table and
        /// then inserting. Other methods in this file do not clean first. The two calls are
        /// separate here, so a false return does not show whether the clean had already run before
        /// the failure.
        /// </summary>
        public bool SaveRadialGridTableCirc(RadialGridTableDataCirc[] pRadialGridTableCircM)
        {
            try
            {
                // Order matters: cleaning must come before the insert, because swapping the two
                // calls would act on the freshly written rows instead of the old ones.
                dbTransaction.CleanTable("RadialGridTableDataCirc");
                // Inserts the whole array in one call with DBOperationType.Insert; true is
                // returned only if both calls finish without throwing.
                dbTransaction.MakeDBTransactionForManagedObjects(pRadialGridTableCircM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                // Only the exception message is written to the log; the exception type and stack
                // trace are dropped, and the caller sees just false.
                WriteLogFile.Log(e.Message);
                return false;
            }
        }


        #endregion

        #region "ISOLATED FOOTING"

        /// <summary>
        /// Runs the caller's SQL unchanged, so the query text alone decides which rows come back
        /// and nothing here checks or edits it. Returns an empty array when no objects come back
        /// and null only when an exception is caught, so callers must test for null before reading
        /// Length.
        /// </summary>
        public IsoFootDesignDetails[] ReadIsoFootDesignDetails(string strQuery)
        {
            try
            {
                List<IsoFootDesignDetails> MyDataOut = new List<IsoFootDesignDetails>();
                List<string> QueryString = new List<string>();
                // GetObjectsFromDBBySQL takes a list of queries; every read method in this file
                // sends exactly one.
                QueryString.Add(strQuery);
                // A new, empty IsoFootDesignDetails is passed along with the query, and the
                // results come back typed only as object, which is why the loop below casts each
                // one.
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new IsoFootDesignDetails(), QueryString);
                // A null result is treated the same as no rows: the loop is skipped and an empty
                // array is returned below.
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // The as cast yields null instead of throwing for an object of another
                        // type, so such an object becomes a null entry; for example, three results
                        // with the second of another type give an array of length 3 with index 1
                        // null.
                        MyDataOut.Add(oRes[j] as IsoFootDesignDetails);
                    }
                }
                // ToArray copies the list into a new array on every call.
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                // Returning null here, unlike the empty array above, is the only way a caller can
                // tell a failed read from a query that matched no rows.
                return null;
            }
        }
        /// <summary>
        /// Inserts every element with DBOperationType.Insert and does not clean the table first, so
        /// nothing here removes rows from earlier saves.
        /// </summary>
        public Boolean SaveIsoFootDesignDetails(IsoFootDesignDetails[] pIsoFootDesignDetailsM)
        {
            try
            {
                // A single call handles the whole array; the method reports true only when that
                // call returns without throwing.
                dbTransaction.MakeDBTransactionForManagedObjects(pIsoFootDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }



        /// <summary>
        /// Reads IsoSoilBearingChinese rows with the caller's SQL; an empty array means no rows,
        /// null means an exception was caught and logged.
        /// </summary>
        public IsoSoilBearingChinese[] ReadIsoSoilBearingChineseDetails(string strQuery)
        {
            try
            {
                List<IsoSoilBearingChinese> MyDataOut = new List<IsoSoilBearingChinese>();
                List<string> QueryString = new List<string>();
                QueryString.Add(strQuery);
                // The IsoSoilBearingChinese instance passed here is newly constructed, so any
                // field values it carries are defaults and the query string has to do all the row
                // selection.
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new IsoSoilBearingChinese(), QueryString);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // An element that is not an IsoSoilBearingChinese becomes a null slot
                        // rather than an exception.
                        MyDataOut.Add(oRes[j] as IsoSoilBearingChinese);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                // The null return is the failure signal, distinct from the empty array returned
                // for no rows.
                return null;
            }
        }
        /// <summary>
        /// Inserts the soil bearing rows without cleaning the table; false only says an exception
        /// was caught, not how many rows, if any, were written.
        /// </summary>
        public Boolean SaveIsoSoilBearingChineseDetails(IsoSoilBearingChinese[] pIsoSoilBearingChineseDetailsM)
        {
            try
            {
                // Uses the same Insert operation as the other saves in this file; there is no
                // update path here.
                dbTransaction.MakeDBTransactionForManagedObjects(pIsoSoilBearingChineseDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }




        /// <summary>
        /// Reads IsoFootOutputGrpDetails rows; like the other reads it returns null on failure and
        /// an empty array when the query yields nothing.
        /// </summary>
        public IsoFootOutputGrpDetails[] ReadIsoFootOutputGrpDetails(string strQuery)
        {
            try
            {
                // The one-item list is needed because GetObjectsFromDBBySQL takes a list of
                // queries even for a single statement.
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<IsoFootOutputGrpDetails> MyDataOut = new List<IsoFootOutputGrpDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new IsoFootOutputGrpDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as IsoFootOutputGrpDetails);
                    }
                }
                // With zero results the loop does not run, so this line returns an empty array,
                // never null.
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts IsoFootOutputGrpDetails rows; existing rows are left in place because no clean
        /// call precedes the insert.
        /// </summary>
        public Boolean SaveIsoFootOutputGrpDetails(IsoFootOutputGrpDetails[] pIsoFootOutputGrpDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pIsoFootOutputGrpDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                // The caught exception is logged by message and turned into false, so callers need
                // to check the return value to learn of the failure.
                WriteLogFile.Log(e.Message);
                return false;
            }
        }
        #endregion

        #region "COMBINED FOOTING"

        /// <summary>
        /// Reads JobNodeArrangeTable objects. ReadJobNodeArrangeTable in the strap region has a
        /// similar name but returns StrapJobDefinitionTable, so the two are not interchangeable.
        /// </summary>
        public JobNodeArrangeTable[] ReadJobNodeArrange(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<JobNodeArrangeTable> MyDataOut = new List<JobNodeArrangeTable>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new JobNodeArrangeTable(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // A result of another type gives a null entry here instead of an
                        // exception, so callers that dereference each element should expect
                        // possible nulls.
                        MyDataOut.Add(oRes[j] as JobNodeArrangeTable);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts JobNodeArrangeTable objects; SaveJobNodeArrangeTable further down writes
        /// StrapJobDefinitionTable objects instead.
        /// </summary>
        public Boolean SaveJobNodeArrange(JobNodeArrangeTable[] pJobNodeArrangeM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pJobNodeArrangeM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads CombFootDesignDetails with the caller's SQL; the method builds no WHERE clause of
        /// its own.
        /// </summary>
        public CombFootDesignDetails[] ReadCombFootDesignDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<CombFootDesignDetails> MyDataOut = new List<CombFootDesignDetails>();
                // The new CombFootDesignDetails is constructed only for this call and is not added
                // to the output.
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new CombFootDesignDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as CombFootDesignDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts CombFootDesignDetails rows without cleaning the table; false means an exception
        /// was caught and logged.
        /// </summary>
        public Boolean SaveCombFootDesignDetails(CombFootDesignDetails[] pCombFootDesignDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pCombFootDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// The method is named with CombFoot but reads CombinedFootOutputDetails objects; the
        /// element type, not the method name, decides what the cast keeps.
        /// </summary>
        public CombinedFootOutputDetails[] ReadCombFootOutputDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<CombinedFootOutputDetails> MyDataOut = new List<CombinedFootOutputDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new CombinedFootOutputDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // Objects that fail the cast to CombinedFootOutputDetails become null
                        // entries in the returned array.
                        MyDataOut.Add(oRes[j] as CombinedFootOutputDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts CombinedFootOutputDetails rows with Insert only, so previously saved output rows
        /// stay unless removed elsewhere.
        /// </summary>
        public Boolean SaveCombFootOutputDetails(CombinedFootOutputDetails[] pCombFootOutputDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pCombFootOutputDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads CombinedFootPedReinf objects; null means a caught exception and an empty array
        /// means no rows.
        /// </summary>
        public CombinedFootPedReinf[] ReadCombFootPedReinf(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<CombinedFootPedReinf> MyDataOut = new List<CombinedFootPedReinf>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new CombinedFootPedReinf(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as CombinedFootPedReinf);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts CombinedFootPedReinf rows; nothing here cleans the table first.
        /// </summary>
        public Boolean SaveCombFootPedReinf(CombinedFootPedReinf[] pCombFootPedReinfM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pCombFootPedReinfM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads CombinedFootPedData objects by the caller's SQL, with the same null-versus-empty
        /// contract as the other reads.
        /// </summary>
        public CombinedFootPedData[] ReadCombFootPedData(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<CombinedFootPedData> MyDataOut = new List<CombinedFootPedData>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new CombinedFootPedData(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as CombinedFootPedData);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts CombinedFootPedData rows; a false return means the exception was logged and not
        /// passed on.
        /// </summary>
        public Boolean SaveCombFootPedData(CombinedFootPedData[] pCombFootPedDataM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pCombFootPedDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// PilePositionDetails is read here, inside the combined footing region, by the same
        /// one-query pattern as the rest.
        /// </summary>
        public PilePositionDetails[] ReadPilePositionDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<PilePositionDetails> MyDataOut = new List<PilePositionDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new PilePositionDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // Objects of another type become null entries instead of stopping the
                        // loop.
                        MyDataOut.Add(oRes[j] as PilePositionDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts PilePositionDetails rows without a prior clean.
        /// </summary>
        public Boolean SavePilePositionDetails(PilePositionDetails[] pPilePositionDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pPilePositionDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        #endregion

        #region "STRAP FOOTING"

        /// <summary>
        /// Reads StrapFootDesignDetails objects; a caught exception gives null, no results give an
        /// empty array.
        /// </summary>
        public StrapFootDesignDetails[] ReadStrapFootDesignDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<StrapFootDesignDetails> MyDataOut = new List<StrapFootDesignDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new StrapFootDesignDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as StrapFootDesignDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts StrapFootDesignDetails rows with Insert only, leaving existing rows untouched by
        /// this method.
        /// </summary>
        public Boolean SaveStrapFootDesignDetails(StrapFootDesignDetails[] pStrapFootDesignDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pStrapFootDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// The name speaks of JobNodeArrangeTable, but the method reads StrapJobDefinitionTable
        /// objects; ReadJobNodeArrange is the one returning JobNodeArrangeTable.
        /// </summary>
        public StrapJobDefinitionTable[] ReadJobNodeArrangeTable(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<StrapJobDefinitionTable> MyDataOut = new List<StrapJobDefinitionTable>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new StrapJobDefinitionTable(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // The cast target is StrapJobDefinitionTable, so JobNodeArrangeTable
                        // objects would end up as null entries here.
                        MyDataOut.Add(oRes[j] as StrapJobDefinitionTable);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Writes StrapJobDefinitionTable objects even though the name refers to
        /// JobNodeArrangeTable; it is paired with ReadJobNodeArrangeTable, not with
        /// ReadJobNodeArrange.
        /// </summary>
        public Boolean SaveJobNodeArrangeTable(StrapJobDefinitionTable[] pJobNodeArrangeTableM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pJobNodeArrangeTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }
        

        /// <summary>
        /// Reads StrapFootOutputDetails objects, returning null on a caught exception and an empty
        /// array when nothing comes back.
        /// </summary>
        public StrapFootOutputDetails[] ReadStrapFootOutputDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<StrapFootOutputDetails> MyDataOut = new List<StrapFootOutputDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new StrapFootOutputDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as StrapFootOutputDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Unlike the other saves in this file, there is no try/catch, so any exception from the
        /// insert reaches the caller unlogged and the method never returns false.
        /// </summary>
        public Boolean SaveStrapFootOutputDetails(StrapFootOutputDetails[] pStrapFootOutputDetailsM)
        {
            dbTransaction.MakeDBTransactionForManagedObjects(pStrapFootOutputDetailsM, DBOperationType.Insert);
            // Reached only when the insert returned without throwing, so true here always follows
            // a completed insert call.
            return true;
        }
        #endregion

        #region OUTER ROAD FOOTING CIRCULAR
        /// <summary>
        /// The generic name hides the type: this reads OctFootGeometryData objects, the geometry
        /// for the circular outer footing region.
        /// </summary>
        public OctFootGeometryData[] ReadGeometryData(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<OctFootGeometryData> MyDataOut = new List<OctFootGeometryData>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new OctFootGeometryData(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        // A result that is not OctFootGeometryData becomes a null entry instead of
                        // an exception.
                        MyDataOut.Add(oRes[j] as OctFootGeometryData);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts OctFootGeometryData rows; no clean precedes it, so earlier geometry rows are not
        /// removed here.
        /// </summary>
        public Boolean SaveGeometryData(OctFootGeometryData[] pGeometryDataM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pGeometryDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads OctFootDesParamData objects; the short name does not show the type, so check the
        /// return type before reusing it.
        /// </summary>
        public OctFootDesParamData[] ReadDesParamData(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<OctFootDesParamData> MyDataOut = new List<OctFootDesParamData>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new OctFootDesParamData(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as OctFootDesParamData);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts OctFootDesParamData rows by the same append-only pattern.
        /// </summary>
        public Boolean SaveDesParamData(OctFootDesParamData[] pDesParamDataM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pDesParamDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads OctFootOutputDetails objects; ReadOutputData is not related to the isolated,
        /// combined or strap output readers above.
        /// </summary>
        public OctFootOutputDetails[] ReadOutputData(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<OctFootOutputDetails> MyDataOut = new List<OctFootOutputDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new OctFootOutputDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as OctFootOutputDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts OctFootOutputDetails rows; false means an exception was caught and only its
        /// message logged.
        /// </summary>
        public Boolean SaveOutputData(OctFootOutputDetails[] pOutputDataM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pOutputDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }


        #endregion

        #region "PILE CAP DESIGN"

        /// <summary>
        /// Reads PileCapDesignDetails objects by the caller's SQL, with null for a caught exception
        /// and an empty array for no rows.
        /// </summary>
        public PileCapDesignDetails[] ReadPileCapDesignDetails(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<PileCapDesignDetails> MyDataOut = new List<PileCapDesignDetails>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new PileCapDesignDetails(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as PileCapDesignDetails);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts PileCapDesignDetails rows without cleaning the table.
        /// </summary>
        public Boolean SavePileCapDesignDetails(PileCapDesignDetails[] pPileCapDesignDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pPileCapDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }
        #endregion

        #region "NEW MAT TABLES"

        /// <summary>
        /// Reads ftMatPanelBoundaryNodeTable objects; the query string is passed through as given.
        /// </summary>
        public ftMatPanelBoundaryNodeTable[] ReadPanelBoundaryNodeTable(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<ftMatPanelBoundaryNodeTable> MyDataOut = new List<ftMatPanelBoundaryNodeTable>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new ftMatPanelBoundaryNodeTable(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as ftMatPanelBoundaryNodeTable);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts ftMatPanelBoundaryNodeTable rows. Unlike the grid control and grid line saves
        /// that follow, it does not clean its table first.
        /// </summary>
        public Boolean SavePanelBoundaryNodeTable(ftMatPanelBoundaryNodeTable[] pPanelBoundaryNodeTableM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pPanelBoundaryNodeTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads ftMatGridControlNodeTable objects, the table that SaveGridControlNodeTable
        /// rewrites in full.
        /// </summary>
        public ftMatGridControlNodeTable[] ReadGridControlNodeTable(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<ftMatGridControlNodeTable> MyDataOut = new List<ftMatGridControlNodeTable>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new ftMatGridControlNodeTable(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as ftMatGridControlNodeTable);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Replaces the contents of ftMatGridControlNodeTable: the table is cleaned and then the
        /// array is inserted, so the saved array is meant to be the complete set, not an addition.
        /// </summary>
        public Boolean SaveGridControlNodeTable(ftMatGridControlNodeTable[] pGridControlNodeTableM)
        {
            try
            {
                // Must run before the insert; swapping the order would act on the rows just
                // written.
                dbTransaction.CleanTable("ftMatGridControlNodeTable");
                dbTransaction.MakeDBTransactionForManagedObjects(pGridControlNodeTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads ftMatGridLine_X_Table objects; paired with SaveGridX, which replaces that table on
        /// each save.
        /// </summary>
        public ftMatGridLine_X_Table[] ReadGridX(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<ftMatGridLine_X_Table> MyDataOut = new List<ftMatGridLine_X_Table>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new ftMatGridLine_X_Table(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as ftMatGridLine_X_Table);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Rewrites ftMatGridLine_X_Table as a whole, so pass every X grid line, not only changed
        /// ones, or the rest will not be written back.
        /// </summary>
        public Boolean SaveGridX(ftMatGridLine_X_Table[] pGridXM)
        {
            try
            {
                // The literal table name must name the same table the following insert fills, or
                // old X grid lines would be left beside the new ones.
                dbTransaction.CleanTable("ftMatGridLine_X_Table");
                dbTransaction.MakeDBTransactionForManagedObjects(pGridXM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads ftMatGridLine_Z_Table objects, the counterpart of ReadGridX for the other grid
        /// direction.
        /// </summary>
        public ftMatGridLine_Z_Table[] ReadGridZ(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<ftMatGridLine_Z_Table> MyDataOut = new List<ftMatGridLine_Z_Table>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new ftMatGridLine_Z_Table(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as ftMatGridLine_Z_Table);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Rewrites ftMatGridLine_Z_Table as a whole, in the same clean-then-insert order as
        /// SaveGridX.
        /// </summary>
        public Boolean SaveGridZ(ftMatGridLine_Z_Table[] pGridZM)
        {
            try
            {
                // Cleaning first means a failed insert after this call can leave the table without
                // its earlier Z grid lines while the method returns false.
                dbTransaction.CleanTable("ftMatGridLine_Z_Table");
                dbTransaction.MakeDBTransactionForManagedObjects(pGridZM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads PlateNodeCoord objects by the caller's SQL.
        /// </summary>
        public PlateNodeCoord[] ReadPlateNodeCoord(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<PlateNodeCoord> MyDataOut = new List<PlateNodeCoord>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new PlateNodeCoord(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as PlateNodeCoord);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts PlateNodeCoord rows without a clean, unlike the grid saves just above, so
        /// repeated saves do not remove earlier coordinates.
        /// </summary>
        public Boolean SavePlateNodeCoord(PlateNodeCoord[] pPlateNodeCoordM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pPlateNodeCoordM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads ftMatBoundary objects; null means a caught exception, an empty array means no
        /// rows.
        /// </summary>
        public ftMatBoundary[] ReadMatBoundary(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<ftMatBoundary> MyDataOut = new List<ftMatBoundary>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new ftMatBoundary(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as ftMatBoundary);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts ftMatBoundary rows with Insert only.
        /// </summary>
        public Boolean SaveMatBoundary(ftMatBoundary[] pMatBoundaryM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pMatBoundaryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads MeshBoundary objects, using the same one-query list and as-cast loop as every
        /// reader in this file.
        /// </summary>
        public MeshBoundary[] ReadMeshBoundary(string strQuery)
        {
            try
            {
                List<string> MySetOfQueryForRSS = new List<string>();
                MySetOfQueryForRSS.Add(strQuery);
                List<MeshBoundary> MyDataOut = new List<MeshBoundary>();
                object[] oRes = dbTransaction.GetObjectsFromDBBySQL(new MeshBoundary(), MySetOfQueryForRSS);
                if (oRes != null)
                {
                    for (int j = 0; j < oRes.Length; j++)
                    {
                        MyDataOut.Add(oRes[j] as MeshBoundary);
                    }
                }
                return MyDataOut.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts MeshBoundary rows without cleaning the table; false means the exception was
        /// logged and swallowed.
        /// </summary>
        public Boolean SaveMeshBoundary(MeshBoundary[] pMeshBoundaryM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pMeshBoundaryM, DBOperationType.Insert);
                return true;
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        #endregion
    }
}
