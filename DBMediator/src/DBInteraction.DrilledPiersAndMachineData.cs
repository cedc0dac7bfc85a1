/*
 * Reads and writes design and analysis records for grade beams, drilled piers, soil profiles,
 * bearing capacity, mat mesh vertices, irregular surface loads, modal results and machine
 * foundations, all through the dbTransaction object shared by this partial class. Most read
 * methods either pass one SQL string or pass no filter. The call returns untyped objects, which
 * are cast to the requested type and returned as an array. The result is an empty array when
 * nothing comes back, and null after logging when an exception is thrown. Most save methods call
 * CleanTable on the target table and then insert the whole array, while two insert without
 * clearing. SaveMachineData and ReadMachineData split nested machine records into seven flat
 * collections and regroup them by job and block IDs through per-table helpers.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using DataManaged.Common;
using DataManaged.GeneralMode;
using DataManaged.ToolkitMode;

using DataManaged.MatJob;


namespace DBMediator
{
    public partial class DBInteraction : IDisposable
    {
        /// <summary>
        /// Runs strQuery unchanged against MiscGradeFootOutputDetails through
        /// GetObjectsFromDBBySQL, which is given a blank instance to know the row type and a list
        /// of queries; the caller owns the query text.
        /// </summary>
        public MiscGradeFootOutputDetails[] ReadGradeBeamOutputData(string strQuery)
        {

            try
            {
                List<MiscGradeFootOutputDetails> mlMiscGradeFootOutputDetailsAll = new List<MiscGradeFootOutputDetails>();
                // The database call takes a list of queries, so the single query is wrapped in a
                // one-item list.
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objMiscGradeFootOutputDetailsMCOs = dbTransaction.GetObjectsFromDBBySQL(new MiscGradeFootOutputDetails(), queries);
                // A null result means no objects came back; the method then returns an empty
                // array, so a null return from this method signals only a caught exception.
                if (objMiscGradeFootOutputDetailsMCOs != null)
                {
                    for (int j = 0; j < objMiscGradeFootOutputDetailsMCOs.Length; j++)
                    {
                        // The cast uses as, so an element of another type would be stored as a
                        // null entry rather than throwing.
                        mlMiscGradeFootOutputDetailsAll.Add(objMiscGradeFootOutputDetailsMCOs[j] as MiscGradeFootOutputDetails);
                    }
                }
                return mlMiscGradeFootOutputDetailsAll.ToArray();
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the stack trace is dropped and the caller
                // sees null.
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Replaces stored grade foot output rows: CleanTable runs on the table named by the
        /// literal, then every element of the array is inserted. Returns true when both calls
        /// finish without throwing, false after logging otherwise.
        /// </summary>
        public bool SaveGradeBeamOutputData(MiscGradeFootOutputDetails[] pMiscGradeFootOutputDetailsM)
        {

            try
            {
                // The insert call is given no table name, so this literal is the only place the
                // cleared table is named and it has to stay in step with where these objects are
                // written.
                dbTransaction.CleanTable("MiscGradeFootOutputDetails");
                // Order matters here: clearing after the insert would remove the rows just
                // written.
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscGradeFootOutputDetailsM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same read pattern as ReadGradeBeamOutputData, for MiscDrilledDesignDetails rows chosen
        /// by the caller's query; empty array when nothing returns, null after logging on an
        /// exception.
        /// </summary>
        public MiscDrilledDesignDetails[] ReadDrilledMiscData(string strQuery)
        {

            try
            {
                List<MiscDrilledDesignDetails> mlMiscDrilledDesignDetailsAll = new List<MiscDrilledDesignDetails>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objMiscDrilledDesignDetailsMCOs = dbTransaction.GetObjectsFromDBBySQL(new MiscDrilledDesignDetails(), queries);
                if (objMiscDrilledDesignDetailsMCOs != null)
                {
                    for (int j = 0; j < objMiscDrilledDesignDetailsMCOs.Length; j++)
                    {
                        mlMiscDrilledDesignDetailsAll.Add(objMiscDrilledDesignDetailsMCOs[j] as MiscDrilledDesignDetails);
                    }
                }
                return mlMiscDrilledDesignDetailsAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Calls CleanTable on MiscDrilledDesignDetails and then inserts the given array; true on
        /// success, false after logging an exception.
        /// </summary>
        public bool SaveDrilledMiscData(MiscDrilledDesignDetails[] pMiscDrilledDesignDetailsM)
        {

            try
            {
                dbTransaction.CleanTable("MiscDrilledDesignDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscDrilledDesignDetailsM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads MiscDrilledOuputData rows for the caller's query; the type and table keep the
        /// spelling Ouput, which the matching save repeats in its CleanTable literal.
        /// </summary>
        public MiscDrilledOuputData[] ReadDrilledMiscOutputData(string strQuery)
        {

            try
            {
                List<MiscDrilledOuputData> mlMiscDrilledOuputDataAll = new List<MiscDrilledOuputData>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objMiscDrilledOuputDataMCOs = dbTransaction.GetObjectsFromDBBySQL(new MiscDrilledOuputData(), queries);
                if (objMiscDrilledOuputDataMCOs != null)
                {
                    for (int j = 0; j < objMiscDrilledOuputDataMCOs.Length; j++)
                    {
                        mlMiscDrilledOuputDataAll.Add(objMiscDrilledOuputDataMCOs[j] as MiscDrilledOuputData);
                    }
                }
                return mlMiscDrilledOuputDataAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        public bool SaveDrilledMiscOutputData(MiscDrilledOuputData[] pMiscDrilledOuputDataM)
        {

            try
            {
                // The literal matches the type's spelling MiscDrilledOuputData, not Output.
                dbTransaction.CleanTable("MiscDrilledOuputData");
                dbTransaction.MakeDBTransactionForManagedObjects(pMiscDrilledOuputDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads drilled soil profile layers selected by the caller's query, following the same
        /// wrap, cast and empty-array-on-null steps as the other read methods.
        /// </summary>
        public MiscDrilledSoilProfile[] ReadDrilledSoilProfileData(string strQuery)
        {

            try
            {
                List<MiscDrilledSoilProfile> mlDrillSoilProfileAll = new List<MiscDrilledSoilProfile>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objDrillSoilProfileMCOs = dbTransaction.GetObjectsFromDBBySQL(new MiscDrilledSoilProfile(), queries);
                if (objDrillSoilProfileMCOs != null)
                {
                    for (int j = 0; j < objDrillSoilProfileMCOs.Length; j++)
                    {
                        mlDrillSoilProfileAll.Add(objDrillSoilProfileMCOs[j] as MiscDrilledSoilProfile);
                    }
                }
                return mlDrillSoilProfileAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Calls CleanTable on MiscDrilledSoilProfile and then inserts the array; an exception in
        /// either call is logged and gives false.
        /// </summary>
        public bool SaveDrilledSoilProfileData(MiscDrilledSoilProfile[] pDrillSoilProfileM)
        {

            try
            {
                dbTransaction.CleanTable("MiscDrilledSoilProfile");
                dbTransaction.MakeDBTransactionForManagedObjects(pDrillSoilProfileM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes no query: GetObjectsFromDB is given only a blank instance, so no filter is applied
        /// by this method.
        /// </summary>
        public VariableBearingCapacityData[] ReadVariableSoilBCData()
        {

            try
            {
                List<VariableBearingCapacityData> mlSoilDataAll = new List<VariableBearingCapacityData>();

                object[] objSoilDataMCOs = dbTransaction.GetObjectsFromDB(new VariableBearingCapacityData());
                if (objSoilDataMCOs != null)
                {
                    for (int j = 0; j < objSoilDataMCOs.Length; j++)
                    {
                        mlSoilDataAll.Add(objSoilDataMCOs[j] as VariableBearingCapacityData);
                    }
                }
                // An empty array comes back both when the call returns null and when it returns no
                // elements.
                return mlSoilDataAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Calls CleanTable on VariableBearingCapacityData and then inserts the array; true when
        /// neither call throws.
        /// </summary>
        public bool SaveVariableSoilBCData(VariableBearingCapacityData[] pSoilDataM)
        {

            try
            {
                dbTransaction.CleanTable("VariableBearingCapacityData");
                dbTransaction.MakeDBTransactionForManagedObjects(pSoilDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads mat mesh vertex rows of type ftMatMeshVertextInfo for the caller's query;
        /// exceptions are logged and give null.
        /// </summary>
        public ftMatMeshVertextInfo[] ReadMatMeshVertexInfo(string strQuery)
        {
            try
            {
                List<ftMatMeshVertextInfo> ftMatMeshVertextInfoAll = new List<ftMatMeshVertextInfo>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objmftMatMeshVertextInfoCOs = dbTransaction.GetObjectsFromDBBySQL(new ftMatMeshVertextInfo(), queries);
                if (objmftMatMeshVertextInfoCOs != null)
                {
                    for (int j = 0; j < objmftMatMeshVertextInfoCOs.Length; j++)
                    {
                        ftMatMeshVertextInfoAll.Add(objmftMatMeshVertextInfoCOs[j] as ftMatMeshVertextInfo);
                    }
                }
                return ftMatMeshVertextInfoAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Writes ftMatMeshVertextInfo rows: CleanTable on that table name, then insert of the
        /// whole array.
        /// </summary>
        public bool SaveMeshVertexInfo(ftMatMeshVertextInfo[] pMeshVertextInfoM)
        {
            try
            {
                dbTransaction.CleanTable("ftMatMeshVertextInfo");
                dbTransaction.MakeDBTransactionForManagedObjects(pMeshVertextInfoM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads combined job column offsets for the caller's query with the same wrap, cast and
        /// null handling as the other reads.
        /// </summary>
        public CombinedJobColumnOffset[] ReadCombinedJobColumnOffset(string strQuery)
        {
            try
            {
                List<CombinedJobColumnOffset> pCombinedJobColumnOffsets = new List<CombinedJobColumnOffset>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objCombinedJobColumnOffsetCOs = dbTransaction.GetObjectsFromDBBySQL(new CombinedJobColumnOffset(), queries);
                if (objCombinedJobColumnOffsetCOs != null)
                {
                    for (int j = 0; j < objCombinedJobColumnOffsetCOs.Length; j++)
                    {
                        pCombinedJobColumnOffsets.Add(objCombinedJobColumnOffsetCOs[j] as CombinedJobColumnOffset);
                    }
                }
                return pCombinedJobColumnOffsets.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// No CleanTable call precedes the insert, unlike most save methods here, so rows already
        /// in the table are not removed by this method and the given offsets are inserted alongside
        /// them.
        /// </summary>
        public bool SaveCombinedJobColumnOffset(CombinedJobColumnOffset[] pComJobColumnOffsetM)
        {
            try
            {
                dbTransaction.MakeDBTransactionForManagedObjects(pComJobColumnOffsetM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns CleanTable's result when IsTableExist reports the table, false when it does not,
        /// and false after logging if either call throws. Despite its name, the only change it
        /// makes is through CleanTable.
        /// </summary>
        public bool DropTable(string tableIdentifier)
        {
            try
            {
                // Checking first means a missing table gives false without CleanTable ever being
                // called on it.
                if (dbTransaction.IsTableExist(tableIdentifier) == true)
                {
                    return dbTransaction.CleanTable(tableIdentifier);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Unfiltered read of IrregularSurfaceLoadDetails through GetObjectsFromDB; empty array
        /// when nothing returns, null after logging on an exception.
        /// </summary>
        public IrregularSurfaceLoadDetails[] ReadIrregularSurfaceLoadDetails()
        {
            try
            {
                List<IrregularSurfaceLoadDetails> irregularSurfaceLoadList = new List<IrregularSurfaceLoadDetails>();

                object[] objSoilDataMCOs = dbTransaction.GetObjectsFromDB(new IrregularSurfaceLoadDetails());
                if (objSoilDataMCOs != null)
                {
                    for (int j = 0; j < objSoilDataMCOs.Length; j++)
                    {
                        irregularSurfaceLoadList.Add(objSoilDataMCOs[j] as IrregularSurfaceLoadDetails);
                    }
                }
                return irregularSurfaceLoadList.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds its own query from the two IDs, so callers pass numbers rather than SQL. Example:
        /// loadCaseID 3 and itemID 7 give SELECT * FROM IrregularSurfaceLoadVertices WHERE
        /// LoadCaseID=3 AND ItemID=7.
        /// </summary>
        public IrregularSurfaceLoadVertices[] ReadIrregularSurfaceVertices(int loadCaseID,int itemID)
        {
            try
            {
                List<IrregularSurfaceLoadVertices> irregularSurfaceLoadList = new List<IrregularSurfaceLoadVertices>();
				string strQuery = string.Format("SELECT * FROM IrregularSurfaceLoadVertices WHERE LoadCaseID={0} AND ItemID={1}", loadCaseID, itemID);
                List<string> queries = new List<string>();
                queries.Add(strQuery); 
                // Same list-of-queries call as the other filtered reads, with the query built
                // above.
                object[] objVertexMCOs = dbTransaction.GetObjectsFromDBBySQL(new IrregularSurfaceLoadVertices(),queries);
                if (objVertexMCOs != null)
                {
                    for (int j = 0; j < objVertexMCOs.Length; j++)
                    {
                        irregularSurfaceLoadList.Add(objVertexMCOs[j] as IrregularSurfaceLoadVertices);
                    }
                }
                // A load case and item with no stored vertices give an empty array.
                return irregularSurfaceLoadList.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Calls CleanTable on IrregularSurfaceLoadDetails, then inserts the array; true when both
        /// complete, false after logging otherwise.
        /// </summary>
        public bool SaveIrregularSurfaceLoadDetails(IrregularSurfaceLoadDetails[] pIrregularLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable("IrregularSurfaceLoadDetails");
                dbTransaction.MakeDBTransactionForManagedObjects(pIrregularLoadDetailsM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// CleanTable is given only the table name, with no LoadCaseID or ItemID, so what it
        /// removes is not limited to one load case or item, while ReadIrregularSurfaceVertices
        /// fetches per pair; callers pass the full vertex set in one call.
        /// </summary>
        public bool SaveIrregularSurfaceVertices(IrregularSurfaceLoadVertices[] pIrregularLoadDetailsM)
        {
            try
            {
                dbTransaction.CleanTable("IrregularSurfaceLoadVertices");
                dbTransaction.MakeDBTransactionForManagedObjects(pIrregularLoadDetailsM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads modal frequency and mass participation rows for the caller's query, using the
        /// fully qualified MachineFoundation type throughout.
        /// </summary>
        public DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations[] ReadModalFrequenciesAndMassParticipations(string strQuery)
        {
            try
            {
                List<DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations> lModalFrequenciesAndMassParticipations = new List<DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations>();
                List<string> queries = new List<string>();
                queries.Add(strQuery);
                object[] objModalFrequenciesAndMassParticipationsCOs = dbTransaction.GetObjectsFromDBBySQL(new DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations(), queries);
                if (objModalFrequenciesAndMassParticipationsCOs != null)
                {
                    for (int j = 0; j < objModalFrequenciesAndMassParticipationsCOs.Length; j++)
                    {
                        lModalFrequenciesAndMassParticipations.Add(objModalFrequenciesAndMassParticipationsCOs[j] as DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations);
                    }
                }
                return lModalFrequenciesAndMassParticipations.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }
        }

		/// <summary>
		/// Inserts without clearing, as SaveCombinedJobColumnOffset does, so rows already present
		/// are not removed here; an exception is logged and gives false.
		/// </summary>
		public bool SaveModalFrequenciesAndMassParticipations(DataManaged.GeneralMode.MachineFoundation.ModalFrequenciesAndMassParticipations[] pModalFrequenciesAndMassParticipationsM)
		{
			try
			{
				dbTransaction.MakeDBTransactionForManagedObjects(pModalFrequenciesAndMassParticipationsM, DBOperationType.Insert);

				return true;
			}
			catch (Exception ex)
			{
				WriteLogFile.Log(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Flattens each machine into seven lists and hands each list to its own save helper. Each
		/// machine adds exactly one base block, one load base record and one soil record, and any
		/// number of piers, openings, axial forces and dynamic forces. Example: two machines with 3
		/// and 2 piers give a base block array of 2 and a pier array of 5.
		/// </summary>
		public bool SaveMachineData(DataManaged.GeneralMode.MachineFoundation.MachineData[] pMachineDataM)
		{
			List<DataManaged.GeneralMode.MachineFoundation.MachineBaseBlock> lMachineBaseBlock = new List<DataManaged.GeneralMode.MachineFoundation.MachineBaseBlock>();
			List<DataManaged.GeneralMode.MachineFoundation.MachinePier> lMachinePier = new List<DataManaged.GeneralMode.MachineFoundation.MachinePier>();
			List<DataManaged.GeneralMode.MachineFoundation.MachineOpening> lMachineOpening = new List<DataManaged.GeneralMode.MachineFoundation.MachineOpening>();
			List<DataManaged.GeneralMode.MachineFoundation.MachineLoadBaseData> lMachineLof = new List<DataManaged.GeneralMode.MachineFoundation.MachineLoadBaseData>();
			List<DataManaged.GeneralMode.MachineFoundation.MachineAxialForce> lMachineAxialForce = new List<DataManaged.GeneralMode.MachineFoundation.MachineAxialForce>();
			List<DataManaged.GeneralMode.MachineFoundation.MachineDynamicForce> lMachineDynamicForce = new List<DataManaged.GeneralMode.MachineFoundation.MachineDynamicForce>();
			List<DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData> lMachineSoilParameterData = new List<DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData>();

			// There is no try/catch in this method, so a null pMachineDataM throws at Length and
			// the exception reaches the caller instead of being logged.
			for (int i = 0; i < pMachineDataM.Length; i++)
			{
				DataManaged.GeneralMode.MachineFoundation.MachineData machineData = pMachineDataM[i];
				lMachineBaseBlock.Add(machineData.geometryData.MachineBaseBlockGeometry);
				// Piers are stored flat; the block each belongs to is carried on the pier's own
				// JobID and BlockID, which ReadMachineData uses to regroup them.
				lMachinePier.AddRange(machineData.geometryData.ListOfPiers);
				lMachineOpening.AddRange(machineData.geometryData.ListOfOpenings);
				// Load base records are paired back with their block through MachineID, not
				// BlockID, on read.
				lMachineLof.Add(machineData.loadData.LoadBaseData);
				lMachineAxialForce.AddRange(machineData.loadData.ListOfAxialForces);
				lMachineDynamicForce.AddRange(machineData.loadData.ListOfDynamicForces);
				lMachineSoilParameterData.Add(machineData.soilData);
			}
			// Results are combined with &=, which on bool does not short-circuit, so all seven
			// helpers run even after one returns false, and the method returns true only when
			// every one returned true.
			bool saved = SaveMachineBaseData(lMachineBaseBlock.ToArray());
			saved &= SaveMachinePiers(lMachinePier.ToArray());
			saved &= SaveMachineOpenings(lMachineOpening.ToArray());
			saved &= SaveMachineLoadBaseData(lMachineLof.ToArray());
			saved &= SaveMachineAxialLoads(lMachineAxialForce.ToArray());
			saved &= SaveMachineDynamicForces(lMachineDynamicForce.ToArray());
			saved &= SaveMachineSoilParameters(lMachineSoilParameterData.ToArray());
			return saved;
		}

		/// <summary>
		/// Rebuilds machine records for one job. It reads the seven flat lists for nJobID, then
		/// walks the base blocks and gives each the piers, openings, load base data, forces and
		/// soil data whose IDs match. The result has one MachineData per base block, in the order
		/// the base blocks were read. Rows in the other lists that match no base block are left
		/// out.
		/// </summary>
		public DataManaged.GeneralMode.MachineFoundation.MachineData[] ReadMachineData(int nJobID)
		{
			// Each helper is called once up front, so the per-block loop searches these lists in
			// memory instead of querying per block.
			List<DataManaged.GeneralMode.MachineFoundation.MachineBaseBlock> lMachineBaseBlock = ReadMachineBaseData(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachinePier> lMachinePier = ReadMachinePiers(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachineOpening> lMachineOpening = ReadMachineOpenings(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachineLoadBaseData> lMachineLof = ReadMachineLoadBaseData(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachineAxialForce> lMachineAxialForce = ReadMachineAxialForces(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachineDynamicForce> lMachineDynamicForce = ReadMachineDynamicForces(nJobID);
			List<DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData> lMachineSoilParameterData = ReadMachineSoilParameters(nJobID);

			List<DataManaged.GeneralMode.MachineFoundation.MachineData> machineData = new List<DataManaged.GeneralMode.MachineFoundation.MachineData>();
			// Count() here is the LINQ extension on a List, which returns the same value as the
			// Count property.
			for (int i = 0; i < lMachineBaseBlock.Count(); i++)
			{
				DataManaged.GeneralMode.MachineFoundation.MachineBaseBlock pMachineBaseBlock = lMachineBaseBlock[i];
				// Each machine gets fresh geometry, load and soil objects, so no sub-object is
				// shared between blocks.
				DataManaged.GeneralMode.MachineFoundation.MachineData pMachineData = new DataManaged.GeneralMode.MachineFoundation.MachineData();
				pMachineData.geometryData = new DataManaged.GeneralMode.MachineFoundation.MachineGeometryData();
				pMachineData.loadData = new DataManaged.GeneralMode.MachineFoundation.MachineLoadData();
				pMachineData.soilData = new DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData();

				// The base block's fields are passed positionally; the argument order must match
				// PopulateBaseBlockGeometry's parameter order or values land in the wrong fields.
				pMachineData.geometryData.PopulateBaseBlockGeometry(pMachineBaseBlock.JobID, pMachineBaseBlock.BlockID, pMachineBaseBlock.IsMachineBlock, pMachineBaseBlock.MachineBlockName, pMachineBaseBlock.FoundationType, pMachineBaseBlock.MeshingType, pMachineBaseBlock.MachineType, pMachineBaseBlock.GlobalX, pMachineBaseBlock.GlobalY, pMachineBaseBlock.GlobalZ, pMachineBaseBlock.TargetMaximumMeshSize, pMachineBaseBlock.LengthUnit, pMachineBaseBlock.GlobalReferencePointLengthUnit, pMachineBaseBlock.BaseLength, pMachineBaseBlock.BaseWidth, pMachineBaseBlock.BaseThickness, pMachineBaseBlock.TableTopLength, pMachineBaseBlock.TableTopWidth, pMachineBaseBlock.TableTopThickness, pMachineBaseBlock.ResonanceLimit);
				// The Count check skips the search when no piers were read; FindAll on an empty
				// list would give the same empty result.
				if (lMachinePier.Count > 0)
				{
					// Piers are matched on both JobID and BlockID. Example: blocks (1,1) and (1,2)
					// with piers of BlockID 1, 1 and 2 give the first machine two piers and the
					// second one.
					List<DataManaged.GeneralMode.MachineFoundation.MachinePier> pMachinePierList = lMachinePier.FindAll((DataManaged.GeneralMode.MachineFoundation.MachinePier pier) => { return pier.JobID == pMachineBaseBlock.JobID && pier.BlockID == pMachineBaseBlock.BlockID; });
					for (int j = 0; j < pMachinePierList.Count(); j++)
					{
						pMachineData.geometryData.AddPier(pMachinePierList[j]);
					}
				}
				if (lMachineOpening.Count > 0)
				{
					// Openings are matched the same way as piers, on JobID and BlockID.
					List<DataManaged.GeneralMode.MachineFoundation.MachineOpening> pMachineOpeningList = lMachineOpening.FindAll((DataManaged.GeneralMode.MachineFoundation.MachineOpening opening) => { return opening.JobID == pMachineBaseBlock.JobID && opening.BlockID == pMachineBaseBlock.BlockID; });
					for (int j = 0; j < pMachineOpeningList.Count(); j++)
					{
						pMachineData.geometryData.AddOpening(pMachineOpeningList[j]);
					}
				}
				if (lMachineLof.Count > 0)
				{
					// Load base data links to the block through MachineID rather than BlockID.
					// Find returns the first match, and the found object's fields are read
					// straight after, so when any load rows exist each base block is expected to
					// have one with its JobID and MachineID.
					DataManaged.GeneralMode.MachineFoundation.MachineLoadBaseData pMachineLoadBaseData = lMachineLof.Find((DataManaged.GeneralMode.MachineFoundation.MachineLoadBaseData loadBaseData) => { return loadBaseData.JobID == pMachineBaseBlock.JobID && loadBaseData.MachineID == pMachineBaseBlock.BlockID; });
					pMachineData.loadData.PopulateMachineLoadBaseData(pMachineLoadBaseData.JobID, pMachineLoadBaseData.MachineID, pMachineLoadBaseData.LoadCaseID, pMachineLoadBaseData.LengthUnit, pMachineLoadBaseData.ForceUnit, pMachineLoadBaseData.MomentUnit, pMachineLoadBaseData.DynamicLoadingType, pMachineLoadBaseData.Eccentricity1, pMachineLoadBaseData.Eccentricity1Unit, pMachineLoadBaseData.Eccentricity2, pMachineLoadBaseData.Eccentricity2Unit, pMachineLoadBaseData.Machine1PrimarySpeed, pMachineLoadBaseData.Machine1SecondarySpeed, pMachineLoadBaseData.Machine2PrimarySpeed, pMachineLoadBaseData.Machine2SecondarySpeed, pMachineLoadBaseData.IsVerticalLoadPresent, pMachineLoadBaseData.IsLongitudinalLoadPresent, pMachineLoadBaseData.IsTransverseLoadPresent, pMachineLoadBaseData.MachineReciprocatingWeight, pMachineLoadBaseData.ViscousDamping, pMachineLoadBaseData.NoOfModeShapes, pMachineLoadBaseData.IsOutOfPhaseLoading, pMachineLoadBaseData.MachineStaticWeight, pMachineLoadBaseData.Load1StaticWeight, pMachineLoadBaseData.Load2StaticWeight, pMachineLoadBaseData.Load3StaticWeight);
				}
				if (lMachineAxialForce.Count > 0)
				{
					// Axial forces, like the load base data, are matched by comparing MachineID
					// with the block's BlockID.
					List<DataManaged.GeneralMode.MachineFoundation.MachineAxialForce> pMachineAxialForceList = lMachineAxialForce.FindAll((DataManaged.GeneralMode.MachineFoundation.MachineAxialForce axialForce) => { return axialForce.JobID == pMachineBaseBlock.JobID && axialForce.MachineID == pMachineBaseBlock.BlockID; });
					for (int j = 0; j < pMachineAxialForceList.Count(); j++)
					{
						pMachineData.loadData.AddAxialForce(pMachineAxialForceList[j]);
					}
				}
				if (lMachineDynamicForce.Count > 0)
				{
					// Dynamic forces use the same JobID and MachineID match as axial forces.
					List<DataManaged.GeneralMode.MachineFoundation.MachineDynamicForce> pMachineDynamicForceList = lMachineDynamicForce.FindAll((DataManaged.GeneralMode.MachineFoundation.MachineDynamicForce dynamicForce) => { return dynamicForce.JobID == pMachineBaseBlock.JobID && dynamicForce.MachineID == pMachineBaseBlock.BlockID; });
					for (int j = 0; j < pMachineDynamicForceList.Count(); j++)
					{
						pMachineData.loadData.AddDynamicForce(pMachineDynamicForceList[j]);
					}
				}
				if (lMachineSoilParameterData.Count > 0)
				{
					// Soil data is matched on JobID and BlockID; as with load data, each block is
					// expected to have a row whenever any soil rows were read.
					DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData pMachineSoilParameterData = lMachineSoilParameterData.Find((DataManaged.GeneralMode.MachineFoundation.MachineSoilParameterData soilParamData) => { return soilParamData.JobID == pMachineBaseBlock.JobID && soilParamData.BlockID == pMachineBaseBlock.BlockID; });
					// Fields are copied one by one into the fresh soilData object rather than
					// assigning the found instance, so a soil property missing from this list is
					// not carried into the returned machine.
					pMachineData.soilData.BlockID = pMachineSoilParameterData.BlockID;
					pMachineData.soilData.ConsiderEmbedmentImpedence = pMachineSoilParameterData.ConsiderEmbedmentImpedence;
					pMachineData.soilData.ConsiderMaterialDamping = pMachineSoilParameterData.ConsiderMaterialDamping;
					pMachineData.soilData.DampingHorizontalAlongX = pMachineSoilParameterData.DampingHorizontalAlongX;
					pMachineData.soilData.DampingHorizontalAlongZ = pMachineSoilParameterData.DampingHorizontalAlongZ;
					pMachineData.soilData.DampingPercentage = pMachineSoilParameterData.DampingPercentage;
					pMachineData.soilData.DampingRockingAboutX = pMachineSoilParameterData.DampingRockingAboutX;
					pMachineData.soilData.DampingRockingAboutZ = pMachineSoilParameterData.DampingRockingAboutZ;
					pMachineData.soilData.DampingTorsionAboutY = pMachineSoilParameterData.DampingTorsionAboutY;
					pMachineData.soilData.DampingVertical = pMachineSoilParameterData.DampingVertical;
					pMachineData.soilData.JobID = pMachineSoilParameterData.JobID;
					pMachineData.soilData.PoissonsRatio = pMachineSoilParameterData.PoissonsRatio;
					pMachineData.soilData.ShearModulus = pMachineSoilParameterData.ShearModulus;
					pMachineData.soilData.ShearModulusBackFill = pMachineSoilParameterData.ShearModulusBackFill;
					pMachineData.soilData.ShearModulusBackfillUnit = pMachineSoilParameterData.ShearModulusBackfillUnit;
					pMachineData.soilData.ShearModulusUnit = pMachineSoilParameterData.ShearModulusUnit;
					pMachineData.soilData.SoilBearingCapacityUnit = pMachineSoilParameterData.SoilBearingCapacityUnit;
					pMachineData.soilData.SoilEmbedmentDepth = pMachineSoilParameterData.SoilEmbedmentDepth;
					pMachineData.soilData.SoilEmbedUnit = pMachineSoilParameterData.SoilEmbedUnit;
					pMachineData.soilData.SoilSpringGenerationMethod = pMachineSoilParameterData.SoilSpringGenerationMethod;
					pMachineData.soilData.SoilType = pMachineSoilParameterData.SoilType;
					pMachineData.soilData.StiffnessHorizontal = pMachineSoilParameterData.StiffnessHorizontal;
					pMachineData.soilData.StiffnessHorizontalUnit = pMachineSoilParameterData.StiffnessHorizontalUnit;
					pMachineData.soilData.StiffnessHorizontalAlongZ = pMachineSoilParameterData.StiffnessHorizontalAlongZ;
					pMachineData.soilData.StiffnessHorizontalAlongZUnit = pMachineSoilParameterData.StiffnessHorizontalAlongZUnit;
					pMachineData.soilData.StiffnessRockingAboutX = pMachineSoilParameterData.StiffnessRockingAboutX;
					pMachineData.soilData.StiffnessRockingAboutXUnit = pMachineSoilParameterData.StiffnessRockingAboutXUnit;
					pMachineData.soilData.StiffnessRockingAboutZ = pMachineSoilParameterData.StiffnessRockingAboutZ;
					pMachineData.soilData.StiffnessRockingAboutZUnit = pMachineSoilParameterData.StiffnessRockingAboutZUnit;
					pMachineData.soilData.StiffnessTorsionAboutY = pMachineSoilParameterData.StiffnessTorsionAboutY;
					pMachineData.soilData.StiffnessTorsionAboutYUnit = pMachineSoilParameterData.StiffnessTorsionAboutYUnit;
					pMachineData.soilData.StiffnessVertical = pMachineSoilParameterData.StiffnessVertical;
					pMachineData.soilData.StiffnessVerticalUnit = pMachineSoilParameterData.StiffnessVerticalUnit;
					pMachineData.soilData.SubgradeHorizontal = pMachineSoilParameterData.SubgradeHorizontal;
					pMachineData.soilData.SubgradeVertical = pMachineSoilParameterData.SubgradeVertical;
					pMachineData.soilData.WetSoilDensity = pMachineSoilParameterData.WetSoilDensity;
					pMachineData.soilData.WetSoilDensityUnit = pMachineSoilParameterData.WetSoilDensityUnit;
				}
				// A block is added even when no piers, openings, forces, load or soil rows matched
				// it; its sub-objects then stay as freshly constructed.
				machineData.Add(pMachineData);
			}

			return machineData.ToArray();
		}

        
        /// <summary>
        /// Unfiltered read of BentleyCONNECTProjectInfo rows through GetObjectsFromDB; empty array
        /// when nothing returns, null after logging on an exception.
        /// </summary>
        public BentleyCONNECTProjectInfo[] ReadConnectProjectInfo()
        {

            try
            {
                List<BentleyCONNECTProjectInfo> mlBentleyCONNECTProjectInfoAll = new List<BentleyCONNECTProjectInfo>();

                object[] objBentleyCONNECTProjectInfoMCOs = dbTransaction.GetObjectsFromDB(new BentleyCONNECTProjectInfo());
                if (objBentleyCONNECTProjectInfoMCOs != null)
                {
                    for (int j = 0; j < objBentleyCONNECTProjectInfoMCOs.Length; j++)
                    {
                        mlBentleyCONNECTProjectInfoAll.Add(objBentleyCONNECTProjectInfoMCOs[j] as BentleyCONNECTProjectInfo);
                    }
                }
                return mlBentleyCONNECTProjectInfoAll.ToArray();
            }
            catch (Exception e)
            {
                WriteLogFile.Log(e.Message);
                return null;
            }

        }
    }
}
