/*
 * Reads and writes arrays of plant and toolkit record objects through the shared dbTransaction
 * field, with a Read and a Save method for each record type. Most Read methods put the caller's
 * SQL string into a one-element list, pass it with a fresh empty instance of the record type to
 * GetObjectsFromDBBySQL, and cast the returned objects into a typed array. Every Save method calls
 * CleanTable with the type's name as a literal string, then hands the whole array to
 * MakeDBTransactionForManagedObjects as an insert. Apart from that shared field, the methods keep
 * no state between calls. Exceptions never escape: the message is logged and the method returns
 * null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataManaged;
using DataManaged.ToolkitMode;
using DataManaged.PlantMode;

namespace DBMediator
{
    public partial class DBInteraction : IDisposable
    {
        /// <summary>
        /// This saves the data of AllowableLoadComb 
        /// </summary>
        public bool SaveHeatExAllowableLoadCombData(AllowableLoadComb[] pHeatExAllowableLoadCombDataM)
        {
            // The try covers both database calls, so an exception from either one becomes a false
            // return. The caller never receives the exception object itself.
            try
            {
                // The table name is a string literal that matches the class name
                // AllowableLoadComb. Renaming the class or its table does not update this string,
                // so the two must be changed together.
                this.dbTransaction.CleanTable("AllowableLoadComb");
                // The whole array goes to the insert in one call. An empty array still reaches
                // this line after CleanTable has already run. Duplicate elements are not filtered
                // here, so each one is passed on.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pHeatExAllowableLoadCombDataM, DBOperationType.Insert);
                // True only means that neither call threw. It carries no row count, and an empty
                // array also returns true if both calls complete.
                return true;
            }
            catch (Exception ex)
            {
                // Only ex.Message is written. The stack trace and any inner exception are not
                // passed to the log.
                WriteLogFile.Log(ex.Message);
                // If CleanTable finished and the insert then threw, this still returns false.
                // Nothing in this method restores what CleanTable acted on before the failure.
                return false;
            }
        }
        
        #region HeatExchanger
        /// <summary>
        /// Returns the rows chosen by the caller's SQL as UltimateLoadComb objects. There are three
        /// outcomes: a filled array, an empty array when the database layer gave back null, or null
        /// when anything threw.
        /// </summary>
        public UltimateLoadComb[] ReadHeatExUltimateLoadCombData(string strQuery)
        {
            try
            {
                // The database call takes a list of queries, so the single string is wrapped in a
                // one-element list. A null or empty strQuery is not checked and is passed on as
                // that one element.
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<UltimateLoadComb> lstUltimateLoadCombDataM = new List<UltimateLoadComb>();
                // A new, empty UltimateLoadComb is passed along with the query. The results come
                // back untyped as object[] and are cast one by one below.
                Object[] aObjUltimateLoadCombDataM = this.dbTransaction.GetObjectsFromDBBySQL(new UltimateLoadComb(), lstStrQuery);
                // A null result is treated like zero rows, so the method returns an empty array
                // instead of null. A null return from this method therefore only signals a caught
                // exception.
                if (aObjUltimateLoadCombDataM != null)
                    for (int i = 0; i < aObjUltimateLoadCombDataM.Length; i++)
                        lstUltimateLoadCombDataM.Add(aObjUltimateLoadCombDataM[i] as UltimateLoadComb);
                // Order follows the object[] index by index. The as cast yields null instead of
                // throwing. If three objects come back and the second is not an UltimateLoadComb,
                // the result has length 3 with null at index 1.
                return lstUltimateLoadCombDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // Callers must test for null before using Length, because on this path no array is
                // returned at all.
                return null;
            }
        }
        /// <summary>
        /// This saves the data of UltimateLoadComb 
        /// </summary>
        public bool SaveHeatExUltimateLoadCombData(UltimateLoadComb[] pHeatExUltimateLoadCombDataM)
        {
            try
            {
                // The literal UltimateLoadComb names the same type that the paired Read method
                // asks GetObjectsFromDBBySQL to build. A save followed by a read therefore uses
                // the same record class on both sides.
                this.dbTransaction.CleanTable("UltimateLoadComb");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pHeatExUltimateLoadCombDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Exchanger Output
        /// </summary>
        public HeatExOutputDetails[] ReadExchangerOutputData(string strQuery)
        {
            // Same read pattern as above, but the rows are mapped to HeatExOutputDetails, whatever
            // the method name says.
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                // The list starts empty and grows only inside the null check below, so a null
                // result leaves it empty when ToArray runs.
                List<HeatExOutputDetails> lstExchangerOutputDataM = new List<HeatExOutputDetails>();
                Object[] aObjExchangerOutputDataM = this.dbTransaction.GetObjectsFromDBBySQL(new HeatExOutputDetails(), lstStrQuery);
                if (aObjExchangerOutputDataM != null)
                    for (int i = 0; i < aObjExchangerOutputDataM.Length; i++)
                        lstExchangerOutputDataM.Add(aObjExchangerOutputDataM[i] as HeatExOutputDetails);
                return lstExchangerOutputDataM.ToArray();
            }
            catch (Exception ex)
            {
                // Anything already added to the list is dropped when an exception lands here; no
                // partial array is returned.
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Exchanger Output
        /// </summary>
        public bool SaveExchangerOutputData(HeatExOutputDetails[] pExchangerOutputDataM)
        {
            try
            {
                // The string HeatExOutputDetails follows the element type of the array, not the
                // wording of the method name.
                this.dbTransaction.CleanTable("HeatExOutputDetails");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pExchangerOutputDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Job Input  
        /// </summary>
        public TankJobData[] ReadTankJobData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankJobData> lstTankJobDataM = new List<TankJobData>();
                // The query text is passed through unchanged, so whatever filter or ordering it
                // holds decides which TankJobData rows come back and in what sequence.
                Object[] aObjTankJobDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankJobData(), lstStrQuery);
                if (aObjTankJobDataM != null)
                    for (int i = 0; i < aObjTankJobDataM.Length; i++)
                        lstTankJobDataM.Add(aObjTankJobDataM[i] as TankJobData);
                // ToArray gives the caller a new array, separate from the local list, which goes
                // out of scope here.
                return lstTankJobDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Job Input  
        /// </summary>
        public bool SaveTankJobData(TankJobData[] pTankJobDataM)
        {
            try
            {
                // CleanTable runs before the array is examined at all. A null pTankJobDataM is not
                // checked here, so CleanTable is still called, and whatever the insert then throws
                // ends in the catch below.
                this.dbTransaction.CleanTable("TankJobData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankJobDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // A false return does not say which of the two calls failed; only the logged
                // message tells them apart.
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Geometry Input
        /// </summary>
        public TankGeomData[] ReadTankGeomData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankGeomData> lstTankGeomDataM = new List<TankGeomData>();
                // Each element of the result is a TankGeomData or null, depending on the as cast
                // in the loop.
                Object[] aObjTankGeomDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankGeomData(), lstStrQuery);
                if (aObjTankGeomDataM != null)
                    for (int i = 0; i < aObjTankGeomDataM.Length; i++)
                        lstTankGeomDataM.Add(aObjTankGeomDataM[i] as TankGeomData);
                return lstTankGeomDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Geometry Input
        /// </summary>
        public bool SaveTankGeomData(TankGeomData[] pTankGeomDataM)
        {
            try
            {
                // Table literal TankGeomData, the class name again; every Save method in this
                // class follows that rule.
                this.dbTransaction.CleanTable("TankGeomData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankGeomDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Fluid Input
        /// </summary>
        public TankFluidData[] ReadTankFluidData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankFluidData> lstTankFluidDataM = new List<TankFluidData>();
                // For TankFluidData the steps match the other reads: wrap the query, fetch with an
                // empty template instance, cast, copy to an array.
                Object[] aObjTankFluidDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankFluidData(), lstStrQuery);
                if (aObjTankFluidDataM != null)
                    for (int i = 0; i < aObjTankFluidDataM.Length; i++)
                        lstTankFluidDataM.Add(aObjTankFluidDataM[i] as TankFluidData);
                return lstTankFluidDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Fluid Input
        /// </summary>
        public bool SaveTankFluidData(TankFluidData[] pTankFluidDataM)
        {
            try
            {
                // A failed fluid save leaves the outcome of the earlier CleanTable call in place,
                // since the two calls are not grouped under any undo in this method.
                this.dbTransaction.CleanTable("TankFluidData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankFluidDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Wind Load Input
        /// </summary>
        public TankWindData[] ReadTankWindLoadData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankWindData> lstTankWindLoadDataM = new List<TankWindData>();
                // The element type is TankWindData, although the method is called
                // ReadTankWindLoadData.
                Object[] aObjTankWindLoadDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankWindData(), lstStrQuery);
                if (aObjTankWindLoadDataM != null)
                    for (int i = 0; i < aObjTankWindLoadDataM.Length; i++)
                        lstTankWindLoadDataM.Add(aObjTankWindLoadDataM[i] as TankWindData);
                return lstTankWindLoadDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Wind Load Input
        /// </summary>
        public bool SaveTankWindLoadData(TankWindData[] pTankWindLoadDataM)
        {
            try
            {
                // The literal is TankWindData, the class name, not the WindLoad wording of the
                // method name.
                this.dbTransaction.CleanTable("TankWindData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankWindLoadDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Load Input
        /// </summary>
        public TankLoadData[] ReadTankLoadInputData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankLoadData> lstTankLoadInputDataM = new List<TankLoadData>();
                // The results are typed as TankLoadData; the word Input in the method name has no
                // counterpart in the type or the table string.
                Object[] aObjTankLoadInputDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankLoadData(), lstStrQuery);
                if (aObjTankLoadInputDataM != null)
                    for (int i = 0; i < aObjTankLoadInputDataM.Length; i++)
                        lstTankLoadInputDataM.Add(aObjTankLoadInputDataM[i] as TankLoadData);
                return lstTankLoadInputDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Load Input
        /// </summary>
        public bool SaveTankLoadInputData(TankLoadData[] pTankLoadInputDataM)
        {
            try
            {
                // Writing TankLoadData uses the same clean-then-insert order, so rows from an
                // earlier save are not merged with the new array by this method.
                this.dbTransaction.CleanTable("TankLoadData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankLoadInputDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Seismic Load Input
        /// </summary>
        public TankSeismicData[] ReadTankSeismicLoadData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankSeismicData> lstTankSeismicLoadDataM = new List<TankSeismicData>();
                // GetObjectsFromDBBySQL gets a TankSeismicData instance, which fixes the type the
                // untyped results are expected to have.
                Object[] aObjTankSeismicLoadDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankSeismicData(), lstStrQuery);
                if (aObjTankSeismicLoadDataM != null)
                    for (int i = 0; i < aObjTankSeismicLoadDataM.Length; i++)
                        lstTankSeismicLoadDataM.Add(aObjTankSeismicLoadDataM[i] as TankSeismicData);
                return lstTankSeismicLoadDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Seismic Load Input
        /// </summary>
        public bool SaveTankSeismicLoadData(TankSeismicData[] pTankSeismicLoadDataM)
        {
            try
            {
                // An exception from either call reaches the single catch, and the method returns
                // false.
                this.dbTransaction.CleanTable("TankSeismicData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankSeismicLoadDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Design Parameters
        /// </summary>
        public TankDesignParamData[] ReadTankDesignParamData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankDesignParamData> lstTankDesignParamDataM = new List<TankDesignParamData>();
                // A query that returns no rows and a null return from the database layer both end
                // as a zero-length TankDesignParamData array.
                Object[] aObjTankDesignParamDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankDesignParamData(), lstStrQuery);
                if (aObjTankDesignParamDataM != null)
                    for (int i = 0; i < aObjTankDesignParamDataM.Length; i++)
                        lstTankDesignParamDataM.Add(aObjTankDesignParamDataM[i] as TankDesignParamData);
                return lstTankDesignParamDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Design Parameters
        /// </summary>
        public bool SaveTankDesignParamData(TankDesignParamData[] pTankDesignParamDataM)
        {
            try
            {
                // TankDesignParamData is written only after CleanTable returns; reversing the two
                // calls would run the clean after the insert.
                this.dbTransaction.CleanTable("TankDesignParamData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankDesignParamDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank Output
        /// </summary>
        public TankOutputData[] ReadTankOutputData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankOutputData> lstTankOutputDataM = new List<TankOutputData>();
                // Output rows come back in the order the database layer returns them, which this
                // method does not change.
                Object[] aObjTankOutputDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankOutputData(), lstStrQuery);
                if (aObjTankOutputDataM != null)
                    for (int i = 0; i < aObjTankOutputDataM.Length; i++)
                        lstTankOutputDataM.Add(aObjTankOutputDataM[i] as TankOutputData);
                return lstTankOutputDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank Output
        /// </summary>
        public bool SaveTankOutputData(TankOutputData[] pTankOutputDataM)
        {
            try
            {
                // The whole TankOutputData array is one argument to the insert; this method does
                // not split it into batches.
                this.dbTransaction.CleanTable("TankOutputData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankOutputDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank AllowableLoadComb 
        /// </summary>
        public TankAllowLoadCombData[] ReadTankAllowableLoadCombData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankAllowLoadCombData> lstTankAllowableLoadCombDataM = new List<TankAllowLoadCombData>();
                // The type is TankAllowLoadCombData; the method name spells out Allowable while
                // the type shortens it.
                Object[] aObjTankAllowableLoadCombDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankAllowLoadCombData(), lstStrQuery);
                if (aObjTankAllowableLoadCombDataM != null)
                    for (int i = 0; i < aObjTankAllowableLoadCombDataM.Length; i++)
                        lstTankAllowableLoadCombDataM.Add(aObjTankAllowableLoadCombDataM[i] as TankAllowLoadCombData);
                return lstTankAllowableLoadCombDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank AllowableLoadComb 
        /// </summary>
        public bool SaveTankAllowableLoadCombData(TankAllowLoadCombData[] pTankAllowableLoadCombDataM)
        {
            try
            {
                // The table string TankAllowLoadCombData must match the short class name, not the
                // longer method wording.
                this.dbTransaction.CleanTable("TankAllowLoadCombData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankAllowableLoadCombDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This returns the data of Tank UltimateLoadComb 
        /// </summary>
        public TankUltLoadCombData[] ReadTankUltimateLoadCombData(string strQuery)
        {
            try
            {
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                List<TankUltLoadCombData> lstTankUltimateLoadCombDataM = new List<TankUltLoadCombData>();
                // The type is TankUltLoadCombData, the short form of the UltimateLoadComb wording
                // in the method name.
                Object[] aObjTankUltimateLoadCombDataM = this.dbTransaction.GetObjectsFromDBBySQL(new TankUltLoadCombData(), lstStrQuery);
                if (aObjTankUltimateLoadCombDataM != null)
                    for (int i = 0; i < aObjTankUltimateLoadCombDataM.Length; i++)
                        lstTankUltimateLoadCombDataM.Add(aObjTankUltimateLoadCombDataM[i] as TankUltLoadCombData);
                return lstTankUltimateLoadCombDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// This saves the data of Tank UltimateLoadComb 
        /// </summary>
        public bool SaveTankUltimateLoadCombData(TankUltLoadCombData[] pTankUltimateLoadCombDataM)
        {
            try
            {
                // Saving TankUltLoadCombData uses its own table string, separate from the
                // UltimateLoadComb table used by the heat exchanger save above.
                this.dbTransaction.CleanTable("TankUltLoadCombData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pTankUltimateLoadCombDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }      
        #endregion HeatExchanger
        #region PierDriven
        /// <summary>
        /// Returns DrivenPierSectionData rows. Here the result list is created before the query
        /// list; the order does not matter, since neither depends on the other.
        /// </summary>
        public DrivenPierSectionData[] ReadLateralDrivenPierSectionData(string strQuery)
        {
            try
            {
                List<DrivenPierSectionData> lstLateralDrivenPierSectionDataM = new List<DrivenPierSectionData>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                // The DrivenPierSectionData template decides the expected type; objects of any
                // other type become null entries after the cast.
                Object[] aObjLateralDrivenPierSectionDataM = this.dbTransaction.GetObjectsFromDBBySQL(new DrivenPierSectionData(), lstStrQuery);
                if (aObjLateralDrivenPierSectionDataM != null)
                    for (int i = 0; i < aObjLateralDrivenPierSectionDataM.Length; i++)
                        lstLateralDrivenPierSectionDataM.Add(aObjLateralDrivenPierSectionDataM[i] as DrivenPierSectionData);
                return lstLateralDrivenPierSectionDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveLateralDrivenPierSectionData(DrivenPierSectionData[] pLateralDrivenPierSectionDataM)
        {
            try
            {
                // The table literal is DrivenPierSectionData, matching the class and not the
                // Lateral prefix of the method name.
                this.dbTransaction.CleanTable("DrivenPierSectionData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pLateralDrivenPierSectionDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns PierSectionData, although the method name says drill pier section.
        /// </summary>
        public PierSectionData[] ReadLateralDrillPierSectionData(string strQuery)
        {
            try
            {
                
                List<PierSectionData> lstLateralDrillPierSectionDataM = new List<PierSectionData>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                // With no rows, the loop never runs and the method returns a zero-length
                // PierSectionData array, not null.
                Object[] aObjLateralDrillPierSectionDataM = this.dbTransaction.GetObjectsFromDBBySQL(new PierSectionData(), lstStrQuery);
                if (aObjLateralDrillPierSectionDataM != null)
                    for (int i = 0; i < aObjLateralDrillPierSectionDataM.Length; i++)
                        lstLateralDrillPierSectionDataM.Add(aObjLateralDrillPierSectionDataM[i] as PierSectionData);
                return lstLateralDrillPierSectionDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveLateralDrillPierSectionData(PierSectionData[] pLateralDrillPierSectionDataM)
        {
            try
            { 
                // The literal PierSectionData is distinct from DrivenPierSectionData, so the
                // drilled and driven saves touch different tables.
                this.dbTransaction.CleanTable("PierSectionData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pLateralDrillPierSectionDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The rows are DrillDrivenJob objects, whatever the ProjInfo wording in the method name
        /// suggests.
        /// </summary>
        public DrillDrivenJob[] ReadLateralDrillPierProjInfoData(string strQuery)
        {
            try
            {
                List<DrillDrivenJob> lstLateralDrillPierProjInfoDataM = new List<DrillDrivenJob>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                // Only one query string is ever placed in the list, so exactly one SQL text is
                // sent per call.
                Object[] aObjLateralDrillPierProjInfoDataM = this.dbTransaction.GetObjectsFromDBBySQL(new DrillDrivenJob(), lstStrQuery);
                if (aObjLateralDrillPierProjInfoDataM != null)
                    for (int i = 0; i < aObjLateralDrillPierProjInfoDataM.Length; i++)
                        lstLateralDrillPierProjInfoDataM.Add(aObjLateralDrillPierProjInfoDataM[i] as DrillDrivenJob);
                return lstLateralDrillPierProjInfoDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveLateralDrillPierProjInfoData(DrillDrivenJob[] pLateralDrillPierProjInfoDataM)
        {
            try
            {
                // Table string DrillDrivenJob matches the element type of
                // pLateralDrillPierProjInfoDataM.
                this.dbTransaction.CleanTable("DrillDrivenJob");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pLateralDrillPierProjInfoDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns SoilSectionData; null means the read threw and an empty array means no objects
        /// came back.
        /// </summary>
        public SoilSectionData[] ReadDrillPierJobSoilSectionData(string strQuery)
        {
            try
            {
                List<SoilSectionData> lstDrillPierJobSoilSectionDataM = new List<SoilSectionData>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                Object[] aObjDrillPierJobSoilSectionDataM = this.dbTransaction.GetObjectsFromDBBySQL(new SoilSectionData(), lstStrQuery);
                if (aObjDrillPierJobSoilSectionDataM != null)
                    for (int i = 0; i < aObjDrillPierJobSoilSectionDataM.Length; i++)
                        lstDrillPierJobSoilSectionDataM.Add(aObjDrillPierJobSoilSectionDataM[i] as SoilSectionData);
                return lstDrillPierJobSoilSectionDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveDrillPierJobSoilSectionData(SoilSectionData[] pDrillPierJobSoilSectionDataM)
        {
            try
            {
                // SoilSectionData is cleaned and then refilled from the whole array in one insert
                // call.
                this.dbTransaction.CleanTable("SoilSectionData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pDrillPierJobSoilSectionDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The element type is the plain class LoadData, used here for the drilled and driven load
        /// rows.
        /// </summary>
        public LoadData[] ReadDrillDrivenLoadData(string strQuery)
        {
            try
            {
                List<LoadData> lstDrillDrivenLoadDataM = new List<LoadData>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                Object[] aObjDrillDrivenLoadDataM = this.dbTransaction.GetObjectsFromDBBySQL(new LoadData(), lstStrQuery);
                if (aObjDrillDrivenLoadDataM != null)
                    for (int i = 0; i < aObjDrillDrivenLoadDataM.Length; i++)
                        lstDrillDrivenLoadDataM.Add(aObjDrillDrivenLoadDataM[i] as LoadData);
                return lstDrillDrivenLoadDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveDrillDrivenLoadData(LoadData[] pDrillDrivenLoadDataM)
        {
            try
            {
                // The literal is LoadData. Any other code that stores LoadData objects in the same
                // table is affected by this clean as well.
                this.dbTransaction.CleanTable("LoadData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pDrillDrivenLoadDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns PierDesignPara objects; the name ends in Para, and the table string in the save
        /// uses that same spelling.
        /// </summary>
        public PierDesignPara[] ReadDrillPierDesignParamData(string strQuery)
        {
            try
            {
                List<PierDesignPara> lstDrillPierDesignParamDataM = new List<PierDesignPara>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                Object[] aObjDrillPierDesignParamDataM = this.dbTransaction.GetObjectsFromDBBySQL(new PierDesignPara(), lstStrQuery);
                if (aObjDrillPierDesignParamDataM != null)
                    for (int i = 0; i < aObjDrillPierDesignParamDataM.Length; i++)
                        lstDrillPierDesignParamDataM.Add(aObjDrillPierDesignParamDataM[i] as PierDesignPara);
                return lstDrillPierDesignParamDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveDrillPierDesignParamData(PierDesignPara[] pDrillPierDesignParamDataM)
        {
            try
            {
                // PierDesignPara is both the class name and the table literal, spelled the same
                // way.
                this.dbTransaction.CleanTable("PierDesignPara");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pDrillPierDesignParamDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The save for Steel_Sections is placed before its read. The table literal keeps the
        /// underscore of the class name.
        /// </summary>
        public bool SaveSteelSectionData(Steel_Sections[] pSteelSectionDataM)
        {
            try
            {
                this.dbTransaction.CleanTable("Steel_Sections");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pSteelSectionDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads Steel_Sections rows with the same wrap, fetch and cast steps as the other
        /// query-based reads.
        /// </summary>
        public Steel_Sections[] ReadSteelSectionData(string strQuery)
        {
            try
            {
                List<Steel_Sections> lstSteelSectionDataM = new List<Steel_Sections>();
                List<string> lstStrQuery = new List<string>();
                lstStrQuery.Add(strQuery);
                // Passing a Steel_Sections instance makes the untyped results castable back to
                // Steel_Sections in the loop.
                Object[] aObjSteelSectionDataM = this.dbTransaction.GetObjectsFromDBBySQL(new Steel_Sections(), lstStrQuery);
                if (aObjSteelSectionDataM != null)
                    for (int i = 0; i < aObjSteelSectionDataM.Length; i++)
                        lstSteelSectionDataM.Add(aObjSteelSectionDataM[i] as Steel_Sections);
                return lstSteelSectionDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        #endregion PierDriven
        #region ToolKit
        /// <summary>
        /// Unlike the other reads, this one takes no query. GetObjectsFromDB receives only the
        /// template instance, so the caller cannot narrow which MiscJobDetails rows come back.
        /// </summary>
        public MiscJobDetails[] ReadJobCodeDetailsToolKit()
        {
            try
            {
                // The local names mention deadman footing details, but the list and the cast use
                // MiscJobDetails.
                List<MiscJobDetails> lstMiscDeadmanFootDesignDetailsDataM = new List<MiscJobDetails>();
                Object[] aObjMiscDeadmanFootDesignDetailsDataM = this.dbTransaction.GetObjectsFromDB(new MiscJobDetails());
                if (aObjMiscDeadmanFootDesignDetailsDataM != null)
                    for (int i = 0; i < aObjMiscDeadmanFootDesignDetailsDataM.Length; i++)
                        lstMiscDeadmanFootDesignDetailsDataM.Add(aObjMiscDeadmanFootDesignDetailsDataM[i] as MiscJobDetails);
                // A null from GetObjectsFromDB gives an empty array here too, so null again means
                // only an exception.
                return lstMiscDeadmanFootDesignDetailsDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveJobCodeDetailsToolKit(MiscJobDetails[] pMiscDeadmanFootDesignDetailsDataM)
        {
            try
            {
                // The table literal MiscJobDetails matches the array's element type, not the
                // parameter's name.
                this.dbTransaction.CleanTable("MiscJobDetails");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMiscDeadmanFootDesignDetailsDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns MiscDeadmanFootDesignDetails rows for the method named ReadDeamManMisData.
        /// </summary>
        public MiscDeadmanFootDesignDetails[] ReadDeamManMisData(string strQuery)
        {
            try
            {
                List<MiscDeadmanFootDesignDetails> lstMiscDeadmanFootDesignDetailsDataM = new List<MiscDeadmanFootDesignDetails>();
                List<string> lststrQuery = new List<string>();
                lststrQuery.Add(strQuery);
                // The query list here is named lststrQuery, but it plays the same one-element role
                // as in the reads above.
                Object[] aObjMiscDeadmanFootDesignDetailsDataM = this.dbTransaction.GetObjectsFromDBBySQL(new MiscDeadmanFootDesignDetails(), lststrQuery);
                if (aObjMiscDeadmanFootDesignDetailsDataM != null)
                    for (int i = 0; i < aObjMiscDeadmanFootDesignDetailsDataM.Length; i++)
                        lstMiscDeadmanFootDesignDetailsDataM.Add(aObjMiscDeadmanFootDesignDetailsDataM[i] as MiscDeadmanFootDesignDetails);
                return lstMiscDeadmanFootDesignDetailsDataM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
        public bool SaveDeamManMisData(MiscDeadmanFootDesignDetails[] pMiscDeadmanFootDesignDetailsDataM)
        {
            try
            {
                // The clean targets MiscDeadmanFootDesignDetails, the same type the paired read
                // casts to.
                this.dbTransaction.CleanTable("MiscDeadmanFootDesignDetails");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMiscDeadmanFootDesignDetailsDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns MiscDeadmanSoilProfile rows chosen by the caller's SQL; this method adds no
        /// filter of its own.
        /// </summary>
        public MiscDeadmanSoilProfile[] ReadMiscSoilProfile(string strQuery)
        {
            try
            {
                List<MiscDeadmanSoilProfile> lstMiscDeadmanSoilProfileM = new List<MiscDeadmanSoilProfile>();
                List<string> lststrQuery = new List<string>();
                lststrQuery.Add(strQuery);
                Object[] aObjMiscDeadmanSoilProfileM = this.dbTransaction.GetObjectsFromDBBySQL(new MiscDeadmanSoilProfile(), lststrQuery);
                if (aObjMiscDeadmanSoilProfileM != null)
                    for (int i = 0; i < aObjMiscDeadmanSoilProfileM.Length; i++)
                        lstMiscDeadmanSoilProfileM.Add(aObjMiscDeadmanSoilProfileM[i] as MiscDeadmanSoilProfile);
                return lstMiscDeadmanSoilProfileM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        public bool SaveMiscSoilProfile(MiscDeadmanSoilProfile[] pMiscDeadmanSoilProfileM)
        {
            try
            {
                // MiscDeadmanSoilProfile is cleaned before the insert, just as in every other save
                // here.
                this.dbTransaction.CleanTable("MiscDeadmanSoilProfile");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMiscDeadmanSoilProfileM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Despite the short name ReaMisc, the element type is MiscIsoFootDesignDetails.
        /// </summary>
        public MiscIsoFootDesignDetails[] ReaMisc(string strQuery)
        {
            try
            {
                List<MiscIsoFootDesignDetails> lstMiscIsoFootDesignDetailsM = new List<MiscIsoFootDesignDetails>();
                List<string> lststrQuery = new List<string>();
                lststrQuery.Add(strQuery);
                // An exception inside GetObjectsFromDBBySQL skips the loop entirely and goes
                // straight to the catch, which returns null.
                Object[] aObjMiscIsoFootDesignDetailsM = this.dbTransaction.GetObjectsFromDBBySQL(new MiscIsoFootDesignDetails(), lststrQuery);
                if (aObjMiscIsoFootDesignDetailsM != null)
                    for (int i = 0; i < aObjMiscIsoFootDesignDetailsM.Length; i++)
                        lstMiscIsoFootDesignDetailsM.Add(aObjMiscIsoFootDesignDetailsM[i] as MiscIsoFootDesignDetails);
                return lstMiscIsoFootDesignDetailsM.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        public bool SaveMisc(MiscIsoFootDesignDetails[] pMiscIsoFootDesignDetailsM)
        {
            try
            {
                // The table literal MiscIsoFootDesignDetails ties SaveMisc to the same type that
                // ReaMisc reads back.
                this.dbTransaction.CleanTable("MiscIsoFootDesignDetails");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMiscIsoFootDesignDetailsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // As with every save in this class, false is the only failure signal; the message
                // is in the log file written above.
                return false;
            }
        }
        #endregion
    }
}
