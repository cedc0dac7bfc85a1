/*
 * Stores and loads machine-foundation records (base blocks, piers, openings, load info, axial and
 * dynamic forces, soil data) and project info through the shared dbTransaction field. The save
 * methods hand a whole array to MakeDBTransactionForManagedObjects with DBOperationType.Insert.
 * The read methods build one SELECT filtered by JobID, pass it with an empty instance of the
 * target type to GetObjectsFromDBBySQL, and cast the untyped results into a typed list. Every
 * method catches any exception, logs only its message through WriteLogFile.Log, and turns it into
 * false for saves or null for reads, so no exception reaches the caller.
 */
using DataManaged;
using DataManaged.Common;
using DataManaged.GeneralMode.MachineFoundation;
using System;
using System.Collections.Generic;

namespace DBMediator
{
    public partial class DBInteraction : IDisposable
    {
        /// <summary>
        /// Public entry point that replaces the BentleyCONNECTProjectInfo table's contents with the
        /// given array. It returns true once both the clean and insert calls finish without
        /// throwing, and false if either one throws.
        /// </summary>
        public bool SaveConnectProjectInfo(BentleyCONNECTProjectInfo[] pCONNECTProjectInfoM)
        {
            try
            {
                // The table is emptied first so it ends up holding only the records passed in.
                // Insert on its own would leave stored rows that are missing from the new
                // array.
                this.dbTransaction.CleanTable("BentleyCONNECTProjectInfo");
                this.dbTransaction.MakeDBTransactionForManagedObjects(pCONNECTProjectInfoM, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                // Only ex.Message is written, so the exception type and stack trace are lost, and
                // the caller learns nothing beyond the false result; the other methods here handle
                // errors the same way.
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Inserts base blocks without clearing first, so rows not in the array stay
        /// stored. The other private Save methods follow the same rule for their own types.
        /// </summary>
        private bool SaveMachineBaseData(MachineBaseBlock[] pMachineBaseData)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineBaseData, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private bool SaveMachinePiers(MachinePier[] pMachinePiers)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachinePiers, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private bool SaveMachineOpenings(MachineOpening[] pMachineOpenings)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineOpenings, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private bool SaveMachineLoadBaseData(MachineLoadBaseData[] pMachineLoadData)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineLoadData, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Despite the "Loads" in its name, this saves MachineAxialForce objects, the same type
        /// that ReadMachineAxialForces returns.
        /// </summary>
        private bool SaveMachineAxialLoads(MachineAxialForce[] pMachineAxialForces)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineAxialForces, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private bool SaveMachineDynamicForces(MachineDynamicForce[] pMachineDynamicForces)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineDynamicForces, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        private bool SaveMachineSoilParameters(MachineSoilParameterData[] pMachineSoilParameters)
        {
            try
            {
                this.dbTransaction.MakeDBTransactionForManagedObjects(pMachineSoilParameters, DBOperationType.Insert);
                return true;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns every MachineBaseBlock stored under nJobID. The result is an empty list when the
        /// lookup gives nothing and null only when an exception was caught, so callers can tell "no
        /// rows" apart from "read failed".
        /// </summary>
        private List<MachineBaseBlock> ReadMachineBaseData(int nJobID)
        {
            try
            {
                List<MachineBaseBlock> machineBaseBlockList = new List<MachineBaseBlock>();
                // The base blocks come from the MachineGeometry table, whose name differs from the
                // type's. With nJobID = 42 the single query is "SELECT * FROM MachineGeometry
                // WHERE JobID =42"; nJobID is an int, so only digits and a possible minus sign go
                // into the text.
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineGeometry WHERE JobID ={0}", (object) nJobID)
        };
                // The empty MachineBaseBlock is passed together with the query list, and the
                // matches come back as object[], which must be cast one element at a time.
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineBaseBlock(), queryStrings);
                // A null array from the lookup is treated like zero rows, leaving the list empty
                // rather than returning null, so null stays reserved for a caught exception.
                if (objArray != null)
                {
                    // The as-cast does not throw: any element that is not a MachineBaseBlock is
                    // added to the list as a null entry, so the list length always equals the
                    // array length.
                    for (int index = 0; index < objArray.Length; ++index)
                        machineBaseBlockList.Add(objArray[index] as MachineBaseBlock);
                }
                return machineBaseBlockList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // Null here, not an empty list, signals a failed read; callers that iterate the
                // result without a null check would throw at this point.
                return null;
            }
        }

        /// <summary>
        /// Same steps as ReadMachineBaseData, but reading the MachinePierGeometry table and casting
        /// each element to MachinePier; with nJobID = 7 the query is "SELECT * FROM
        /// MachinePierGeometry WHERE JobID =7".
        /// </summary>
        private List<MachinePier> ReadMachinePiers(int nJobID)
        {
            try
            {
                List<MachinePier> machinePierList = new List<MachinePier>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachinePierGeometry WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachinePier(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        machinePierList.Add(objArray[index] as MachinePier);
                }
                return machinePierList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the MachineOpeningGeometry table for nJobID, returning an empty list when the
        /// lookup gives null and null when an exception is caught.
        /// </summary>
        private List<MachineOpening> ReadMachineOpenings(int nJobID)
        {
            try
            {
                List<MachineOpening> machineOpeningList = new List<MachineOpening>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineOpeningGeometry WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineOpening(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        machineOpeningList.Add(objArray[index] as MachineOpening);
                }
                return machineOpeningList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// MachineLoadBaseData rows are read from the MachineLoadInfo table, another case where the
        /// table name does not match the type name.
        /// </summary>
        private List<MachineLoadBaseData> ReadMachineLoadBaseData(int nJobID)
        {
            try
            {
                List<MachineLoadBaseData> machineLoadBaseDataList = new List<MachineLoadBaseData>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineLoadInfo WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineLoadBaseData(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        machineLoadBaseDataList.Add(objArray[index] as MachineLoadBaseData);
                }
                return machineLoadBaseDataList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Here the table and the type share the name MachineAxialForce; the results are cast and
        /// collected the same way as in the other readers.
        /// </summary>
        private List<MachineAxialForce> ReadMachineAxialForces(int nJobID)
        {
            try
            {
                List<MachineAxialForce> machineAxialForceList = new List<MachineAxialForce>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineAxialForce WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineAxialForce(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        machineAxialForceList.Add(objArray[index] as MachineAxialForce);
                }
                return machineAxialForceList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads MachineDynamicForce rows for nJobID from the table of the same name, again keeping
        /// null for failures and an empty list for no matches.
        /// </summary>
        private List<MachineDynamicForce> ReadMachineDynamicForces(int nJobID)
        {
            try
            {
                List<MachineDynamicForce> machineDynamicForceList = new List<MachineDynamicForce>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineDynamicForce WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineDynamicForce(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        machineDynamicForceList.Add(objArray[index] as MachineDynamicForce);
                }
                return machineDynamicForceList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Soil parameters come from the MachineSoilData table; elements that are not
        /// MachineSoilParameterData end up as null entries after the as-cast below.
        /// </summary>
        private List<MachineSoilParameterData> ReadMachineSoilParameters(int nJobID)
        {
            try
            {
                List<MachineSoilParameterData> parameterDataList = new List<MachineSoilParameterData>();
                List<string> queryStrings = new List<string>()
        {
          string.Format("SELECT * FROM MachineSoilData WHERE JobID ={0}", (object) nJobID)
        };
                object[] objArray = this.dbTransaction.GetObjectsFromDBBySQL(new MachineSoilParameterData(), queryStrings);
                if (objArray != null)
                {
                    for (int index = 0; index < objArray.Length; ++index)
                        parameterDataList.Add(objArray[index] as MachineSoilParameterData);
                }
                return parameterDataList;
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                // As in every reader here, a caught exception yields null, so this method's result
                // must be null-checked before use.
                return null;
            }
        }
    }
}
