/*
 * Holds one member's design inputs for the IS800 WSD code and runs either a code check or a
 * section selection on them. The caller passes unmanaged pointers that are marshalled into
 * structs. Material and sections come first, then design criteria. After that come section forces
 * for each output point and torque points grouped by load case. PerformDesign builds one
 * design-library member object per profile table, only once, and stores one result object per
 * table key. Each entry point catches and logs its own exceptions instead of rethrowing. After a
 * check or selection the material, forces and torque fields are cleared, so they must be sent
 * again before the next run.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;

using SteelSectionsLibrary;

using DesignInputStructs = Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD.IS800WSDDesignInputDataStructs;
#endregion Using Directives

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{ 
    /// <summary>
    /// The same int key links m_MemberList, ProfileTables and MemberResultInfoList, so a key taken
    /// from one is used directly to index the others.
    /// </summary>
    public class IS800WSDMemberDesignInfo : MemberDesignInfoBase
    {
        #region Internal Variables
        // Data for all load cases 
        private CForces m_Forces;

        // Temporary data from input for current load case (in STAAD Loadcase Id) 
        private List<MemberTorqueDataSTRUCT> m_Torque;

        // Data for all load cases after processing 
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
       
        // Member data
        private Material m_Material;

        // List of internal member objects
        private readonly Dictionary<int, IMemberDesign07WSD> m_MemberList;
        #endregion Internal Variables

        #region Constructor
        /// <summary>
        /// Only the member list is created here; material, forces and torque stay null until the
        /// matching Set or Add call fills them.
        /// </summary>
        public IS800WSDMemberDesignInfo(long memberNo, IS800WSDMemberDesignDriver ownerDriver)
             : base(memberNo, ownerDriver)
        {
            // Read-only and never replaced, so the early-return check in
            // PopulateInternalMemberObjectList sees entries built by any earlier call on this
            // instance.
            m_MemberList = new Dictionary<int, IMemberDesign07WSD>();
        }
        #endregion Constructor

        #region Helper  Methods
        private IS800WSDMemberDesignDriver IS800WSDDriver
        {
            // Uses an as-cast, so it yields null when the base driver is not an
            // IS800WSDMemberDesignDriver; every method here reaches the driver through this
            // property.
            get { return DesignDriver as IS800WSDMemberDesignDriver; }
        }

        /// <summary>
        /// Drops only the per-run inputs; member objects in m_MemberList and the profile tables are
        /// kept, so the next run reuses them and needs only material, forces and torque sent again.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }
        #endregion Helper  Methods

        #region Override Methods
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // Replaces any earlier material, but member objects are created with whatever
                // material is held when PopulateInternalMemberObjectList first builds the list, so
                // this must come before SetDesignCriteria to reach them.
                m_Material = IS800WSDDriver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}",
                                                                 MemberNo, ex.Message));
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                //Get the first section for member design
                ISection foundSection = IS800WSDDriver.GetSectionObjectFromTable(sectionData);
                // A null lookup result is ignored, so that section never reaches a profile table
                // and takes no part in design.
                if (null != foundSection)
                {
                    AddSectionToProfileTable(foundSection);
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}",
                                                                 MemberNo, ex.Message));
            }
        }

        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects first so the criteria have something to be written
                // into; if the build fails the list stays empty and the loop below does nothing.
                PopulateInternalMemberObjectList();
                // Copies the unmanaged criteria block once into a managed struct that is reused
                // for every profile table.
                var criteriaStruct = (DesignInputStructs.IS800WSD_DesignCriteriaSTRUCT)Marshal.PtrToStructure
                                                (criteriaData, typeof(DesignInputStructs.IS800WSD_DesignCriteriaSTRUCT));
                foreach (KeyValuePair<int, IMemberDesign07WSD> entry in m_MemberList)
                {
                    // Null member objects are skipped and receive no criteria.
                    if (null != entry.Value)
                    {
                        // Indexing ProfileTables with the member list key works because
                        // PopulateInternalMemberObjectList took those keys from ProfileTables.
                        SetDesignCriteriaForMember(criteriaStruct, ProfileTables[entry.Key], entry.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", 
                                                                 MemberNo, ex.Message));
            }
        }

        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // Called once per force point; index identifies the point and is recorded against
                // its load case and section number below.
                var forceStruct = (SectionForceDataSTRUCT)Marshal.PtrToStructure
                                                            (forceData, typeof(SectionForceDataSTRUCT));
               
                // Create or retrieve all load cases forces
                if (null == m_Forces)
                {
                    // Created on the first force call of a run and set back to null by
                    // ClearDesignInputObjects, so each run starts with an empty collection.
                    m_Forces = CreateForcesObject();
                }

                // Set Force Index Data
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // Create new forces for the load case and add to forces collection
                CForce loadForce = m_Forces.Add(forceStruct.index);
                // If m_Forces.Add yields null, the index has already been recorded in the table,
                // but no force values are stored for it.
                if (null != loadForce)
                {
                    // Components are copied as received, with no unit or sign conversion, onto the
                    // s, t and r properties of the library force.
                    loadForce.Ps = forceStruct.dPs;
                    loadForce.Vt = forceStruct.dVt;
                    loadForce.Vr = forceStruct.dVr;
                    loadForce.Ms = forceStruct.dMs;
                    loadForce.Mt = forceStruct.dMt;
                    loadForce.Mr = forceStruct.dMr;
                    loadForce.MMaxr = forceStruct.dMMaxr;
                    loadForce.MMaxt = forceStruct.dMMaxt;
                    loadForce.IsBendingPresent = forceStruct.bIsBendingPresent;
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}",
                                                                 MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Method that adds torque data received thru os member forces callback and
        /// add to a temporary list. Once all the output points of the member are 
        /// processed, the <see cref="SetTorqueDataByLoadCase"/> is called and the list
        /// is converted into a dictionary for future use.
        /// </summary>
        /// <param name="torqueData"><see cref="IntPtr"/> pointing to the 
        /// <see cref="MemberTorqueDataSTRUCT"/> structure.</param>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                // A marshalling failure is logged and the point is skipped, leaving the list
                // unchanged.
                var torqueDataStruct = (MemberTorqueDataSTRUCT)Marshal.
                                                        PtrToStructure(torqueData, typeof(MemberTorqueDataSTRUCT));
                // Create instance if null
                if (null == m_Torque)
                {
                    m_Torque = new List<MemberTorqueDataSTRUCT>();  
                }
                // Points accumulate in arrival order until SetTorqueDataByLoadCase moves the whole
                // list into m_Torques.
                m_Torque.Add(torqueDataStruct);
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", 
                                                                  MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Method that adds each load case's torque data to the dictionary.
        /// This is called after processing each output point of the member.
        /// </summary>
        /// <param name="LoadCaseNo">Load Case Number</param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                // Create instance if null
                if (null == m_Torques)
                {
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();
                }
                // Dictionary.Add throws on a repeated load case number. The catch logs it and the
                // next line is skipped, so the points of the next load case are appended to the
                // same list. If no point arrived for this load case, a null list is stored under
                // its number.
                m_Torques.Add(LoadCaseNo, m_Torque);
                // Clearing the reference makes AddTorqueDataToLoadCase start a fresh list for the
                // next load case, while the stored list stays in m_Torques.
                m_Torque = null;
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", 
                                                                  MemberNo, ex.Message));
            }
        }

        public override void PerformDesign()
        {
            try
            {                
                ResetCurrentProfileTable();
                // Usually a no-op because SetDesignCriteria already built the list; it builds here
                // only if that call was skipped or its build failed.
                PopulateInternalMemberObjectList();
                if (m_MemberList.Count > 0)
                {
                    // Any other mode does nothing: IsDesignCompleted keeps its value and the
                    // inputs are not cleared.
                    switch (IS800WSDDriver.DesignMode)
                    {
                        case DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Reached when there is no profile table, or when any table had an empty
                    // section list and the build cleared the list; the message goes to both logs.
                    IS800WSDDriver.LogErrorMessage("No members in the list. Unable to perform design.");
                    IS800WSDDriver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (System.Exception ex)
            {
                // Failures for a single table are caught inside the check and selection loops, so
                // this catch sees errors outside those loops, such as while building the list.
                IS800WSDDriver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
                IS800WSDDriver.LogStatusMessage(string.Format("Exception occurred designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Utility method to do memory estimations for internal use.
        /// Basically this method returns the number of bytes allocated
        /// for members at initialization
        /// </summary>
        /// <returns>0 as no permanent memory</returns>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }
        
        /// <summary>
        /// Utility method to do memory estimations for internal use.
        /// Basically this method returns the number of bytes allocated
        /// for load Case at initialization
        /// </summary>
        /// <returns>0 as no LoadCase specific allocation</returns>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }
        #endregion Override Methods

        #region Private Methods
        /// <summary>
        /// Create force object to handle all loadcases design forces for the member, e.g. supporting 1-ps
        /// </summary>
        /// <returns>Created Instance of <see cref="CForces"/> Class</returns>
        private CForces CreateForcesObject()
        {
            return IS800WSDDriver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// Creates one design-library member per profile table from that table's first section, the
        /// current material and MemberLength.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // Builds only once per instance: any existing entry means the list is reused, even if
            // sections or material changed since.
            if (m_MemberList.Count > 0)
            {
                return;
            }
            try
            {
                foreach (KeyValuePair<int, SectionProfileTable> frProfileTable in ProfileTables)
                {
                    SectionProfileTable profileTable = frProfileTable.Value;
                    // Only the first section seeds the member object; in selection mode the
                    // table's full list is handed to Design later.
                    IMemberDesign07WSD memberDesignObj = IS800WSDDriver.GetDesignCodeObject().CreateMember
                                                                                     (profileTable.SectionList[0], m_Material, MemberLength);
                    m_MemberList.Add(frProfileTable.Key, memberDesignObj);
                }
            }
            catch (Exception)
            {
                // An empty section list throws at index 0. The list is cleared, so a later call
                // builds it again from the start.
                m_MemberList.Clear();
                IS800WSDDriver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
        }

        /// <summary>
        /// Populate additional design criteria
        /// </summary>
        /// <param name="criteriaStruct">Input design criteria structure</param>
        /// <param name="profileTable">member profile table</param>
        /// <param name="memberObj">external member object</param>
        private static void SetDesignCriteriaForMember(DesignInputStructs.IS800WSD_DesignCriteriaSTRUCT criteriaStruct,
                                                       SectionProfileTable profileTable, IMemberDesign07WSD memberObj)
        {
            // Without a Criteria object nothing is copied for that member.
            if (null != memberObj.Criteria)
            {
                memberObj.Criteria.StructuralAnalysisType = criteriaStruct.TypeOfAnalysis;
                // Flags arrive as integers from the unmanaged struct, and any nonzero value means
                // true.
                memberObj.Criteria.IsWelded = (0 != criteriaStruct.IsWelded) ? true : false;
                memberObj.Criteria.Alpha = criteriaStruct.Alpha;
                memberObj.Criteria.NSF = criteriaStruct.NSF;
                memberObj.Criteria.Avg = criteriaStruct.Avg;
                memberObj.Criteria.Avn = criteriaStruct.Avn;
                memberObj.Criteria.Atg = criteriaStruct.Atg;
                memberObj.Criteria.Atn = criteriaStruct.Atn;
                memberObj.Criteria.Fy = criteriaStruct.Fy;
                memberObj.Criteria.Fu = criteriaStruct.Fu;

                // By default the z-axis length and factor go to r, the y-axis ones to t, and Lx
                // and Kx to torsion.
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Lz;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Ly;
                memberObj.Criteria.UnbracedLengthTorsion = criteriaStruct.Lx;
                memberObj.Criteria.Kr = criteriaStruct.Kz;
                memberObj.Criteria.Kt = criteriaStruct.Ky;
                memberObj.Criteria.Ktor = criteriaStruct.Kx;
                memberObj.Criteria.ContinuousLateralTorsionalRestraint = (0 != criteriaStruct.ContinuousLTBRestraint) ? true : false;
                memberObj.Criteria.MemberType = criteriaStruct.MemberType;
                memberObj.Criteria.SpacingOfTransverseStiffener = criteriaStruct.SpacingOfTransverseStiffener;

                memberObj.Criteria.Cmz = criteriaStruct.Cmz;
                memberObj.Criteria.Cmy = criteriaStruct.Cmy;
                memberObj.Criteria.CmLT = criteriaStruct.CmLT;
                memberObj.Criteria.Psi = criteriaStruct.Psi;
                memberObj.Criteria.allowableTensionSlendernessLimit = criteriaStruct.TMAIN;
                memberObj.Criteria.allowableCompressionSlendernessLimit = criteriaStruct.MAIN;
                // A limit within 0.01 of -1 turns the check off. For example, TMAIN = -1 gives |0|
                // = 0, which is not above 0.01, so the flag is false, while TMAIN = 180 gives 181,
                // so it is true. MAIN works the same way.
                memberObj.Criteria.isTensionSlendernessCriteria = (Math.Abs(criteriaStruct.TMAIN + 1.0) > 0.01) ? true : false;
                memberObj.Criteria.isCompressionSlendernessCriteria = (Math.Abs(criteriaStruct.MAIN + 1.0) > 0.01) ? true : false;

                // For non-angle sections the r and t lengths and factors are swapped when Irr is
                // below Itt. For example, Irr = 50 and Itt = 300 give r the Ly length and Ky
                // factor, and give t Lz and Kz. Equal values keep the defaults.
                if (profileTable.SectionList[0].Shape != EShape.Angle)
                {
                    if (profileTable.SectionList[0].Irr < profileTable.SectionList[0].Itt)
                    {
                        memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Ly; //Inverted only slenderness check
                        memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Lz;
                        memberObj.Criteria.Kr = criteriaStruct.Ky;
                        memberObj.Criteria.Kt = criteriaStruct.Kz;
                    }
                }

                if (profileTable.SectionList[0].Shape == EShape.Angle)
                {
                    // For angles only the K factors are reassigned, with Ky to r and Kz to t
                    // unless IrrP is below IttP. The unbraced lengths keep the Lz-to-r and Ly-to-t
                    // mapping set above.
                    memberObj.Criteria.Kr = criteriaStruct.Ky; //Angle true axis is y
                    memberObj.Criteria.Kt = criteriaStruct.Kz;
                    if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                    {
                        memberObj.Criteria.Kt = criteriaStruct.Ky; //Angle section rotated
                        memberObj.Criteria.Kr = criteriaStruct.Kz;
                    }
                }

                if (profileTable.SectionList[0].Shape == EShape.Angle)
                {
                    // A nonzero isLoadThruOneLeg selects the enum member with value 1, and zero
                    // selects the one with value 0.
                    memberObj.Criteria.SingleAngleDesignCriteria.LoadPointOfApplication = (ELoadPointOfApplication)((0 != criteriaStruct.isLoadThruOneLeg) ? 1 : 0);
                    memberObj.Criteria.SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember = criteriaStruct.NoOfBolts;
                    memberObj.Criteria.SingleAngleDesignCriteria.CompressionEndFixity = criteriaStruct.CompressionEndFixity;
                }
            }
        }

        /// <summary>
        /// Checks only the first section of each profile table against every load case in m_Forces,
        /// storing one result object per table key.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            bool bFailed = false;
            foreach (KeyValuePair<int, IMemberDesign07WSD> entry in m_MemberList) 
            {
                try
                {
                    SectionProfileTable profileTable = ProfileTables[entry.Key];
                    // All load cases go to Check in one call, and a null result counts as a
                    // failure for this table.
                    IMemberDesignResults07WSD desResult = entry.Value.Check(m_Forces);
                    if (null != desResult)
                    {
                        var designResultInfo = new IS800WSDMemberDesignResultInfo(this, IS800WSDDriver)
                                                    {
                                                        DesignSectionName = profileTable.SectionList[0].Name,
                                                        SelectedSection =  profileTable.SectionList[0]
                                                     };
                        designResultInfo.ExtractResults(desResult, entry.Value.Criteria);
                        MemberResultInfoList.Add(entry.Key,designResultInfo);
                    }
                    else
                    {
                        IS800WSDDriver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}",
                        MemberNo, entry.Key));
                        // bFailed only ever moves from false to true, so one failing table marks
                        // the member failed while the loop still processes the remaining tables.
                        if(!bFailed)
                        {
                            bFailed = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    IS800WSDDriver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", 
                                                                      MemberNo, entry.Key, ex.Message));
                    if(!bFailed)
                    {
                        bFailed = true;
                    }
                }
            }

            // IsDesignCompleted is true only when every table produced a result.
            if(!bFailed)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Runs whatever the outcome, so repeating the design needs material, forces and torque
            // sent again.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Lets the library choose from each profile table's full section list, passing
        /// MaxAllowableRatio and the list to Design together with all load case forces.
        /// </summary>
        private void PerformDesignSelection()
        {
            bool bFailed = false;
            foreach (KeyValuePair<int, IMemberDesign07WSD> entry in m_MemberList)
            {
                try
                {
                    SectionProfileTable profileTable = ProfileTables[entry.Key];
                    //Section Selection with ISections
                    ReadOnlyCollection<ISection> currList = profileTable.SectionList.AsReadOnly();

                    //Section Selection
                    Tuple<ISection, IMemberDesignResults07WSD> resultTuple = 
                                            entry.Value.Design(m_Forces, MaxAllowableRatio, currList);
                    //store the design result in the MemberProperty DesignResultStructure.
                    // When Design returns a tuple with either item null, nothing is stored and the
                    // member is marked failed.
                    if (null != resultTuple && null != resultTuple.Item1 && null != resultTuple.Item2)
                    {
                        // The library's chosen section, not the table's first, becomes the
                        // reported design section.
                        ISection selectedSection = resultTuple.Item1;
                        IMemberDesignResults07WSD desResult = resultTuple.Item2;
                        var designResultInfo = new IS800WSDMemberDesignResultInfo(this, IS800WSDDriver)
                        {                                
                            DesignSectionName = selectedSection.Name,
                            SelectedSection = selectedSection
                        };
                        designResultInfo.ExtractResults(desResult, entry.Value.Criteria);
                        MemberResultInfoList.Add(entry.Key, designResultInfo);
                    }
                    else
                    {
                        IS800WSDDriver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}",
                        MemberNo, entry.Key));
                        if (!bFailed)
                        {
                            bFailed = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    IS800WSDDriver.LogExceptionMessage(string.Format("selecting member at {0} for profile {1}: {2}", 
                                                                          MemberNo, entry.Key, ex.Message));
                    if (!bFailed)
                    {
                        bFailed = true;
                    }
                }
            }

            // Same completion rule as the code check: a single failing table leaves
            // IsDesignCompleted false.
            if (!bFailed)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Inputs are cleared here as well, whether or not any table failed.
            ClearDesignInputObjects();
        }
        #endregion Private Methods
    }
}
