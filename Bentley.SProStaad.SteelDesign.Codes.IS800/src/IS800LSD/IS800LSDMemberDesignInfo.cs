/*
 * Holds one member's inputs for the IS 800 limit state steel design and runs either its code check
 * or its section selection. Material, sections, criteria, per-index section forces and
 * per-load-case torque lists arrive as pointers to unmanaged structs. They are unmarshalled and
 * kept in fields or in the base class's profile tables. One member design object is built per
 * profile table entry from that entry's first section, the material and the member length, and the
 * criteria are copied onto each. PerformDesign then checks or selects every entry against the
 * shared forces object and stores one result per entry. Material and sections must be set before
 * the first criteria or design call, because the member objects are built only once, and each
 * public setter logs its own exceptions instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    /// <summary>
    /// Represents the design information associated to a member
    /// </summary>
    public class IS800LSDMemberDesignInfo : Common.MemberDesignInfoBase
    {
        #region Internal fields

        /// <summary>
        /// Created on the first section force of a design run through the design code object,
        /// filled by index, shared by every member object in the check or selection, and set to
        /// null when a design ends.
        /// </summary>
        private Structural.IS800SteelDesignLibrary.CForces m_Forces;
        /// <summary>
        /// Torque records for the load case currently being entered; they move into m_Torques and
        /// this field resets to null when that load case is closed.
        /// </summary>
        private List<Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque lists keyed by load case number; a load case closed with no torque records maps
        /// to null.
        /// </summary>
        private Dictionary<int, List<Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Read only when the member objects are built, so it has to be set before the first call
        /// that builds them.
        /// </summary>
        private Structural.IS800SteelDesignLibrary.Material m_Material;
        /// <summary>
        /// One member design object per profile table key, matching the keys of ProfileTables;
        /// ClearDesignInputObjects does not clear it, so the objects and their criteria outlive a
        /// design run.
        /// </summary>
        private readonly Dictionary<int, Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD> m_MemberList;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="memberNo">Member no.</param>
        /// <param name="ownerDriver">Design driver object for code IS800</param>
        public IS800LSDMemberDesignInfo(long memberNo, IS800LSDMemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            m_MemberList = new Dictionary<int, Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD>();
        }
        #endregion

        #region Internal properties

        /// <summary>
        /// Null if the owner driver is not an IS800LSDMemberDesignDriver; every table lookup and
        /// log call in this class goes through it.
        /// </summary>
        private IS800LSDMemberDesignDriver IS800LSDDriver => DesignDriver as IS800LSDMemberDesignDriver;
        #endregion

        #region Common methods
        /// <summary>
        /// Drops the per-run inputs after a design while keeping the member objects and section
        /// tables, so forces and torques must be sent again before another run.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }

        #endregion

        #region Member input data

        /// <summary>
        /// Sets material property.
        /// </summary>
        /// <remarks>Treated as static input data</remarks>
        /// <param name="materialData">material data from csharp </param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // On failure m_Material keeps its previous value and the error is only logged.
                m_Material = IS800LSDDriver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting material for member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Sets section property.
        /// </summary>
        /// <remarks>Treated as static input data</remarks>
        /// <param name="sectionData">section data from csharp to be obtained from IS800LSDDesignInputDataStructs.SectionPropertiesSTRUCT</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // A null section is skipped without a message, so the profile table gets no new
                // entry.
                var section = IS800LSDDriver.GetSectionObjectFromTable(sectionData);
                if (section != null)
                    AddSectionToProfileTable(section);
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting section property for member at {MemberNo} : {ex.Message}");
            }
        }
        #endregion

        #region Design input data
        /// <summary>
        /// Sets the design criteria.
        /// </summary>
        /// <param name="criteriaData">IS800LSD Code specific design criteria data</param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects first so the criteria have targets; if that build
                // fails the list is empty and the loop below sets nothing.
                PopulateInternalMemberObjectList();

                // create an object from the structure pointer
                IS800LSDDesignInputDataStructs.IS800LSD_DesignCriteriaSTRUCT designCriteriaStruct =
                    (IS800LSDDesignInputDataStructs.IS800LSD_DesignCriteriaSTRUCT)
                    Marshal.PtrToStructure(criteriaData, typeof(IS800LSDDesignInputDataStructs.IS800LSD_DesignCriteriaSTRUCT));

                // Every member object gets the same criteria, and the profile table with the same
                // key is passed so the axis mapping can depend on that entry's first section; the
                // indexer throws for a key absent from ProfileTables, which ends the loop and is
                // logged.
                foreach (KeyValuePair<int, Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD> entry
                    in m_MemberList)
                {
                    if (entry.Value != null)
                        SetDesignCriteriaForMember(designCriteriaStruct, ProfileTables[entry.Key], entry.Value);
                }
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting design criteria for member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Sets section force values for the particular index, load and section.
        /// </summary>
        /// <param name="forceData">Pointer to Section force data struct SectionForceValueSTRUCT</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                Common.MemberDesignInputStructs.SectionForceDataSTRUCT forceDataStruct =
                    (Common.MemberDesignInputStructs.SectionForceDataSTRUCT)
                    Marshal.PtrToStructure(forceData, typeof(Common.MemberDesignInputStructs.SectionForceDataSTRUCT));

                // Created lazily on the first force of a run, because ClearDesignInputObjects sets
                // it to null after each design.
                if (m_Forces == null)
                    m_Forces = CreateForcesObject();

                // Records in the base class table which load case and section this index stands
                // for, before the force values are stored under the same index.
                AddForceIndexDataToTable(forceDataStruct.index, forceDataStruct.iLoadCaseNo, forceDataStruct.iSectionNo);
                // The container is used through its generic form to add a force slot for the
                // index; if Add returns null the values are not stored and nothing is logged.
                var force = ((Structural.SteelDesign.CForces<Structural.IS800SteelDesignLibrary.CForce>)m_Forces)
                    .Add(forceDataStruct.index);

                if (force != null)
                {
                    force.Ps = forceDataStruct.dPs;
                    force.Vt = forceDataStruct.dVt;
                    force.Vr = forceDataStruct.dVr;
                    force.Ms = forceDataStruct.dMs;
                    force.Mt = forceDataStruct.dMt;
                    force.Mr = forceDataStruct.dMr;
                    force.MMaxr = forceDataStruct.dMMaxr;
                    force.MMaxt = forceDataStruct.dMMaxt;
                    force.IsBendingPresent = forceDataStruct.bIsBendingPresent;
                }
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting section force for member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Adds torque data to the load case.
        /// </summary>
        /// <param name="torqueData">Torque data</param>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT torqueDataStruct =
                    (Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT)
                    Marshal.PtrToStructure(torqueData, typeof(Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT));

                // Started on the first record after the previous load case was closed.
                if (m_Torque == null)
                    m_Torque = new List<Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT>();

                m_Torque.Add(torqueDataStruct);
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Sets Torque data for this member, for a specific load case.
        /// </summary>
        /// <param name="LoadCaseNo">Load case no</param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                    m_Torques = new Dictionary<int, List<Common.MemberDesignInputStructs.MemberTorqueDataSTRUCT>>();

                // Dictionary.Add throws for a load case number already present; that is logged,
                // and since the throw comes first m_Torque keeps its pending records. If no record
                // arrived since the last close, null is stored for this load case.
                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }
        #endregion

        #region Design methods

        /// <summary>
        /// Perform Design.
        /// </summary>      
        public override void PerformDesign()
        {
            try
            {
                // Resets the base class's current profile table, then builds the member objects
                // unless SetDesignCriteria already built them.
                ResetCurrentProfileTable();
                PopulateInternalMemberObjectList();
                if (m_MemberList.Count > 0)
                {
                    // Only the two handled modes do any work; any other mode leaves
                    // IsDesignCompleted and the result list unchanged.
                    switch (IS800LSDDriver.DesignMode)
                    {
                        case Common.MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case Common.MemberDesignEnums.DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                    }
                }
                else
                {
                    // An empty list here also follows a failed build in
                    // PopulateInternalMemberObjectList, which has already logged its own message.
                    IS800LSDDriver.LogErrorMessage("No members in the list. Unable to perform design.");
                    IS800LSDDriver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage($"designing member at {MemberNo} : {ex.Message}");
                IS800LSDDriver.LogStatusMessage($"Exception occurred designing member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Computes the amount of memory (in bytes) needed per member for design
        /// </summary>
        /// <remarks>
        /// Returns 0 as value for the IS800LSD version.
        /// </remarks>
        /// <returns>
        /// Amount of memory (in bytes) needed per member for design.
        /// </returns>
        public override Int32 PermanentBytesPerMember()
        {
            // No per-member memory is reported for this code.
            return 0;
        }

        /// <summary>
        /// Computes the amount of memory (in bytes) needed per load case for design
        /// </summary>
        /// <remarks>
        /// Returns 0 as value for the IS800LSD version.
        /// </remarks>
        /// <returns>
        /// Amount of memory (in bytes) needed per load case for design.
        /// </returns>
        public override Int32 TaskBytesPerLoadCase()
        {
            return 0;
        }
        #endregion

        #region Util
        /// <summary>
        /// Creates forces object. 
        /// </summary>
        /// <returns> Created CForces object.</returns>
        private Structural.IS800SteelDesignLibrary.CForces CreateForcesObject()
        {
            // If the design code object is not an ICode07LSD the as cast gives null and the call
            // throws a NullReferenceException, which the calling setter catches and logs; the
            // result is null if CreateForces returns another type.
            return (IS800LSDDriver.GetDesignCodeObject() as Structural.IS800SteelDesignLibrary.IS_800_07LSD.ICode07LSD)
                .CreateForces() as Structural.IS800SteelDesignLibrary.CForces;
        }

        /// <summary>
        /// make sure that profiletable[iProfile] is added to internal m_memberList(which holds the IMemberDesign objects)
        /// </summary>

        private void PopulateInternalMemberObjectList()
        {
            // The list is built only once. Later calls return at once, so sections or material set
            // after the first call never reach the member objects. If the loop throws partway, the
            // list is cleared, so a later call builds it again from the start.
            if (m_MemberList.Count > 0)
                return;

            try
            {
                foreach (KeyValuePair<int, Common.MemberDesignInfoBase.SectionProfileTable> entry in ProfileTables)
                {
                    var fullProfile = entry.Value;
                    // Each member object is built from its entry's first section only, using the
                    // current material and MemberLength; an entry with an empty SectionList throws
                    // here and goes to the catch below.
                    var aMember = (IS800LSDDriver.GetDesignCodeObject() as Structural.IS800SteelDesignLibrary.IS_800_07LSD.ICode07LSD)
                        .CreateMember(fullProfile.SectionList[0], m_Material, MemberLength);
                    // Keys come from ProfileTables, so each key is added once.
                    m_MemberList.Add(entry.Key, aMember);
                }
            }
            catch (Exception)
            {
                m_MemberList.Clear();
                IS800LSDDriver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
        }

        /// <summary>
        /// Populates the IS800LSD design criteria object from the driver design criteria struct.
        /// </summary>
        /// <param name="criteriaStruct">Design criteria object</param>
        /// <param name="profileTable">list of sections</param>
        /// <param name="memberObj">Member to design</param>
        private static void SetDesignCriteriaForMember(
            IS800LSDDesignInputDataStructs.IS800LSD_DesignCriteriaSTRUCT criteriaStruct,
            Common.MemberDesignInfoBase.SectionProfileTable profileTable,
            Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD memberObj)
        {

            // A member object without a criteria object is left untouched.
            if (memberObj.Criteria != null)
            {
                // copy elements of criteriaStruct to criteriaObj
                memberObj.Criteria.StructuralAnalysisType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.AnalysisType)criteriaStruct.TypeOfAnalysis;
                // Integer flags from the struct count as true for any nonzero value; the other
                // flag fields below follow the same rule.
                memberObj.Criteria.IsWelded = (criteriaStruct.IsWelded != 0);
                memberObj.Criteria.Alpha = criteriaStruct.Alpha;
                memberObj.Criteria.NSF = criteriaStruct.NSF;
                memberObj.Criteria.Avg = criteriaStruct.Avg;
                memberObj.Criteria.Avn = criteriaStruct.Avn;
                memberObj.Criteria.Atg = criteriaStruct.Atg;
                memberObj.Criteria.Atn = criteriaStruct.Atn;
                memberObj.Criteria.Fy = criteriaStruct.Fy;
                memberObj.Criteria.Fu = criteriaStruct.Fu;

                // Default axis mapping sends z values to the r axis and y values to the t axis;
                // the blocks below may swap them by section shape and inertia.
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Lz;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Ly;
                memberObj.Criteria.UnbracedLengthTorsion = criteriaStruct.Lx;

                memberObj.Criteria.Kr = criteriaStruct.Kz;
                memberObj.Criteria.Kt = criteriaStruct.Ky;
                memberObj.Criteria.Ktor = criteriaStruct.Kx;

                memberObj.Criteria.ContinuousLateralTorsionalRestraint = (criteriaStruct.ContinuousLTBRestraint != 0);

                memberObj.Criteria.MemberType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.EMemberType)criteriaStruct.MemberType;
                memberObj.Criteria.SpacingOfTransverseStiffener = criteriaStruct.SpacingOfTransverseStiffener;
                memberObj.Criteria.Cmz = criteriaStruct.Cmz;
                memberObj.Criteria.Cmy = criteriaStruct.Cmy;

                memberObj.Criteria.CmLT = criteriaStruct.CmLT;
                memberObj.Criteria.Psi = criteriaStruct.Psi;

                memberObj.Criteria.allowableTensionSlendernessLimit = criteriaStruct.TMAIN;
                memberObj.Criteria.allowableCompressionSlendernessLimit = criteriaStruct.MAIN;

                // A limit counts as set unless it lies within 0.01 of -1: TMAIN = -1.0 gives |0| =
                // 0 and turns the tension check off, while TMAIN = 180 gives 181 and turns it on.
                memberObj.Criteria.isTensionSlendernessCriteria = (Math.Abs(criteriaStruct.TMAIN + 1.0) > 0.01);
                memberObj.Criteria.isCompressionSlendernessCriteria = (Math.Abs(criteriaStruct.MAIN + 1.0) > 0.01);

                memberObj.Criteria.IsSeismicDesignConsidered = (criteriaStruct.IsSeismicDesignConsidered != 0);
                memberObj.Criteria.ResponseReductionFactor = criteriaStruct.ResponseReductionFactor;
                memberObj.Criteria.ImportanceFactor = criteriaStruct.ImportanceFactor;
                memberObj.Criteria.SeismicZone = criteriaStruct.SeismicZone;
                // Integer codes are cast straight to the library enums with no range check, so the
                // struct values have to follow the enum numbering.
                memberObj.Criteria.MemberFunctionalType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.MemberFunctionalType)criteriaStruct.MemberFunctionType;

                // Local z framing goes to r and local y to t, as in the default axis mapping; the
                // inertia-based swaps below do not touch these.
                memberObj.Criteria.FramingTypeR = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.SeismicFrameType)criteriaStruct.LocalFramingTypeZ;
                memberObj.Criteria.FramingTypeT = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.SeismicFrameType)criteriaStruct.LocalFramingTypeY;

                // For a non-angle section with Irr smaller than Itt the lengths and factors are
                // swapped. Example: Irr = 200, Itt = 1500 gives r = Ly, Ky and t = Lz, Kz; Irr =
                // 1500, Itt = 200 keeps r = Lz, Kz.
                if ((profileTable.SectionList[0].Shape != SteelSectionsLibrary.EShape.Angle) && (profileTable.SectionList[0].Irr < profileTable.SectionList[0].Itt))
                {
                    memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Ly;
                    memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Lz;
                    memberObj.Criteria.Kr = criteriaStruct.Ky;
                    memberObj.Criteria.Kt = criteriaStruct.Kz;
                }

                // Angles start from the opposite default, r from y and t from z, and switch back
                // to r from z only when IrrP is smaller than IttP.
                if (profileTable.SectionList[0].Shape == SteelSectionsLibrary.EShape.Angle)
                {
                    memberObj.Criteria.Kr = criteriaStruct.Ky;
                    memberObj.Criteria.Kt = criteriaStruct.Kz;
                    memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Ly;
                    memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Lz;

                    if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                    {
                        memberObj.Criteria.Kt = criteriaStruct.Ky;
                        memberObj.Criteria.Kr = criteriaStruct.Kz;
                        memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Lz;
                        memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Ly;
                    }
                }

                // Single-angle settings are filled only for angle sections; isLoadThruOneLeg of 0
                // picks the shear center and any other value one of the legs.
                if (profileTable.SectionList[0].Shape == SteelSectionsLibrary.EShape.Angle)
                {
                    memberObj.Criteria.SingleAngleDesignCriteria.LoadPointOfApplication
                                                                = (criteriaStruct.isLoadThruOneLeg == 0 ?
                                                                    Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.ELoadPointOfApplication.ShearCenter :
                                                                    Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.ELoadPointOfApplication.OneOfTheLegs);

                    memberObj.Criteria.SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember = criteriaStruct.NoOfBolts;
                    memberObj.Criteria.SingleAngleDesignCriteria.CompressionEndFixity = criteriaStruct.CompressionEndFixity;
                }
            }
        }

        /// <summary>
        /// Performs the design operation after the setting of design input data.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // Set once any profile entry fails; the loop still carries on with the rest, and each
            // success still stores its result.
            bool codeCheckFailed = false;

            foreach (KeyValuePair<int, Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD> entry in m_MemberList)
            {
                try
                {
                    // Looked up before Check, so a missing key throws and is handled like any
                    // other failure for this entry.
                    var fullProfile = ProfileTables[entry.Key];

                    // Every entry is checked against the same forces object, which is null if no
                    // section force arrived since the last run.
                    var result = (entry.Value as Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD)
                        .Check(m_Forces);

                    if (result != null)
                    {
                        // In code check mode the reported section is always the entry's first
                        // section, the one the member object was built from.
                        IS800LSDMemberDesignResultInfo memberResultInfo = new IS800LSDMemberDesignResultInfo(this, IS800LSDDriver)
                        {
                            DesignSectionName = fullProfile.SectionList[0].Name,
                            SelectedSection = fullProfile.SectionList[0]
                        };

                        memberResultInfo.ExtractResults(result, (entry.Value as Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD).Criteria);

                        // Results are keyed by the profile key of the member object that produced
                        // them.
                        MemberResultInfoList.Add(entry.Key, memberResultInfo);
                    }
                    else
                    {
                        IS800LSDDriver.LogErrorMessage(
                            $"Unable to extract design results for member at {MemberNo} for profile {entry.Key}"
                            );

                        if (!codeCheckFailed)
                            codeCheckFailed = true;
                    }

                }
                catch (Exception ex)
                {
                    IS800LSDDriver.LogExceptionMessage(
                        $"code checking member at {MemberNo} for profile {entry.Key}: {ex.Message}");

                    if (!codeCheckFailed)
                        codeCheckFailed = true;
                }
            }

            // True only when every entry produced a result; an empty loop would also give true,
            // but PerformDesign does not call this with an empty list.
            if (codeCheckFailed == false)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Inputs are cleared whether or not the check succeeded.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Runs section selection for each profile entry: the member object picks from all sections
        /// of its entry within MaxAllowableRatio and returns the chosen section with its result,
        /// under the same failure and cleanup rules as PerformDesignCodeCheck.
        /// </summary>
        private void PerformDesignSelection()
        {
            bool selectionFailed = false;

            foreach (KeyValuePair<int, Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD> entry in m_MemberList)
            {
                try
                {
                    var fullProfile = ProfileTables[entry.Key];
                    // A read-only view keeps the selection from changing the profile table's
                    // section list.
                    var sectionList = fullProfile.SectionList.AsReadOnly();

                    var result = (entry.Value as Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD)
                        .Design(m_Forces, MaxAllowableRatio, sectionList);

                    // A result whose section or result part is missing stores nothing. It also
                    // marks the selection as failed, so IsDesignCompleted becomes false.
                    if (result != null && result.Item1 != null && result.Item2 != null)
                    {
                        // Unlike the code check, the reported section is the one the selection
                        // returned, not the first of the list.
                        IS800LSDMemberDesignResultInfo memberResultInfo = new IS800LSDMemberDesignResultInfo(this, IS800LSDDriver)
                        {
                            DesignSectionName = result.Item1.Name,
                            SelectedSection = result.Item1
                        };
                        memberResultInfo.ExtractResults(result.Item2, (entry.Value as Structural.IS800SteelDesignLibrary.IS_800_07LSD.IMemberDesign07LSD).Criteria);
                        MemberResultInfoList.Add(entry.Key, memberResultInfo);
                    }
                    else
                    {
                        IS800LSDDriver.LogErrorMessage(
                            $"Unable to extract design results for member at {MemberNo} for profile {entry.Key}"
                            );

                        if (!selectionFailed)
                            selectionFailed = true;
                    }
                }
                catch (Exception ex)
                {
                    IS800LSDDriver.LogExceptionMessage(
                        $"selecting member at {MemberNo} for profile {entry.Key}: {ex.Message}");

                    if (!selectionFailed)
                        selectionFailed = true;
                }
            }

            if (selectionFailed == false)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // As in the code check, inputs are dropped after every run, successful or not.
            ClearDesignInputObjects();
        }

        #endregion
    }
}
