/*
 * Connects one analysis member to the AISC360_05 design-code objects. The owning driver sends
 * material, sections, design criteria, torques and section forces as unmanaged pointers.
 * PerformDesign turns these into code-check or section-selection results. Material and sections
 * must arrive before SetDesignCriteria, because that call builds one member object per profile
 * table from the table's first section and the current material. A load case's torques are
 * gathered by AddTorqueDataToLoadCase and closed by SetTorqueDataByLoadCase, and they must come
 * before that case's section forces, which copy them in. Each run writes one entry per profile
 * table to MemberResultInfoList, sets IsDesignCompleted, then drops all gathered inputs and member
 * objects.
 */
using System;
using System.Collections.Generic;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    /// <summary>
    /// Each override that does work catches its own exceptions and logs them through the driver, so
    /// a failed input step is only logged and the caller gets no exception.
    /// </summary>
    public class AISC36005MemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Section forces for the current run, created on the first SetSectionForceByLoadCase call
        /// and passed whole to Check or Design.
        /// </summary>
        private CForces m_Forces;
        /// <summary>
        /// Torques gathered for the load case that SetTorqueDataByLoadCase has not yet closed.
        /// </summary>
        private List<MemberDesignInputStructs.MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Closed torque lists keyed by load case number, read when that case's section forces
        /// arrive.
        /// </summary>
        private Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Material handed to every member object at build time; a later change does not reach
        /// members already built.
        /// </summary>
        private CMaterial m_Material;
        /// <summary>
        /// One member object per ProfileTables key, or null where the table has no section; the
        /// dictionary is created once and cleared, never replaced.
        /// </summary>
        private readonly Dictionary<int, IMemberDesign2005> m_MemberList;

        // Constructor
        public AISC36005MemberDesignInfo(long memberNo, AISC36005MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            m_MemberList = new Dictionary<int, IMemberDesign2005>();
        }

        // Properties
        private AISC36005MemberDesignDriver AISC36005Driver => DesignDriver as AISC36005MemberDesignDriver;

        /// <summary>
        /// Clean up the design input after performing design operations
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // The member objects go too, so the next run builds them from its own material,
            // sections and criteria.
            m_MemberList.Clear();
            // With the material gone, a following run must call SetMaterialProperty again before
            // members are built, or CreateMember receives null.
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }

        //Interface methods

        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // If the driver throws, the assignment never happens and the previous material
                // stays in place.
                m_Material = AISC36005Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting material for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // The driver turns the pointer into a section object; a null result is skipped
                // without any log entry.
                var sectionObj = AISC36005Driver.GetSectionObjectFromTable(sectionData);
                if (sectionObj != null)
                {
                    // The base class files the section in a profile table, and each table later
                    // gets its own member object.
                    AddSectionToProfileTable(sectionObj);
                }
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting section property for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects first, so material and sections must already be set; a
                // list already filled in this run is reused as it stands.
                PopulateInternalMemberObjectList();
                var criteriaStruct =
                    (AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT)System.Runtime.InteropServices
                        .Marshal.PtrToStructure(criteriaData,
                        typeof(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT));

                // The same criteria struct goes to each member, paired with that member's own
                // profile table so shape-specific settings follow the table's first section.
                foreach (var member in m_MemberList)
                {
                    if (member.Value != null)
                    {
                        SetDesignCriteriaForMember(criteriaStruct, ProfileTables[member.Key], member.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting design criteria for member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Import input from design driver callback
        /// </summary>
        /// <param name="forceData">Pointer to structure definition</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // The struct is copied out of unmanaged memory, so later changes at the pointer do
                // not affect this force.
                var forceStruct =
                    (MemberDesignInputStructs.SectionForceDataSTRUCT)System.Runtime.InteropServices.Marshal
                        .PtrToStructure(
                            forceData, typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));

                // Created lazily, so a run that receives no forces reaches design with m_Forces
                // still null.
                if (m_Forces == null)
                {
                    m_Forces = CreateForcesObject();
                }

                // The index is recorded with its load case and section numbers before the force
                // entry is filled.
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // When Add returns null the values are not copied, although the index was already
                // recorded above.
                var memberForce = m_Forces.Add(forceStruct.index);
                if (memberForce != null)
                {
                    memberForce.Ps = forceStruct.dPs;
                    memberForce.Vt = forceStruct.dVt;
                    memberForce.Vr = forceStruct.dVr;
                    memberForce.Ms = forceStruct.dMs;
                    memberForce.Mt = forceStruct.dMt;
                    memberForce.Mr = forceStruct.dMr;
                    memberForce.MMaxr = forceStruct.dMMaxr;
                    memberForce.MMaxt = forceStruct.dMMaxt;
                    memberForce.Cbt = forceStruct.dCBt;
                    memberForce.Cbr = forceStruct.dCBr;
                    // One restrained-at-maximum-moment flag from the struct feeds both the r and t
                    // axes.
                    memberForce.IsAngleRestrainedOnlyAtMaximumMomentR = forceStruct.bIsAngleRestrainedAtMaxMoment;
                    memberForce.IsAngleRestrainedOnlyAtMaximumMomentT = forceStruct.bIsAngleRestrainedAtMaxMoment;
                    memberForce.StationLocation = forceStruct.dSectionLoc;
                    memberForce.PhiOneDash = forceStruct.PhiOneDash;
                    memberForce.PhiTwoDash = forceStruct.PhiTwoDash;
                    memberForce.PhiThreeDash = forceStruct.PhiThreeDash;

                    // Torques attach only if SetTorqueDataByLoadCase has already closed this load
                    // case; torques closed after the force arrives never reach it.
                    if (m_Torques != null && m_Torques.ContainsKey(forceStruct.iLoadCaseNo))
                    {
                        var torques = m_Torques[forceStruct.iLoadCaseNo];
                        memberForce.SetTorqueCount(torques.Count);

                        int index = 0;
                        // Each torque type is cast by its numeric value, so the two enums must
                        // keep the same numbering.
                        foreach (var torque in torques)
                        {
                            //this conversion is done because the torque properties are different across steel design code structs
                            var aiscTorque = new Torque
                            {
                                typeOfTorque = (TorqueType)torque.typeOfTorque, AppliedTorque = torque.AppliedTorque,
                                ApplicationPoint = torque.ApplicationPoint
                            };
                            // Slots run from 0 to Count-1 in list order, matching the count set
                            // above; three torques fill slots 0, 1 and 2.
                            memberForce.SetTorque(index, aiscTorque);
                            index++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting section force for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                var torqueStruct =
                    (MemberDesignInputStructs.MemberTorqueDataSTRUCT)System.Runtime.InteropServices.Marshal
                        .PtrToStructure(
                            torqueData, typeof(MemberDesignInputStructs.MemberTorqueDataSTRUCT));
                // A new list opens on the first torque after each close, and every call appends
                // one struct to it.
                if (m_Torque == null)
                {
                    m_Torque = new List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>();
                }

                m_Torque.Add(torqueStruct);
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                {
                    m_Torques = new Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>>();
                }

                // Moves the open list under the load case and starts a fresh one; a load case
                // number already present makes Add throw, and the exception is logged.
                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                AISC36005Driver.LogExceptionMessage(
                                          $"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void PerformDesign()
        {
            try
            {
                ResetCurrentProfileTable();
                // SetDesignCriteria has usually built the members already; this call builds them
                // only if the list is still empty, such as when no criteria were sent.
                PopulateInternalMemberObjectList();
                if (m_MemberList.Count > 0)
                {
                    // Only the two design paths below set IsDesignCompleted and clear the inputs.
                    switch (AISC36005Driver.DesignMode)
                    {
                        case MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case MemberDesignEnums.DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                        // Any other mode designs nothing, leaves IsDesignCompleted unchanged and
                        // keeps every gathered input.
                        default:

                            break;
                    }
                }
                else
                {
                    // An empty list means no member objects were built, so no design or result
                    // entry is produced; the message goes to both the error and status logs.
                    AISC36005Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    AISC36005Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                // Failures not caught inside the design paths, such as in resetting the profile
                // table, land here and are reported as status too.
                AISC36005Driver.LogExceptionMessage($"designing member at {MemberNo} : {ex.Message}");
                AISC36005Driver.LogStatusMessage(
                    $"Exception occurred designing member at {MemberNo} : {ex.Message}");
            }
        }

        /// <summary>
        /// Both sizes are zero, so no byte storage is requested per member or per load case.
        /// </summary>
        public override int PermanentBytesPerMember() => 0;

        public override int TaskBytesPerLoadCase() => 0;

        //Private methods

        /// <summary>
        /// Create AISC2005 forces object
        /// </summary>
        /// <returns>AISC2005 forces object</returns>
        private CForces CreateForcesObject() => AISC36005Driver.GetDesignCodeObject().CreateForces();

        /// <summary>
        /// Walks ProfileTables in its enumeration order and adds exactly one entry per key, so
        /// later result entries follow the same keys.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The member objects are built once per run and cleared with the design inputs, so a
            // material or section set after the first build of a run does not reach them.
            if (m_MemberList.Count > 0) return;

            try
            {
                foreach (var profileItem in ProfileTables)
                {
                    var table = profileItem.Value;
                    if (table.SectionList.Count == 0)
                    {
                        // An empty table still gets a key with a null member, so the keys here
                        // match ProfileTables. Criteria setting skips these entries, and selection
                        // and code checking record a null result for them.
                        m_MemberList.Add(profileItem.Key, null);
                        continue;
                    }

                    // Only the first section of the table is used, with the current material and
                    // the member length; in selection mode the rest of the table is offered later
                    // as candidates.
                    var member = AISC36005Driver.GetDesignCodeObject()
                                     .CreateMember(
                                         table.SectionList[0],
                                         m_Material,
                                         MemberLength);
                    m_MemberList.Add(profileItem.Key, member);
                }
            }
            catch (Exception)
            {
                // An exception stops the loop, so tables after the failing one get no entry while
                // earlier ones keep theirs; the logged text does not include the exception
                // message.
                AISC36005Driver.LogExceptionMessage(
                    $"No section in profiletable. Add a section first");
            }
        }

        /// <summary>
        /// Copies the driver's criteria into the member's Criteria object, with extra rules for
        /// angle sections; nothing is set when Criteria is null.
        /// </summary>
        private static void SetDesignCriteriaForMember(
            AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT
                criteriaStruct, SectionProfileTable profileTable,
            IMemberDesign2005 memberObj)
        {
            if (memberObj.Criteria != null)
            {
                // Sets the load point to the centre of gravity for any shape whose criteria carry
                // single-angle settings.
                if (memberObj.Criteria.SingleAngleMemberDesignCriteria != null)
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.LoadPointOfApplication =
                        ELoadPointOfApplication.CenterOfGravity;

                memberObj.Criteria.factorForAe = criteriaStruct.FactorEffectiveAreaForTensileRupture;
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.MajorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.MinorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthTorsions = criteriaStruct.UnbracedLengthTorsion;
                // The general mapping sends Kex, Key and Kez to the s, t and r axes; angle
                // sections reassign t and r further down.
                memberObj.Criteria.Ks = criteriaStruct.Kex;
                memberObj.Criteria.Kt = criteriaStruct.Key;
                memberObj.Criteria.Kr = criteriaStruct.Kez;
                // LbNeg takes Unb and LbPos takes Unt; angle sections overwrite both with Lx.
                memberObj.Criteria.LbNeg = criteriaStruct.Unb;
                memberObj.Criteria.LbPos = criteriaStruct.Unt;
                // Zero is read as no stiffener spacing and stored as null; for example, 0 gives
                // null and 1500 is kept as 1500.
                if (criteriaStruct.DistanceBetweenStiffners == 0)
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = null;
                }
                else
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.DistanceBetweenStiffners;
                }
                // The integer rule and boundary codes are cast by value into the library enums.
                memberObj.Criteria.CombinedForceMethod = (CombinedForcesMethod)criteriaStruct.RuleToSaveInteractionChecks;
                memberObj.Criteria.StartBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.StartBoundaryCondtion;
                memberObj.Criteria.EndBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.EndBoundaryCondtion;

                // Only 1 turns the DG9 check on; 0, 2 or any other value leaves it off.
                if (criteriaStruct.PerformDG9Check == 1)
                    memberObj.Criteria.PerformDG9Check = true;
                else
                    memberObj.Criteria.PerformDG9Check = false;

                // The shape is judged from the table's first section, the same one the member was
                // built from.
                if (profileTable.SectionList[0].Shape == SteelSectionsLibrary.EShape.Angle)
                {
                    //Bidirectional should be maintained across all angle sections, 
                    //but not currently implemented in SP3D beta
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;

                    // A PlanarTruss value of 1 sets the flag; other values leave it at whatever it
                    // held before.
                    if (criteriaStruct.PlanarTruss == 1)
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsPlanarTruss = true;
                    }

                    // 0 marks the long leg as the connected one, and every other value marks the
                    // short leg.
                    if (criteriaStruct.AngleLegConnection == 0)
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = false;
                    }
                    else
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = true;
                    }

                    //angle should be a unidirectional sections with respect to lateral torsional restraint, 
                    //but not currently implemented in SP3D beta
                    memberObj.Criteria.LbPos = criteriaStruct.Lx;
                    memberObj.Criteria.LbNeg = criteriaStruct.Lx;
                    // Only restraint code 2 gives continuous restraint; codes 1, 3 and any other
                    // value leave it false, as set here.
                    memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    if (criteriaStruct.LateralTorsionalBucklingRestraint == 1)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    }
                    else if (criteriaStruct.LateralTorsionalBucklingRestraint == 2)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = true;
                    }
                    else if (criteriaStruct.LateralTorsionalBucklingRestraint == 3)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    }

                    // For angles the default is Kr = Key and Kt = Kez, the reverse of the general
                    // mapping. IrrP below IttP restores the general mapping. With Key 1.0 and Kez
                    // 0.8, IrrP 5 and IttP 3 give Kr 1.0 and Kt 0.8, while IrrP 3 and IttP 5 give
                    // Kt 1.0 and Kr 0.8.
                    memberObj.Criteria.Kr = criteriaStruct.Key;
                    memberObj.Criteria.Kt = criteriaStruct.Kez;

                    if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                    {
                        memberObj.Criteria.Kt = criteriaStruct.Key;
                        memberObj.Criteria.Kr = criteriaStruct.Kez;
                    }
                }

                // Seismic checking is off unless the code is 1; only then are frame, bracing and
                // member types copied, otherwise they keep their earlier values.
                memberObj.Criteria.IncludeSeismicRecommendation = false;
                if (criteriaStruct.PerformSeismicProvosionCkeck == 1)
                {
                    memberObj.Criteria.IncludeSeismicRecommendation = true;
                    memberObj.Criteria.MomentFrameType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMomentFrameType)criteriaStruct.MomentFrameType;
                    memberObj.Criteria.MemberBracingType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberBracingType)criteriaStruct.MemberBracingType;
                    memberObj.Criteria.MemberType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType)criteriaStruct.MemberType;
                }
            }
        }

        /// <summary>
        /// Perform Code check with forces and criteria
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // A failure on any one profile marks the whole design as not completed, but the
            // remaining profiles are still checked.
            bool encounteredError = false;
            foreach (var member in m_MemberList)
            {
                try
                {
                    if (member.Value == null)
                    {
                        MemberResultInfoList.Add(member.Key, null);
                        continue;
                    }

                    var sectionProfile = ProfileTables[member.Key];
                    // Checks the member's own section against all gathered forces; a null result
                    // counts as a failure.
                    var dr = member.Value.Check(m_Forces);

                    if (dr != null)
                    {
                        // The reported section is the table's first entry, the one the member
                        // object was built with.
                        var resultInfo = new AISC36005MemberDesignResultInfo(this, AISC36005Driver)
                                         {
                                             DesignSectionName = sectionProfile.SectionList[0].Name,
                                             SelectedSection = sectionProfile.SectionList[0]
                                         };
                        resultInfo.ExtractResults(dr, member.Value.Criteria);

                        // Keys are unique within a run because they come straight from
                        // m_MemberList.
                        MemberResultInfoList.Add(member.Key, resultInfo);
                    }
                    else
                    {
                        AISC36005Driver.LogErrorMessage(
                                                  $"Unable to extract design results for " +
                                                  $"member at {MemberNo} for profile {member.Key}");
                        if (!encounteredError)
                        {
                            encounteredError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    AISC36005Driver.LogExceptionMessage(
                                              $"code checking member at {MemberNo} for profile {member.Key}: {ex.Message}");
                    if (!encounteredError)
                    {
                        encounteredError = true;
                    }
                }
            }

            // True only when every profile either produced a result or had an empty table.
            if (!encounteredError)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Forces, torques, material and member objects are released here. A later design
            // needs them sent again.
            ClearDesignInputObjects(); //clean up further memory usage by clearing design input objects
        }

        /// <summary>
        /// Perform Section selection with forces and criteria
        /// </summary>
        private void PerformDesignSelection()
        {
            bool encounteredError = false;

            foreach (var member in m_MemberList)
            {
                try
                {
                    if (member.Value == null)
                    {
                        MemberResultInfoList.Add(member.Key, null);
                        continue;
                    }

                    // The whole table, read-only, is the candidate list, while the member object
                    // itself was built from its first entry.
                    var sectionProfile = ProfileTables[member.Key].SectionList.AsReadOnly();
                    // Item1 is taken as the chosen section and Item2 as the design result for it.
                    var designResults =
                        member.Value.Design(m_Forces, MaxAllowableRatio, sectionProfile);

                    // A result with a missing section or missing design data records nothing
                    // and marks an error.
                    if (designResults != null && designResults.Item1 != null && designResults.Item2 != null)
                    {
                        // Name and section come from the chosen candidate, so they can differ from
                        // the first table entry that code checking reports.
                        var resultInfo = new AISC36005MemberDesignResultInfo(this, AISC36005Driver)
                                         {
                                             DesignSectionName = designResults.Item1.Name,
                                             SelectedSection = designResults.Item1
                                         };
                        resultInfo.ExtractResults(designResults.Item2, member.Value.Criteria);

                        MemberResultInfoList.Add(member.Key, resultInfo);
                    }
                    else
                    {
                        AISC36005Driver.LogErrorMessage(
                                                  $"Unable to extract design results for " +
                                                  $"member at {MemberNo} for profile {member.Key}");
                        if (!encounteredError)
                        {
                            encounteredError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    AISC36005Driver.LogExceptionMessage(
                                              $"selecting member at {MemberNo} for profile {member.Key}: {ex.Message}");
                    if (!encounteredError)
                    {
                        encounteredError = true;
                    }
                }
            }

            // Same rule as code checking: one failed profile leaves the design marked as not
            // completed.
            if (!encounteredError)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Forces, torques, material and member objects are released here. A later design
            // needs them sent again.
            ClearDesignInputObjects(); //clean up further memory usage by clearing design input objects
        }
    }
}
