/*
 * Adds paired read and save methods to DBInteraction for loads, load combinations, footings, pile
 * caps, pile positions and grade beam records. Each Read method passes the caller's SQL, with a
 * new empty instance of the record type, to dbTransaction.GetObjectsFromDBBySQL, then casts the
 * returned objects into a typed array. Each Save method sends its array to
 * MakeDBTransactionForManagedObjects as an Insert. Some Save methods first clear a table by name,
 * so the table is replaced; the others add to it. Several methods share a record type, so a save
 * through one changes what several readers return. Errors are logged through WriteLogFile and
 * turned into null or false instead of being thrown.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.Linq;
using DataManaged.ToolkitMode;

namespace DBMediator
{
    public partial class DBInteraction:IDisposable
    {
        #region ReadMiscLoad, SaveMiscLoad

        /// <summary>
        /// Runs the caller's SQL unchanged and maps each row to a MiscLoadDetails.
        /// ReadMiscLoadToolKit has the same body and type, so both return the same rows for the
        /// same query. Returns null when anything throws and an empty array when nothing comes
        /// back, so callers must check for null before using Length.
        /// </summary>
        public MiscLoadDetails[] ReadMiscLoad(string strQuery)
        {
            try
            {
                List<MiscLoadDetails> results = new List<MiscLoadDetails>();
                // GetObjectsFromDBBySQL takes a list of queries, so the one string is wrapped in a
                // one-element list. Nothing here adds filters or parameters, so the rows returned
                // depend only on the SQL text passed in.
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                // The new, empty MiscLoadDetails only tells the transaction layer which record
                // type to build for each row. It is neither stored nor returned.
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadDetails(), queries);
                // A null result is treated like no rows: the list stays empty and an array of
                // length 0 is returned, not null.
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        // The as cast turns any element that is not a MiscLoadDetails into a null
                        // entry instead of throwing, so the array keeps one slot per returned
                        // object. For example, three objects where the second is of another type
                        // give an array of length 3 with a null in the middle.
                        results.Add(objarray[i] as MiscLoadDetails);
                    }
                }
                // The returned array has exactly objarray.Length entries, or 0 when objarray was
                // null.
                return results.ToArray();
            }
            catch (Exception ex)
            {
                // Only the exception message is written to the log, with no method name or stack
                // trace, and the exception is not rethrown.
                WriteLogFile.Log(ex.Message);
                // A null return here is the only sign of failure, and it differs from the empty
                // array returned when the query succeeds with no rows.
                return null;
            }
        }

        /// <summary>
        /// Inserts the given records without clearing the table first. Returns false when the save
        /// throws and true otherwise; nothing is reported about how many rows were written.
        /// </summary>
        public bool SaveMiscLoad(MiscLoadDetails[] pMiscLoadDetailsM)
        {
            try
            {
                // The whole array goes to the transaction layer in one call with the Insert
                // operation. With 5 rows already stored and 3 records passed, a successful call
                // leaves 8 rows, because nothing is deleted first.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscLoadDetailsM, DBOperationType.Insert);
                // true means only that no exception reached this method.
                return true;
            }
            catch (Exception ex)
            {
                // As in the Read methods, the error is logged by message alone and turned into a
                // return value.
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadAllowableLoad, SaveAllowableLoad

        /// <summary>
        /// Same shape as ReadMiscLoad, for MiscAllowableLoadComb. Three other Read methods here
        /// build this same record type from the caller's SQL, so their results differ only by the
        /// query each caller passes.
        /// </summary>
        public MiscAllowableLoadComb[] ReadAllowableLoad(string strQuery)
        {
            try
            {
                List<MiscAllowableLoadComb> results = new List<MiscAllowableLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscAllowableLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscAllowableLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only; existing rows not in the array are kept. MiscAllowableLoadComb is also
        /// saved by SaveAllowableLoadCombinationDataComb, SaveReadAllowableLoadCombinations and
        /// SaveGradeBeamAllowableLoadComb, all with this same body.
        /// </summary>
        public bool SaveAllowableLoad(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            try
            {
                // Nothing here removes duplicates: passing the same array twice inserts its
                // records twice, unless the database rejects them, in which case the exception is
                // logged and false is returned.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscAllowableLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadUltimateLoadCombinaionData, SaveUltimateLoadCombinaionData

        /// <summary>
        /// Reads MiscUltimateLoadComb rows for the given SQL. ReadMiscUltimateLoadComb,
        /// ReadUltimateLoadCombinations and ReadGradeBeamUltimateLoadComb have the same body and
        /// type, so for the same query they return the same rows.
        /// </summary>
        public MiscUltimateLoadComb[] ReadUltimateLoadCombinaionData(string strQuery)
        {
            try
            {
                List<MiscUltimateLoadComb> results = new List<MiscUltimateLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscUltimateLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscUltimateLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only. MiscUltimateLoadComb is also written by SaveMiscUltimateLoadComb,
        /// SaveUltimateLoadCombinations and SaveGradeBeamUltimateLoadComb, with the same body in
        /// each.
        /// </summary>
        public bool SaveUltimateLoadCombinaionData(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            try
            {
                // The records are sent as given. No field is set or checked here, so whatever the
                // records hold is what gets inserted.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscUltimateLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscLoadCombinationDataIso, SaveMiscLoadCombinationDataIso

        /// <summary>
        /// Builds MiscLoadCombDetails records from the caller's SQL, the same type that
        /// ReadMiscLoadCombDetails, ReadMiscLoadCombinations and ReadGradeBeamLoadComb return. A
        /// null return means the query or the mapping threw; an empty array means the query ran and
        /// produced nothing.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombinationDataIso(string strQuery)
        {
            try
            {
                List<MiscLoadCombDetails> results = new List<MiscLoadCombDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadCombDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscLoadCombDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Adds MiscLoadCombDetails records with no clean first, unlike the Iso output save that
        /// follows, which clears its table. The parameter holds MiscLoadCombDetails records
        /// whatever its name says. Returns false only when the insert throws.
        /// </summary>
        public bool SaveMiscLoadCombinationDataIso(MiscLoadCombDetails[] pMiscIsoOutputGrpDetailsM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscIsoOutputGrpDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscOutputDataIso, SaveMiscOutputDataIso

        /// <summary>
        /// Reads MiscIsoOutputGrpDetails rows. Of the methods here, only SaveMiscOutputDataIso
        /// writes this type, and it clears the table before inserting.
        /// </summary>
        public MiscIsoOutputGrpDetails[] ReadMiscOutputDataIso(string strQuery)
        {
            try
            {
                List<MiscIsoOutputGrpDetails> results = new List<MiscIsoOutputGrpDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscIsoOutputGrpDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscIsoOutputGrpDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        public bool SaveMiscOutputDataIso(MiscIsoOutputGrpDetails[] pMiscIsoOutputGrpDetailsM)
        {
            try
            {
                // The table to clear is named by a string literal and not taken from the record
                // type, so renaming the type does not change which table this call clears.
                dbTransaction.CleanTable("MiscIsoOutputGrpDetails");
                // If this insert throws, the method returns false after the table has already been
                // cleared. Whether that clear is undone depends on dbTransaction, not on anything
                // in this method, so a false return does not prove the old rows are still there.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscIsoOutputGrpDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region  ReadMiscCombFootingJobDetails, SaveMiscCombFootingJobDetails

        /// <summary>
        /// Reads MiscCombFootDetails rows. Of the methods here, only the clear-and-insert save
        /// below writes this type, so a select-all query after a successful save returns the set
        /// that was saved.
        /// </summary>
        public MiscCombFootDetails[] ReadMiscCombFootingJobDetails(string strQuery)
        {
            try
            {
                List<MiscCombFootDetails> results = new List<MiscCombFootDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscCombFootDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscCombFootDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the MiscCombFootDetails table: clean first, then insert. With 5 rows stored and
        /// 3 passed, a successful save leaves 3. If CleanTable itself throws, the insert is skipped
        /// and false is returned, with the table in whatever state the clean left it.
        /// </summary>
        public bool SaveMiscCombFootingJobDetails(MiscCombFootDetails[] pMiscCombFootDetailsM)
        {
            try
            {
                dbTransaction.CleanTable("MiscCombFootDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscCombFootDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscLoadComb, SaveMiscLoadComb 
        /// <summary>
        /// Reads MiscCombLoadDetails, not MiscLoadCombDetails. The two names differ only in word
        /// order, and swapping them here changes which record type the rows are mapped to.
        /// </summary>
        public MiscCombLoadDetails[] ReadMiscLoadComb(string strQuery)
        {
            try
            {
                List<MiscCombLoadDetails> results = new List<MiscCombLoadDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscCombLoadDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscCombLoadDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        public bool SaveMiscLoadComb(MiscCombLoadDetails[] pMiscCombLoadDetailsM)
        {
            try
            {
                // MiscCombLoadDetails is cleared before saving, while MiscLoadCombDetails, a
                // different record type with a similar name, is only ever inserted by the Save
                // methods in this class. Keep the two rules apart when editing either one.
                dbTransaction.CleanTable("MiscCombLoadDetails");
                // Runs only after the clean has succeeded. With 4 rows stored and 2 records
                // passed, a successful save leaves 2 rows.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscCombLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscLoadCombDetails, SaveMiscLoadCombDetails
        /// <summary>
        /// Same body and record type as ReadMiscLoadCombinationDataIso. The name refers to the
        /// MiscLoadCombDetails type, not to the MiscCombLoadDetails type read just above.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombDetails(string strQuery)
        {
            try
            {
                List<MiscLoadCombDetails> results = new List<MiscLoadCombDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadCombDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscLoadCombDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only, with no clean, so stored rows missing from the array stay. The same record
        /// type is also written by SaveMiscLoadCombinationDataIso, SaveMiscLoadCombinations and
        /// SaveGradeBeamLoadComb, so a save through any of them can change what the matching Read
        /// methods return.
        /// </summary>
        public bool SaveMiscLoadCombDetails(MiscLoadCombDetails[] pMiscCombLoadDetailsM)
        {
            try
            {
                // Passing the same records through this method and SaveMiscLoadCombinations
                // inserts them twice, because neither clears the table first.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscCombLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadAllowableLoadCombinationDataComb,  SaveAllowableLoadCombinationDataComb
        /// <summary>
        /// Another reader of MiscAllowableLoadComb, with a body identical to ReadAllowableLoad.
        /// </summary>
        public MiscAllowableLoadComb[] ReadAllowableLoadCombinationDataComb(string strQuery)
        {
            try
            {
                List<MiscAllowableLoadComb> results = new List<MiscAllowableLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscAllowableLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscAllowableLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Adds MiscAllowableLoadComb records without a clean, like SaveAllowableLoad. Calling both
        /// with one array inserts the records twice unless the database refuses them.
        /// </summary>
        public bool SaveAllowableLoadCombinationDataComb(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscAllowableLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscUltimateLoadComb, SaveMiscUltimateLoadComb
        /// <summary>
        /// Identical in body and record type to ReadUltimateLoadCombinaionData.
        /// </summary>
        public MiscUltimateLoadComb[] ReadMiscUltimateLoadComb(string strQuery)
        {
            try
            {
                List<MiscUltimateLoadComb> results = new List<MiscUltimateLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscUltimateLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscUltimateLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only. The array holds MiscUltimateLoadComb records, and rows not passed in are
        /// kept.
        /// </summary>
        public bool SaveMiscUltimateLoadComb(MiscUltimateLoadComb[] pMiscCombinedFootOutputDetailsM)
        {
            try
            {
                // Only a thrown exception gives false. An array from which the transaction layer
                // writes nothing still returns true.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscCombinedFootOutputDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscOutput, SaveMiscOutput
        /// <summary>
        /// Reads MiscCombinedFootOutputDetails rows. Of the methods here, only SaveMiscOutput
        /// writes this type, and it replaces the table each time.
        /// </summary>
        public MiscCombinedFootOutputDetails[] ReadMiscOutput(string strQuery)
        {
            try
            {
                List<MiscCombinedFootOutputDetails> results = new List<MiscCombinedFootOutputDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscCombinedFootOutputDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscCombinedFootOutputDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Clears the combined footing output table, then inserts; 6 stored rows and 2 passed leave
        /// 2 after a successful save. A throw from either step yields false, and this method does
        /// not put back any rows the clean removed.
        /// </summary>
        public bool SaveMiscOutput(MiscCombinedFootOutputDetails[] pMiscCombinedFootOutputDetailsM)
        {
            try
            {
                dbTransaction.CleanTable("MiscCombinedFootOutputDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscCombinedFootOutputDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMisc, SaveMisc

        /// <summary>
        /// Reads MiscPileCapDesignDetails rows from the caller's SQL. Its save clears the table
        /// first, so reads after a successful save see only the last set saved through it.
        /// </summary>
        public MiscPileCapDesignDetails[] ReadMisc(string strQuery)
        {
            try
            {
                List<MiscPileCapDesignDetails> results = new List<MiscPileCapDesignDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscPileCapDesignDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscPileCapDesignDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the pile cap design records. Returns false if either the clean or the insert
        /// throws.
        /// </summary>
        public bool SaveMisc(MiscPileCapDesignDetails[] pMiscPileCapDesignDetailsM)
        {
            try
            {
                // Clears the pile cap design table first, so records not passed in are removed,
                // even if the insert that follows fails.
                dbTransaction.CleanTable("MiscPileCapDesignDetails");
                // Runs only if the clean above completed without an exception.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscPileCapDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region  ReadPilePositionDetailsToolKit, SavePilePositionDetailsToolKit

        /// <summary>
        /// Reads PilePositionDetailsToolKit records. The prototype passed here sets the type built
        /// for each row, while the SQL text chooses which rows come back.
        /// </summary>
        public PilePositionDetailsToolKit[] ReadPilePositionDetailsToolKit(string strQuery)
        {
            try
            {
                List<PilePositionDetailsToolKit> results = new List<PilePositionDetailsToolKit>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new PilePositionDetailsToolKit(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as PilePositionDetailsToolKit);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the pile position records with the given array, or returns false if the clean
        /// or the insert throws.
        /// </summary>
        public bool SavePilePositionDetailsToolKit(PilePositionDetailsToolKit[] pPilePositionDetailsM)
        {
            try
            {
                // The table to clear is chosen by this string alone, not by the type of the
                // records inserted next, so the two stay in step only by hand.
                dbTransaction.CleanTable("PilePositionDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pPilePositionDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadMiscLoadToolKit, SaveMiscLoadToolKit

        /// <summary>
        /// Same body and record type as ReadMiscLoad; the two return the same objects for the same
        /// SQL.
        /// </summary>
        public MiscLoadDetails[] ReadMiscLoadToolKit(string strQuery)
        {
            try
            {
                List<MiscLoadDetails> results = new List<MiscLoadDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscLoadDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same as SaveMiscLoad: insert only, no clean.
        /// </summary>
        public bool SaveMiscLoadToolKit(MiscLoadDetails[] pMiscLoadDetailsM)
        {
            try
            {
                // Uses the same Insert call as SaveMiscLoad, so records saved through either one
                // appear in reads from both.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadReadAllowableLoadCombinations, SaveReadAllowableLoadCombinations

        /// <summary>
        /// Reader of MiscAllowableLoadComb, with the same body as ReadAllowableLoad and
        /// ReadAllowableLoadCombinationDataComb.
        /// </summary>
        public MiscAllowableLoadComb[] ReadReadAllowableLoadCombinations(string strQuery)
        {
            try
            {
                List<MiscAllowableLoadComb> results = new List<MiscAllowableLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscAllowableLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscAllowableLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only; rows not in the array are kept.
        /// </summary>
        public bool SaveReadAllowableLoadCombinations(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            try
            {
                // With 2 rows stored and 2 passed, a successful save leaves 4, since nothing is
                // deleted first.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscAllowableLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadUltimateLoadCombinations, SaveUltimateLoadCombinations

        /// <summary>
        /// Same body and type as ReadUltimateLoadCombinaionData. A null return means the read
        /// threw; an empty array means nothing came back.
        /// </summary>
        public MiscUltimateLoadComb[] ReadUltimateLoadCombinations(string strQuery)
        {
            try
            {
                List<MiscUltimateLoadComb> results = new List<MiscUltimateLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscUltimateLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscUltimateLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only; the other MiscUltimateLoadComb savers write the same record type.
        /// </summary>
        public bool SaveUltimateLoadCombinations(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            try
            {
                // Records inserted here are also returned by the other three MiscUltimateLoadComb
                // readers whenever their SQL matches them.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscUltimateLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region  ReadMiscLoadCombinations, SaveMiscLoadCombinations
        /// <summary>
        /// Reads MiscLoadCombDetails rows, the record type shared by four readers here; which rows
        /// come back is decided only by the SQL passed in.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombinations(string strQuery)
        {
            try
            {
                List<MiscLoadCombDetails> results = new List<MiscLoadCombDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadCombDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscLoadCombDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only, unlike SaveMiscLoadComb, which clears its table first.
        /// </summary>
        public bool SaveMiscLoadCombinations(MiscLoadCombDetails[] pMiscLoadCombDetailsM)
        {
            try
            {
                // If the insert throws, the exception is logged by message and false is returned;
                // nothing else is done to the table here.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscLoadCombDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion

        #region ReadGradeBeamMisc, SaveGradeBeamMisc

        /// <summary>
        /// Reads MiscGradeFootDetails rows. Its save clears the table before inserting.
        /// </summary>
        public MiscGradeFootDetails[] ReadGradeBeamMisc(string strQuery)
        {
            try
            {
                List<MiscGradeFootDetails> results = new List<MiscGradeFootDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscGradeFootDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscGradeFootDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the MiscGradeFootDetails records. Returns false if either the clean or the
        /// insert throws.
        /// </summary>
        public bool SaveGradeBeamMisc(MiscGradeFootDetails[] pMiscGradeFootDetailsM)
        {
            try
            {
                // Clears the grade beam table before the insert. The grade beam combination
                // records saved further down are only inserted, so stale rows there are kept while
                // rows here are replaced.
                dbTransaction.CleanTable("MiscGradeFootDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscGradeFootDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadGradeBeamMiscLoadData, SaveGradeBeamMiscLoadData

        /// <summary>
        /// Reads MiscGradeLoadDetails rows for the caller's SQL. Returns null on any exception and
        /// an empty array when nothing comes back.
        /// </summary>
        public MiscGradeLoadDetails[] ReadGradeBeamMiscLoadData(string strQuery)
        {
            try
            {
                List<MiscGradeLoadDetails> results = new List<MiscGradeLoadDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscGradeLoadDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscGradeLoadDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the grade load records: the table named MiscGradeLoadDetails is cleared, then
        /// the array is inserted, so 7 stored rows and 3 passed leave 3 after a successful save. If
        /// the clean succeeds and the insert throws, false is returned and this method does not
        /// restore the cleared rows.
        /// </summary>
        public bool SaveGradeBeamMiscLoadData(MiscGradeLoadDetails[] pMiscGradeLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable("MiscGradeLoadDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscGradeLoadDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadGradeBeamAllowableLoadComb, SaveGradeBeamAllowableLoadComb

        /// <summary>
        /// Reader of MiscAllowableLoadComb with the same body as the other three. Grade beam rows
        /// are told apart from others only by the SQL passed in, not by a separate record type.
        /// </summary>
        public MiscAllowableLoadComb[] ReadGradeBeamAllowableLoadComb(string strQuery)
        {
            try
            {
                List<MiscAllowableLoadComb> results = new List<MiscAllowableLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscAllowableLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscAllowableLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only, although the grade beam footing and load tables are cleared before their
        /// saves.
        /// </summary>
        public bool SaveGradeBeamAllowableLoadComb(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            try
            {
                // Adds to the same MiscAllowableLoadComb records that SaveAllowableLoad writes, so
                // both savers' rows can match the same query.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscAllowableLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadGradeBeamUltimateLoadComb, SaveGradeBeamUltimateLoadComb

        /// <summary>
        /// Reader of MiscUltimateLoadComb. As with the allowable reader above, grade beam rows are
        /// separated from the others only by the caller's SQL.
        /// </summary>
        public MiscUltimateLoadComb[] ReadGradeBeamUltimateLoadComb(string strQuery)
        {
            try
            {
                List<MiscUltimateLoadComb> results = new List<MiscUltimateLoadComb>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscUltimateLoadComb(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscUltimateLoadComb);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only; rows already stored and not in the array remain.
        /// </summary>
        public bool SaveGradeBeamUltimateLoadComb(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            try
            {
                // Inserts the array in one call; with 3 rows stored and 1 passed, a successful
                // save leaves 4.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscUltimateLoadCombM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        #endregion

        #region ReadGradeBeamLoadComb, SaveGradeBeamLoadComb
        /// <summary>
        /// Reader of MiscLoadCombDetails with the same body as ReadMiscLoadCombinationDataIso;
        /// which rows come back depends only on the SQL.
        /// </summary>
        public MiscLoadCombDetails[] ReadGradeBeamLoadComb(string strQuery)
        {
            try
            {
                List<MiscLoadCombDetails> results = new List<MiscLoadCombDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objarray = this.dbTransaction.GetObjectsFromDBBySQL(new MiscLoadCombDetails(), queries);
                if (objarray != null)
                {
                    for (int i = 0; i < objarray.Length; i++)
                    {
                        results.Add(objarray[i] as MiscLoadCombDetails);
                    }
                }
                return results.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Insert only; MiscLoadCombDetails is never cleared by this class.
        /// </summary>
        public bool SaveGradeBeamLoadComb(MiscLoadCombDetails[] pMiscLoadCombDetailsM)
        {
            try
            {
                // Records passed here are added alongside any saved through the other
                // MiscLoadCombDetails savers. A later ReadGradeBeamLoadComb returns every one of
                // them that its SQL matches.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscLoadCombDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
