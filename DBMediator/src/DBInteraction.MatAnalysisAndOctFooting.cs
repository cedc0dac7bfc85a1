/*
 * Reads and writes rows of the mesh, beam, plate, analysis-result and OctFoot tables through the
 * shared dbTransaction object of this partial DBInteraction class. Most readers wrap the caller's
 * SQL in a one-item list. They then pass a new empty instance of the row type to
 * GetObjectsFromDBBySQL and copy the returned objects into a typed array. ReadBeamDesignInputs
 * builds its own query from a job id, and ReadFootCount sends no query at all. Every saver hands
 * its whole array to MakeDBTransactionForManagedObjects as an insert. Some savers first clean
 * their table by name, and the SectionDisp and SectionForce savers first clean only the jobs they
 * carry. Failures are logged and turned into null for readers or false for savers, except in
 * ReadMatCuttingInfoTable, which has no catch.
 */
using DataManaged;
using DataManaged.MatJob;
using DataManaged.PlantMode;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBMediator
{
    using DataManaged;
    using DataManaged.MatJob;
    public partial class DBInteraction:IDisposable
    {
        /// <summary>
        /// Read the Mesh Header info table.
        /// </summary>
        /// <param name="strQuery">query to fetch the data required.
        /// eg : SELECT * FROM MeshHeaderInfo WHERE JobID = 193;</param>
        public MeshHeaderInfo[] ReadMeshHeaderInfo(string strQuery)
        {
            // Any exception from building the lists or from the database layer lands in the catch
            // below, so the caller gets null instead of an exception. An empty result still comes
            // back as an empty array, so null alone marks a failed read.
            try
            {
                // GetObjectsFromDBBySQL takes a list of queries, and this reader always sends
                // exactly one: the caller's text, passed on as written.
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<MeshHeaderInfo> lstMeshHeaderInfo = new List<MeshHeaderInfo>();

                // The new MeshHeaderInfo only serves as a prototype that names the row type to
                // build; the rows come back typed as plain objects and are cast one by one below.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new MeshHeaderInfo(), lstQuery);
                // A null result is treated like no rows, so the method returns an empty array
                // rather than null in that case.
                if (retValue != null)
                {
                    // The as cast yields null for any element that is not a MeshHeaderInfo, and
                    // that null is still added, so the output has one slot per returned object;
                    // three objects returned give a three-element array.
                    for (int i = 0; i < retValue.Length; i++)
                        lstMeshHeaderInfo.Add(retValue[i] as MeshHeaderInfo);
                }
                return lstMeshHeaderInfo.ToArray();
            }
            catch (Exception ex)
            {
                // Only the message text is logged; the exception type and stack trace are not
                // kept.
                WriteLogFile.Log(ex.Message);
                // Callers must test for null before indexing or taking the length of the result.
                return null;
            }
        }


        /// <summary>
        /// Save the Mesh Header info table.
        /// </summary>
        public bool SaveMeshHeaderInfo(MeshHeaderInfo[] pMeshHeaderInfoM)
        {
            // The whole array goes to the database layer in one call. Nothing here removes
            // existing rows first, so each call adds rows to whatever the table already holds.
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMeshHeaderInfoM, DBOperationType.Insert);
                // True only means no exception reached this method; it says nothing about how many
                // rows were written.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the insert is logged by message and reported as false, so the
                // caller learns nothing of the cause.
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Mesh Coord info table.
        /// </summary>
        /// <param name="strQuery">query to fetch the data required.
        /// eg : SELECT * FROM MeshCoorInfo WHERE JobID = 200;</param>
        public MeshCoordInfo[] ReadMeshCoorInfoTable(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<MeshCoordInfo> lstMeshCoorInfoTable = new List<MeshCoordInfo>();

                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new MeshCoordInfo(), lstQuery);
                // When the database layer returns null the loop is skipped and an empty
                // MeshCoordInfo array comes back.
                if (retValue != null)
                {
                    // Elements are copied in the order they were returned, so an ORDER BY in the
                    // caller's query carries straight through to the array.
                    for (int i = 0; i < retValue.Length; i++)
                        lstMeshCoorInfoTable.Add(retValue[i] as MeshCoordInfo);
                }
                return lstMeshCoorInfoTable.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// save the mesh coord info table.
        /// </summary>
        public bool SaveMeshCoorInfoTable(MeshCoordInfo[] pMeshCoorInfoTableM)
        {
            try
            {
                // Rows are appended whatever JobID they carry; nothing here deletes earlier
                // coordinates of the same job before inserting.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMeshCoorInfoTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Mat cutting info table.
        /// </summary>
        /// <param name="strQuery">query to fetch the required data
        /// eg: SELECT * FROM MatCuttingInfo WHERE JobID = 200;</param>
        public MatCuttingInfo[] ReadMatCuttingInfoTable(string strQuery)
        {

            // This reader has no try block, so an exception from GetObjectsFromDBBySQL reaches the
            // caller instead of being logged and turned into null. Callers therefore get either an
            // array or an exception, never null.
            List<string> lstQuery = new List<string>();
            lstQuery.Add(strQuery);
            List<MatCuttingInfo> lstMatCuttingInfoTable = new List<MatCuttingInfo>();

            object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new MatCuttingInfo(), lstQuery);
            // A null result from the database layer still becomes an empty array, as in the other
            // readers.
            if (retValue != null)
            {
                for (int i = 0; i < retValue.Length; i++)
                    lstMatCuttingInfoTable.Add(retValue[i] as MatCuttingInfo);
            }
            return lstMatCuttingInfoTable.ToArray();
        }


        /// <summary>
        /// Save the Mat Cutting info table.
        /// </summary>
        public bool SaveMatCuttingInfoTable(MatCuttingInfo[] pMatCuttingInfoTableM)
        {
            try
            {
                // The mat cutting rows are appended next to any already stored; a thrown insert is
                // logged and reported as false.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMatCuttingInfoTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Reads the Beam Design Inputs
        /// </summary>
        public MatBeamDesignInputs[] ReadBeamDesignInputs(int nJobID)
        {
            try
            {
                // Unlike the other readers, this one takes only a job number and builds the SQL
                // itself.
                List<MatBeamDesignInputs> lstMatBeamDesignInputs = new List<MatBeamDesignInputs>();

                // The int is formatted into the text with no space after the equals sign; nJobID
                // 193 gives "SELECT * FROM MatBeamDesignInputs WHERE JobID =193".
                string strQuery = string.Format("SELECT * FROM MatBeamDesignInputs WHERE JobID ={0}", nJobID);
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Because the query filters on JobID, every returned row is one stored for that
                // job; a job with no stored inputs yields an empty array, not null.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new MatBeamDesignInputs(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstMatBeamDesignInputs.Add(retValue[i] as MatBeamDesignInputs);
                }
                return lstMatBeamDesignInputs.ToArray();
            }
            catch (Exception ex)
            {
                // null here means the read failed, which callers can tell apart from the empty
                // array of a job with no inputs.
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the Beam design inputs
        /// </summary>
        public bool SaveBeamDesignInputs(MatBeamDesignInputs[] pMatBeamDesignInputsM)
        {
            try
            {
                // The inputs are appended without clearing the job's earlier rows, so a second
                // save for the same JobID leaves both sets in the table for ReadBeamDesignInputs
                // to return.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMatBeamDesignInputsM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

      
        /// <summary>
        ///  Read the BeamPropertyTable
        /// </summary>
        /// <param name="strQuery">SELECT * FROM BeamPropertyTable WHERE JobID = 192;</param>
        public BeamPropertyDetails[] ReadBeamPropertyTable(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<BeamPropertyDetails> lstBeamPropertyTable = new List<BeamPropertyDetails>();

                // Each returned object is cast to BeamPropertyDetails; which table the rows come
                // from is set only by the caller's query.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new BeamPropertyDetails(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstBeamPropertyTable.Add(retValue[i] as BeamPropertyDetails);
                }
                return lstBeamPropertyTable.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the Beam Property table
        /// </summary>
        public bool SaveBeamPropertyTable(BeamPropertyDetails[] pBeamPropertyTableM)
        {
            try
            {
                // Insert only; properties saved earlier for the same job stay in place alongside
                // the new rows.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pBeamPropertyTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

       

        /// <summary>
        ///  Read the Beam Offset Data
        /// </summary>
        /// <param name="strQuery">SELECT * FROM BeamOffsetData WHERE JobID = 192;</param>
        public BeamOffsetDetails[] ReadBeamOffsetData(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<BeamOffsetDetails> lstBeamOffsetData = new List<BeamOffsetDetails>();

                // BeamOffsetDetails serves as the prototype, while the documented example query
                // reads BeamOffsetData; the caller's text decides the table.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new BeamOffsetDetails(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstBeamOffsetData.Add(retValue[i] as BeamOffsetDetails);
                }
                return lstBeamOffsetData.ToArray();
            }
            catch (Exception ex)
            {
                // A failed read is only visible to the caller as null; the cause is found only in
                // the log written here.
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the Beam Offset data
        /// </summary>
        public bool SaveBeamOffsetData(BeamOffsetDetails[] pBeamOffsetDataM)
        {
            try
            {
                // Offsets are appended with no per-job or whole-table clean before the insert.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pBeamOffsetDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

       

        /// <summary>
        ///  Read the Beam Spring table
        /// </summary>
        /// <param name="strQuery">SELECT * FROM BeamSpringTable WHERE JobID = 192;</param>
        public SpringDefDetails[] ReadBeamSpringTable(string strQuery)
        {
            try
            {
                List<SpringDefDetails> lstBeamSpringTable = new List<SpringDefDetails>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // SpringDefDetails is the row type for the beam spring table named in the example
                // query.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new SpringDefDetails(), lstQuery);
                if (retValue != null)
                {
                    // The index-based copy keeps the returned order, and a failed cast leaves a
                    // null element rather than skipping it.
                    for (int i = 0; i < retValue.Length; i++)
                        lstBeamSpringTable.Add(retValue[i] as SpringDefDetails);
                }
                return lstBeamSpringTable.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save Beam Spring table
        /// </summary>
        public bool SaveBeamSpringTable(SpringDefDetails[] pBeamSpringTableM)
        {
            try
            {
                // Spring rows are appended; a save that throws returns false after logging.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pBeamSpringTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        ///  Read the PlatePropTable 
        /// </summary>
        /// <param name="strQuery">SELECT * FROM PlatePropTable WHERE JobID = 194;</param>
        public PlatePropTable[] ReadPlatePropTable(string strQuery)
        {
            try
            {
                List<PlatePropTable> lstPlatePropTable = new List<PlatePropTable>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // PlatePropTable is both the row type passed as prototype and the table named in
                // the example query.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new PlatePropTable(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstPlatePropTable.Add(retValue[i] as PlatePropTable);
                }
                return lstPlatePropTable.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save PlatePropTable
        /// </summary>
        public bool SavePlatePropTable(PlatePropTable[] pPlatePropTableM)
        {
            try
            {
                // Plate property rows from earlier saves stay in place, since this saver runs no
                // clean before its insert.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pPlatePropTableM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

       

        /// <summary>
        ///  Read the ElementIncidence
        /// </summary>
        public ElementIncidence[] ReadElementIncident(string strQuery)
        {
            try
            {
                List<ElementIncidence> lstElementIncidence = new List<ElementIncidence>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // No example query is documented here; the caller's SQL alone decides which
                // ElementIncidence rows come back, so a JobID filter limits them to one job.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new ElementIncidence(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstElementIncidence.Add(retValue[i] as ElementIncidence);
                }
                return lstElementIncidence.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the ElementIncidence
        /// </summary>
        public bool SaveElementIncident(ElementIncidence[] pElementIncidentM)
        {
            try
            {
                // Incidence rows are appended as given, in a single insert call.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pElementIncidentM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        ///  Read the ftMatGridInterval_Table
        /// </summary>
        public ftMatGridInterval_Table[] ReadGridInterval(string strQuery)
        {
            try
            {
                List<ftMatGridInterval_Table> lstGridInterval = new List<ftMatGridInterval_Table>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // The results are cast to ftMatGridInterval_Table, the same name this class's
                // saver passes to CleanTable.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new ftMatGridInterval_Table(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstGridInterval.Add(retValue[i] as ftMatGridInterval_Table);
                }
                return lstGridInterval.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the ftMatGridInterval_Table
        /// </summary>
        public bool SaveGridInterval(ftMatGridInterval_Table[] pGridIntervalM)
        {
            try
            {
                // CleanTable is called with the table name and no JobID, unlike CleanTableForJob
                // in SaveSectionDisp, so the clean is not limited to the jobs present in
                // pGridIntervalM.
                this.dbTransaction.CleanTable("ftMatGridInterval_Table");
                // The insert runs after the clean so the new intervals are not removed by it; an
                // exception from either call makes the method return false.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pGridIntervalM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        ///  Read the ftMatPanelInfoTable
        /// </summary>
        /// <param name="strQuery">SELECT * FROM ftMatPanelInfoTable WHERE JobID = 194;</param>
        public ftMatPanelInfoTable[] ReadPanelInfoData(string strQuery)
        {
            try
            {
                List<ftMatPanelInfoTable> lstPanelInfoData = new List<ftMatPanelInfoTable>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Panel rows are built from ftMatPanelInfoTable prototypes; the documented example
                // filters by JobID.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new ftMatPanelInfoTable(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstPanelInfoData.Add(retValue[i] as ftMatPanelInfoTable);
                }
                return lstPanelInfoData.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the ftMatPanelInfoTable
        /// </summary>
        public bool SavePanelInfoData(ftMatPanelInfoTable[] pPanelInfoDataM)
        {
            try
            {
                // Unlike SaveGridInterval, no clean precedes this insert, so panel rows accumulate
                // across saves.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pPanelInfoDataM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        ///  Read the NodeDisp
        /// </summary>
        /// <param name="strQuery">SELECT * FROM NodeDisp WHERE JobID = 211;</param>
        public NodeDisp[] ReadNodeDisp(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<NodeDisp> lstNodeDisp = new List<NodeDisp>();

                // Node displacement rows come back in the order the query returns them; no JobID
                // filter is added here.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new NodeDisp(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstNodeDisp.Add(retValue[i] as NodeDisp);
                }
                return lstNodeDisp.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save Node Disp
        /// </summary>
        public bool SaveNodeDisp(NodeDisp[] pNodeDispM)
        {
            try
            {
                // Node displacements are only appended, while SaveSectionDisp clears the saved
                // jobs' rows before inserting.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pNodeDispM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read Section Disp
        /// </summary>
        /// <param name="strQuery"> SELECT * FROM SectionDisp where JobID= 211;</param>
        public SectionDisp[] ReadSectionDisp(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<SectionDisp> lstSectionDisp = new List<SectionDisp>();

                // SectionDisp here is read with any query the caller passes; the matching saver
                // keeps one set of rows per job by cleaning before insert.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new SectionDisp(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstSectionDisp.Add(retValue[i] as SectionDisp);
                }
                return lstSectionDisp.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save section disp
        /// </summary>
        public bool SaveSectionDisp(SectionDisp[] pSectionDispM)
        {
            // A null array makes the Select below throw before any clean runs, which the catch
            // logs and reports as false; an empty array cleans no job and passes an empty array to
            // the insert.
            try
            {
                // Only the rows of the jobs being saved are removed, so other jobs' rows stay. It
                // runs before the insert so the new rows survive.
                foreach (int jobID in pSectionDispM.Select(disp => disp.JobID).Distinct())
                    this.dbTransaction.CleanTableForJob("SectionDisp", jobID);
                // The array is enumerated twice, once for the job ids and once by the insert; rows
                // with JobID 211, 211 and 212 clean jobs 211 and 212 once each, then insert all
                // three rows.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pSectionDispM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Support Reactions
        /// </summary>
        /// <param name="strQuery">SELECT * FROM SupportReaction WHERE JobID = 192;</param>
        public SupportReaction[] ReadSupportReaction(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<SupportReaction> lstSupportReaction = new List<SupportReaction>();

                // Support reactions are cast from the returned objects in query order; a null
                // result gives an empty array.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new SupportReaction(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstSupportReaction.Add(retValue[i] as SupportReaction);
                }
                return lstSupportReaction.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // As in the other readers, a failed read returns null after logging only the
                // message.
                return null;
            }

        }


        /// <summary>
        /// Save the Support Reactions
        /// </summary>
        public bool SaveSupportReaction(SupportReaction[] pSupportReactionM)
        {
            try
            {
                // Reactions are appended without any clean, so repeated saves for one job add
                // duplicate sets.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pSupportReactionM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read Plate stress (node forces)
        /// </summary>
        public PlateStress[] ReadPlateStress(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<PlateStress> lstPlateStress = new List<PlateStress>();

                // PlateStress rows, described in the summary as node forces, are built from the
                // prototype and copied in query order.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new PlateStress(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstPlateStress.Add(retValue[i] as PlateStress);
                }
                return lstPlateStress.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// save plate stresses
        /// </summary>
        public bool SavePlateStress(PlateStress[] pPlateStressM)
        {
            try
            {
                // Plate stress rows are appended; a thrown insert is logged and reported as false.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pPlateStressM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the section force
        /// </summary>
        /// <param name="strQuery"> SELECT * FROM SectionForce WHERE JobID = 211;</param>
        public SectionForce[] ReadSectionForce(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                // The list name differs from the SectionForce type it holds; its contents are only
                // SectionForce casts of the returned objects.
                List<SectionForce> lstSecForceBiax = new List<SectionForce>();

                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new SectionForce(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstSecForceBiax.Add(retValue[i] as SectionForce);
                }
                return lstSecForceBiax.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save Section forces
        /// </summary>
        public bool SaveSectionForce(SectionForce[] pSectionForceM)
        {
            try
            {
                // The clear comes first so that the insert that follows is not wiped out by it.
                // Only the rows of the jobs being saved are removed, so other jobs' rows stay.
                foreach (int jobID in pSectionForceM.Select(force => force.JobID).Distinct())
                    this.dbTransaction.CleanTableForJob("SectionForce", jobID);
                // If a CleanTableForJob call throws, the loop stops, the insert is skipped and
                // false is returned after logging.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pSectionForceM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the soil contact info
        /// </summary>
        /// <param name="strQuery">SELECT * FROM SoilContactInfo WHERE JobID = 192;</param>
        public SoilContactInfo[] ReadSoilContactInfo(string strQuery)
        {
            try
            {
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);
                List<SoilContactInfo> lstSoilContactInfo = new List<SoilContactInfo>();

                // Soil contact rows are selected by the caller's query; the documented example
                // filters by JobID.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new SoilContactInfo(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstSoilContactInfo.Add(retValue[i] as SoilContactInfo);
                }
                return lstSoilContactInfo.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save soil contact info.
        /// </summary>
        public bool SaveSoilContactInfo(SoilContactInfo[] pSoilContactInfoM)
        {
            try
            {
                // Soil contact rows are appended, with no clean before the insert.
                this.dbTransaction.MakeDBTransactionForManagedObjects(pSoilContactInfoM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Foot Count.
        /// </summary>
        public FootCount[] ReadFootCount()
        {
            try
            {
                List<FootCount> lstFootCount = new List<FootCount>();

                // GetObjectsFromDB takes no query, so the caller cannot narrow the rows; which
                // FootCount rows come back is decided from the prototype alone.
                object[] retValue = this.dbTransaction.GetObjectsFromDB(new FootCount());
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFootCount.Add(retValue[i] as FootCount);
                }
                return lstFootCount.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the Foot count table with information about the foot analysis design
        /// </summary>
        public bool SaveFootCount(FootCount[] pFootCountM)
        {
            try
            {
                // The table is cleaned by name with no JobID before the insert, so the clean is
                // not limited to the rows being saved.
                this.dbTransaction.CleanTable("FootCount");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pFootCountM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }



        /// <summary>
        /// Reads the vertical vessel data.
        /// </summary>
        /// <param name="strQuery"> SELECT * FROM VerticalVesselJobData;</param>
        public VerticalVesselJobData[] ReadVerticalVesselJobData(string strQuery)
        {
            try
            {

                List<VerticalVesselJobData> lstFoot = new List<VerticalVesselJobData>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // The documented example has no WHERE clause, matching the saver's whole-table
                // clean rather than a per-job one.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new VerticalVesselJobData(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFoot.Add(retValue[i] as VerticalVesselJobData);
                }
                return lstFoot.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Saves the Vertical vessel foot analysis inputs
        /// </summary>
        public bool SaveVerticalVesselJobData(VerticalVesselJobData[] pVerticalVesselJobDataM)
        {
            try
            {
                // The clean comes before the insert so that the new rows are not removed by it; an
                // exception from either call returns false.
                this.dbTransaction.CleanTable("VerticalVesselJobData");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pVerticalVesselJobDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

        }


        /// <summary>
        /// Read the foot geometry calculation
        /// </summary>
        /// <param name="strQuery"> SELECT * FROM OctFootGeometry;</param>
        public OctFootGeometry[] ReadOctFootGeometryData(string strQuery)
        {
            try
            {
                List<OctFootGeometry> lstFootGeometryData = new List<OctFootGeometry>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Geometry rows come back as OctFootGeometry objects in query order; a null result
                // gives an empty array.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootGeometry(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFootGeometryData.Add(retValue[i] as OctFootGeometry);
                }
                return lstFootGeometryData.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the foot calculation inputs
        /// </summary>
        public bool SaveOctFootGeometryData(OctFootGeometry[] pOctFootGeometryDataM)
        {
            try
            {
                // Each OctFoot saver cleans only its own table, so saving geometry leaves the load
                // and design parameter tables untouched.
                this.dbTransaction.CleanTable("OctFootGeometry");

                this.dbTransaction.MakeDBTransactionForManagedObjects(pOctFootGeometryDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Primary operating load
        /// </summary>
        /// <param name="strQuery">SELECT * FROM OctFootPrimLoad;</param>
        public OctFootPrimLoad[] ReadOctFootPrimLoad(string strQuery)
        {
            try
            {
                List<OctFootPrimLoad> lstFootLoad = new List<OctFootPrimLoad>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Primary load rows are cast to OctFootPrimLoad; the example reads the whole table
                // without a filter.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootPrimLoad(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFootLoad.Add(retValue[i] as OctFootPrimLoad);
                }
                return lstFootLoad.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the primary operating load inputs
        /// </summary>
        public bool SaveOctFootPrimLoad(OctFootPrimLoad[] pOctFootPrimLoadM)
        {
            try
            {
                // OctFootPrimLoad is cleaned by name before the insert, independently of the
                // geometry and wind load tables.
                this.dbTransaction.CleanTable("OctFootPrimLoad");

                this.dbTransaction.MakeDBTransactionForManagedObjects(pOctFootPrimLoadM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }

        }


        /// <summary>
        /// Read the wind load data
        /// </summary>
        /// <param name="strQuery">SELECT * FROM OctFootWindLoad;</param>
        public OctFootWindLoad[] ReadWindLoadData(string strQuery)
        {
            try
            {
                List<OctFootWindLoad> lstWindLoadData = new List<OctFootWindLoad>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // The method name says WindLoadData, but the rows are OctFootWindLoad objects read
                // from whatever table the query names.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootWindLoad(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstWindLoadData.Add(retValue[i] as OctFootWindLoad);
                }
                return lstWindLoadData.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the wind load inputs.
        /// </summary>
        public bool SaveWindLoadData(OctFootWindLoad[] pWindLoadDataM)
        {
            try
            {
                // The wind load table is cleaned first, then the new rows inserted; a failure in
                // either step is logged and reported as false.
                this.dbTransaction.CleanTable("OctFootWindLoad");

                this.dbTransaction.MakeDBTransactionForManagedObjects(pWindLoadDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the foot desparam data
        /// </summary>
        /// <param name="strQuery">SELECT * FROM OctFootDesParam;</param>
        public OctFootDesParam[] ReadOctFootDesparamData(string strQuery)
        {
            try
            {
                List<OctFootDesParam> lstOctFootDesparamData = new List<OctFootDesParam>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Design parameter rows are built from OctFootDesParam prototypes and copied in
                // the returned order.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootDesParam(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstOctFootDesparamData.Add(retValue[i] as OctFootDesParam);
                }
                return lstOctFootDesparamData.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the foot design parameters
        /// </summary>
        public bool SaveOctFootDesparamData(OctFootDesParam[] pOctFootDesparamDataM)
        {
            try
            {
                // The clean precedes the insert, so the parameters just passed in are not removed
                // by the clean.
                this.dbTransaction.CleanTable("OctFootDesParam");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pOctFootDesparamDataM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Foot test load inputs.
        /// </summary>
        /// <param name="strQuery">SELECT * FROM OctFootTestLoad;</param>
        public OctFootTestLoad[] ReadOctFootTestLoad(string strQuery)
        {
            try
            {
                List<OctFootTestLoad> lstFootTestLoad = new List<OctFootTestLoad>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Test load rows are cast to OctFootTestLoad; an element of another type becomes a
                // null entry.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootTestLoad(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFootTestLoad.Add(retValue[i] as OctFootTestLoad);
                }
                return lstFootTestLoad.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Save the foot test load details
        /// </summary>
        public bool SaveOctFootTestLoad(OctFootTestLoad[] pOctFootTestLoadM)
        {
            try
            {
                // OctFootTestLoad is cleaned by name before the insert, like the other OctFoot
                // savers.
                this.dbTransaction.CleanTable("OctFootTestLoad");

                this.dbTransaction.MakeDBTransactionForManagedObjects(pOctFootTestLoadM, DBOperationType.Insert);

                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Read the Foot distributed load details
        /// </summary>
        /// <param name="strQuery"> SELECT * FROM OctFootDistLoad;</param>
        public OctFootDistLoad[] ReadOctFootDistLoad(string strQuery)
        {
            try
            {
                List<OctFootDistLoad> lstFootDistLoad = new List<OctFootDistLoad>();
                List<string> lstQuery = new List<string>();
                lstQuery.Add(strQuery);

                // Distributed load rows are read by the caller's query, with the same
                // null-for-failure and empty-for-no-rows results as the other readers.
                object[] retValue = this.dbTransaction.GetObjectsFromDBBySQL(new OctFootDistLoad(), lstQuery);
                if (retValue != null)
                {
                    for (int i = 0; i < retValue.Length; i++)
                        lstFootDistLoad.Add(retValue[i] as OctFootDistLoad);
                }
                return lstFootDistLoad.ToArray();
            }
            catch (Exception ex)
            {
                // The exception message goes to the log and null is returned, so callers must
                // check the result before use.
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
    }
}
