/*
 * Wraps an OpenSTAAD COM automation object so that import and export code can create, read,
 * change, analyse and save STAAD models while each call is recorded in an in-memory text log. The
 * order of calls matters. Initialize must run first: it creates the COM object from its class ID,
 * authorizes it and points it at the section profile folders. NewStaadModel or OpenStaadModel then
 * create or open a model and set the initialized flag that SaveStaadModel and CloseStaadModel
 * check. Most public wrappers pass their arguments straight to the COM object or one of its
 * sub-objects (Geometry, Property, Load, Support, Command, Error), add the call name, result and
 * arguments to the shared StringBuilder, and return the raw result. SaveLog writes the collected
 * text next to the model file.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Class to communicate with OpenSTAAD required for STAAD model import/export
    /// </summary>
    public class StaadHandler
    {        
        /// <summary>
        /// Set only by Initialize, and true only when Authorize returned zero. While it is false,
        /// NewStaadModel returns false and OpenStaadModel returns -1 without touching a file.
        /// Nothing shown clears it, so after CloseStaadModel a new model can be opened without
        /// calling Initialize again.
        /// </summary>
        protected bool m_authorized;
        /// <summary>
        /// COM automation object created by Initialize. It is null until then, so calling any
        /// wrapper in this class before Initialize throws a NullReferenceException at the first
        /// member access.
        /// </summary>
        protected STAADLibBentley.OpenSTAAD m_openstaad;
        /// <summary>
        /// Set to true by NewStaadModel and OpenStaadModel whatever result OpenSTAAD gave, and set
        /// back to false by CloseStaadModel. SaveStaadModel throws and CloseStaadModel does nothing
        /// while it is false.
        /// </summary>
        protected bool m_initialized; // Has a STAAD model been created or opened

        /// <summary>
        /// Passed to Path.ChangeExtension by SaveLog. Because it already starts with a dot, a model
        /// path such as frame.std becomes frame.OS_OEM.log in the same folder.
        /// </summary>
        const string OPENSTAADLOG_EXTENSION = ".OS_OEM.log";

        /// <summary>
        /// Call log shared by every wrapper. The constructor creates it and, because the field is
        /// readonly, nothing later can replace it, so entries from every model opened through this
        /// object pile up until the object is dropped. The null checks mean a handler without a log
        /// simply skips recording.
        /// </summary>
        private readonly StringBuilder m_log;

        #region API Calling Routines supporting Logging

        /// <summary>
        /// Switches geometry update mode through an int flag, as the COM signature takes an integer
        /// rather than a bool. The flag is logged beside the result.
        /// </summary>
        public int GeometrySetUpdateMode(int bDoUpdate)
        {
            // The COM call runs before logging. If it throws, the exception leaves the method
            // first, so the log only ever holds calls that returned.
            var ret = m_openstaad.Geometry.SetUpdateMode(bDoUpdate);
            // Logging after the call lets the recorded line carry the returned value. The same
            // call, check, append and return shape repeats in the wrappers that follow.
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetUpdateMode", ret, bDoUpdate);
            }
            // The raw OpenSTAAD value is handed back without interpretation. Checking it is left
            // to the caller, as NewStaadModel and SaveStaadModel do for their own calls by
            // treating negative values as failure.
            return ret;
        }


        /// <summary>
        /// Same kind of int flag as GeometrySetUpdateMode, but sent to the Load object. Calling one
        /// of the two does not call the other.
        /// </summary>
        public int LoadSetUpdateMode(int bDoUpdate)
        {
            var ret = m_openstaad.Load.SetUpdateMode(bDoUpdate);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.SetUpdateMode", ret, bDoUpdate);
            }
            return ret;
        }

        /// <summary>
        /// Calls the top-level COM object rather than a sub-object. The string is passed by ref so
        /// OpenSTAAD can overwrite the caller's variable, and the overwritten value is what reaches
        /// the log.
        /// </summary>
        public int GetCONNECTEDProjectID(ref string connectedPID)
        {
            var result = m_openstaad.GetCONNECTEDProjectID(ref connectedPID);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "GetCONNECTEDProjectID", result, connectedPID);
            }
            return result;
        }

        /// <summary>
        /// The project ID string is forwarded as given. No check is made here for null or empty, so
        /// whatever the caller holds goes to OpenSTAAD and into the log.
        /// </summary>
        public int SetCONNECTEDProjectID(string connectedPID)
        {
            var result = m_openstaad.SetCONNECTEDProjectID(connectedPID);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetCONNECTEDProjectID", result, connectedPID);
            }
            return result;
        }

        /// <summary>
        /// All three strings are ref outputs. Because logging follows the call, the log shows the
        /// values OpenSTAAD wrote back, not the ones the caller passed in.
        /// </summary>
        public int GetShortJobInfo(ref string jobName, ref string jobClient, ref string enggName)
        {
            var result = m_openstaad.GetShortJobInfo(ref jobName, ref jobClient, ref enggName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "GetShortJobInfo", result, result, jobName, jobClient, enggName);
            }
            return result;
        }

        /// <summary>
        /// Counterpart of GetShortJobInfo. The same three strings go in by value and in the same
        /// order: job name, client, engineer.
        /// </summary>
        public int SetShortJobInfo(string jobName, string jobClient, string enggName)
        {
            var result = m_openstaad.SetShortJobInfo(jobName, jobClient, enggName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetShortJobInfo", result, jobName, jobClient, enggName);
            }
            return result;
        }

        /// <summary>
        /// Returns OpenSTAAD's integer answer as it is rather than turning it into a bool, so the
        /// caller decides how to read it.
        /// </summary>
        public int IsZUp()
        {
            var ret = m_openstaad.Geometry.IsZUp();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.IsZUp", ret);
            }
            return ret;
        }

        /// <summary>
        /// Only the name and the count are logged because the call takes no arguments; the other
        /// parameterless count getters below log the same way.
        /// </summary>
        public int GetNodeCount()
        {
            var ret = m_openstaad.Geometry.GetNodeCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetNodeCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// One COM call fills all four ref objects: node numbers and X, Y and Z coordinates. They
        /// are typed object because the COM layer hands them over as variants, and they are logged
        /// after they have been filled.
        /// </summary>
        public int GetNodeListAll(ref object nodes, ref object xCoords, ref object yCoords, ref object zCoords)
        {
            var ret = m_openstaad.Geometry.GetNodeListAll(ref nodes, ref xCoords, ref yCoords, ref zCoords);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetNodeListAll", ret, nodes, xCoords, yCoords, zCoords);
            }
            return ret;
        }

        /// <summary>
        /// Reads a single node's coordinates into the three ref doubles. The node number is logged
        /// with the returned values, so each lookup can be matched to its node.
        /// </summary>
        public int GetNodeCoordinates(int nNodeNo, ref double pfCoordX, ref double pfCoordY, ref double pfCoordZ)
        {
            var ret = m_openstaad.Geometry.GetNodeCoordinates(nNodeNo, ref pfCoordX, ref pfCoordY, ref pfCoordZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetNodeCoordinates", ret, nNodeNo, pfCoordX, pfCoordY, pfCoordZ);
            }
            return ret;
        }

        /// <summary>
        /// Counts support types through the Support object. It is a separate OpenSTAAD call from
        /// GetSupportCount just below.
        /// </summary>
        public int GetSupportTypeCount()
        {
            var ret = m_openstaad.Support.GetSupportTypeCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.GetSupportTypeCount", ret);
            }
            return ret;
        }


        /// <summary>
        /// Support count from the Support object. Its result is returned even if OpenSTAAD reports
        /// an error value.
        /// </summary>
        public int GetSupportCount()
        {
            var ret = m_openstaad.Support.GetSupportCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.GetSupportCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Deletes by support number, and that number is logged so the log shows which support was
        /// removed.
        /// </summary>
        public int DeleteSupport(int nSupportNo)
        {
            var ret = m_openstaad.Support.DeleteSupport(nSupportNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.DeleteSupport", ret, nSupportNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns a SupportType enum instead of a status code and fills the release and spring
        /// specs through ref objects. The enum and both filled specs are logged together.
        /// </summary>
        public STAADLibBentley.SupportType GetSupportInformation(int nodeNo, ref object releaseSpec, ref object springSpec)
        {
            var ret = m_openstaad.Support.GetSupportInformation(nodeNo, ref releaseSpec, ref springSpec);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.GetSupportInformation", ret, nodeNo, releaseSpec, springSpec);
            }
            return ret;
        }

        /// <summary>
        /// Analytical member count from the Geometry object.
        /// </summary>
        public int GetMemberCount()
        {
            var ret = m_openstaad.Geometry.GetMemberCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetMemberCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Returns the ID string directly. The log line therefore has the string in the result
        /// position, followed by the member number.
        /// </summary>
        public string GetMemberUniqueID(int nMemberNo)
        {
            var ret = m_openstaad.Geometry.GetMemberUniqueID(nMemberNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetMemberUniqueID", ret, nMemberNo);
            }
            return ret;
        }

        /// <summary>
        /// Sets a member's ID string as given; the member number and string are logged with the
        /// status result.
        /// </summary>
        public int SetMemberUniqueID(int nMemberNo, string szName)
        {
            var ret = m_openstaad.Geometry.SetMemberUniqueID(nMemberNo, szName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetMemberUniqueID", ret, nMemberNo, szName);
            }
            return ret;
        }

        /// <summary>
        /// One COM call fills three ref objects: the member list and the start and end node lists.
        /// The log records all three after the call.
        /// </summary>
        public int GetBeamListAll(ref object olist, ref object nodeAlist, ref object nodeBlist)
        {
            var ret = m_openstaad.Geometry.GetBeamListAll(ref olist, ref nodeAlist, ref nodeBlist);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetBeamListAll", ret, olist, nodeAlist, nodeBlist);
            }
            return ret;
        }

        /// <summary>
        /// Returns the angle itself as a double, not a status code, and logs it with the member
        /// number.
        /// </summary>
        public double GetBetaAngle(int memberNo)
        {
            var ret = m_openstaad.Property.GetBetaAngle(memberNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetBetaAngle", ret, memberNo);
            }
            return ret;
        }

        /// <summary>
        /// iend selects the member end being read. Releases and spring values come back through the
        /// two ref objects and are logged after the call.
        /// </summary>
        public int GetMemberReleaseSpec(int memberNo, int iend, ref object oreleases, ref object osprings)
        {
            var ret = m_openstaad.Property.GetMemberReleaseSpec(memberNo, iend, ref oreleases, ref osprings);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberReleaseSpec", ret, memberNo, iend, oreleases, osprings);
            }
            return ret;
        }

        /// <summary>
        /// Uses the same end selector as GetMemberReleaseSpec. The offset comes back in the three
        /// ref doubles, which are logged with the member and end.
        /// </summary>
        public int GetMemberGlobalOffSet(int memberNo, int iend, ref double dx, ref double dy, ref double dz)
        {
            var ret = m_openstaad.Property.GetMemberGlobalOffSet(memberNo, iend, ref dx, ref dy, ref dz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberGlobalOffSet", ret, memberNo, iend, dx, dy, dz);
            }
            return ret;
        }

        /// <summary>
        /// iMemberSpec is a ref int that receives the spec code. The status result and the code are
        /// logged together.
        /// </summary>
        public int GetMemberSpecCode(int memberNo, ref int iMemberSpec)
        {
            var ret = m_openstaad.Property.GetMemberSpecCode(memberNo, ref iMemberSpec);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberSpecCode", ret, memberNo, iMemberSpec);
            }
            return ret;
        }
                
        /// <summary>
        /// Plate count from the Geometry object.
        /// </summary>
        public int GetPlateCount()
        {
            var ret = m_openstaad.Geometry.GetPlateCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPlateCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Returns a plate's ID string directly, with the plate number logged after it.
        /// </summary>
        public string GetPlateUniqueID(int nPlateNo)
        {
            var ret = m_openstaad.Geometry.GetPlateUniqueID(nPlateNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPlateUniqueID", ret, nPlateNo);
            }
            return ret;
        }

        /// <summary>
        /// Fills five ref objects in one call: the plate list and four node lists, one per plate
        /// corner. Each is logged after OpenSTAAD has filled it.
        /// </summary>
        public int GetPlateListAll(ref object olist, ref object nodeAlist, ref object nodeBlist, ref object nodeClist, ref object nodeDlist)
        {
            var ret = m_openstaad.Geometry.GetPlateListAll(ref olist, ref nodeAlist, ref nodeBlist, ref nodeClist, ref nodeDlist);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPlateListAll", ret, olist, nodeAlist, nodeBlist, nodeClist, nodeDlist);
            }
            return ret;
        }

        /// <summary>
        /// Thickness values come back through a ref object rather than a single double, and they
        /// are logged as returned.
        /// </summary>
        public int GetPlateThickness(int plateNo, ref object thk)
        {
            var ret = m_openstaad.Property.GetPlateThickness(plateNo, ref thk);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPlateThickness", ret, plateNo, thk);
            }
            return ret;
        }
            
        /// <summary>
        /// Reads one plate's concentrated loads into four ref objects: direction, magnitude and the
        /// two position lists. All four are logged after the call.
        /// </summary>
        public int GetElementConcentratedLoads(int plateNo, ref object direction, ref object dPressure, ref object dX1, ref object dY1)
        {
            var ret = m_openstaad.Load.GetElementConcentratedLoads(plateNo, ref direction, ref dPressure, ref dX1, ref dY1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetElementConcentratedLoads", ret, plateNo, direction, dPressure, dX1, dY1, ret);
            }
            return ret;
        }

        /// <summary>
        /// Number of section property references. The reference numbers themselves come from
        /// GetSectionPropertyList further down.
        /// </summary>
        public int GetSectionPropertyCount()
        {
            var ret = m_openstaad.Property.GetSectionPropertyCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSectionPropertyCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Counts the members that use one section reference number. It can be paired with
        /// GetMemberListAssignedToSectionRef, which returns the numbers.
        /// </summary>
        public int GetMemberCountAssignedToSectionRef(int nSecRefNo)
        {
            var ret = m_openstaad.Property.GetMemberCountAssignedToSectionRef(nSecRefNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberCountAssignedToSectionRef", ret, nSecRefNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns the property reference of the given PMember as the method result rather than
        /// through a ref parameter.
        /// </summary>
        public int GetPMemberPropertyReferenceNumber(int nPMemberNo)
        {
            var ret = m_openstaad.Property.GetPMemberPropertyReferenceNumber(nPMemberNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPMemberPropertyReferenceNumber", ret, nPMemberNo);
            }
            return ret;
        }

        /// <summary>
        /// The member numbers come back in the ref object and are logged after the call together
        /// with the reference number asked for.
        /// </summary>
        public int GetMemberListAssignedToSectionRef(int refNo, ref object objMembNos)
        {
            var ret = m_openstaad.Property.GetMemberListAssignedToSectionRef(refNo, ref objMembNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberListAssignedToSectionRef", ret, refNo, objMembNos);
            }
            return ret;
        }

        /// <summary>
        /// Returns a SectionType enum rather than a status code, so the log line carries the enum
        /// value first.
        /// </summary>
        public STAADLibBentley.SectionType GetSectionPropertyType(int refNo)
        {
            var ret = m_openstaad.Property.GetSectionPropertyType(refNo); 
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSectionPropertyType", ret, refNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns the country code of a section reference as a plain int.
        /// </summary>
        public int GetSectionPropertyCountry(int refNo)
        {
            var ret = m_openstaad.Property.GetSectionPropertyCountry(refNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSectionPropertyCountry", ret, refNo);
            }
            return ret;
        }

        /// <summary>
        /// The section name is a ref string that OpenSTAAD overwrites. The logged name is the one
        /// it returned.
        /// </summary>
        public int GetSectionPropertyName(int refNo, ref string sectionName)
        {
            var ret = m_openstaad.Property.GetSectionPropertyName(refNo, ref sectionName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSectionPropertyName", ret, refNo, sectionName);
            }
            return ret;
        }

        /// <summary>
        /// Number of sections in one UPT table, chosen by table number.
        /// </summary>
        public int GetUserProvidedTableSectionCount(int nTableNo)
        {
            var ret = m_openstaad.Property.GetUserProvidedTableSectionCount(nTableNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableSectionCount", ret, nTableNo);
            }
            return ret;
        }

        /// <summary>
        /// Fills an OSStringList object that the caller supplies instead of a ref variant. The list
        /// object itself is passed to the log.
        /// </summary>
        public int GetUserProvidedTableSectionList(int nTableNo, STAADLibBentley.OSStringList stringList)
        {
            var ret = m_openstaad.Property.GetUserProvidedTableSectionList(nTableNo, stringList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableSectionList", ret, nTableNo, stringList);
            }
            return ret;
        }

        /// <summary>
        /// SectionType is passed by ref, so it comes back set by OpenSTAAD together with the
        /// property values. Both are logged after the call.
        /// </summary>
        public int GetUserProvidedTableSectionProperties(int nTableNo, string SectionName, ref STAADLibBentley.SectionType SectionType, ref object propertyVals)
        {
            var ret = m_openstaad.Property.GetUserProvidedTableSectionProperties(nTableNo, SectionName, ref SectionType, ref propertyVals);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableSectionProperties", ret, nTableNo, SectionName, SectionType, propertyVals);
            }
            return ret;
        }

        /// <summary>
        /// Number of UPT tables in the model.
        /// </summary>
        public int GetUserProvidedTableCount()
        {
            var ret = m_openstaad.Property.GetUserProvidedTableCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Turns a table index into a table number. The other UPT wrappers take table numbers, so
        /// this lookup comes before them when tables are walked by index.
        /// </summary>
        public int GetUserProvidedTableNo(int nTableIndex)
        {
            var ret = m_openstaad.Property.GetUserProvidedTableNo(nTableIndex);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableNo", ret, nTableIndex);
            }
            return ret;
        }

        /// <summary>
        /// Returns the type of one UPT table as an int.
        /// </summary>
        public int GetUserProvidedTableType(int nTableRef)
        {
            var ret = m_openstaad.Property.GetUserProvidedTableType(nTableRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetUserProvidedTableType", ret, nTableRef);
            }
            return ret;
        }

        /// <summary>
        /// Returns the published profile name for a section and country code as a string. The
        /// string is logged first, then the two inputs.
        /// </summary>
        public string GetPublishedProfileName(string sectionName, int countyCode)
        {
            var ret = m_openstaad.Property.GetPublishedProfileName(sectionName, countyCode);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPublishedProfileName", ret, sectionName, countyCode);
            }
            return ret;
        }

        /// <summary>
        /// sectionType and properties are both ref and are overwritten together by the COM call for
        /// the given reference number.
        /// </summary>
        public int GetPropertyByRefn(int refNo, ref STAADLibBentley.SectionType sectionType,
            ref object properties)
        {
            var ret = m_openstaad.Property.GetPropertyByRefn(refNo, ref sectionType, ref properties);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPropertyByRefn", ret, refNo, sectionType, properties);
            }
            return ret;
        }

        /// <summary>
        /// Makes a named material current in OpenSTAAD. The name is forwarded and logged as given.
        /// </summary>
        public int SetCurrentMaterial(string strMaterialName)
        {
            var ret = m_openstaad.Property.SetCurrentMaterial(strMaterialName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.SetCurrentMaterial", ret, strMaterialName);
            }
            return ret;
        }

        /// <summary>
        /// Number of material property entries in the model.
        /// </summary>
        public int GetMaterialPropertyCount()
        {
            var ret = m_openstaad.Property.GetMaterialPropertyCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMaterialPropertyCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// subTypeNo receives the material subtype through ref, while the method result carries the
        /// type.
        /// </summary>
        public int GetMaterialPropertyTypeByRefNo(int refNo, ref int subTypeNo)
        {
            var ret = m_openstaad.Property.GetMaterialPropertyTypeByRefNo(refNo, ref subTypeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMaterialPropertyCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Returns a string and fills six ref doubles: elasticity, Poisson's ratio, G, density,
        /// alpha and damping. All are logged after the call in that order.
        /// </summary>
        public string GetIsotropicMaterialProperties(int subTypeNo, ref double elasticity, ref double poisson,
            ref double gValue,
            ref double density, ref double alpha, ref double damp)
        {
            var ret = m_openstaad.Property.GetIsotropicMaterialProperties(subTypeNo, ref elasticity, ref poisson,
                ref gValue,
                ref density, ref alpha, ref damp);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetIsotropicMaterialProperties", ret, subTypeNo, elasticity,
                    poisson, gValue,
                    density, alpha, damp);
            }
            return ret;
        }

        /// <summary>
        /// Counts members that use a named material. It pairs with GetMemberListAssignedToMaterial
        /// just below.
        /// </summary>
        public int GetMemberCountAssignedToMaterial(string materialName)
        {
            var ret = m_openstaad.Property.GetMemberCountAssignedToMaterial(materialName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberCountAssignedToMaterial", ret, materialName);
            }
            return ret;
        }

        /// <summary>
        /// Member numbers for a material come back in the ref object and are logged once filled.
        /// </summary>
        public int GetMemberListAssignedToMaterial(string materialName, ref object oassignedMembers)
        {
            var ret = m_openstaad.Property.GetMemberListAssignedToMaterial(materialName, ref oassignedMembers); 
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberListAssignedToMaterial", ret, materialName, oassignedMembers);
            }
            return ret;
        }

        /// <summary>
        /// Counts plates that use a named material.
        /// </summary>
        public int GetPlateCountAssignedToMaterial(string materialName)
        {
            var ret = m_openstaad.Property.GetPlateCountAssignedToMaterial(materialName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPlateCountAssignedToMaterial", ret, materialName);
            }
            return ret;
        }

        /// <summary>
        /// Plate numbers for a material come back in the ref object.
        /// </summary>
        public int GetPlateListAssignedToMaterial(string materialName, ref object oassignedPlates)
        {
            var ret = m_openstaad.Property.GetPlateListAssignedToMaterial(materialName, ref oassignedPlates);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPlateListAssignedToMaterial", ret, materialName, oassignedPlates);
            }
            return ret;
        }

        /// <summary>
        /// Number of load combination cases.
        /// </summary>
        public int GetLoadCombinationCaseCount()
        {
            var ret = m_openstaad.Load.GetLoadCombinationCaseCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadCombinationCaseCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// The combination case numbers come back in the ref object.
        /// </summary>
        public int GetLoadCombinationCaseNumbers(ref object oLCombNos)
        {
            var ret = m_openstaad.Load.GetLoadCombinationCaseNumbers(ref oLCombNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadCombinationCaseNumbers", ret, oLCombNos);
            }
            return ret;
        }

        /// <summary>
        /// Makes a load case current. The Add...Load wrappers further down take no load case
        /// number, so they depend on the case set active here.
        /// </summary>
        public int SetLoadActive(int loadCombNo)
        {
            var ret = m_openstaad.Load.SetLoadActive(loadCombNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.SetLoadActive", ret, loadCombNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns a combination's type as an int.
        /// </summary>
        public int GetLoadCombinationType(int loadCombNo)
        {
            var ret = m_openstaad.Load.GetLoadCombinationType(loadCombNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadCombinationType", ret, loadCombNo);
            }
            return ret;
        }

        /// <summary>
        /// Number of load case and factor pairs in one combination. GetLCandFactorForCombination
        /// returns those pairs.
        /// </summary>
        public int GetNoLCandFactorPairsForComb(int loadCombNo)
        {
            var ret = m_openstaad.Load.GetNoLCandFactorPairsForComb(loadCombNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetNoLCandFactorPairsForComb", ret, loadCombNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns the title string of the case number given. The parameter name suggests a
        /// combination, but any case number is passed through unchanged.
        /// </summary>
        public string GetLoadCaseTitle(int loadCombNo)
        {
            var ret = m_openstaad.Load.GetLoadCaseTitle(loadCombNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadCaseTitle", ret, loadCombNo);
            }
            return ret;
        }

        /// <summary>
        /// Fills two ref objects with the load case numbers and factors of one combination. Both
        /// are logged after the call.
        /// </summary>
        public int GetLCandFactorForCombination(int loadCombNo, ref object oLCNos, ref object oFactors)
        {
            var ret = m_openstaad.Load.GetLCandFactorForCombination(loadCombNo, ref oLCNos, ref oFactors);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLCandFactorForCombination", ret, loadCombNo, oLCNos, oFactors);
            }
            return ret;
        }

        /// <summary>
        /// Number of primary load cases.
        /// </summary>
        public int GetPrimaryLoadCaseCount()
        {
            var ret = m_openstaad.Load.GetPrimaryLoadCaseCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetPrimaryLoadCaseCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// The primary load case numbers come back in the ref object.
        /// </summary>
        public int GetPrimaryLoadCaseNumbers(ref object oPrimLoadNos)
        {
            var ret = m_openstaad.Load.GetPrimaryLoadCaseNumbers(ref oPrimLoadNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetPrimaryLoadCaseNumbers", ret, oPrimLoadNos);
            }
            return ret;
        }

        /// <summary>
        /// Returns the LoadType enum of a primary case rather than a status code.
        /// </summary>
        public STAADLibBentley.LoadType GetLoadType(int plcid)
        {
            var ret = m_openstaad.Load.GetLoadType(plcid);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadType", ret, plcid);
            }
            return ret;
        }

        /// <summary>
        /// Number of reference loads, from a separate OpenSTAAD call than GetReferenceLoadCaseCount
        /// below.
        /// </summary>
        public int GetReferenceLoadCount()
        {
            var ret = m_openstaad.Load.GetReferenceLoadCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetReferenceLoadCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Number of reference load cases.
        /// </summary>
        public int GetReferenceLoadCaseCount()
        {
            var ret = m_openstaad.Load.GetReferenceLoadCaseCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetReferenceLoadCaseCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// The reference load case numbers come back in the ref object.
        /// </summary>
        public int GetReferenceLoadCaseNumbers(ref object loadNoArray)
        {
            var ret = m_openstaad.Load.GetReferenceLoadCaseNumbers(ref loadNoArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetReferenceLoadCaseNumbers", ret, loadNoArray);
            }
            return ret;
        }

        /// <summary>
        /// Number of sets inside one reference load.
        /// </summary>
        public int GetNoOfSetsInReferenceLoad(int iRefLoad)
        {
            var ret = m_openstaad.Load.GetNoOfSetsInReferenceLoad(iRefLoad);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetNoOfSetsInReferenceLoad", ret, iRefLoad);
            }
            return ret;
        }

        /// <summary>
        /// Integer and double data of a reference load come back in two separate ref objects, and
        /// both are logged once filled.
        /// </summary>
        public int GetReferenceLoadByIndex(int iRefLoad, ref object objiRefLoadData, ref object objdRefLoadData)
        {
            var ret = m_openstaad.Load.GetReferenceLoadByIndex(iRefLoad, ref objiRefLoadData, ref objdRefLoadData);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetReferenceLoadByIndex", ret, iRefLoad, objiRefLoadData, objdRefLoadData);
            }
            return ret;
        }

        /// <summary>
        /// Makes a reference load case current for the calls that follow.
        /// </summary>
        public int SetReferenceLoadActive(int nRefLoadCase)
        {
            var ret = m_openstaad.Load.SetReferenceLoadActive(nRefLoadCase);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.SetReferenceLoadActive", ret, nRefLoadCase);
            }
            return ret;
        }

        /// <summary>
        /// The case list is an object so it can be marshalled to the COM layer as a variant.
        /// </summary>
        public int ClearReferenceLoadCase(object varLoadCaseNos)
        {
            var ret = m_openstaad.Load.ClearReferenceLoadCase(varLoadCaseNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.ClearReferenceLoadCase", ret, varLoadCaseNos);
            }
            return ret;
        }

        /// <summary>
        /// nRefLoadCase is a short to match the COM signature; the case list is an object variant
        /// like the one in ClearReferenceLoadCase.
        /// </summary>
        public int ClearPrimaryLoadCase(object varLoadCaseNos, short nRefLoadCase)
        {
           var ret = m_openstaad.Load.ClearPrimaryLoadCase(varLoadCaseNos, nRefLoadCase);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.ClearPrimaryLoadCase", ret, varLoadCaseNos);
            }
            return ret;
        }

        /// <summary>
        /// Counts loads of one entity load type inside a primary load case.
        /// </summary>
        public int GetLoadTypeCount(STAADLibBentley.entityLoadType entLoadType, int primaryLCNo)
        {
            var ret = m_openstaad.Load.GetLoadTypeCount(entLoadType, primaryLCNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetLoadTypeCount", ret, entLoadType, primaryLCNo);
            }
            return ret;
        }

        /// <summary>
        /// varDir is a plain ref int, while force and distance come back as ref objects. All three
        /// are logged after the call along with the selectors.
        /// </summary>
        public int GetElemenLoadInfo(STAADLibBentley.entityLoadType entLoadType, int loadIdx, int primaryLCNo,
            ref int varDir,
            ref object varForce, ref object varDistance)
        {
            var ret = m_openstaad.Load.GetElemenLoadInfo(entLoadType, loadIdx, primaryLCNo, ref varDir, ref varForce,
                ref varDistance);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetElemenLoadInfo", ret, entLoadType, loadIdx, primaryLCNo, varDir, varForce, varDistance);
            }
            return ret;
        }

        /// <summary>
        /// Forwards to GetAssignmentListSizeForLoadType and returns the size of the entity list
        /// assigned to one load. The name differs from the COM method it wraps.
        /// </summary>
        public int GetListSizeForLoadType(STAADLibBentley.entityLoadType entLoadType, int loadIdx, int primaryLCNo)
        {
            var ret = m_openstaad.Load.GetAssignmentListSizeForLoadType(entLoadType, loadIdx, primaryLCNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetElemenLoadInfo", ret, entLoadType, loadIdx, primaryLCNo);
            }
            return ret;
        }

        /// <summary>
        /// Fills the ref object with the entities assigned to one load, identified by load type,
        /// index and primary case number.
        /// </summary>
        public int GetAssignmentListForLoadType(STAADLibBentley.entityLoadType entLoadType, int loadIdx,
            int primaryLCNo,
            ref object varAssignEntList)
        {
            var ret = m_openstaad.Load.GetAssignmentListForLoadType(entLoadType, loadIdx, primaryLCNo,
                ref varAssignEntList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetAssignmentListForLoadType", ret, entLoadType, loadIdx,
                    primaryLCNo, varAssignEntList);
            }
            return ret;
        }
        
        /// <summary>
        /// Number of self-weight loads.
        /// </summary>
        public int GetSelfWeightCount()
        {
            var ret = m_openstaad.Load.GetSelfWeightCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetSelfWeightCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Directions and factors of the self-weight loads come back in two ref objects.
        /// </summary>
        public int GetSelfWeightLoads(ref object dir, ref object factor)
        {
            var ret = m_openstaad.Load.GetSelfWeightLoads(ref dir, ref factor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetSelfWeightLoads", ret, dir, factor);
            }
            return ret;
        }
        
        /// <summary>
        /// Member-load counterpart of GetElemenLoadInfo, with the same split between a ref int
        /// direction and ref object force and distance values.
        /// </summary>
        public int GetMemberLoadInfo(STAADLibBentley.entityLoadType loadType, int idx, int loadCaseNo,
            ref int varDir,
            ref object varForce, ref object varDistance)
        {
            var ret = m_openstaad.Load.GetMemberLoadInfo(loadType, idx, loadCaseNo, ref varDir, ref varForce,
                ref varDistance);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetMemberLoadInfo", ret, loadType, idx, loadCaseNo, varDir, varForce, varDistance);
            }
            return ret;
        }

        /// <summary>
        /// Force values of one nodal load, picked by index and load case number, come back in a
        /// single ref object.
        /// </summary>
        public int GetNodalLoadInfo(int idx, int loadCaseNo, ref object varForce)
        {
            var ret = m_openstaad.Load.GetNodalLoadInfo(idx, loadCaseNo, ref varForce);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetNodalLoadInfo", ret, idx, loadCaseNo, varForce);
            }
            return ret;
        }

        /// <summary>
        /// Physical member count from the Geometry object.
        /// </summary>
        public int GetPhysicalMemberCount()
        {
            var ret = m_openstaad.Geometry.GetPhysicalMemberCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPhysicalMemberCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// The physical member numbers come back in the ref object.
        /// </summary>
        public int GetPhysicalMemberList(ref object opMembNos)
        {
            var ret = m_openstaad.Geometry.GetPhysicalMemberList(ref opMembNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPhysicalMemberList", ret, opMembNos);
            }
            return ret;
        }

        /// <summary>
        /// Returns a physical member's ID string directly.
        /// </summary>
        public string GetPhysicalMemberUniqueID(int pMemNo)
        {
            var ret = m_openstaad.Geometry.GetPhysicalMemberUniqueID(pMemNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetPhysicalMemberUniqueID", ret, pMemNo);
            }
            return ret;
        }

        /// <summary>
        /// Number of parametric surfaces.
        /// </summary>
        public int GetParametricSurfaceCount()
        {
            var ret = m_openstaad.Geometry.GetParametricSurfaceCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetParametricSurfaceCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// One call fills fifteen ref outputs describing a surface: name, vertex count, mesh size
        /// and method, origin and axis nodes, and the counts of openings, regions and density
        /// points and lines. All are logged in the same order after the call.
        /// </summary>
        public int GetParametricSurfaceInfo(int surfaceNo, ref string strName, ref int nVertices,
            ref double meshsize,
            ref int iDivOpt, ref int method, ref int isquad, ref int originNode, ref int nodeOnXAxis,
            ref int nodeTowardsYAxis, ref int nCircularOpenings, ref int nPolygonalOpening,
            ref int nCicularRegions, ref int nPolygonalRegions, ref int nDensityPoints,
            ref int nDensityLines)
        {
            var ret = m_openstaad.Geometry.GetParametricSurfaceInfo(surfaceNo, ref strName, ref nVertices, ref meshsize,
                ref iDivOpt, ref method, ref isquad, ref originNode, ref nodeOnXAxis, ref nodeTowardsYAxis,
                ref nCircularOpenings, ref nPolygonalOpening,
                ref nCicularRegions, ref nPolygonalRegions, ref nDensityPoints, ref nDensityLines);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetParametricSurfaceInfo", ret, surfaceNo, strName, nVertices, meshsize,
                    iDivOpt, method, isquad, originNode, nodeOnXAxis, nodeTowardsYAxis,
                    nCircularOpenings, nPolygonalOpening,
                    nCicularRegions, nPolygonalRegions, nDensityPoints, nDensityLines);
            }
            return ret;
        }

        /// <summary>
        /// Looks up a surface's ID string by surface name rather than number.
        /// </summary>
        public string GetParametricSurfaceUniqueID(string szName)
        {
            var ret = m_openstaad.Geometry.GetParametricSurfaceUniqueID(szName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetParametricSurfaceUniqueID", ret, szName);
            }
            return ret;
        }

        /// <summary>
        /// Number of analytical members that make up one physical member. It is passed as beamCount
        /// to GetAnalyticalMembersForPhysicalMember.
        /// </summary>
        public int GetAnalyticalMemberCountForPhysicalMember(int pMemNo)
        {
            var ret = m_openstaad.Geometry.GetAnalyticalMemberCountForPhysicalMember(pMemNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetAnalyticalMemberCountForPhysicalMember", ret, pMemNo);
            }
            return ret;
        }

        /// <summary>
        /// beamCount tells OpenSTAAD how many member numbers to put into the ref object. It is
        /// logged with the filled object.
        /// </summary>
        public int GetAnalyticalMembersForPhysicalMember(int pMembNo, int beamCount, ref object obeamNos)
        {
            var ret = m_openstaad.Geometry.GetAnalyticalMembersForPhysicalMember(pMembNo, beamCount, ref obeamNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetAnalyticalMembersForPhysicalMember", ret, pMembNo, beamCount, obeamNos);
            }
            return ret;
        }
        #endregion

        #region API Calling Routines specific for Import/Export

        /// <summary>
        /// Creates a node with a caller-chosen number and coordinates. The id is forwarded as
        /// given, with no check here for clashes with existing nodes.
        /// </summary>
        public int CreateNode(int id, double xValue, double yValue, double zValue)
        {
            var ret = m_openstaad.Geometry.CreateNode(id, xValue, yValue, zValue);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreateNode", ret, id, xValue, yValue, zValue);
            }
            return ret;
        }

        /// <summary>
        /// Moves an existing node to new coordinates. It logs the same fields as CreateNode so the
        /// two can be told apart only by name.
        /// </summary>
        public int SetNodeCoordinate(int id, double xValue, double yValue, double zValue)
        {
            var ret = m_openstaad.Geometry.SetNodeCoordinate(id, xValue, yValue, zValue);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetNodeCoordinate", ret, id, xValue, yValue, zValue);
            }
            return ret;
        }

        /// <summary>
        /// Attaches an ID string to a node number. The string goes through unchanged.
        /// </summary>
        public int SetNodeUniqueID(int nodeID, string guid)
        {
            var ret = m_openstaad.Geometry.SetNodeUniqueID(nodeID, guid);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetNodeUniqueID", ret, nodeID, guid);
            }
            return ret;
        }

        /// <summary>
        /// Returns a node's ID string directly.
        /// </summary>
        public string GetNodeUniqueID(int nodeID)
        {
            var ret = m_openstaad.Geometry.GetNodeUniqueID(nodeID);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetNodeUniqueID", ret, nodeID);
            }
            return ret;
        }

        /// <summary>
        /// Diaphragm count from the Geometry object.
        /// </summary>
        public int GetDiaphragmCount()
        {
            var ret = m_openstaad.Geometry.GetDiaphragmCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetDiaphragmCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Takes a diaphragm index, not a diaphragm number. The number, type, control node,
        /// dependent node count and height come back through ref parameters.
        /// </summary>
        public int GetDiaphragmInfo(int iDiagphragmIndex, ref int diagNo, ref int diaphragmType,
            ref int nControlNode,
            ref int dependentNodeCount, ref double height)
        {
            var ret = m_openstaad.Geometry.GetDiaphragmInfo(iDiagphragmIndex, ref diagNo, ref diaphragmType,
                ref nControlNode,
                ref dependentNodeCount, ref height);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetDiaphragmInfo", ret, iDiagphragmIndex, diagNo, diaphragmType, nControlNode, dependentNodeCount, height);
            }
            return ret;
        }

        /// <summary>
        /// Uses the same index as GetDiaphragmInfo and returns the dependent node numbers in the
        /// ref object.
        /// </summary>
        public int GetDiaphragmNodeList(int iDiagphragmIndex, ref object varDependentNodeArray)
        {
            var ret = m_openstaad.Geometry.GetDiaphragmNodeList(iDiagphragmIndex, ref varDependentNodeArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetDiaphragmNodeList", ret, iDiagphragmIndex, varDependentNodeArray);
            }
            return ret;
        }

        /// <summary>
        /// dependentNodeCount is passed next to the node array itself, so the two have to agree.
        /// Both are logged as given.
        /// </summary>
        public int DefineDiaphragmByNodeList(int diagNo, int nControlNode, int rigidity, int dependentNodeCount,
            object varDependentNodeArray)
        {
            var ret = m_openstaad.Geometry.DefineDiaphragmByNodeList(diagNo, nControlNode, rigidity,
                dependentNodeCount,
                varDependentNodeArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineDiaphragmByNodeList", ret, diagNo, nControlNode, rigidity,
                    dependentNodeCount, varDependentNodeArray);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a diaphragm by its number rather than by the index used in GetDiaphragmInfo.
        /// </summary>
        public int DeleteDiaphragm(int diagNo)
        {
            var ret = m_openstaad.Geometry.DeleteDiaphragm(diagNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeleteDiaphragm", ret, diagNo);
            }
            return ret;
        }

        /// <summary>
        /// Forwards to AddControlDependentRelation under a different name. The six int flags for Fx
        /// to Mz and the rigidity value are logged in the order they are passed.
        /// </summary>
        public int DefineNodeRelationshipsByNodeList(int nControlNode, int Rigid_XY_YZ_ZX, int Fx, int Fy, int Fz,
            int Mx,
            int My, int Mz, object varDependentNodeArray)
        {
            var ret = m_openstaad.Property.AddControlDependentRelation(nControlNode, Rigid_XY_YZ_ZX, Fx, Fy, Fz, Mx,
                My, Mz,
                varDependentNodeArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddControlDependentRelation", ret, nControlNode, Rigid_XY_YZ_ZX,
                    Fx, Fy, Fz, Mx,
                    My, Mz, varDependentNodeArray);
            }
            return ret;
        }

        /// <summary>
        /// Removes every control and dependent relation through DeleteAllControlDependentRelations.
        /// It takes no list, so it cannot remove just one relation.
        /// </summary>
        public int DeleteAllNodeRelationships()
        {
            var ret = m_openstaad.Property.DeleteAllControlDependentRelations();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.DeleteAllControlDependentRelations", ret);
            }
            return ret;
        }

        /// <summary>
        /// Creates a member numbered nBeamNo between two node numbers. The nodes are referenced by
        /// number, so they need to exist for the call to link them.
        /// </summary>
        public int CreateBeam(int nBeamNo, int nNodeA, int nNodeB)
        {
            var ret = m_openstaad.Geometry.CreateBeam(nBeamNo, nNodeA, nNodeB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreateBeam", ret, nBeamNo, nNodeA, nNodeB);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a node by number; the number is logged with the result.
        /// </summary>
        public int DeleteNode(int nNodeNo)
        {
            var ret = m_openstaad.Geometry.DeleteNode(nNodeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeleteNode", ret, nNodeNo);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a member by number.
        /// </summary>
        public int DeleteBeam(int nBeamNo)
        {
            var ret = m_openstaad.Geometry.DeleteBeam(nBeamNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeleteBeam", ret, nBeamNo);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a plate by number.
        /// </summary>
        public int DeletePlate(int nPlateNo)
        {
            var ret = m_openstaad.Geometry.DeletePlate(nPlateNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeletePlate", ret, nPlateNo);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a physical member by number.
        /// </summary>
        public int DeletePhysicalMember(int physicalMemberNo)
        {
            var ret = m_openstaad.Geometry.DeletePhysicalMember(physicalMemberNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeletePhysicalMember", ret, physicalMemberNo);
            }
            return ret;
        }

        /// <summary>
        /// Parametric surfaces are removed by name here, unlike the numbered entities above.
        /// </summary>
        public int DeleteParametricSurface(string szName)
        {
            var ret = m_openstaad.Geometry.DeleteParametricSurface(szName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeleteParametricSurface", ret, szName);
            }
            return ret;
        }

        /// <summary>
        /// The member selection is an object variant. One angle is applied to all members in it.
        /// </summary>
        public int AssignBetaAngle(object varnBeamNo, double dBetaAngle)
        {
            var ret = m_openstaad.Property.AssignBetaAngle(varnBeamNo, dBetaAngle);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignBetaAngle", ret, varnBeamNo, dBetaAngle);
            }
            return ret;
        }

        /// <summary>
        /// oBeams is passed by ref and beamsCount alongside it. The object is logged after the
        /// call, so any change OpenSTAAD makes to it shows in the log.
        /// </summary>
        public int CreatePhysicalMember(int phyMemID, int beamsCount, ref object oBeams)
        {
            var ret = m_openstaad.Geometry.CreatePhysicalMember(phyMemID, beamsCount, ref oBeams);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreatePhysicalMember", ret, phyMemID, beamsCount, oBeams);
            }
            return ret;
        }

        /// <summary>
        /// Attaches an ID string to a physical member number.
        /// </summary>
        public int SetPhysicalMemberUniqueID(int phyMemID, string guid)
        {
            var ret = m_openstaad.Geometry.SetPhysicalMemberUniqueID(phyMemID, guid);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetPhysicalMemberUniqueID", ret, phyMemID, guid);
            }
            return ret;
        }

        /// <summary>
        /// Returns the new offset spec number. AssignMemberSpecToBeam takes that number to apply it
        /// to members.
        /// </summary>
        public int CreateMemberOffsetSpec(
            int loc, // 0-Start 1-End
            int refLocal, // 0-Global 1 -Local
            double offsetX, double offsetY, double offsetZ)
        {
            // The spec is created on its own, without members; assignment is a separate step.
            var ret = m_openstaad.Property.CreateMemberOffsetSpec(loc, refLocal, offsetX, offsetY, offsetZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreateMemberOffsetSpec", ret, loc, refLocal, offsetX, offsetY, offsetZ);
            }
            return ret;
        }

        /// <summary>
        /// The degree-of-freedom flags and spring constants are plain .NET arrays, passed on to the
        /// COM call and logged as arrays.
        /// </summary>
        public int CreateMemberReleaseSpec(int loc, // 0-Start 1-End
            int[] varDOF, // FXYZMXYZ-ReferToSTAADDocumentation
            double[] varSpringConst)
        {
            var ret = m_openstaad.Property.CreateMemberReleaseSpec(loc, varDOF, varSpringConst);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateMemberReleaseSpec", ret, loc, varDOF, varSpringConst);
            }
            return ret;
        }

        /// <summary>
        /// Creates a compression-only spec and returns its reference for AssignMemberSpecToBeam.
        /// </summary>
        public int CreateMemberCompressionSpec()
        {
            var ret = m_openstaad.Property.CreateMemberCompressionSpec();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateMemberCompressionSpec", ret);
            }
            return ret;
        }

        /// <summary>
        /// Tension-only counterpart of CreateMemberCompressionSpec.
        /// </summary>
        public int CreateMemberTensionSpec()
        {
            var ret = m_openstaad.Property.CreateMemberTensionSpec();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateMemberTensionSpec", ret);
            }
            return ret;
        }

        /// <summary>
        /// Applies a previously created spec reference to the members in the variant. The spec
        /// number comes from one of the Create...Spec wrappers.
        /// </summary>
        public int AssignMemberSpecToBeam(object varnBeamNo, int iSpecRef)
        {
            var ret = m_openstaad.Property.AssignMemberSpecToBeam(varnBeamNo, iSpecRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignMemberSpecToBeam", ret, varnBeamNo, iSpecRef);
            }
            return ret;
        }

        /// <summary>
        /// Defines an element attribute name and value pair.
        /// </summary>
        public int CreateElementAttribute(string attributeName, string value)
        {
            var ret = m_openstaad.Property.CreateElementAttribute(attributeName, value);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "ElementAttribute.CreateElementAttribute", ret, attributeName, value);
            }
            return ret;
        }

        /// <summary>
        /// Removes an element attribute by name and value pair.
        /// </summary>
        public int DeleteElementAttribute(string attributeName, string value)
        {
            var ret = m_openstaad.Property.DeleteElementAttribute(attributeName, value);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "ElementAttribute.DeleteElementAttribute", ret, attributeName, value);
            }
            return ret;
        }

        /// <summary>
        /// Defines a member attribute name and value pair. AssignMemberAttribute then attaches the
        /// pair to members.
        /// </summary>
        public int CreateMemberAttribute(string attributeName, string value)
        {
            var ret = m_openstaad.Property.CreateMemberAttribute(attributeName, value);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "ElementAttribute.CreateMemberAttribute", ret, attributeName, value);
            }
            return ret;
        }

        /// <summary>
        /// Attaches an attribute name and value to the members in the variant list.
        /// </summary>
        public int AssignMemberAttribute(string varAttributeName, string varValue, object varMemberList)
        {
            var ret = m_openstaad.Property.AssignMemberAttribute(varAttributeName, varValue, varMemberList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignMemberAttribute", ret, varAttributeName, varValue, varMemberList);
            }
            return ret;
        }

        /// <summary>
        /// Number of member attributes.
        /// </summary>
        public int GetMemberAttributeCount()
        {
            var ret = m_openstaad.Property.GetMemberAttributeCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberAttributeCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Unlike most wrappers here, this takes typed string arrays and converts them to and from
        /// the object variants the COM call needs.
        /// </summary>
        public int GetMemberAttributeList(ref string[] attributeNameList, ref string[] attributeValueList)
        {
            // The arrays are boxed into object locals because a ref string[] cannot be passed
            // where the COM signature wants ref object.
            object nameList = attributeNameList;
            object valueList = attributeValueList;
            var ret = m_openstaad.Property.GetMemberAttributeList(ref nameList, ref valueList);
            // Casting back puts OpenSTAAD's arrays into the caller's variables. If the COM layer
            // returns something other than string[], the cast throws InvalidCastException before
            // anything is logged; a null comes back as null.
            attributeNameList = (string[])nameList;
            attributeValueList = (string[])valueList;
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberAttributeList", ret, attributeNameList, attributeValueList);
            }
            return ret;
        }

        /// <summary>
        /// The members carrying a given attribute name and value come back in the ref object.
        /// </summary>
        public int GetMemberListByAttribute(string attributeName, string value, ref object memberList)
        {
            var ret = m_openstaad.Property.GetMemberListByAttribute(attributeName, value, ref memberList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberListByAttribute", ret, attributeName, value, memberList);
            }
            return ret;
        }

        /// <summary>
        /// Counts members that carry a given attribute name and value.
        /// </summary>
        public int GetMemberCountByAttribute(string attributeName, string value)
        {
            var ret = m_openstaad.Property.GetMemberCountByAttribute(attributeName, value);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetMemberCountByAttribute", ret, attributeName, value);
            }
            return ret;
        }

        /// <summary>
        /// Removes a member attribute name and value pair; the log line uses an element-attribute
        /// label.
        /// </summary>
        public int DeleteMemberAttribute(string attributeName, string value)
        {
            var ret = m_openstaad.Property.DeleteMemberAttribute(attributeName, value);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "ElementAttribute.DeleteElementAttribute", ret, attributeName, value);
            }
            return ret;
        }

        /// <summary>
        /// Creates a plate from four node numbers given in order.
        /// </summary>
        public int CreatePlate(int id, int nd1, int nd2, int nd3, int nd4)
        {
            var ret = m_openstaad.Geometry.CreatePlate(id, nd1, nd2, nd3, nd4);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreatePlate", ret, id, nd1, nd2, nd3, nd4);
            }
            return ret;
        }

        /// <summary>
        /// Attaches an ID string to a plate number.
        /// </summary>
        public int SetPlateUniqueID(int nPlateNo, string szName)
        {
            var ret = m_openstaad.Geometry.SetPlateUniqueID(nPlateNo, szName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetPlateUniqueID", ret,nPlateNo, szName);
            }
            return ret;
        }

        /// <summary>
        /// Creates a thickness property from one value. AssignPlateThickness takes the reference it
        /// returns.
        /// </summary>
        public int CreatePlateThicknessProperty(double dPlateThick)
        {
            var ret = m_openstaad.Property.CreatePlateThicknessProperty(dPlateThick);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePlateThicknessProperty", ret, dPlateThick);
            }
            return ret;
        }

        /// <summary>
        /// Applies one thickness property to all the plates in a typed int array.
        /// </summary>
        public int AssignPlateThickness(int[] nPlateNo, int nProperty)
        {
            var ret = m_openstaad.Property.AssignPlateThickness(nPlateNo, nProperty);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignPlateThickness", ret, nPlateNo, nProperty);
            }
            return ret;
        }

        /// <summary>
        /// Number of thickness properties.
        /// </summary>
        public int GetThicknessPropertyCount()
        {
            var ret = m_openstaad.Property.GetThicknessPropertyCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetThicknessPropertyCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// The thickness property reference numbers come back in the ref object.
        /// </summary>
        public int GetThicknessPropertyList(ref object nPropRefList)
        {
            var ret = m_openstaad.Property.GetThicknessPropertyList(ref nPropRefList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetThicknessPropertyList", ret, nPropRefList);
            }
            return ret;
        }

        /// <summary>
        /// Counts plates that use one thickness property.
        /// </summary>
        public int GetThicknessPropertyAssignedPlateCount(int nPropRef)
        {
            var ret = m_openstaad.Property.GetThicknessPropertyAssignedPlateCount(nPropRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetThicknessPropertyAssignedPlateCount", ret, nPropRef);
            }
            return ret;
        }

        /// <summary>
        /// Plate numbers for one thickness property come back in the ref object.
        /// </summary>
        public int GetThicknessPropertyAssignedPlateList(int nPropRef, ref object nPlateList)
        {
            var ret = m_openstaad.Property.GetThicknessPropertyAssignedPlateList(nPropRef, ref nPlateList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetThicknessPropertyAssignedPlateList", ret, nPropRef, nPlateList);
            }
            return ret;
        }

        /// <summary>
        /// Turns an OpenSTAAD error code into its text. The parameter is the code itself, despite
        /// its name.
        /// </summary>
        public string GetErrorDescription(int nSecProp)
        {
            var ret = m_openstaad.Error.GetErrorDescription(nSecProp);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Error.GetErrorDescription", ret, nSecProp);
            }
            return ret;
        }

        /// <summary>
        /// Reads the last error code recorded by OpenSTAAD. Pairing it with GetErrorDescription
        /// gives readable text for the log.
        /// </summary>
        public int GetLastError()
        {
            var ret = m_openstaad.Error.GetLastError();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Error.GetLastError", ret);
            }
            return ret;
        }

        /// <summary>
        /// Int overload: applies a section property reference to a single member. The object
        /// overload further down accepts a variant selection.
        /// </summary>
        public int AssignBeamProperty(int membId, int nSecProp)
        {
            var ret = m_openstaad.Property.AssignBeamProperty(membId, nSecProp);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignBeamProperty", ret, membId, nSecProp);
            }
            return ret;
        }

        /// <summary>
        /// Maps a section name and country code to the profile name OpenSTAAD uses. The string is
        /// logged first, then both inputs.
        /// </summary>
        public string GetSTAADProfileName(string sectionName, int nCountryCode)
        {
            string ret = m_openstaad.Property.GetSTAADProfileName(sectionName, nCountryCode);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSTAADProfileName", ret, sectionName, nCountryCode);
            }
            return ret;
        }

        /// <summary>
        /// Creates an analytical beam property from a profile table. Returns the property reference
        /// that AssignBeamProperty expects.
        /// </summary>
        public int CreateBeamPropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile,
            double spec1, double spec2)
        {
            var ret = m_openstaad.Property.CreateBeamPropertyFromTable(country, staadName, profile, spec1, spec2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateBeamPropertyFromTable", ret, country, staadName, profile, spec1, spec2);
            }
            return ret;
        }

        /// <summary>
        /// Channel version with one extra spec value.
        /// </summary>
        public int CreateChannelPropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile,
            double spec1)
        {
            var ret = m_openstaad.Property.CreateChannelPropertyFromTable(country, staadName, profile, spec1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateChannelPropertyFromTable", ret,country, staadName, profile, spec1);
            }
            return ret;
        }

        /// <summary>
        /// Angle version with one extra spec value.
        /// </summary>
        public int CreateAnglePropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile,
            double spec1)
        {
            var ret = m_openstaad.Property.CreateAnglePropertyFromTable(country, staadName, profile, spec1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateAnglePropertyFromTable", ret, country, staadName, profile, spec1);
            }
            return ret;
        }

        /// <summary>
        /// Pipe version with two spec values; both are sent to OpenSTAAD.
        /// </summary>
        public int CreatePipePropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile, double spec1, double spec2)
        {
            var ret = m_openstaad.Property.CreatePipePropertyFromTable(country, staadName, profile, spec1, spec2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePipePropertyFromTable", ret, country, staadName, profile, spec1);
            }
            return ret;
        }

        /// <summary>
        /// Tube version with three spec values, all of which are logged.
        /// </summary>
        public int CreateTubePropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile, double spec1, double spec2, double spec3)
        {
            var ret = m_openstaad.Property.CreateTubePropertyFromTable(country, staadName, profile, spec1, spec2, spec3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTubePropertyFromTable", ret, country, staadName, profile, spec1, spec2,spec3);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic rectangle from depth values along Y and Z; the property reference number is
        /// returned.
        /// </summary>
        public int CreatePrismaticRectangleProperty(double dYD, double dZD)
        {
            int ret = m_openstaad.Property.CreatePrismaticRectangleProperty(dYD, dZD);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticRectangleProperty", ret, dYD, dZD);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic circle from a single size value.
        /// </summary>
        public int CreatePrismaticCircleProperty(double dYD)
        {
            int ret = m_openstaad.Property.CreatePrismaticCircleProperty(dYD);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticCircleProperty", ret, dYD);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic tee from four dimensions.
        /// </summary>
        public int CreatePrismaticTeeProperty(double dYD, double dZD, double dYB, double dZB)
        {
            int ret = m_openstaad.Property.CreatePrismaticTeeProperty(dYD, dZD, dYB, dZB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticTeeProperty", ret, dYD, dZD, dYB, dZB);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic trapezoid from three dimensions.
        /// </summary>
        public int CreatePrismaticTrapezoidalProperty(double dYD, double dZD, double dZB)
        {
            int ret = m_openstaad.Property.CreatePrismaticTrapezoidalProperty(dYD, dZD, dZB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticTrapezoidalProperty", ret, dYD, dZD, dZB);
            }
            return ret;
        }

        /// <summary>
        /// Creates a UPT table of the given type and returns its table reference. The
        /// AddUPTProperty... wrappers that follow add sections to that table.
        /// </summary>
        public int CreateUPTTable(STAADLibBentley.UserTableType scUserTablePrismatic)
        {
            int ret = m_openstaad.Property.CreateUPTTable(scUserTablePrismatic);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateUPTTable", ret, scUserTablePrismatic);
            }
            return ret;
        }

        /// <summary>
        /// Adds a wide-flange section with fourteen geometry and section values to a table. The
        /// values are forwarded and logged in the order of the signature.
        /// </summary>
        public int AddUPTPropertyWIDEFLANGE(int nTableRef, string SectionName,
            double dAx,
            double dD, double dTw, double dWF, double dTf, double dIz, double dIy, double dIx, double dAy,
            double dAz, double WF1, double TF1)
        {
            int ret = m_openstaad.Property.AddUPTPropertyWIDEFLANGE(nTableRef, SectionName,
                dAx, dD, dTw, dWF, dTf, dIz, dIy, dIx, dAy, dAz, WF1, TF1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyWIDEFLANGE", ret, nTableRef, SectionName,
                    dAx, dD, dTw, dWF, dTf, dIz, dIy, dIx, dAy, dAz, WF1, TF1);
            }
            return ret;
        }

        /// <summary>
        /// Composite wide flange takes its values as a single variant instead of separate doubles.
        /// </summary>
        public int AddUPTPropertyWIDEFLANGECOMPOSITE(int nTableRef, string SectionName,
            object propVals)
        {
            int ret = m_openstaad.Property.AddUPTPropertyWIDEFLANGECOMPOSITE(nTableRef, SectionName, propVals);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyWIDEFLANGECOMPOSITE", ret, nTableRef, SectionName,
                    propVals);
            }
            return ret;
        }

        /// <summary>
        /// Adds a tube section to a UPT table with area, dimensions and section moduli.
        /// </summary>
        public int AddUPTPropertyTUBE(int nTableRef, string SectionName, double dAx, double dD,
            double dWF, double dTf, double dIz, double dIy, double dIx, double dAy, double dAz)
        {
            int ret = m_openstaad.Property.AddUPTPropertyTUBE(nTableRef, SectionName, dAx, dD,
                dWF, dTf, dIz, dIy, dIx, dAy, dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyTUBE", ret, nTableRef, SectionName, dAx, dD,
                dWF, dTf, dIz, dIy, dIx, dAy, dAz);
            }
            return ret;
        }

        /// <summary>
        /// Adds a double-angle section; spacing and centroid values come between the moduli and the
        /// shear areas.
        /// </summary>
        public int AddUPTPropertyDOUBLEANGLE(int nTableRef, string SectionName, double dD, double dWF,
            double dTf, double dSP, double dIz, double dIy, double dIx, double dCY, double dAy,
            double dAz)
        {
            int ret = m_openstaad.Property.AddUPTPropertyDOUBLEANGLE(nTableRef, SectionName, dD,
                dWF, dTf, dSP, dIz, dIy, dIx, dCY, dAy, dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyDOUBLEANGLE", ret, nTableRef, SectionName, dD,
                    dWF, dTf, dSP, dIz, dIy, dIx, dCY, dAy, dAz);
            }
            return ret;
        }

        /// <summary>
        /// Adds a pipe section from outer and inner diameters plus two shear areas.
        /// </summary>
        public int AddUPTPropertyPIPE(int nTableRef, string SectionName, double dOD, double dID,
            double dAy,
            double dAz)
        {
            int ret = m_openstaad.Property.AddUPTPropertyPIPE(nTableRef, SectionName, dOD, dID, dAy,
                dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyPIPE", ret, nTableRef, SectionName, dOD, dID, dAy,
                    dAz);
            }
            return ret;
        }

        /// <summary>
        /// Adds a tee section; the centroid value Cz comes before the shear areas.
        /// </summary>
        public int AddUPTPropertyTEE(int nTableRef, string SectionName, double dAx, double dD,
            double dWF, double dTf, double dTw, double dIz, double dIy, double dIx, double Cz, double dAy,
            double dAz)
        {
            int ret = m_openstaad.Property.AddUPTPropertyTEE(nTableRef, SectionName, dAx, dD,
                dWF, dTf, dTw, dIz, dIy, dIx, Cz, dAy, dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyTEE", ret, nTableRef, SectionName, dAx, dD,
                dWF, dTf, dTw, dIz, dIy, dIx, Cz, dAy, dAz);
            }
            return ret;
        }

        /// <summary>
        /// The table reference is an object, so it can be sent as a variant.
        /// </summary>
        public int RemoveUPTTable(object nTableRef)
        {
            int ret = m_openstaad.Property.RemoveUPTTable(nTableRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.RemoveUPTTable", ret, nTableRef);
            }
            return ret;
        }

        /// <summary>
        /// Removes one named section from a table while keeping the table itself.
        /// </summary>
        public int RemovePropertyFromUPTTable(int nTableRef, string SectionName)
        {
            int ret = m_openstaad.Property.RemovePropertyFromUPTTable(nTableRef, SectionName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.RemovePropertyFromUPTTable", ret, nTableRef, SectionName);
            }
            return ret;
        }

        /// <summary>
        /// The section property reference numbers come back in the ref object.
        /// </summary>
        public int GetSectionPropertyList(ref object nPropRefs)
        {
            var ret = m_openstaad.Property.GetSectionPropertyList(ref nPropRefs);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetSectionPropertyList", ret, nPropRefs);
            }
            return ret;
        }

        /// <summary>
        /// Returns a property reference's ID string directly.
        /// </summary>
        public string GetPropertyUniqueID(int nPropRef)
        {
            var ret = m_openstaad.Property.GetPropertyUniqueID(nPropRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.GetPropertyUniqueID", ret, nPropRef);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a property definition by reference number.
        /// </summary>
        public int DeleteProperty(int nProperty)
        {
            var ret = m_openstaad.Property.DeleteProperty(nProperty);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.DeleteProperty", ret, nProperty);
            }
            return ret;
        }

        /// <summary>
        /// Removes a property from entities of the given type. The entity selection is a variant.
        /// </summary>
        public int RemoveProperty(STAADLibBentley.STAADEntityType entityType, object nEntityNo)
        {
            var ret = m_openstaad.Property.RemoveProperty(entityType, nEntityNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.RemoveProperty", ret, entityType, nEntityNo);
            }
            return ret;
        }


        /// <summary>
        /// Removes a material from entities of the given type. The entity selection is a variant.
        /// </summary>
        public int RemoveMaterialFromEntity(STAADLibBentley.STAADEntityType entityType, object entityNo)
        {
            var ret = m_openstaad.Property.RemoveMaterialFromEntity(entityType, entityNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.RemoveMaterialFromEntity", ret, entityType, entityNo);
            }
            return ret;
        }

        /// <summary>
        /// Adds a channel section; the centroid value dCZ comes before the shear areas.
        /// </summary>
        public int AddUPTPropertyCHANNEL(int nTableRef, string SectionName, double dAx, double dD,
            double dTw, double dWF, double dTf, double dIz, double dIy, double dIx, double dCZ,
            double dAy, double dAz)
        {
            var ret = m_openstaad.Property.AddUPTPropertyCHANNEL(nTableRef, SectionName, dAx, dD,
                dTw, dWF, dTf, dIz, dIy, dIx, dCZ, dAy, dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyCHANNEL", ret, nTableRef, SectionName, dAx, dD,
                    dTw, dWF, dTf, dIz, dIy, dIx, dCZ, dAy, dAz);
            }
            return ret;
        }

        /// <summary>
        /// Adds an angle section with dR and two shear areas.
        /// </summary>
        public int AddUPTPropertyANGLE(int nTableRef, string SectionName, double dD, double dWF, double dTf,
            double dR,
            double dAy, double dAz)
        {
            var ret = m_openstaad.Property.AddUPTPropertyANGLE(nTableRef, SectionName, dD, dWF, dTf, dR, dAy, dAz);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyANGLE", ret, nTableRef, SectionName, dD, dWF, dTf,
                    dR, dAy, dAz);
            }
            return ret;
        }

        /// <summary>
        /// Adds a prismatic section from area, moments, shear areas and the two depths.
        /// </summary>
        public int AddUPTPropertyPRISMATIC(int iTable, string sectionName, double dAx, double dIz,
            double dIy, double dIx, double dAy, double dAz, double dYD, double dZD)
        {
            var ret = m_openstaad.Property.AddUPTPropertyPRISMATIC(iTable, sectionName, dAx, dIz, dIy, dIx, dAy,
                dAz, dYD,
                dZD);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AddUPTPropertyPRISMATIC", ret, iTable, sectionName, dAx, dIz, dIy,
                    dIx, dAy,
                    dAz, dYD,
                    dZD);
            }
            return ret;
        }

        /// <summary>
        /// Turns a named section of a UPT table into an assignable property reference.
        /// </summary>
        public int CreatePropertyFromUPTTable(int iTable, string sectionName)
        {
            var ret = m_openstaad.Property.CreatePropertyFromUPTTable(iTable, sectionName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePropertyFromUPTTable", ret, iTable, sectionName);
            }
            return ret;
        }

        /// <summary>
        /// Assigns a material by name to a typed int array of member numbers.
        /// </summary>
        public int AssignMaterialToMember(string materialName, int[] nMemberNos)
        {
            int ret = m_openstaad.Property.AssignMaterialToMember(materialName, nMemberNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignMaterialToMember", ret, materialName, nMemberNos);
            }
            return ret;
        }

        /// <summary>
        /// Assigns a material by name to a typed int array of plate numbers.
        /// </summary>
        public int AssignMaterialToPlate(string materialName, int[] nPlateNos)
        {
            var ret = m_openstaad.Property.AssignMaterialToPlate(materialName, nPlateNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignMaterialToPlate", ret, materialName, nPlateNos);
            }
            return ret;
        }

        /// <summary>
        /// Creates a fixed support definition and returns its number. AssignSupportToNode puts it
        /// on nodes.
        /// </summary>
        public int CreateSupportFixed()
        {
            var ret = m_openstaad.Support.CreateSupportFixed();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportFixed", ret);
            }
            return ret;
        }

        /// <summary>
        /// Creates a pinned support definition and returns its number.
        /// </summary>
        public int CreateSupportPinned()
        {
            var ret = m_openstaad.Support.CreateSupportPinned();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportPinned", ret);
            }
            return ret;
        }

        /// <summary>
        /// Fixed-but support with release and spring specs passed as variants.
        /// </summary>
        public int CreateSupportFixedBut(object releaseSpec, object springSpec)
        {
            var ret = m_openstaad.Support.CreateSupportFixedBut(releaseSpec, springSpec);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportFixedBut", ret, releaseSpec, springSpec);
            }
            return ret;
        }

        /// <summary>
        /// Creates an enforced support definition.
        /// </summary>
        public int CreateSupportEnforced()
        {
            var ret = m_openstaad.Support.CreateSupportEnforced();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportEnforced", ret);
            }
            return ret;
        }

        /// <summary>
        /// Enforced-but support with a release spec variant.
        /// </summary>
        public int CreateSupportEnforcedBut(object varReleaseSPec)
        {
            var ret = m_openstaad.Support.CreateSupportEnforcedBut(varReleaseSPec);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportEnforcedBut", ret, varReleaseSPec);
            }
            return ret;
        }

        /// <summary>
        /// Puts a support number on the node or nodes in the variant; defining the support comes
        /// first.
        /// </summary>
        public int AssignSupportToNode(object nodeNo, int supportNo)
        {
            var ret = m_openstaad.Support.AssignSupportToNode(nodeNo, supportNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.AssignSupportToNode", ret, nodeNo, supportNo);
            }
            return ret;
        }

        /// <summary>
        /// Creates a plate mat support in one call for the plates in the variant list, with
        /// direction, subgrade value and compression-only flag.
        /// </summary>
        public int CreateSupportPlateMat(STAADLibBentley.Direction nDirection, double fSubgrade,
            int nCompressionOnly,
            object varPlateList)
        {
            var ret = m_openstaad.Support.CreateSupportPlateMat(nDirection, fSubgrade, nCompressionOnly,
                varPlateList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.CreateSupportPlateMat", ret, nDirection, fSubgrade, nCompressionOnly, varPlateList);
            }
            return ret;
        }


        #endregion

        #region API Calling Routines OF Export

        /// <summary>
        /// Creates a load combination with a caller-chosen number and name.
        /// </summary>
        public int CreateNewLoadCombination(int comboNo, string loadCombinationName)
        {
            var ret = m_openstaad.Load.CreateNewLoadCombination(comboNo, loadCombinationName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.CreateNewLoadCombination", ret, comboNo, loadCombinationName);
            }
            return ret;
        }

        /// <summary>
        /// Sets the combination type. The combination number must come from
        /// CreateNewLoadCombination or an existing combination.
        /// </summary>
        public int SetLoadCombinationType(int nLoadComboNo, STAADLibBentley.LoadCombType lcType)
        {
            var ret = m_openstaad.Load.SetLoadCombinationType(nLoadComboNo, lcType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.SetLoadCombinationType", ret, nLoadComboNo, lcType);
            }
            return ret;
        }

        /// <summary>
        /// Adds one load case and factor pair to a combination; repeated calls build up the list.
        /// </summary>
        public int AddLoadAndFactorToCombination(int comboNo, int loadNo, double factor)
        {
            var ret = m_openstaad.Load.AddLoadAndFactorToCombination(comboNo, loadNo, factor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddLoadAndFactorToCombination", ret, comboNo, loadNo, factor);
            }
            return ret;
        }

        /// <summary>
        /// Clears the load and factor pairs of a combination.
        /// </summary>
        public int ResetLoadsAndFactorsInCombination(int nLoadCombNo)
        {
            var ret = m_openstaad.Load.ResetLoadsAndFactorsInCombination(nLoadCombNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.ResetLoadsAndFactorsInCombination", ret, nLoadCombNo);
            }
            return ret;
        }

        /// <summary>
        /// Removes the listed cases from a combination. The list is a variant.
        /// </summary>
        public int RemoveLoadCasesFromCombination(int nLoadCombNo, object varLoadCaseList)
        {
            var ret = m_openstaad.Load.RemoveLoadCasesFromCombination(nLoadCombNo, varLoadCaseList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.RemoveLoadCasesFromCombination", ret, nLoadCombNo, varLoadCaseList);
            }
            return ret;
        }

        /// <summary>
        /// Converts OpenSTAAD's int answer to a bool.
        /// </summary>
        public bool IsLoadDefinitionIncluded(int nLoadCase)
        {
            int ret = m_openstaad.Load.IsLoadDefinitionIncluded(nLoadCase);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.IsLoadDefinitionIncluded", ret, nLoadCase);
            }
            // Only a result of exactly 1 counts as true; 0, negative codes or any other value give
            // false, so a failed call reads as not included.
            return ret == 1;
        }

        /// <summary>
        /// Creates a primary load case with a chosen number, title and LoadType.
        /// </summary>
        public int CreateNewPrimaryLoad(int loadCaseID, string loadCaseName, STAADLibBentley.LoadType loadType)
        {
            var ret = m_openstaad.Load.CreateNewPrimaryLoad(loadCaseID, loadCaseName, loadType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.CreateNewPrimaryLoad", ret, loadCaseID, loadCaseName, loadType);
            }
            return ret;
        }

        /// <summary>
        /// Adds reference loads with their factors to the current case. Both lists are variants.
        /// </summary>
        public int AddReferenceLoad(object refLoadCases, object loadCaseFactoredList)
        {
            var ret = m_openstaad.Load.AddReferenceLoad(refLoadCases, loadCaseFactoredList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddReferenceLoad", ret, refLoadCases, loadCaseFactoredList);
            }
            return ret;
        }

        /// <summary>
        /// Creates a reference load with a chosen number, name and LoadType.
        /// </summary>
        public int CreateNewReferenceLoad(int id, string loadGroupName, STAADLibBentley.LoadType loadType)
        {
            var ret = m_openstaad.Load.CreateNewReferenceLoad(id, loadGroupName, loadType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.CreateNewReferenceLoad", ret, id, loadGroupName, loadType);
            }
            return ret;
        }

        /// <summary>
        /// Deletes the reference load cases in the variant list.
        /// </summary>
        public int DeleteReferenceLoadCases(object varLoadCaseNos)
        {
            var ret = m_openstaad.Load.DeleteReferenceLoadCases(varLoadCaseNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteReferenceLoadCases", ret, varLoadCaseNos);
            }
            return ret;
        }

        /// <summary>
        /// bRefLoads is a short flag that goes along with the list of primary cases to delete.
        /// </summary>
        public int DeletePrimaryLoadCases(object varLoadCaseNos, short bRefLoads)
        {
            var ret = m_openstaad.Load.DeletePrimaryLoadCases(varLoadCaseNos, bRefLoads);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeletePrimaryLoadCases", ret, varLoadCaseNos, bRefLoads);
            }
            return ret;
        }

        /// <summary>
        /// Adds three forces and three moments to the nodes in the variant, on the load case that
        /// is currently active.
        /// </summary>
        public int AddNodalLoad(object varNodeNo, double dFX, double dfy, double dFZ, double dMX, double dMY,
            double dMZ)
        {
            var ret = m_openstaad.Load.AddNodalLoad(varNodeNo, dFX, dfy, dFZ, dMX, dMY, dMZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddNodalLoad", ret, varNodeNo, dFX, dfy, dFZ, dMX, dMY, dMZ);
            }
            return ret;
        }

        /// <summary>
        /// One displacement value for one degree of freedom on the listed nodes.
        /// </summary>
        public int AddSupportDisplacement(object varNodeNo, STAADLibBentley.DegreesOfFreedom dof, double dV)
        {
            var ret = m_openstaad.Load.AddSupportDisplacement(varNodeNo, dof, dV);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSupportDisplacement", ret, varNodeNo, dof, dV);
            }
            return ret;
        }

        /// <summary>
        /// Pressure on plates with two corner points of the loaded area.
        /// </summary>
        public int AddElementPressure(object oGeomNo, STAADLibBentley.Direction dir, double dPressure, double dX1,
            double dY1, double dX2, double dY2)
        {
            var ret = m_openstaad.Load.AddElementPressure(oGeomNo, dir, dPressure, dX1, dY1, dX2, dY2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddElementPressure", ret, oGeomNo, dir, dPressure, dX1, dY1, dX2, dY2);
            }
            return ret;
        }

        /// <summary>
        /// Concentrated load on one plate at one point.
        /// </summary>
        public int AddElementConcentratedLoad(int id, STAADLibBentley.Direction dir, double dPressure, double dX1,
            double dY1)
        {
            var ret = m_openstaad.Load.AddElementConcentratedLoad(id, dir, dPressure, dX1, dY1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddElementConcentratedLoad", ret, id, dir, dPressure, dX1, dY1);
            }
            return ret;
        }

        /// <summary>
        /// Uniform force on one member; the three distances are forwarded as given.
        /// </summary>
        public int AddMemberUniformForce(int id, STAADLibBentley.Direction iDir, double dVal1, double dDist1,
            double dDist2, double dDist3)
        {
            var ret = m_openstaad.Load.AddMemberUniformForce(id, iDir, dVal1, dDist1, dDist2, dDist3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddMemberUniformForce", ret, id, iDir, dVal1, dDist1,
                    dDist2, dDist3);
            }
            return ret;
        }

        /// <summary>
        /// Uniform moment on one member, with the same parameter layout as AddMemberUniformForce.
        /// </summary>
        public int AddMemberUniformMoment(int id, STAADLibBentley.Direction iDir, double dVal1, double dDist1,
            double dDist2, double dDist3)
        {
            var ret = m_openstaad.Load.AddMemberUniformMoment(id, iDir, dVal1, dDist1, dDist2, dDist3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddMemberUniformMoment", ret, id, iDir, dVal1, dDist1,
                    dDist2, dDist3);
            }
            return ret;
        }

        /// <summary>
        /// Concentrated force on one member at distances dD1 and dD2.
        /// </summary>
        public int AddMemberConcForce(int id, STAADLibBentley.Direction iDir, double dForce, double dD1, double dD2)
        {
            int ret = m_openstaad.Load.AddMemberConcForce(id, iDir, dForce, dD1, dD2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddMemberConcForce", ret, id, iDir, dForce, dD1, dD2);
            }
            return ret;
        }

        /// <summary>
        /// Has one distance fewer than AddMemberConcForce; the second distance is fixed in the
        /// body.
        /// </summary>
        public int AddMemberConcMoment(int id, STAADLibBentley.Direction iDir, double dMoment, double dD1)
        {
            // The COM call needs a second distance, and this wrapper always sends 0.0 for it. The
            // fixed zero is also logged.
            const double dD2 = 0.0;
            int ret = m_openstaad.Load.AddMemberConcMoment(id, iDir, dMoment, dD1, dD2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddMemberConcMoment", ret, id, iDir, dMoment, dD1, dD2);
            }
            return ret;
        }

        /// <summary>
        /// Self weight along one direction with a factor, for the whole model.
        /// </summary>
        public int AddSelfWeightInXYZ(STAADLibBentley.Direction iDir, double dFactor)
        {
            var ret = m_openstaad.Load.AddSelfWeightInXYZ(iDir, dFactor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSelfWeightInXYZ", ret, iDir, dFactor);
            }
            return ret;
        }

        /// <summary>
        /// Self weight restricted to the geometry in the variant list.
        /// </summary>
        public int AddSelfWeightInXYZToGeometry(object oGeomNo, STAADLibBentley.Direction iDir, double dFactor)
        {
            var ret = m_openstaad.Load.AddSelfWeightInXYZToGeometry(oGeomNo, iDir, dFactor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSelfWeightInXYZToGeometry", ret, oGeomNo, iDir, dFactor);
            }
            return ret;
        }

        /// <summary>
        /// Creates a named isotropic material from E, Poisson, G, density, alpha and damping.
        /// </summary>
        public int CreateIsotropicMaterialProperties(string materialName,
            double eValue, double poiValue, double gValue,
            double density, double alpha, double cDamp)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialProperties(materialName, eValue, poiValue, gValue,
                density, alpha, cDamp);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialProperties", ret, materialName, eValue, poiValue,
                    gValue, density, alpha, cDamp);
            }
            return ret;
        }

        /// <summary>
        /// Extended version that adds five strength values to the isotropic material.
        /// </summary>
        public int CreateIsotropicMaterialPropertiesEx(string strName,
            double dE, double dPoisson, double dG,
            double dDensity, double dAlpha, double dCrDamp,
            double dfy, double dfu, double dry, double drt, double dfcu)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialPropertiesEx(strName, dE, dPoisson, dG,
                dDensity, dAlpha, dCrDamp, dfy, dfu, dry, drt, dfcu);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialPropertiesEx", ret, strName, dE, dPoisson,
                    dG, dDensity, dAlpha, dCrDamp, dfy, dfu, dry, drt, dfcu);
            }
            return ret;
        }

        /// <summary>
        /// Steel material. Note the strength values come in the order fu, fy, rt, ry, with an int
        /// flag at the end.
        /// </summary>
        public int CreateIsotropicMaterialSteel(string materialName,
            double eValue, double poiValue, double gValue,
            double density, double alpha, double cDamp,
            double fu, double fy, double rt, double ry, int physical)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialSteel(materialName, eValue, poiValue, gValue,
                density, alpha, cDamp,
                fu, fy, rt, ry, physical);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialSteel", ret, materialName, eValue, poiValue,
                    gValue, density, alpha, cDamp,
                    fu, fy, rt, ry, physical);
            }
            return ret;
        }

        /// <summary>
        /// Concrete material with fcu and the trailing int flag.
        /// </summary>
        public int CreateIsotropicMaterialConcrete(string materialName,
            double eValue, double poiValue, double gValue,
            double density, double alpha, double cDamp,
            double fcu, int physical)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialConcrete(materialName, eValue, poiValue, gValue,
                density, alpha, cDamp,
                fcu, physical);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialConcrete", ret, materialName, eValue, poiValue,
                    gValue, density, alpha, cDamp, fcu, 
                    physical);
            }
            return ret;
        }

        /// <summary>
        /// Aluminium material with the base isotropic values and the trailing int flag.
        /// </summary>
        public int CreateIsotropicMaterialAluminum(string materialName,
            double eValue, double poiValue, double gValue,
            double density, double alpha, double cDamp, int physical)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialAluminum(materialName, eValue, poiValue, gValue,
                density, alpha, cDamp,
                physical);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialAluminum", ret, materialName, eValue, poiValue,
                    gValue, density, alpha, cDamp,
                    physical);
            }
            return ret;
        }

        /// <summary>
        /// Timber material with the same parameter layout as the aluminium one.
        /// </summary>
        public int CreateIsotropicMaterialTimber(string materialName,
            double eValue, double poiValue, double gValue,
            double density, double alpha, double cDamp, int physical)
        {
            var ret = m_openstaad.Property.CreateIsotropicMaterialTimber(materialName, eValue, poiValue, gValue,
                density, alpha, cDamp,
                physical);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicMaterialTimber", ret, materialName, eValue, poiValue,
                    gValue, density, alpha, cDamp,
                    physical);
            }
            return ret;
        }

        /// <summary>
        /// Clears parametric surface definitions.
        /// </summary>
        public int ClearParametricSurfaces()
        {
            var ret = m_openstaad.Geometry.ClearParametricSurfaces();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.ClearParametricSurfaces", ret);
            }
            return ret;
        }

        /// <summary>
        /// Commits the parametric surfaces defined through the Define... wrappers.
        /// </summary>
        public int CommitParametricSurfaces()
        {
            var ret = m_openstaad.Geometry.CommitParametricSurfaces();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CommitParametricSurfaces", ret);
            }
            return ret;
        }

        /// <summary>
        /// Starts a named surface with mesh size, edge division, mesh method and quad flag. The
        /// other surface wrappers then refer to it by that name.
        /// </summary>
        public int DefineParametricSurface(string szName, double size, STAADLibBentley.MeshEdgeDivMethod iDivOpt,
            STAADLibBentley.MeshMethod method, int isquad)
        {
            var ret = m_openstaad.Geometry.DefineParametricSurface(szName, size, iDivOpt, method, isquad);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurface", ret, szName, size, iDivOpt, method, isquad);
            }
            return ret;
        }

        /// <summary>
        /// Attaches an ID string to a surface by name.
        /// </summary>
        public int SetParametricSurfaceUniqueID(string szName, string szUID)
        {
            var ret = m_openstaad.Geometry.SetParametricSurfaceUniqueID(szName, szUID);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetParametricSurfaceUniqueID", ret, szName, szUID);
            }
            return ret;
        }

        /// <summary>
        /// Sets a surface's ParametricSurfaceType by name.
        /// </summary>
        public int SetParametricSurfaceType(string szName, STAADLibBentley.ParametricSurfaceType varType)
        {
            var ret = m_openstaad.Geometry.SetParametricSurfaceType(szName, varType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetParametricSurfaceType", ret, szName, varType);
            }
            return ret;
        }

        /// <summary>
        /// Sets a surface's subtype string by name.
        /// </summary>
        public int SetParametricSurfaceSubType(string szName, string szSubType)
        {
            var ret = m_openstaad.Geometry.SetParametricSurfaceSubType(szName, szSubType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SetParametricSurfaceSubType", ret, szName, szSubType);
            }
            return ret;
        }

        /// <summary>
        /// Sets a surface's origin node and two axis nodes by name.
        /// </summary>
        public int DefineParametricSurfaceOrigin(string szName, int nOrigin, int nOnX, int nTowardsY)
        {
            var ret = m_openstaad.Geometry.DefineParametricSurfaceOrigin(szName, nOrigin,
                nOnX, nTowardsY);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurfaceOrigin", ret, szName, nOrigin,
                    nOnX, nTowardsY);
            }
            return ret;
        }

        /// <summary>
        /// nPoints goes with the three variant arrays of points, densities and divisions, so it
        /// should match their length.
        /// </summary>
        public int DefineParametricSurfaceBoundary(string szName, int nPoints, object pointNos, object edgeDensities,
            object edgeDivs)
        {
            int ret = m_openstaad.Geometry.DefineParametricSurfaceBoundary(szName, nPoints, pointNos, edgeDensities, 
                edgeDivs);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurfaceBoundary", ret, szName, nPoints, pointNos,
                    edgeDensities, edgeDivs);
            }
            return ret;
        }

        /// <summary>
        /// Circular area at centre x, y, z with radius r; isOpening is an int flag. The log label
        /// spells the method name differently.
        /// </summary>
        public int DefineParametricSurfaceCircularArea(string szName, double x, double y, double z, double r, int div, int density, int isOpening)
        {
            var ret = m_openstaad.Geometry.DefineParametricSurfaceCircularArea(szName, x, y, z, r,
                div, density, isOpening);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurfaceeCircularArea", ret, szName, x, y, z, r,
                    div, density, isOpening);
            }
            return ret;
        }

        /// <summary>
        /// Density line between two points, each with its own density, plus a division count.
        /// </summary>
        public int DefineParametricSurfaceDensityLine(string szName, double x1, double y1, double z1, int density1, double x2,
            double y2, double z2, int density2, int div)
        {
            var ret = m_openstaad.Geometry.DefineParametricSurfaceDensityLine(szName, x1, y1, z1, density1,
                x2, y2, z2, density2, div);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurfaceDensityLine", ret, szName, x1, y1, z1, density1,
                    x2, y2, z2, density2, div);
            }
            return ret;
        }

        /// <summary>
        /// Polygonal area given as separate X, Y and Z variant arrays with densities, divisions and
        /// an opening flag.
        /// </summary>
        public int DefineParametricSurfacePolygonalArea(string szName, int nPoints, object variantsX, object variantsY, 
            object variantsZ, object pointDensities, object edgeDivs, int isOpening)
        {
            var ret = m_openstaad.Geometry.DefineParametricSurfacePolygonalArea(szName, 
                nPoints, variantsX, variantsY, variantsZ, pointDensities, edgeDivs, isOpening);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DefineParametricSurfacePolygonalArea", ret, szName, 
                    nPoints, variantsX, variantsY, variantsZ, pointDensities, edgeDivs, isOpening);
            }
            return ret;
        }

        /// <summary>
        /// The only wrapper here that makes two COM calls: it looks up a surface number from the
        /// name, then adds the mesh to that number.
        /// </summary>
        public int AddMeshToParametricSurface(string szName, int nodeCount, object nodeList, int plateCount, object plateList, int bValidate)
        {
            // The number is logged as a separate entry before the mesh call. It is not checked, so
            // whatever the lookup returns is passed straight on.
            var surfaceNo = m_openstaad.Geometry.GetParametricSurfaceNoByName(szName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetParametricSurfaceNoByName", surfaceNo, szName);
            }
            // nodeCount and plateCount travel with their variant lists; bValidate is an int flag.
            int ret = m_openstaad.Geometry.AddMeshToParametricSurface(surfaceNo, 
                nodeCount, nodeList, plateCount, plateList, bValidate);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.AddMeshToParametricSurface", ret, surfaceNo, 
                    nodeCount, nodeList, plateCount, plateList, bValidate);
            }
            return ret;
        }

        /// <summary>
        /// Applies a property reference to the PMember selection in the variant.
        /// </summary>
        public int AssignPMemberProperty(object nPMemberNo, int nProperty)
        {
            var ret = m_openstaad.Property.AssignPMemberProperty(nPMemberNo, nProperty);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignPMemberProperty", ret, nPMemberNo, nProperty);
            }
            return ret;
        }

        /// <summary>
        /// Creates a PMember property from a profile table with two spec values.
        /// </summary>
        public int CreatePMemberPropertyFromTable(STAADLibBentley.CountryTable country, string staadName, STAADLibBentley.ProfileType profile, double spec1, double spec2)
        {
            var ret = m_openstaad.Property.CreatePMemberPropertyFromTable(country, staadName,  profile, spec1, 
                spec2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberPropertyFromTable", ret, country, staadName, profile, spec1,
                spec2);
            }
            return ret;
        }

        /// <summary>
        /// Object overload of AssignBeamProperty: the member selection goes through as a variant
        /// instead of a single int.
        /// </summary>
        public int AssignBeamProperty(object nBeamNo, int nProperty)
        {
            var ret = m_openstaad.Property.AssignBeamProperty(nBeamNo, nProperty);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignBeamProperty", ret, nBeamNo, nProperty);
            }
            return ret;
        }

        /// <summary>
        /// Table-based PMember property selected by SolidShapeType instead of ProfileType.
        /// </summary>
        public int CreatePMemberPropertyFromTableEx(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.SolidShapeType profile)
        {
            var ret = m_openstaad.Property.CreatePMemberPropertyFromTableEx(country, staadName, profile);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberPropertyFromTableEx", ret,country, staadName, profile);
            }
            return ret;
        }

        /// <summary>
        /// Extra specs are a single variant instead of separate doubles.
        /// </summary>
        public int CreateWideFlangePhysicalPropertyFromTable(STAADLibBentley.CountryTable country,
            string staadName, STAADLibBentley.ProfileType profile, object addSpecs)
        {
            var ret = m_openstaad.Property.CreateWideFlangePhysicalPropertyFromTable(country, staadName, profile,
            addSpecs);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateWideFlangePhysicalPropertyFromTable", ret, country, staadName, profile,
                addSpecs);
            }

            return ret;
        }

        /// <summary>
        /// Channel profile from a table with one spec value.
        /// </summary>
        public int CreateChannelPhysicalPropertyFromTable(STAADLibBentley.CountryTable country,
            string staadName, STAADLibBentley.ProfileType profile, double spec1)
        {
            var ret = m_openstaad.Property.CreateChannelPhysicalPropertyFromTable(country, staadName, profile, spec1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateChannelPhysicalPropertyFromTable", ret,country, staadName, profile, spec1);
            }
            return ret;
        }

        /// <summary>
        /// Angle profile from a table with one spec value.
        /// </summary>
        public int CreateAnglePhysicalPropertyFromTable(STAADLibBentley.CountryTable country,
            string staadName, STAADLibBentley.ProfileType profile, double spec1)
        {
            var ret = m_openstaad.Property.CreateAnglePhysicalPropertyFromTable(country, staadName, profile,
                spec1);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateAnglePhysicalPropertyFromTable", ret, country, staadName, profile,
                spec1);
            }
            return ret;
        }

        /// <summary>
        /// Tee profile from a table, with no extra spec values.
        /// </summary>
        public int CreateTeePhysicalPropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile)
        {
            var ret = m_openstaad.Property.CreateTeePhysicalPropertyFromTable(country, staadName, profile);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTeePhysicalPropertyFromTable", ret, country, staadName, profile);
            }
            return ret;
        }

        /// <summary>
        /// Tube profile from a table with three spec values.
        /// </summary>
        public int CreateTubePhysicalPropertyFromTable(STAADLibBentley.CountryTable country,
            string staadName, STAADLibBentley.ProfileType profile, double spec1, double spec2, double spec3)
        {
            var ret = m_openstaad.Property.CreateTubePhysicalPropertyFromTable(country, staadName, profile,
                spec1, spec2, spec3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTubePhysicalPropertyFromTable", ret,country, staadName, profile,
                spec1, spec2, spec3);
            }
            return ret;
        }

        /// <summary>
        /// Pipe profile from a table with two spec values, both logged.
        /// </summary>
        public int CreatePipePhysicalPropertyFromTable(STAADLibBentley.CountryTable country, string staadName,
            STAADLibBentley.ProfileType profile, double spec1, double spec2)
        {
            var ret = m_openstaad.Property.CreatePipePhysicalPropertyFromTable(country, staadName, profile, spec1, spec2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePipePhysicalPropertyFromTable", ret,country, staadName, profile,
                spec1, spec2);
            }
            return ret;
        }

        /// <summary>
        /// Solid shape profile from a table, chosen by SolidShapeType.
        /// </summary>
        public int CreateSolidShapePhysicalPropertyFromTable(STAADLibBentley.CountryTable country,
            string staadName, STAADLibBentley.SolidShapeType solidShape)
        {
            var ret = m_openstaad.Property.CreateSolidShapePhysicalPropertyFromTable(country, staadName,
                solidShape);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateSolidShapePhysicalPropertyFromTable", ret,country, staadName, solidShape);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic rectangle from two depths.
        /// </summary>
        public int CreatePrismaticRectanglePhysicalProperty(double dYD, double dZD)
        {
            var ret = m_openstaad.Property.CreatePrismaticRectanglePhysicalProperty(dYD, dZD);
            if (m_log != null) {
                Utility.AppendLine(m_log, "Property.CreatePrismaticRectanglePhysicalProperty", ret, dYD, dZD);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic circle from one size value.
        /// </summary>
        public int CreatePrismaticCirclePhysicalProperty(double dYD)
        {
            var ret = m_openstaad.Property.CreatePrismaticCirclePhysicalProperty(dYD);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticCirclePhysicalProperty", ret, dYD);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic tee from four dimensions.
        /// </summary>
        public int CreatePrismaticTeePhysicalProperty(double dYD, double dZD, double dYB, double dZB)
        {
            var ret = m_openstaad.Property.CreatePrismaticTeePhysicalProperty(dYD, dZD, dYB, dZB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticTeePhysicalProperty", ret, dYD, dZD, dYB, dZB);
            }
            return ret;
        }

        /// <summary>
        /// Prismatic trapezoid from three dimensions.
        /// </summary>
        public int CreatePrismaticTrapezoidalPhysicalProperty(double dYD, double dZD, double dZB)
        {
            var ret = m_openstaad.Property.CreatePrismaticTrapezoidalPhysicalProperty(dYD, dZD, dZB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticTrapezoidalPhysicalProperty", ret, dYD, dZD, dZB);
            }
            return ret;
        }

        /// <summary>
        /// General prismatic values passed as a single variant.
        /// </summary>
        public int CreatePrismaticGeneralPhysicalProperty(object properties)
        {
            var ret = m_openstaad.Property.CreatePrismaticGeneralPhysicalProperty(properties);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePrismaticGeneralPhysicalProperty", ret, properties);
            }
            return ret;
        }

        /// <summary>
        /// Turns a section in a UPT table into a PMember property reference.
        /// </summary>
        public int CreatePMemberPropertyFromUPTTable(int iTable, string sectionName)
        {
            var ret = m_openstaad.Property.CreatePMemberPropertyFromUPTTable(iTable, sectionName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberPropertyFromUPTTable", ret, iTable, sectionName);
            }
            return ret;
        }

        public int CreateTaperedIPhysicalProperty(object properties)
        {
            var ret = m_openstaad.Property.CreateTaperedIPhysicalProperty(properties);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTaperedIPhysicalProperty", ret, properties);
            }
            return ret;
        }
            
        /// <summary>
        /// Analytical counterpart of CreateTaperedIPhysicalProperty with the same variant argument.
        /// </summary>
        public int CreateTaperedIProperty(object properties)
        {
            var ret = m_openstaad.Property.CreateTaperedIProperty(properties);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTaperedIProperty", ret, properties);
            }
            return ret;
        }

        /// <summary>
        /// Tapered tube from a tube type, two diameters and a thickness.
        /// </summary>
        public int CreateTaperedTubePhysicalProperty(int nTubeType, double dD1, double dD2, double dTh)
        {
            var ret = m_openstaad.Property.CreateTaperedTubePhysicalProperty(nTubeType, dD1, dD2, dTh);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTaperedTubePhysicalProperty", ret, nTubeType, dD1, dD2, dTh);
            }
            return ret;
        }

        /// <summary>
        /// Analytical counterpart of CreateTaperedTubePhysicalProperty.
        /// </summary>
        public int CreateTaperedTubeProperty(int nTubeType, double dD1, double dD2, double dTh)
        {
            var ret = m_openstaad.Property.CreateTaperedTubeProperty(nTubeType, dD1, dD2, dTh);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateTaperedTubeProperty", ret, nTubeType, dD1, dD2, dTh);
            }
            return ret;
        }

        /// <summary>
        /// The file name goes to OpenSTAAD unchanged. Whether the file exists is not checked here.
        /// </summary>
        public int CreateUPTTableFromExternalFile(string strFileName)
        {
            var ret = m_openstaad.Property.CreateUPTTableFromExternalFile(strFileName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateUPTTableFromExternalFile", ret, strFileName);
            }
            return ret;
        }

        /// <summary>
        /// Physical version of CreateIsotropicMaterialPropertiesEx with the same twelve values.
        /// </summary>
        public int CreateIsotropicPhysicalMaterialPropertiesEx(string strName,
            double dE, double dPoisson, double dG,
            double dDensity, double dAlpha, double dCrDamp,
            double dFy, double dFu, double dRy, double dRt, double dFcu)
        {
            var ret = m_openstaad.Property.CreateIsotropicPhysicalMaterialPropertiesEx(strName, dE, dPoisson, dG,
                dDensity,
                dAlpha, dCrDamp, dFy, dFu, dRy, dRt, dFcu);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateIsotropicPhysicalMaterialPropertiesEx", ret, strName, dE, dPoisson, dG,
                dDensity,
                dAlpha, dCrDamp, dFy, dFu, dRy, dRt, dFcu);
            }
            return ret;
        }

        /// <summary>
        /// Assigns a material by name to a typed array of PMember numbers.
        /// </summary>
        public int AssignMaterialToPMember(string materialName, int[] nPMemberNo)
        {
            var ret = m_openstaad.Property.AssignMaterialToPMember(materialName, nPMemberNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignMaterialToPMember", ret, materialName, nPMemberNo);
            }
            return ret;
        }

        /// <summary>
        /// Concentrated force on PMembers in the variant, with the same layout as
        /// AddMemberConcForce.
        /// </summary>
        public int AddPMemberConcForce(object varPMemberNo, STAADLibBentley.Direction iDir, double dForce, double dD1, double dD2)
        {
            var ret = m_openstaad.Load.AddPMemberConcForce(varPMemberNo, iDir, dForce, dD1, dD2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddPMemberConcForce", ret, varPMemberNo, iDir, dForce, dD1, dD2);
            }
            return ret;
        }

        /// <summary>
        /// Uniform force on PMembers with three distances.
        /// </summary>
        public int AddPMemberUniformForce(object varPMemberNo, STAADLibBentley.Direction iDir, double dVal1, double dDist1, double dDist2,
            double dDist3)
        {
            var ret = m_openstaad.Load.AddPMemberUniformForce(varPMemberNo, iDir, dVal1, dDist1, dDist2, dDist3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddPMemberUniformForce", ret, varPMemberNo, iDir, dVal1, dDist1,
                    dDist2,
                    dDist3);
            }
            return ret;
        }

        /// <summary>
        /// Unlike AddMemberConcMoment, this passes both distances straight from the caller.
        /// </summary>
        public int AddPMemberConcMoment(object varPMemberNo, STAADLibBentley.Direction iDir, double dMoment, double dD1,
            double dD2)
        {
            var ret = m_openstaad.Load.AddPMemberConcMoment(varPMemberNo, iDir, dMoment, dD1, dD2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddPMemberConcMoment", ret, varPMemberNo, iDir, dMoment, dD1, dD2);
            }
            return ret;
        }

        /// <summary>
        /// Uniform moment on PMembers with three distances.
        /// </summary>
        public int AddPMemberUniformMoment(object varPMemberNo, STAADLibBentley.Direction iDir, double dVal1,
            double dDist1, double dDist2, double dDist3)
        {
            var ret = m_openstaad.Load.AddPMemberUniformMoment(varPMemberNo, iDir, dVal1, dDist1, dDist2, dDist3);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddPMemberUniformMoment", ret, varPMemberNo, iDir, dVal1, dDist1,
                    dDist2, dDist3);
            }
            return ret;
        }

        /// <summary>
        /// Trapezoidal load on PMembers with start and end values and distances.
        /// </summary>
        public int AddPMemberTrapezoidal(object varPMemberNo, STAADLibBentley.Direction iDir, double dVal1, double dVal2,
            double dDist1, double dDist2)
        {
            var ret = m_openstaad.Load.AddPMemberTrapezoidal(varPMemberNo, iDir, dVal1, dVal2, dDist1, dDist2);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddPMemberTrapezoidal", ret, varPMemberNo, iDir, dVal1, dVal2, dDist1, dDist2);
            }
            return ret;
        }

        /// <summary>
        /// Creates a truss spec for PMembers and returns its reference.
        /// </summary>
        public int CreatePMemberTrussSpec()
        {
            var ret = m_openstaad.Property.CreatePMemberTrussSpec();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberTrussSpec", ret);
            }
            return ret;
        }

        /// <summary>
        /// Applies a spec reference to a single PMember number.
        /// </summary>
        public int AssignSpecToPMember(int id, int iSpecRef)
        {
            var ret = m_openstaad.Property.AssignSpecToPMember(id, iSpecRef);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignSpecToPMember", ret, id, iSpecRef);
            }
            return ret;
        }

        /// <summary>
        /// PMember version of CreateMemberOffsetSpec, taking the same location and reference flags.
        /// </summary>
        public int CreatePMemberOffsetSpec(
            int loc, // 0-Start 1-End
            int refLocal, // 0-Global 1 -Local
            double offsetX, double offsetY, double offsetZ)
        {
            var ret = m_openstaad.Property.CreatePMemberOffsetSpec(loc, refLocal, offsetX, offsetY, offsetZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberOffsetSpec", ret, loc, refLocal, offsetX, offsetY, offsetZ);
            }
            return ret;
        }

        /// <summary>
        /// PMember version of CreateMemberReleaseSpec with typed arrays.
        /// </summary>
        public int CreatePMemberReleaseSpec(int loc, // 0-Start 1-End
            int[] varDOF, // FXYZMXYZ-ReferToSTAADDocumentation
            double[] varSpringConst)
        {
            var ret = m_openstaad.Property.CreatePMemberReleaseSpec(loc, varDOF, varSpringConst);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberReleaseSpec", ret, loc, varDOF, varSpringConst);
            }
            return ret;
        }

        /// <summary>
        /// Partial release counterpart, taking the same array arguments.
        /// </summary>
        public int CreatePMemberPartialReleaseSpec(int loc, // 0-Start 1-End
            int[] varDOF, // FXYZMXYZ-ReferToSTAADDocumentation
            double[] varSpringConst)
        {
            var ret = m_openstaad.Property.CreatePMemberPartialReleaseSpec(loc, varDOF, varSpringConst);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreatePMemberPartialReleaseSpec", ret, loc, varDOF, varSpringConst);
            }
            return ret;
        }

        /// <summary>
        /// Resets one specification type at one entity end for the entities in the variant.
        /// </summary>
        public int ResetSpecification(STAADLibBentley.STAADEntityType entityType, object varnEntityNo,
            STAADLibBentley.SpecificationType SpecCode, STAADLibBentley.EntityEnd endCode)
        {
            var ret = m_openstaad.Property.ResetSpecification(entityType, varnEntityNo, SpecCode,endCode);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.ResetSpecification", ret, entityType, varnEntityNo, SpecCode, endCode);
            }
            return ret;
        }

        /// <summary>
        /// Applies one beta angle to the PMember selection in the variant.
        /// </summary>
        public int AssignPhysicalBetaAngle(object varnPMemberNo, double dBetaAngle)
        {
            var ret = m_openstaad.Property.AssignPhysicalBetaAngle(varnPMemberNo, dBetaAngle);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignPhysicalBetaAngle", ret, varnPMemberNo, dBetaAngle);
            }

            return ret;
        }

        /// <summary>
        /// Resets the spring behaviour of the supports in the variant list.
        /// </summary>
        public int ResetSupportSpringBehavior(object supportList)
        {
            var ret = m_openstaad.Support.ResetSupportSpringBehavior(supportList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.ResetSupportSpringBehavior", ret, supportList);
            }
            return ret;
        }

        /// <summary>
        /// The parameter is named as a support number; it is forwarded and logged as given.
        /// </summary>
        public int RemoveSupportFromNode(int nSupportNo)
        {
            var ret = m_openstaad.Support.RemoveSupportFromNode(nSupportNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.RemoveSupportFromNode", ret, nSupportNo);
            }
            return ret;
        }

        /// <summary>
        /// Returns a SupportType enum for a node rather than a status code.
        /// </summary>
        public STAADLibBentley.SupportType GetSupportType(int nSupportNode)
        {
            var ret = m_openstaad.Support.GetSupportType(nSupportNode);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.GetSupportType", ret, nSupportNode);
            }
            return ret;
        }

        /// <summary>
        /// Sets spring behaviour with a flag, a support list and spring flags, each passed as
        /// given.
        /// </summary>
        public int SetSupportSpringBehavior(int flagBehavior, object supportList, object springFlags)
        {
            var ret = m_openstaad.Support.SetSupportSpringBehavior(flagBehavior, supportList, springFlags);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.SetSupportSpringBehavior", ret, flagBehavior, supportList, springFlags);
            }
            return ret;
        }

        /// <summary>
        /// The support node numbers come back in the ref object.
        /// </summary>
        public int GetSupportNodes(ref object varNodeNos)
        {
            var ret = m_openstaad.Support.GetSupportNodes(ref varNodeNos);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Support.GetSupportNodes", ret, varNodeNos);
            }
            return ret;
        }

        /// <summary>
        /// nPairs should match the time and value variants; dScale and the int bSave flag follow.
        /// </summary>
        public int AddTimeHistoryDefinitionByValuePairs(int definitionNo,
            STAADLibBentley.TimeHistoryType tType, int nPairs, object times, object values, double dScale, int bSave)
        {
            var ret = m_openstaad.Load.AddTimeHistoryDefinitionByValuePairs(definitionNo, tType, nPairs, times, values, dScale, bSave);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTimeHistoryDefinitionByValuePairs", ret, definitionNo, tType, nPairs, times, values, dScale, bSave);
            }
            return ret;
        }

        /// <summary>
        /// Function-based definition with thirteen parameters, forwarded and logged in order.
        /// </summary>
        public int AddTimeHistoryDefinitionByFunction(int definitionNo, STAADLibBentley.TimeHistoryType forceType,
            STAADLibBentley.TimeHistoryDataType dataType, int bFreqOrRPM, int bPhase,
            double dAmplitude, double dFreqOrRPM, double dPhase,
            int iCycles, int bStepsOrDivs, double StepsOrDivs, double dScale,
            int bSave)
        {
            var ret = m_openstaad.Load.AddTimeHistoryDefinitionByFunction(definitionNo, forceType, dataType, 
                bFreqOrRPM, bPhase, dAmplitude, dFreqOrRPM, dPhase, iCycles, bStepsOrDivs, StepsOrDivs, 
                dScale, bSave);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTimeHistoryDefinitionByFunction", ret, definitionNo, forceType, dataType,
                bFreqOrRPM, bPhase, dAmplitude, dFreqOrRPM, dPhase, iCycles, bStepsOrDivs, StepsOrDivs,
                dScale, bSave);
            }
            return ret;
        }

        /// <summary>
        /// Definition read from a file path, forwarded unchanged.
        /// </summary>
        public int AddTimeHistoryDefinitionByExternalFile(int definitionNo,
            STAADLibBentley.TimeHistoryType tType,
            string szFileName, double dScale, int bSave)
        {
            var ret = m_openstaad.Load.AddTimeHistoryDefinitionByExternalFile(definitionNo, tType, szFileName, dScale, bSave);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTimeHistoryDefinitionByExternalFile", ret,definitionNo, tType, szFileName, dScale, bSave);
            }
            return ret;
        }

        /// <summary>
        /// Number of time history definitions.
        /// </summary>
        public int GetTimeHistoryDefinitionCount()
        {
            var ret = m_openstaad.Load.GetTimeHistoryDefinitionCount();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetTimeHistoryDefinitionCount", ret);
            }
            return ret;
        }

        /// <summary>
        /// Both types come back as ref ints rather than enums.
        /// </summary>
        public int GetTimeHistoryDefinitionType(int definitionNo, ref int TimeHistoryType,
            ref int TimeHistoryDataType)
        {
            var ret = m_openstaad.Load.GetTimeHistoryDefinitionType(definitionNo, ref TimeHistoryType,
                ref TimeHistoryDataType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.GetTimeHistoryDefinitionType", ret,definitionNo, TimeHistoryType, TimeHistoryDataType);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a time history definition; the parameter is named as a type number.
        /// </summary>
        public int DeleteTimeHistoryDefinition(int typeNo)
        {
            var ret = m_openstaad.Load.DeleteTimeHistoryDefinition(typeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteTimeHistoryDefinition", ret,typeNo);
            }
            return ret;
        }

        /// <summary>
        /// Time history load on nodes in the variant with direction, definition, arrival time index
        /// and factor.
        /// </summary>
        public int AddTimeHistoryLoad(object varNodeNo, STAADLibBentley.GlobalLoadDirection loadDir, int typeNo,
            int arrivalTimeIndex, double dFactor)
        {
            var ret = m_openstaad.Load.AddTimeHistoryLoad(varNodeNo, loadDir, typeNo, arrivalTimeIndex, dFactor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTimeHistoryLoad", ret,varNodeNo, loadDir, typeNo, arrivalTimeIndex, dFactor);
            }
            return ret;
        }

        /// <summary>
        /// Ground motion load with direction, definition number, arrival time index and factor.
        /// </summary>
        public int AddGroundMotionLoad(STAADLibBentley.GlobalLoadDirection loadDir, int typeNo, int arrivalTimeIndex,
            double dFactor)
        {
            var ret = m_openstaad.Load.AddGroundMotionLoad(loadDir, typeNo, arrivalTimeIndex, dFactor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddGroundMotionLoad", ret,loadDir, typeNo, arrivalTimeIndex, dFactor);
            }
            return ret;
        }

        /// <summary>
        /// Arrival times for one set, passed as a variant.
        /// </summary>
        public int AddTimeHistoryArrivalTimes(int nSet, object times)
        {
            var ret = m_openstaad.Load.AddTimeHistoryArrivalTimes(nSet, times);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTimeHistoryArrivalTimes", ret,nSet, times);
            }
            return ret;
        }

        /// <summary>
        /// Deletes arrival time data; it takes no arguments, so it cannot target a single set.
        /// </summary>
        public int DeleteTimeHistoryArrivalTime()
        {
            var ret = m_openstaad.Load.DeleteTimeHistoryArrivalTime();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteTimeHistoryArrivalTime", ret);
            }
            return ret;
        }

        /// <summary>
        /// Adds one damping value of the given DampingType.
        /// </summary>
        public int AddDampingInfo(STAADLibBentley.DampingType damp, double dampvalue)
        {
            var ret = m_openstaad.Load.AddDampingInfo(damp, dampvalue);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddDampingInfo", ret, damp, dampvalue);
            }
            return ret;
        }

        /// <summary>
        /// Calls the Property object, though the log label reads Load. nParams goes with the
        /// parameter variant.
        /// </summary>
        public int CreateModalDampingInfo(STAADLibBentley.ModalDampingType dampType, int nParams,
            object varDampingParams)
        {
            var ret = m_openstaad.Property.CreateModalDampingInfo(dampType, nParams, varDampingParams);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.CreateModalDampingInfo", ret, dampType, nParams, varDampingParams);
            }
            return ret;
        }

        /// <summary>
        /// Deletes modal damping information; no arguments.
        /// </summary>
        public int DeleteModalDampingInfo()
        {
            var ret = m_openstaad.Property.DeleteModalDampingInfo();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.DeleteModalDampingInfo", ret);
            }
            return ret;
        }

        /// <summary>
        /// Seismic definition with code, two short flags and parallel name and value variants.
        /// </summary>
        public int AddSeismicDefinition(STAADLibBentley.SeismicCode nTypeNo, short bAccidental,
            short bIS1893Part4,
            object paramName, object paramVals)
        {
            var ret = m_openstaad.Load.AddSeismicDefinition(nTypeNo, bAccidental, bIS1893Part4, paramName, paramVals);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSeismicDefinition", ret,nTypeNo, bAccidental, bIS1893Part4, paramName, paramVals);
            }
            return ret;
        }

        /// <summary>
        /// Deletes the seismic definition for one code.
        /// </summary>
        public int DeleteSeismicDefinition(STAADLibBentley.SeismicCode nTypeNo)
        {
            var ret = m_openstaad.Load.DeleteSeismicDefinition(nTypeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteSeismicDefinition", ret,nTypeNo);
            }
            return ret;
        }

        /// <summary>
        /// Seismic load with direction and three factors.
        /// </summary>
        public int AddSeismicLoad(STAADLibBentley.SeismicDirection Dir, double dFactor, double dFactorTorsion, double dFactorAccidentalTorsion)
        {
            var ret = m_openstaad.Load.AddSeismicLoad(Dir, dFactor, dFactorTorsion, dFactorAccidentalTorsion);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSeismicLoad", ret,Dir, dFactor, dFactorTorsion, dFactorAccidentalTorsion);
            }
            return ret;
        }


        /// <summary>
        /// Seismic reference load with direction and parallel case and factor variants.
        /// </summary>
        public int AddSeismicDefReferenceLoad(STAADLibBentley.SeismicCode nTypeNo,
            STAADLibBentley.Direction Dir,
            object varLoadCaseList, object varFactorList)
        {
            var ret = m_openstaad.Load.AddSeismicDefReferenceLoad(nTypeNo, Dir, varLoadCaseList, varFactorList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSeismicDefReferenceLoad", ret,nTypeNo, Dir, varLoadCaseList, varFactorList);
            }
            return ret;
        }

        /// <summary>
        /// Time step and an int missing-mass flag for time history.
        /// </summary>
        public int AddDefineTimeHistoryOptions(double interationTimeStep,
            int bConsiderMissingMass)
        {
            var ret = m_openstaad.Load.AddDefineTimeHistoryOptions(interationTimeStep, bConsiderMissingMass);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddDefineTimeHistoryOptions", ret, interationTimeStep, bConsiderMissingMass);
            }
            return ret;
        }

        /// <summary>
        /// Forwarded to the Command object with the mode count as given.
        /// </summary>
        public int CutoffModeShape(int nModeShapes)
        {
            var ret = m_openstaad.Command.CutoffModeShape(nModeShapes);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CutoffModeShape", ret, nModeShapes);
            }
            return ret;
        }

        /// <summary>
        /// Top-level call with a ControlParameters value.
        /// </summary>
        public int SetControlParameters(STAADLibBentley.ControlParameters pContolParam)
        {
            var ret = m_openstaad.SetControlParameters(pContolParam);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetControlParameters", ret, pContolParam);
            }
            return ret;
        }

        /// <summary>
        /// Response spectrum load: code, combination type, two name and value variant sets and
        /// spectrum pairs.
        /// </summary>
        public int AddResponseSpectrumLoadEx(STAADLibBentley.RSCodes rsCode,
            STAADLibBentley.RSACombinationType rsaCombination,
            object varSet1Names, object varSet1Vals,
            object varSet2Names, object varSet2Vals, object varSpectrumDataPairs)
        {
            var ret = m_openstaad.Load.AddResponseSpectrumLoadEx(rsCode, rsaCombination, varSet1Names, varSet1Vals,
                varSet2Names, varSet2Vals, varSpectrumDataPairs);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddResponseSpectrumLoadEx", ret, rsCode, rsaCombination, varSet1Names, varSet1Vals,
                varSet2Names, varSet2Vals, varSpectrumDataPairs);
            }
            return ret;
        }

        /// <summary>
        /// Returns OpenSTAAD's int answer without turning it into a bool.
        /// </summary>
        public int ModalCalcRequested()
        {
            int ret = m_openstaad.Load.ModalCalcRequested();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.ModalCalcRequested", ret);
            }
            return ret;
        }
            
        /// <summary>
        /// Adds a linear analysis command with a print option.
        /// </summary>
        public int PerformAnalysis(STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.PerformAnalysis(iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformAnalysis", ret, iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// P-Delta command with iteration counts and int flags.
        /// </summary>
        public int PerformPDeltaAnalysis(int iNoOfIterations, STAADLibBentley.AnalysisPrintOption iPrintOption,
            int bConverge,
            int convInterations, int bSmallDelta, int bKG)
        {
            var ret = m_openstaad.Command.PerformPDeltaAnalysis(iNoOfIterations, iPrintOption, bConverge,
                convInterations, bSmallDelta, bKG);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformPDeltaAnalysis", ret, iNoOfIterations, iPrintOption, bConverge,
                convInterations, bSmallDelta, bKG);
            }
            return ret;
        }

        /// <summary>
        /// Cable analysis command with options and parameters as variants.
        /// </summary>
        public int PerformCableAnalysisEx(int iAdvancedCableAnalysis, object varAdvOptions, object varParams,
            STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.PerformCableAnalysisEx(iAdvancedCableAnalysis, varAdvOptions, varParams,
                iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformCableAnalysisEx", ret, iAdvancedCableAnalysis, varAdvOptions,
                 varParams ,iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Buckling analysis command with method, step limit and print option.
        /// </summary>
        public int PerformBucklingAnalysisEx(STAADLibBentley.BucklingAnalysisMethod method, int iMaxSteps,
            STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.PerformBucklingAnalysisEx(method, iMaxSteps, iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformBucklingAnalysisEx", ret, method, iMaxSteps,
                 iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Direct analysis command with options and parameters as variants.
        /// </summary>
        public int PerformDirectAnalysis(STAADLibBentley.DirectAnalysisOption option,
            object varParams,
            object varAddOptions, STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.PerformDirectAnalysis(option, varParams, varAddOptions,
                iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformDirectAnalysis", ret, option, varParams, varAddOptions,
                 iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Nonlinear analysis command with arc length, iterations, tolerance, steps, flags and a
        /// displacement-limit variant.
        /// </summary>
        public int PerformNonlinearAnalysisEx(STAADLibBentley.AnalysisPrintOption iPrintOption,
            double dArclength,
            int iNoOfIterations, double dTolerance, int nSteps, int bRebuild, int bKG, object varDispLimitData)
        {
            var ret = m_openstaad.Command.PerformNonlinearAnalysisEx(iPrintOption, dArclength, iNoOfIterations,
                dTolerance, nSteps, bRebuild, bKG, varDispLimitData);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.PerformNonlinearAnalysisEx", ret, iPrintOption, dArclength, iNoOfIterations,
                dTolerance, nSteps, bRebuild, bKG, varDispLimitData);
            }
            return ret;
        }

        /// <summary>
        /// Deletes every analysis command at once.
        /// </summary>
        public int DeleteAllAnalysisCommands()
        {
            var ret = m_openstaad.Command.DeleteAllAnalysisCommands();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.DeleteAllAnalysisCommands", ret);
            }
            return ret;
        }

        /// <summary>
        /// Deletes every change command at once.
        /// </summary>
        public int DeleteAllChangeCommands()
        {
            var ret = m_openstaad.Command.DeleteAllChangeCommands();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.DeleteAllChangeCommands", ret);
            }
            return ret;
        }

        /// <summary>
        /// Deletes the steady-state loading definition; no arguments.
        /// </summary>
        public int DeleteSteadyStateLoadingDefinition()
        {
            var ret = m_openstaad.Load.DeleteSteadyStateLoadingDefinition();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteSteadyStateLoadingDefinition", ret);
            }
            return ret;
        }

        /// <summary>
        /// Forwarded to Command.SetNL with the given int.
        /// </summary>
        public int SetNL(int nNL)
        {
            var ret = m_openstaad.Command.SetNL(nNL);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.SetNL", ret, nNL);
            }
            return ret;
        }

        /// <summary>
        /// Adds a change command; no arguments.
        /// </summary>
        public int CreateChangeCommand()
        {
            var ret = m_openstaad.Command.CreateChangeCommand();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CreateChangeCommand", ret);
            }
            return ret;
        }

        /// <summary>
        /// Starts a new analysis block with a print option.
        /// </summary>
        public int CreateNewAnalysisBlock(STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.CreateNewAnalysisBlock(iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CreateNewAnalysisBlock", ret, iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Starts a P-Delta block with iterations, print option and convergence flag.
        /// </summary>
        public int CreateNewPDeltaAnalysisBlock(int iNoOfIterations,
            STAADLibBentley.AnalysisPrintOption iPrintOption, int bConverge)
        {
            var ret = m_openstaad.Command.CreateNewPDeltaAnalysisBlock(iNoOfIterations, iPrintOption, bConverge);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CreateNewPDeltaAnalysisBlock", ret, iNoOfIterations, iPrintOption, bConverge);
            }
            return ret;
        }

        /// <summary>
        /// Starts a nonlinear block with iterations and print option.
        /// </summary>
        public int CreateNewNonlinearAnalysisBlock(int iNoOfIterations,
            STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.CreateNewNonlinearAnalysisBlock(iNoOfIterations, iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CreateNewNonlinearAnalysisBlock", ret, iNoOfIterations, iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Starts a cable block with iterations and print option.
        /// </summary>
        public int CreateNewCableAnalysisBlock(int iNoOfIterations,
            STAADLibBentley.AnalysisPrintOption iPrintOption)
        {
            var ret = m_openstaad.Command.CreateNewCableAnalysisBlock(iNoOfIterations, iPrintOption);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.CreateNewCableAnalysisBlock", ret, iNoOfIterations, iPrintOption);
            }
            return ret;
        }

        /// <summary>
        /// Makes an analysis block current by index.
        /// </summary>
        public int ActivateAnalysisBlock(int nBlockIndex)
        {
            var ret = m_openstaad.Command.ActivateAnalysisBlock(nBlockIndex);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.ActivateAnalysisBlock", ret, nBlockIndex);
            }
            return ret;
        }

        /// <summary>
        /// Runs an analysis on the given file, with a wait flag and option.
        /// </summary>
        public int DoAnalysis(string strPathFileName, int bWaitForCompletion, STAADLibBentley.DoAnalysisOption option)
        {
            // The fourth COM argument is always an empty string, and it is left out of the log
            // line.
            var ret = m_openstaad.DoAnalysis(strPathFileName, bWaitForCompletion, option, "");
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "DoAnalysis", ret, strPathFileName, bWaitForCompletion, option);
            }
            return ret;
        }

        /// <summary>
        /// Wind definition with a number and a name. The Add...Wind wrappers below refer to it by
        /// that number.
        /// </summary>
        public int AddWindDefinition(int nTypeNo, string szTypeName)
        {
            var ret = m_openstaad.Load.AddWindDefinition(nTypeNo, szTypeName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindDefinition", ret,nTypeNo, szTypeName);
            }
            return ret;
        }

        /// <summary>
        /// ASCE 7 wind parameters for an existing wind definition number. The enums and five
        /// variant groups are forwarded and logged in order.
        /// </summary>
        public int AddWindDefinitionASCE7Parameters(int nTypeNo, STAADLibBentley.ASCE7_Publication Code,
            double windSpeed,
            double heightAboveSeaLevel, STAADLibBentley.ASCE7_BldgClass BldgClass,
            STAADLibBentley.ASCE7_BldgType BldgType,
            STAADLibBentley.ASCE7_ExposureCategory expCat, int bEscarpment, STAADLibBentley.ASCE7_WallType WallType,
            int isFlexible,
            object varescarpmentData, object varbldgData, object varUnitsData,
            object varFactorsUserInput, object varFactors)
        {
            var ret = m_openstaad.Load.AddWindDefinitionASCE7Parameters(nTypeNo, Code, windSpeed, heightAboveSeaLevel,
                BldgClass, BldgType,
                expCat, bEscarpment, WallType, isFlexible, varescarpmentData, varbldgData, varUnitsData,
                varFactorsUserInput, varFactors);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindDefinitionASCE7Parameters", ret, nTypeNo, Code,
                    windSpeed, heightAboveSeaLevel,
                    BldgClass, BldgType,
                    expCat, bEscarpment, WallType, isFlexible, varescarpmentData, varbldgData, varUnitsData,
                    varFactorsUserInput, varFactors);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a wind definition by number.
        /// </summary>
        public int DeleteWindDefinition(int nTypeNo)
        {
            var ret = m_openstaad.Load.DeleteWindDefinition(nTypeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteWindDefinition", ret,nTypeNo);
            }
            return ret;
        }

        /// <summary>
        /// Intensities and heights come as parallel variants.
        /// </summary>
        public int AddWindIntensity(int nTypeNo, object intensity, object dHeight)
        {
            var ret = m_openstaad.Load.AddWindIntensity(nTypeNo, intensity, dHeight);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindIntensity", ret,nTypeNo, intensity, dHeight);
            }
            return ret;
        }

        /// <summary>
        /// Exposure factor on the nodes in the variant.
        /// </summary>
        public int AddWindExposure(int nTypeNo, double dExposureFactor, object varNodeNoArray)
        {
            var ret = m_openstaad.Load.AddWindExposure(nTypeNo, dExposureFactor, varNodeNoArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindExposure", ret,nTypeNo, dExposureFactor, varNodeNoArray);
            }
            return ret;
        }

        /// <summary>
        /// Wind load bounded by Y, Z and X ranges; bOpenStrucure is a short flag.
        /// </summary>
        public int AddWindLoad(int nTypeNo, int windDirection, double dFraction, short bOpenStrucure, double dYMIN,
            double dYMAX, double dZMIN, double dZMAX, double dXMIN, double dXMAX)
        {
            var ret = m_openstaad.Load.AddWindLoad(nTypeNo, windDirection, dFraction, bOpenStrucure, 
                dYMIN, dYMAX, dZMIN, dZMAX, dXMIN, dXMAX);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindLoad", ret,nTypeNo, windDirection, dFraction, bOpenStrucure,
                dYMIN, dYMAX, dZMIN, dZMAX, dXMIN, dXMAX);
            }
            return ret;
        }

        /// <summary>
        /// Wind load on an assigned member list instead of coordinate ranges.
        /// </summary>
        public int AddWindLoadByMemberListAssigned(int nTypeNo, int WindDirection,
            double dFraction, short bOpenStrucure, object varMembArray)
        {
            var ret = m_openstaad.Load.AddWindLoadByMemberListAssigned(nTypeNo, WindDirection, dFraction,
                bOpenStrucure, varMembArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindLoadByMemberListAssigned", ret,nTypeNo, WindDirection, dFraction,
                bOpenStrucure, varMembArray);
            }
            return ret;
        }

        /// <summary>
        /// Snow definition with ground load and three factors.
        /// </summary>
        public int AddSnowLoadDefinition(int nTypeNo, double dGroundSnowLoad, double dExpFactor, double dThermalFactor,
            double dImportance)
        {
            var ret = m_openstaad.Load.AddSnowLoadDefinition(nTypeNo, dGroundSnowLoad, dExpFactor, dThermalFactor,
                dImportance);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSnowLoadDefinition", ret, nTypeNo, dGroundSnowLoad, dExpFactor, dThermalFactor,
                dImportance);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a snow definition by number.
        /// </summary>
        public int DeleteSnowDefinition(int nTypeNo)
        {
            var ret = m_openstaad.Load.DeleteSnowDefinition(nTypeNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteSnowDefinition", ret, nTypeNo);
            }
            return ret;
        }

        /// <summary>
        /// Creates a named group of the given GroupType.
        /// </summary>
        public int CreateGroup(STAADLibBentley.GroupType nGroupType, string strGroupName)
        {
            var ret = m_openstaad.Geometry.CreateGroup(nGroupType, strGroupName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.CreateGroup", ret, nGroupType, strGroupName);
            }
            return ret;
        }

        /// <summary>
        /// nEntityArray is declared ref but passed to the COM call by value, so the caller's
        /// variable is not replaced.
        /// </summary>
        public int UpdateGroup(string szGroupNames, int nFlag, int nEntity, ref object nEntityArray)
        {
            var ret = m_openstaad.Geometry.UpdateGroup(szGroupNames, nFlag, nEntity, nEntityArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.UpdateGroup", ret, szGroupNames, nFlag, nEntity, nEntityArray);
            }
            return ret;
        }

        /// <summary>
        /// Selects the nodes in the variant.
        /// </summary>
        public int SelectMultipleNodes(object nNodeArray)
        {
            var ret = m_openstaad.Geometry.SelectMultipleNodes(nNodeArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SelectMultipleNodes", ret, nNodeArray);
            }
            return ret;
        }

        /// <summary>
        /// Selects the members in the variant.
        /// </summary>
        public int SelectMultipleBeams(object nBeamArray)
        {
            var ret = m_openstaad.Geometry.SelectMultipleBeams(nBeamArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SelectMultipleBeams", ret, nBeamArray);
            }
            return ret;
        }

        /// <summary>
        /// Selects the plates in the variant.
        /// </summary>
        public int SelectMultiplePlates(object nPlateArray)
        {
            var ret = m_openstaad.Geometry.SelectMultiplePlates(nPlateArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.SelectMultiplePlates", ret, nPlateArray);
            }
            return ret;
        }

        /// <summary>
        /// Deletes a group by name.
        /// </summary>
        public int DeleteGroup(string strGroupName)
        {
            var ret = m_openstaad.Geometry.DeleteGroup(strGroupName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.DeleteGroup", ret, strGroupName);
            }
            return ret;
        }

        /// <summary>
        /// Number of groups of one GroupType.
        /// </summary>
        public int GetGroupCount(STAADLibBentley.GroupType nGroupType)
        {
            var ret = m_openstaad.Geometry.GetGroupCount(nGroupType);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetGroupCount", ret, nGroupType);
            }
            return ret;
        }

        /// <summary>
        /// The group names of one type come back in the ref object.
        /// </summary>
        public int GetGroupNames(STAADLibBentley.GroupType nGroupType, ref object szGroupNames)
        {
            var ret = m_openstaad.Geometry.GetGroupNames(nGroupType, ref szGroupNames);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.GetGroupNames", ret, nGroupType, szGroupNames);
            }
            return ret;
        }

        /// <summary>
        /// Clears the node selection.
        /// </summary>
        public int ClearNodeSelection()
        {
            var ret = m_openstaad.Geometry.ClearNodeSelection();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.ClearNodeSelection", ret);
            }
            return ret;
        }

        /// <summary>
        /// Clears the member selection.
        /// </summary>
        public int ClearMemberSelection()
        {
            var ret = m_openstaad.Geometry.ClearMemberSelection();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.ClearMemberSelection", ret);
            }
            return ret;
        }

        /// <summary>
        /// Clears the plate selection.
        /// </summary>
        public int ClearPlateSelection()
        {
            var ret = m_openstaad.Geometry.ClearPlateSelection();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Geometry.ClearPlateSelection", ret);
            }
            return ret;
        }

        /// <summary>
        /// Snow load on a named floor group with roof condition, type, obstruction and slope
        /// factor.
        /// </summary>
        public int AddSnowLoad(int nTypeNo, string szFloorGroup, STAADLibBentley.RoofCondition nCondition,
            STAADLibBentley.RoofType nRoofType, STAADLibBentley.RoofObstruction nRoofObstruction,
            double dRoofSlopeFactor)
        {
            var ret = m_openstaad.Load.AddSnowLoad(nTypeNo, szFloorGroup, nCondition, nRoofType,
                nRoofObstruction, dRoofSlopeFactor);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSnowLoad", ret,nTypeNo, szFloorGroup, nCondition, nRoofType,
                nRoofObstruction, dRoofSlopeFactor);
            }
            return ret;
        }

        /// <summary>
        /// Temperature load with axial change and two differences for the listed elements.
        /// </summary>
        public int AddTemperatureLoad(object varElementNo, double dTempAxialElong,
            double dTempDiffTopAndBtm, double dTemDiffSide)
        {
            var ret = m_openstaad.Load.AddTemperatureLoad(varElementNo, dTempAxialElong, dTempDiffTopAndBtm,
                dTemDiffSide);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddTemperatureLoad", ret, varElementNo, dTempAxialElong, dTempDiffTopAndBtm,
                dTemDiffSide);
            }
            return ret;
        }

        /// <summary>
        /// Strain load with one axial value.
        /// </summary>
        public int AddStrainLoad(object varElementNo, double dAxialElong)
        {
            var ret = m_openstaad.Load.AddStrainLoad(varElementNo, dAxialElong);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddStrainLoad", ret,varElementNo, dAxialElong);
            }
            return ret;
        }

        /// <summary>
        /// Strain rate load with one axial rate value.
        /// </summary>
        public int AddStrainRateLoad(object varElementNo, double dAxialElongRate)
        {
            var ret = m_openstaad.Load.AddStrainRateLoad(varElementNo, dAxialElongRate);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddStrainRateLoad", ret,varElementNo, dAxialElongRate);
            }
            return ret;
        }

        /// <summary>
        /// Inclined nodal load: six components plus option, reference node and direction values.
        /// </summary>
        public int AddInclinedNodalLoad(object varNodeNo, double dFX, double dfy, double dFZ, double dMX,
            double dMY, double dMZ, int Options,
            int RefNode, double dX, double dY, double dZ)
        {
            var ret = m_openstaad.Load.AddInclinedNodalLoad(varNodeNo, dFX, dfy, dFZ, dMX, dMY, dMZ, Options,
                RefNode, dX, dY, dZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddInclinedNodalLoad", ret, varNodeNo, dFX, dfy, dFZ, dMX, dMY, dMZ, Options,
                RefNode, dX, dY, dZ);
            }
            return ret;
        }

        /// <summary>
        /// Dynamic wind load with several short flags, forwarded as given.
        /// </summary>
        public int AddWindLoadDynamic(short nWindType, int nDirection, double dFactor, double dAlong,
            double dAcross,
            short isAllNodes, int nStaticWindType, short isOrthogonalLoadIncluded, double dGroundLoad)
        {
            var ret = m_openstaad.Load.AddWindLoadDynamic(nWindType, nDirection, dFactor, dAlong, dAcross, isAllNodes,
                nStaticWindType, isOrthogonalLoadIncluded, dGroundLoad);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindLoadDynamic", ret, nWindType, nDirection, dFactor, dAlong, dAcross, isAllNodes,
                nStaticWindType, isOrthogonalLoadIncluded, dGroundLoad);
            }
            return ret;
        }

        /// <summary>
        /// SNiP wind intensity with pressure, terrain, classification, region and delta.
        /// </summary>
        public int AddWindIntensitySNiP(int nTypeNo, int nCodeNo, double SNiPPressure, int SNiPTerrain,
            int SNiPClasification,
            int SNiPRegion, double SNiPDelta)
        {
            var ret = m_openstaad.Load.AddWindIntensitySNiP(nTypeNo, nCodeNo, SNiPPressure, SNiPTerrain,
                SNiPClasification, SNiPRegion, SNiPDelta);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindIntensitySNiP", ret, nTypeNo, nCodeNo, SNiPPressure, SNiPTerrain,
                SNiPClasification, SNiPRegion, SNiPDelta);
            }
            return ret;
        }

        /// <summary>
        /// SNiP wind load by coordinate ranges with oblique, configuration and NU values.
        /// </summary>
        public int AddWindLoadSNiPByRange(int nTypeNo, int WindDirection, double dFraction, short bOpenStrucure,
            double dYMIN, double dYMAX, double dZMIN, double dZMAX, double dXMIN, double dXMAX, int isOblique,
            int Configuration, double NU)
        {
            var ret = m_openstaad.Load.AddWindLoadSNiPByRange(nTypeNo, WindDirection, dFraction, bOpenStrucure,
                dYMIN, dYMAX, dZMIN, dZMAX, dXMIN, dXMAX, isOblique, Configuration, NU);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindLoadSNiPByRange", ret, nTypeNo, WindDirection, dFraction, bOpenStrucure,
                dYMIN, dYMAX, dZMIN, dZMAX, dXMIN, dXMAX, isOblique, Configuration, NU);
            }
            return ret;
        }

        /// <summary>
        /// SNiP wind load on a member list; bOpenStrucure is an int here, unlike the short in
        /// AddWindLoad.
        /// </summary>
        public int AddWindLoadSNiPByMemberListAssigned(int nTypeNo, int Direction, double dFraction,
            int bOpenStrucure, int isOblique, int Configuration, double NU, object varMembArray)
        {
            var ret = m_openstaad.Load.AddWindLoadSNiPByMemberListAssigned(nTypeNo, Direction, dFraction,
                bOpenStrucure, isOblique, Configuration, NU, varMembArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddWindLoadSNiPByMemberListAssigned", ret, nTypeNo, Direction, dFraction,
                bOpenStrucure, isOblique, Configuration, NU, varMembArray);
            }
            return ret;
        }

        /// <summary>
        /// Uniform pressure on plates, with three global points and a variant of points on the
        /// loaded area.
        /// </summary>
        public int AddUniformSurfacePressureOnPlates(object varPlateNos, int Direction, double dPressure,
            double dXg1,
            double dYg1, double dZg1, double dXg2, double dYg2, double dZg2, double dXg3, double dYg3, double dZg3,
            object varPointsOnLoadedArea)
        {
            var ret = m_openstaad.Load.AddUniformSurfacePressureOnPlates(varPlateNos, Direction, dPressure,
                dXg1, dYg1, dZg1, dXg2, dYg2, dZg2, dXg3, dYg3, dZg3,
                varPointsOnLoadedArea);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddUniformSurfacePressureOnPlates", ret, varPlateNos, Direction, dPressure,
                dXg1, dYg1, dZg1, dXg2, dYg2, dZg2, dXg3, dYg3, dZg3,
                varPointsOnLoadedArea);
            }
            return ret;
        }

        /// <summary>
        /// Trapezoidal pressure with an int Dir next to a Direction enum.
        /// </summary>
        public int AddElementTrapPressure(object varPlateNo, int Dir,
            STAADLibBentley.Direction LoadDirection,
            double dStartPressure, double dEndPressure)
        {
            var ret = m_openstaad.Load.AddElementTrapPressure(varPlateNo, Dir, LoadDirection, dStartPressure,
                dEndPressure);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddElementTrapPressure", ret, varPlateNo, Dir, LoadDirection, dStartPressure,
                dEndPressure);
            }
            return ret;
        }

        /// <summary>
        /// Four corner pressures on the plates in the variant.
        /// </summary>
        public int AddElementJointTrapPressure(object varPlateNo, STAADLibBentley.Direction LoadDirection,
            double dPressure1, double dPressure2, double dPressure3, double dPressure4)
        {
            var ret = m_openstaad.Load.AddElementJointTrapPressure(varPlateNo, LoadDirection, dPressure1,
                dPressure2, dPressure3, dPressure4);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddElementTrapPressure", ret, varPlateNo, LoadDirection, dPressure1, dPressure2, dPressure3, dPressure4);
            }
            return ret;
        }

        /// <summary>
        /// Wall area for a seismic definition, with direction as a string and a member variant.
        /// </summary>
        public int AddSeismicDefWallArea(STAADLibBentley.SeismicCode nTypeNo, string sDirection, object varMembArray)
        {
            var ret = m_openstaad.Load.AddSeismicDefWallArea(nTypeNo, sDirection, varMembArray);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddSeismicDefWallArea", ret, nTypeNo, sDirection, varMembArray);
            }
            return ret;
        }

        /// <summary>
        /// Repeat load built from parallel case and factor variants.
        /// </summary>
        public int AddRepeatLoad(object varLoadCaseList, object varFactorList)
        {
            var ret = m_openstaad.Load.AddRepeatLoad(varLoadCaseList, varFactorList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddRepeatLoad", ret, varLoadCaseList, varFactorList);
            }

            return ret;
        }

        /// <summary>
        /// Notional load from primary and reference case lists, each with factor and direction
        /// lists.
        /// </summary>
        public int AddNotionalLoad(object varPrimaryLoadCaseList, object varPLFactorList,
            object varPLDirectionList, object varReferenceLoadCaseList, object varRLFactorList,
            object varRLDirectionList)
        {
            var ret = m_openstaad.Load.AddNotionalLoad(varPrimaryLoadCaseList, varPLFactorList,
                varPLDirectionList, varReferenceLoadCaseList,
                varRLFactorList, varRLDirectionList);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddNotionalLoad", ret, varPrimaryLoadCaseList, varPLFactorList,
                varPLDirectionList, varReferenceLoadCaseList,
                varRLFactorList, varRLDirectionList);
            }
            return ret;
        }

        /// <summary>
        /// Direct analysis parameter of type FLEX, holding the tau-b value.
        /// </summary>
        public int AddDirectAnalysisDefinitionParameterTauB(object varMemberList, double directAnalysisAttrstauB)
        {
            // The parameter type is fixed to FLEX, so only the member list and the value come from
            // the caller.
            var ret =
                m_openstaad.Load.AddDirectAnalysisDefinitionParameter(
                    STAADLibBentley.DirectAnalysisParameterTypes.FLEX, varMemberList, directAnalysisAttrstauB);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddDirectAnalysisDefinitionParameter", ret, 
                     STAADLibBentley.DirectAnalysisParameterTypes.FLEX, varMemberList, directAnalysisAttrstauB, ret);
            }
            return ret;
        }

        /// <summary>
        /// Axial direct analysis parameter with a value fixed in the body.
        /// </summary>
        public int AddDirectAnalysisDefinitionParameterAxial(object varMemberList)
        {
            // The value sent is always 1.0, and the log records the literal 1.
            const double BC_AXIAL_VAL = 1.0;
            var ret =
                m_openstaad.Load.AddDirectAnalysisDefinitionParameter(
                    STAADLibBentley.DirectAnalysisParameterTypes.AXIAL, varMemberList, BC_AXIAL_VAL);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddDirectAnalysisDefinitionParameter", ret,
                    STAADLibBentley.DirectAnalysisParameterTypes.AXIAL, varMemberList, 1);
            }
            return ret;
        }

        /// <summary>
        /// Direct analysis FYLD parameter with the yield value from the caller.
        /// </summary>
        public int AddDirectAnalysisDefinitionParameterFyld(object varMemberList, double fyld)
        {
            var ret =
                m_openstaad.Load.AddDirectAnalysisDefinitionParameter(
                    STAADLibBentley.DirectAnalysisParameterTypes.FYLD, varMemberList, fyld);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.AddDirectAnalysisDefinitionParameter", ret,
                    STAADLibBentley.DirectAnalysisParameterTypes.FLEX, varMemberList, fyld);
            }
            return ret;
        }

        /// <summary>
        /// Deletes the direct analysis definition; no arguments.
        /// </summary>
        public int DeleteDirectAnalysisDefinition()
        {
            var ret = m_openstaad.Load.DeleteDirectAnalysisDefinition();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Load.DeleteDirectAnalysisDefinition", ret);
            }
            return ret;
        }

        /// <summary>
        /// Release spec for one element node, with the DOF release variant.
        /// </summary>
        public int CreateElementNodeReleaseSpec(int nJoint, object varDOFRelease)
        {
            var ret = m_openstaad.Property.CreateElementNodeReleaseSpec(nJoint, varDOFRelease);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateElementNodeReleaseSpec", ret, nJoint, varDOFRelease);
            }
            return ret;
        }

        /// <summary>
        /// Applies an element spec number to the plates in the variant.
        /// </summary>
        public int AssignElementSpecToPlate(object varPlateNo, int nSpecNo)
        {
            var ret = m_openstaad.Property.AssignElementSpecToPlate(varPlateNo, nSpecNo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.AssignElementSpecToPlate", ret, varPlateNo, nSpecNo);
            }
            return ret;
        }

        /// <summary>
        /// Removes every element node release spec at once.
        /// </summary>
        public int RemoveAllElementNodeReleaseSpec()
        {
            var ret = m_openstaad.Property.RemoveAllElementNodeReleaseSpec();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.RemoveAllElementNodeReleaseSpec", ret);
            }
            return ret;
        }

        /// <summary>
        /// Creates a member truss spec and returns its reference.
        /// </summary>
        public int CreateMemberTrussSpec()
        {
            var ret = m_openstaad.Property.CreateMemberTrussSpec();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateMemberTrussSpec", ret);
            }
            return ret;
        }

        /// <summary>
        /// Cable spec with tension flag, value, applied end and three components.
        /// </summary>
        public int CreateMemberCableSpecEx(int nCableTension, double dValue, int nAppliedEnd,
            double dFwX, double dFwY, double dFwZ)
        {
            var ret = m_openstaad.Property.CreateMemberCableSpecEx(nCableTension, dValue, nAppliedEnd,
                dFwX, dFwY, dFwZ);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.CreateMemberCableSpecEx", ret, nCableTension, dValue, nAppliedEnd,
                dFwX, dFwY, dFwZ);
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// Private because only Initialize authorizes. A result of 0 is what Initialize counts as
        /// success.
        /// </summary>
        private int Authorize(string strName, string strAuthorize)
        {
            int ret = m_openstaad.Authorize(strName, strAuthorize);
            if (m_log != null)
            {
                // The key is written as asterisks so the log file written by SaveLog does not
                // contain it.
                Utility.AppendLine(m_log, "Authorize", ret, strName, "********");
            }
            return ret;
        }

        /// <summary>
        /// Tells OpenSTAAD which folder holds the profile databases for a new model.
        /// </summary>
        private int SetProfileDBFolder(string strFolderName)
        {
            int ret = m_openstaad.Property.SetProfileDBFolder(strFolderName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.SetProfileDBFolder", ret, strFolderName);
            }
            return ret;
        }

        /// <summary>
        /// Points OpenSTAAD at the folder for profile customisation data.
        /// </summary>
        private int SetProfileDBCustomizationInfoFolder(string strFolderName)
        {
            int ret = m_openstaad.Property.SetProfileDBCustomizationInfoFolder(strFolderName);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Property.SetProfileDBCustomizationInfoFolder", ret, strFolderName);
            }
            return ret;
        }

        /// <summary>
        /// Private and called only from OpenStaadModel, which ignores the adjusted value it
        /// returns.
        /// </summary>
        private double SetAbsoluteRadialTolerance()
        {
            double dInputRadiusFromSTAAD_Manual = 0.25;  // This is in millimeters
            // Converts the fixed 0.25 mm into working length units by multiplying by
            // GlobalUnitSystem.Length.mm. If that held 0.001, 0.25 × 0.001 = 0.00025 would be
            // sent.
            double dAbsoluteGeometryTolerance = dInputRadiusFromSTAAD_Manual * GlobalUnitSystem.Length.mm;
            // OpenSTAAD returns the tolerance it actually applied, which may differ from the
            // requested value, so both are logged.
            double dAdjustedTolerance = m_openstaad.SetAbsoluteRadialTolerance(dAbsoluteGeometryTolerance);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetAbsoluteRadialTolerance", dAdjustedTolerance, dAbsoluteGeometryTolerance);
            }
            return dAdjustedTolerance;
        }


        #region Public Methods

        /// <summary>
        /// Instantiate but don't call OpenStaad
        /// </summary>
        public StaadHandler()
        {
            // Starts unauthorized and without a model, so every public model method refuses to
            // work until Initialize and then NewStaadModel or OpenStaadModel have run.
            m_authorized = false;
            m_initialized = false;
            // The log exists from construction, so calls made during Initialize are already
            // recorded.
            m_log = new StringBuilder();
        }

        /// <summary>
        /// Initialize the OpenStaad COM object and authorize it to run
        /// </summary>
        /// <returns>True if successful</returns>
        public bool Initialize()
        {
            // Looks up the COM class by its fixed class ID. If it is not registered,
            // CreateInstance throws and m_openstaad stays null.
            var type = Marshal.GetTypeFromCLSID(new Guid("24B3C6D7-7D3B-40A6-A1B7-D3FEACEE50B3"));
            // Casting to the interop interface gives typed access to the Geometry, Property, Load,
            // Support, Command and Error sub-objects that the wrappers use.
            m_openstaad = (STAADLibBentley.OpenSTAAD)Activator.CreateInstance(type);

            // Authorize here before mass creating new STAAD model
            string bkName = @"<AUTHORIZATION_NAME>";
            string bkKey = @"<AUTHORIZATION_KEY>";
            // Only a zero result counts as authorized. The folder setup below runs either way, and
            // the return value reports just the authorization.
            m_authorized = Authorize( bkName, bkKey ) == 0;

            //Set the profile database search folder (for new model)
            var smartPlantBasePathCommon = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                            @"Bentley\Engineering\STAAD.Pro CONNECT Edition\Sections");
            // Shared sections folder under CommonApplicationData. It is set whatever the
            // authorization result, and the result of this call is not checked.
            SetProfileDBFolder(smartPlantBasePathCommon);

            //Set the profile database user settings folder
            var userSpecificFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                @"AppData\Local\Bentley\Engineering\STAAD.Pro CONNECT Edition\Default\Sections");
            // Per-user customisation folder under the user profile; its result is not checked
            // either.
            SetProfileDBCustomizationInfoFolder(userSpecificFolder);

            // The caller has to check this before creating or opening a model, because those
            // methods check the same flag and refuse.
            return m_authorized;
        }

        /// <summary>
        /// Create and save a new STAAD model with the supplied name and units
        /// </summary>
        /// <param name="modelFilePath">Full model file path but without file extensions</param>
        /// <param name="openStaadResult">[out] OpenSTAAD result value</param>
        /// <returns>True if successful</returns>
        public bool NewStaadModel(string modelFilePath, out int openStaadResult)
        {
            // The out value is 0 whenever the method returns early for lack of authorization.
            openStaadResult = 0;
            if (m_authorized == false)
            {
                return false;
            }

            STAADLibBentley.LengthUnit lengthUnit;
            STAADLibBentley.ForceUnit forceUnit;
            // Converts the current workspace unit system into the STAAD length and force units the
            // new file is created with.
            BaseUnitSystem.UnitSystem.ToSTAAD(out lengthUnit, out forceUnit);

            STAADLibBentley.StructureType structureType = STAADLibBentley.StructureType.stSPACE;  // Always a 3d structure
            // The path is passed without an extension, as the summary says. The result is logged
            // and later used as the success test.
            openStaadResult = m_openstaad.NewSTAADFile(modelFilePath, structureType, lengthUnit, forceUnit);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "NewSTAADFile", openStaadResult, modelFilePath, structureType, lengthUnit, forceUnit);
            }
            
            // Reads back the input units OpenSTAAD actually uses, so the log shows whether they
            // match what was asked for.
            STAADLibBentley.LengthUnit lenUnit = m_openstaad.GetInputUnitForLength();
            STAADLibBentley.ForceUnit fUnit = m_openstaad.GetInputUnitForForce();
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "GetInputUnitForLength", lenUnit);
                Utility.AppendLine(m_log, "GetInputUnitForForce", fUnit);
                // The conversion factors are only fetched inside the logging branch, because they
                // are used for nothing but the log.
                double factorBaseLen = m_openstaad.GetConversionFactorToBaseLengthUnit(lenUnit);
                double factorforceLen = m_openstaad.GetConversionFactorToBaseForceUnit(fUnit);
                Utility.AppendLine(m_log, "GetConversionFactorToBaseLengthUnit", factorBaseLen, lenUnit);
                Utility.AppendLine(m_log, "GetConversionFactorToBaseForceUnit", factorforceLen, fUnit);
            }

            // Set even when NewSTAADFile returned a negative code, so CloseStaadModel will still
            // close the file.
            m_initialized = true;

            // Zero or positive counts as success, so a negative OpenSTAAD code gives false while
            // the code stays in openStaadResult.
            return openStaadResult >= 0;
        }

        /// <summary>
        /// Checks only the first ten lines for a line that starts with the token UNIT. For example,
        /// "UNIT METER KN" matches (first space at 4, token "UNIT"), "units feet" matches as the
        /// test ignores case, and " UNIT FEET" does not, because the first space is at 0 and the
        /// token is empty.
        /// </summary>
        private bool HasUnits(string modelFilePath)
        {
            // We don't want to create our own STAAD reader, but need to scan "UNIT" tag is module has one
            var unitLine = File.ReadLines(modelFilePath).Take(10);
            // ReadLines yields lines lazily, so with Take(10) at most ten lines are read; a
            // shorter file simply ends the loop. A file that cannot be opened throws.
            foreach (var line in unitLine)
            {
                var firstSpaceIndex = line.IndexOf(" ");
                // No space or first token is not unit: check the next line
                if (firstSpaceIndex < 0 ||
                    !line.Substring(0,firstSpaceIndex).Equals("UNIT", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A line with no space, such as a bare "UNIT", is skipped too, since the match
                    // needs a space after the token.
                    continue;
                }
                return true;
            }
            // False also covers files whose UNIT line comes after the tenth line.
            return false;
        }
        /// <summary>
        /// Sets OpenSTAAD's base unit system; the result is only logged.
        /// </summary>
        private void SetBaseUnit(STAADLibBentley.BaseUnit baseUnit)
        {
            var ret = m_openstaad.SetBaseUnitSystem(baseUnit);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetBaseUnitSystem", ret, baseUnit);
            }
        }
        /// <summary>
        /// Sets length and force input units in two separate calls; both results are only logged.
        /// </summary>
        private void SetInputUnits(STAADLibBentley.LengthUnit lengthUnit, STAADLibBentley.ForceUnit forceUnit)
        {
            var ret = m_openstaad.SetInputUnitForLength(lengthUnit);
            var ft = m_openstaad.SetInputUnitForForce(forceUnit);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SetInputUnitForLength", ret, lengthUnit);
                Utility.AppendLine(m_log, "SetInputUnitForForce", ft, forceUnit);
            }
        }

        /// <summary>
        /// Opens one command group for editing. OpenStaadModel unlocks the geometry and load
        /// groups.
        /// </summary>
        private int UnlockSectionEdit(STAADLibBentley.CommandGroup cmdInfo)
        {
            var ret = m_openstaad.Command.UnlockSectionEdit(cmdInfo);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.UnlockSectionEdit", ret, cmdInfo);
            }
            return ret;
        }

        /// <summary>
        /// Locks one command group again. SaveStaadModel relocks geometry before saving.
        /// </summary>
        private int LockSectionEdit(STAADLibBentley.CommandGroup cmdLockSet)
        {
            var ret = m_openstaad.Command.LockSectionEdit(cmdLockSet);
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "Command.LockSectionEdit", ret, cmdLockSet);
            }
            return ret;
        }


        /// <summary>
        /// Open and initialize for a given STAAD model with the supplied file path
        /// </summary>
        /// <param name="modelFilePath">Model file path including file extension</param>
        /// <param name="openStaadResult">[out] OpenSTAAD result value</param>
        /// <returns>OpenSTAAD result value, or -1 if not authorized</returns>
        public int OpenStaadModel(string modelFilePath, out int openStaadResult)
        {
            // The out value stays 0 when authorization is missing, while the return value is -1.
            openStaadResult = 0;
            if (m_authorized == false)
            {
                return -1;
            }

            STAADLibBentley.LengthUnit lengthUnit;
            STAADLibBentley.ForceUnit forceUnit;
            // The workspace units are worked out before the file is opened, but they are used only
            // if the file has no UNIT line.
            BaseUnitSystem.UnitSystem.ToSTAAD(out lengthUnit, out forceUnit);

            // The open result is not checked. Later steps, including setting m_initialized, run
            // even if the open failed.
            openStaadResult = m_openstaad.OpenSTAADFile(modelFilePath);

            if (m_log != null)
            {
                Utility.AppendLine(m_log, "OpenSTAADFile", openStaadResult, modelFilePath);
            }

            // Allow writing to Geometry and Load Case sections
            UnlockSectionEdit(STAADLibBentley.CommandGroup.GeomertyInfo);
            // Both the geometry and the load sections are unlocked. Only geometry is locked again
            // in SaveStaadModel.
            UnlockSectionEdit(STAADLibBentley.CommandGroup.LoadInfo);

            // If we have units in the model file then this will have been ignored
            // in which case we should assume that use the same units for both input and base
            // and apply these to workspace
            if (HasUnits(modelFilePath))
            {
                // With a UNIT line in the file, the file's units win, so they are read back from
                // OpenSTAAD.
                STAADLibBentley.LengthUnit lenUnit = m_openstaad.GetInputUnitForLength();
                STAADLibBentley.ForceUnit fUnit = m_openstaad.GetInputUnitForForce();
                if (m_log != null)
                {
                    Utility.AppendLine(m_log, "GetInputUnitForLength", lenUnit);
                    Utility.AppendLine(m_log, "GetInputUnitForForce", fUnit);
                    // As in NewStaadModel, the conversion factors are fetched only to be logged.
                    double factorBaseLen = m_openstaad.GetConversionFactorToBaseLengthUnit(lenUnit);
                    double factorforceLen = m_openstaad.GetConversionFactorToBaseForceUnit(fUnit);
                    Utility.AppendLine(m_log, "GetConversionFactorToBaseLengthUnit", factorBaseLen, lenUnit);
                    Utility.AppendLine(m_log, "GetConversionFactorToBaseForceUnit", factorforceLen, fUnit);
                }

                General.Core.UnitSystems sX_units;
                Bentley.Structural.UnitsApi1.UnitSystemSpec s_units;
                // The units from the file are turned into workspace unit systems and set under the
                // key "StaadImportExport", so the rest of the program follows the model's units.
                ImportExportExtensions.ToUnitSystem(lenUnit, fUnit, out sX_units, out s_units);
                General.Core.BaseUnitSystem.Set("StaadImportExport", sX_units, s_units);
            }
            else
            {
                // Set Input Units to user selection in SXP workspace units
                SetInputUnits(lengthUnit, forceUnit);
            }
            // The tolerance is applied after the units are settled, and its returned value is
            // discarded.
            SetAbsoluteRadialTolerance();
            // Set even when the open failed, so the model counts as initialized for Save and
            // Close.
            m_initialized = true;

            // Returns the same code that is also given back through openStaadResult.
            return openStaadResult;
        }

        /// <summary>
        /// Close the currently open STAAD model
        /// </summary>
        public void CloseStaadModel()
        {
            // Does nothing when Initialize never ran or no model is open, so it can be called more
            // than once.
            if (m_openstaad == null || !m_initialized)
            {
                return;
            }
            // The argument 0 closes without saving, so unsaved edits are lost unless
            // SaveStaadModel ran first.
            var ret = m_openstaad.CloseSTAADFile(0);  // Don't save first
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "CloseSTAADFile", ret, 0);
            }
            // Cleared even if the close call reported an error. m_authorized is left set, so
            // another model can be opened.
            m_initialized = false;
        }

        /// <summary>
        /// Save the current STAAD model
        /// </summary>
        public void SaveStaadModel()
        {
            // Unlike CloseStaadModel, this throws OpenStaadException with code -1 when there is no
            // open model.
            if (m_openstaad == null || !m_initialized)
            {
                throw new OpenStaadException(-1);
            }
            
            // Lock the Geometry section again
            LockSectionEdit(STAADLibBentley.CommandGroup.GeomertyInfo);

            // Saves the file that was opened or created. Geometry is locked just before, and the
            // load section stays unlocked.
            var saveResult = m_openstaad.SaveSTAADFile(); // Save
            if (m_log != null)
            {
                Utility.AppendLine(m_log, "SaveSTAADFile", saveResult);
            }
            if (saveResult < 0)
            {
                // A negative save result becomes an OpenStaadException carrying that code. Zero
                // and positive results return normally.
                throw new OpenStaadException(saveResult);
            }
        }

        /// <summary>
        /// Writes the whole call log collected since construction, not just the entries for this
        /// model.
        /// </summary>
        public void SaveLog(string modelFileName)
        {
            // Returns quietly when there is no log.
            if (m_log == null)
            {
                return;
            }
            // The path comes from Path.ChangeExtension, so C:\m\frame.std becomes
            // C:\m\frame.OS_OEM.log. The false argument overwrites any earlier log file.
            using (var outfile = new StreamWriter(Path.ChangeExtension(modelFileName, OPENSTAADLOG_EXTENSION), false))
            {
                // The log is not cleared after writing, so later saves write the earlier entries
                // again.
                outfile.Write(m_log);
            }
        }
        #endregion
    }
    
}
