/*
 * Runs an AISC 360-10 code check on a member whose section changes along its length by treating it
 * as a series of stations, each with its own section and design member object. A native caller
 * passes material, sections, design criteria, per-station forces and torque data through unmanaged
 * pointers, which are marshalled into structs. Material and sections must be set before the
 * criteria, because setting the criteria builds the per-station member list from them.
 * PerformDesign checks each station against the forces filed under its section key. It then merges
 * the station results into one member result that keeps, for each check category, the station with
 * the largest ratio. Input objects are cleared after each code check, while the station member
 * list stays built.
 */
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    /// <summary>
    /// Holds the design input and results for one member with one design member object per section
    /// index. The merged result is stored under key 1 of MemberResultInfoList.
    /// </summary>
    public class AISC36010TaperedMemberDesignInfo : MemberDesignInfoBase
    {
        #region members
        /// <summary>
        /// Force collection currently being filled by SetSectionForceByLoadCase. FillSectionForces
        /// files this same object under a section key, and ResetForces drops the reference so that
        /// the next section's records start a new collection instead of adding to the one already
        /// filed.
        /// </summary>
        CForces m_Forces;
        
        /// <summary>
        /// Torque records gathered by AddTorqueDataToLoadCase for the load case not yet closed.
        /// SetTorqueDataByLoadCase moves the list into m_Torques and starts over.
        /// </summary>
        List<MemberDesignInputStructs.MemberTorqueDataSTRUCT> m_Torque;

        /// <summary>
        /// Torque record lists keyed by load case number.
        /// </summary>
        Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>> m_Torques;

        /// <summary>
        /// Material read by SetMaterialProperty. It is passed to every station member when the
        /// member list is built, so it has to be set before that build happens.
        /// </summary>
        Bentley.Structural.AiscSteelDesign.CMaterial m_Material;

        /// <summary>
        /// Design member object for each section index from 0 to NumOfSections - 1, or null at
        /// every index when the profile table had no tapered sections. It is built once and kept
        /// across runs, because ClearDesignInputObjects does not touch it.
        /// </summary>
        readonly Dictionary<int, IMemberDesign2010> m_TaperedMemberList;
        /// <summary>
        /// Force collections by section key, read by PerformDesignCodeCheck. A new empty dictionary
        /// replaces it whenever a force record for section 0 with index 0 arrives, which marks the
        /// start of a new set of forces.
        /// </summary>
        private Dictionary<int, CForces> m_ForcesPerSection;
        /// <summary>
        /// Station count taken from the section struct. It sets how many keys the member list gets,
        /// even when some sections could not be read.
        /// </summary>
        private int NumOfSections;
        #endregion members

        /// <summary>
        /// Only the station list is created here; all design input arrives later through the
        /// override setters.
        /// </summary>
        public AISC36010TaperedMemberDesignInfo(long memberNo, AISC36010MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            m_TaperedMemberList = new Dictionary<int, IMemberDesign2010>(); 
        }

        /// <summary>
        /// Owner driver cast to the 2010 driver type. Every logging and lookup call in this class
        /// goes through it, so it is null when the owner is a different driver type.
        /// </summary>
        private AISC36010MemberDesignDriver AISC36010Driver { get { return DesignDriver as AISC36010MemberDesignDriver; } }
        /// <summary>
        /// Drops the per-run input after a code check, so the next run must supply material, forces
        /// and torques again. The station member list and NumOfSections are kept.
        /// </summary>
        private void ClearDesignInputObjects()
            {
                m_Material = null;
                m_Forces = null;
                m_Torque = null;
                m_Torques = null;
                m_ForcesPerSection = null;
            }

        #region Override Methods
        /// <summary>
        /// Returns 0, so no permanent storage is requested per member.
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, so no storage is requested per load case.
        /// </summary>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        /// <summary>
        /// Looks up the material in the native table. On failure the error is logged and m_Material
        /// keeps its previous value.
        /// </summary>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                this.m_Material = AISC36010Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting material for member at {0} : {1}", MemberNo, ex.Message),nameof(SetMaterialProperty));
            }
        }

        /// <summary>
        /// Reads the section struct and adds each station section the driver can build to the
        /// profile table, in station order.
        /// </summary>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // Marshal.PtrToStructure copies native memory into a managed struct, so the
                // pointer must point to data laid out as a SectionDataSTRUCT.
                var stru = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
                
                // The count is stored before the loop. If a later section read throws,
                // NumOfSections still holds the full count while the profile table holds fewer
                // sections.
                NumOfSections = stru.nSections;

                for( int i=0; i< NumOfSections; i++)
                {
                    ISection sec = AISC36010Driver.GetTaperedSectionObjectFromTable(stru, i);
                    // A section the driver cannot build is skipped. That leaves the tapered
                    // section list shorter than NumOfSections, and
                    // PopulateInternalMemberObjectList still indexes up to NumOfSections - 1 into
                    // it.
                    if (sec != null)
                    {
                        this.AddTaperedSectionToProfileTable(sec);
                    }
                } 
                
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting section property for member at {0} : {1}", MemberNo, ex.Message), nameof(SetSectionProperty));
            }
        }

        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the station members here, so material and sections must already be set.
                // Later calls return at once because the list is already filled.
                PopulateInternalMemberObjectList();
                // The native data is read with the 360-05 criteria layout, so the pointer must
                // point to that struct.
                var criteriaStruct = (AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT));
                
                // Criteria from the same struct go to each non-null station member. The profile
                // table under key 1 is passed here, while PerformDesignCodeCheck uses the table
                // enumerated last. The angle test in SetDesignCriteriaForMember reads the first
                // section of the table passed here.
                foreach (var design in m_TaperedMemberList)
                {
                    if (design.Value != null)
                    {
                        SetDesignCriteriaForMember(criteriaStruct, this.ProfileTables[1], design.Value, design.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any station ends the loop, so the stations after it keep their
                // previous criteria.
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting design criteria for member at {0} : {1}", this.MemberNo, ex.Message), nameof(SetDesignCriteria));
            }
        }
        #endregion 

        /// <summary>
        /// Only drops the reference. Collections already filed under a section key in
        /// m_ForcesPerSection stay intact, and the next force record starts a new collection.
        /// </summary>
        public override void ResetForces()
        {
            m_Forces = null;
        }

        /// <summary>
        /// Copies one force record from native memory into the current collection under the
        /// record's index. If ResetForces is not called between sections, the next section's
        /// records go into the collection already filed, and both section keys then share it.
        /// </summary>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // The pointer must point to a SectionForceDataSTRUCT layout.
                var stru = (MemberDesignInputStructs.SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));
                // The first record after ResetForces or after a finished run creates a new
                // collection.
                if (m_Forces == null)
                {
                    m_Forces = this.CreateForcesObject();
                }
                // Section 0 with index 0 is taken as the first record of a new force set. The
                // per-section dictionary is therefore replaced, and filings from the previous set
                // are dropped.
                if (stru.iSectionNo == 0 && stru.index == 0)
                {
                   m_ForcesPerSection = new Dictionary<int, CForces>();
                }
                // Records which load case and section this index belongs to before the values are
                // stored.
                this.AddForceIndexDataToTable( stru.index, stru.iLoadCaseNo, stru.iSectionNo);
                // If the collection gives back no entry for this index, the struct values are not
                // stored, although the index data above has already been recorded.
                var force = m_Forces.Add(stru.index);
                if (force != null)
                {
                    force.Ps = stru.dPs;
                    force.Vt = stru.dVt;
                    force.Vr = stru.dVr;
                    force.Ms = stru.dMs;
                    force.Mt = stru.dMt;
                    force.Mr = stru.dMr;
                    force.MMaxr = stru.dMMaxr;
                    force.MMaxt = stru.dMMaxt;
                    force.Cbt = stru.dCBt;
                    force.Cbr = stru.dCBr;
                    force.Cmr = stru.dCmr;
                    force.Cmt = stru.dCmt;
                    // Both axes take the same input flag, because the struct carries a single
                    // value for it.
                    force.IsAngleRestrainedOnlyAtMaximumMomentR= stru.bIsAngleRestrainedAtMaxMoment;
                    force.IsAngleRestrainedOnlyAtMaximumMomentT =stru.bIsAngleRestrainedAtMaxMoment;
                    force.StationLocation= stru.dSectionLoc;
                    force.PhiOneDash = stru.PhiOneDash;
                    force.PhiTwoDash = stru.PhiTwoDash;
                    force.PhiThreeDash= stru.PhiThreeDash;
                }
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting section force for member at {0} : {1}", MemberNo, ex.Message), nameof(SetSectionForceByLoadCase));
            }
        }

        /// <summary>
        /// Files the current force collection under the section key. A key already present keeps
        /// its first collection, so repeated calls for the same section are ignored. This needs
        /// m_ForcesPerSection to exist, which is true only after a record for section 0 with index
        /// 0 has arrived.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        /// <summary>
        /// Adds one torque record to the pending list for the load case still open.
        /// </summary>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                var stru = (MemberDesignInputStructs.MemberTorqueDataSTRUCT)Marshal.PtrToStructure(torqueData, typeof(MemberDesignInputStructs.MemberTorqueDataSTRUCT));
                // The list is created only when a record arrives. A load case with no torque
                // records is therefore stored as null by SetTorqueDataByLoadCase.
                if (m_Torque == null)
                {
                    m_Torque = new List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>();
                }
                m_Torque.Add(stru);
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting torque data for member at {0} : {1}", MemberNo, ex.Message), nameof(AddTorqueDataToLoadCase));
            }
        }

        /// <summary>
        /// Closes the open load case by storing its pending torque records under LoadCaseNo.
        /// </summary>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                {
                    m_Torques = new Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>>();
                }
                // Dictionary.Add throws for a load case number already present. The catch then
                // logs it and m_Torque is not reset, so its records carry over into the next load
                // case.
                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"setting torque data for member at {0} : {1}", MemberNo, ex.Message), nameof(SetTorqueDataByLoadCase));
            }
        }

        /// <summary>
        /// Entry point for the design run. Every exception is logged to both the exception and
        /// status logs, so none reaches the caller.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // If the member list was already built by SetDesignCriteria, the next call returns
                // without rebuilding it.
                ResetCurrentProfileTable();

                PopulateInternalMemberObjectList();

                // An empty list means the build failed or there were zero sections. In that case
                // the error is logged and nothing is designed.
                if (m_TaperedMemberList.Count > 0)
                {
                    // Only code-check mode does any work. In any other mode the call produces no
                    // results and leaves IsDesignCompleted unchanged.
                    if (AISC36010Driver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();
                    }
                }
                else
                {
                    AISC36010Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    AISC36010Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                AISC36010Driver.LogExceptionMessage(String.Format(@"designing member at {0} : {1}", MemberNo, ex.Message), nameof(PerformDesign));
                AISC36010Driver.LogStatusMessage(string.Format(@"designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        #region Private Methods
        /// <summary>
        /// The collection is made by the design code object, the same object that creates the
        /// station members.
        /// </summary>
        private CForces CreateForcesObject()
        {
            return AISC36010Driver.GetDesignCodeObject().CreateForces();
        }

        private void PopulateInternalMemberObjectList()
        {
            // The list is built only once: a non-empty list is reused as it is, even if material
            // or sections change later.
            if (m_TaperedMemberList.Count > 0)
                return;

            SectionProfileTable profileTable = null;
            // Leaves profileTable set to the table enumerated last. With no tables it stays null,
            // and the loop below then throws into the catch whenever NumOfSections is above 0.
            foreach (KeyValuePair<int, SectionProfileTable> pair in this.ProfileTables)
            {
                profileTable = pair.Value;
            }

            try
            {
                // Keys run from 0 to NumOfSections - 1. PerformDesignCodeCheck looks these keys up
                // in m_ForcesPerSection, so force filings must use the same numbering.
                for (int i=0; i< NumOfSections; i++)
                {
                    // With no tapered sections every key gets a null member. SetDesignCriteria
                    // skips these, and checking one throws inside PerformDesignCodeCheck's catch,
                    // which records an empty result.
                    if (profileTable.TaperedSectionList.Count == 0)
                    {
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        var section = profileTable.TaperedSectionList[i];
                        // Each station member gets its own section but shares the same material
                        // and the full member length.
                        IMemberDesign2010 member = AISC36010Driver.GetDesignCodeObject().CreateMember(section, this.m_Material, this.MemberLength);

                        m_TaperedMemberList.Add(i, member);
                    }
                }
            }
            catch (Exception)
            {
                // Entries added before a failure are removed, so later calls try to build the
                // list again.
                m_TaperedMemberList.Clear();
                AISC36010Driver.LogExceptionMessage("No section in profiletable. Add a section first", nameof(PopulateInternalMemberObjectList));
            }
        }
        /// <summary>
        /// Copies the criteria struct onto one station member. Nothing is set when the member has
        /// no Criteria object.
        /// </summary>
        private static void SetDesignCriteriaForMember(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT criteriaStruct, SectionProfileTable profileTable, IMemberDesign2010 memberObj, int index)
        {
            if(memberObj.Criteria != null)
            {
                if (memberObj.Criteria.SingleAngleMemberDesignCriteria != null)
                {
                    // Single-angle load is always applied at the centre of gravity, whatever the
                    // input holds.
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.LoadPointOfApplication = ELoadPointOfApplication.CenterOfGravity;
                }
                memberObj.Criteria.factorForAe = criteriaStruct.FactorEffectiveAreaForTensileRupture;
                // Major unbraced compression length goes to the r axis and minor to the t axis.
                // The K factors below map x, y and z to s, t and r.
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.MajorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.MinorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthTorsions = criteriaStruct.UnbracedLengthTorsion;
                memberObj.Criteria.Ks = criteriaStruct.Kex; 
                memberObj.Criteria.Kt = criteriaStruct.Key; 
                memberObj.Criteria.Kr = criteriaStruct.Kez;
                // LbNeg comes from Unb and LbPos from Unt.
                memberObj.Criteria.LbNeg = criteriaStruct.Unb;
                memberObj.Criteria.LbPos = criteriaStruct.Unt;

                // A stiffener distance of 0 means none was given, so it is stored as null rather
                // than as a zero spacing.
                if (criteriaStruct.DistanceBetweenStiffners == 0)
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = null;
                }
                else
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.DistanceBetweenStiffners;
                }
                // Raw integers are cast straight to enums. As C# casts allow, an integer with no
                // named member becomes an unnamed enum value instead of raising an error.
                memberObj.Criteria.CombinedForceMethod = (CombinedForcesMethod)criteriaStruct.RuleToSaveInteractionChecks;
                memberObj.Criteria.StartBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.StartBoundaryCondtion; 
                memberObj.Criteria.EndBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.EndBoundaryCondtion;
                // Only the value 1 turns the DG9 check on; 0 or any other value turns it off.
                if (criteriaStruct.PerformDG9Check == 1)
                {
                   memberObj.Criteria.PerformDG9Check = true; 
                }
                else
                {
                   memberObj.Criteria.PerformDG9Check= false;
                }
                
                // The shape of the first tapered section decides this for every station. For angle
                // shapes Lx replaces both unbraced lengths set above, so this block must stay
                // after them. Only restraint value 2 gives continuous restraint; 1, 3 or any other
                // value leave it off.
                if (profileTable.TaperedSectionList[0].Shape == EShape.Angle)
                {
                    memberObj.Criteria.LbPos = criteriaStruct.Lx;
                    memberObj.Criteria.LbNeg = criteriaStruct.Lx;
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
                }

                // The seismic recommendation defaults to off. Frame, bracing and member types are
                // set only when the flag is exactly 1, and otherwise keep their previous values.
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
        /// Checks each station against its filed forces, keeps one result entry per station and
        /// then merges the entries. IsDesignCompleted ends true only when every station produced
        /// results.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // Becomes true when any station gives no results or throws. IsDesignCompleted is later
            // set to the opposite value.
            bool allOfRunSucceeded = false;
            SectionProfileTable profileTable=null;
            // Same choice as in PopulateInternalMemberObjectList: the table enumerated last.
            foreach (KeyValuePair<int, SectionProfileTable> pair in this.ProfileTables)
            {
                profileTable = pair.Value;
            }

            // One entry per station, in member-list order.
            List<AISC36010MemberDesignResultInfo> m_resultinfo = new List<AISC36010MemberDesignResultInfo>();

            foreach (var design in m_TaperedMemberList)
            {
                try
                {
                    // A station with no filed forces ends the whole check at once. The per-section
                    // forces are dropped, no results are merged, IsDesignCompleted is not set and
                    // the other input objects are not cleared.
                    if (!m_ForcesPerSection.ContainsKey(design.Key))
                    {
                        m_ForcesPerSection = null;
                        return;
                    }

                    // The station's force collection is written into the m_Forces field. After the
                    // loop, that field holds the last station's forces until
                    // ClearDesignInputObjects runs.
                    m_ForcesPerSection.TryGetValue(design.Key, out m_Forces);
                    IMemberDesignResults2010 results = design.Value.Check(m_Forces);

                    if (results != null)
                    {
                        // Every station result is named after the first tapered section, not its
                        // own.
                        AISC36010MemberDesignResultInfo memResult = new AISC36010MemberDesignResultInfo(this, AISC36010Driver)
                        {
                            DesignSectionName = profileTable.TaperedSectionList[0].Name
                        };

                        memResult.ExtractResults(results, design.Value.Criteria);
                        m_resultinfo.Add(memResult);
                    }
                    else
                    {
                        // A section without results adds an empty entry to the list, so positions
                        // in the list match section keys.
                        m_resultinfo.Add(null);
                        AISC36010Driver.LogErrorMessage(string.Format(@"Unable to extract design results for member at {0} for profile {1}", this.MemberNo, design.Key));

                        if (!allOfRunSucceeded)
                        {
                            allOfRunSucceeded = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    AISC36010Driver.LogExceptionMessage(string.Format(@"code checking member at {0} for profile {1}: {2}", this.MemberNo, design.Key, ex.Message), nameof(PerformDesignCodeCheck));
                    m_resultinfo.Add(null);

                    if (!allOfRunSucceeded)
                    {
                        allOfRunSucceeded = true;
                    }
                }
            }

            // Example: with three stations where the second throws, the flag becomes true and
            // IsDesignCompleted is false. The other two results are still merged below.
            if (!allOfRunSucceeded)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }

            CollateAllTaperedResults(profileTable, m_resultinfo);//to find out the critical result out of all results

            ClearDesignInputObjects();
        }

        /// <summary>
        /// Merges the station results into one member result. The first station's entry seeds every
        /// category. Each later entry replaces a category only when its ratio is strictly greater,
        /// so ties keep the earlier station. Example: critical ratios 0.4, 0.7 and 0.7 give station
        /// 1.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable,List<AISC36010MemberDesignResultInfo> m_resultinfo)
        {
            // The merged result is named after the first tapered section, like each station
            // result.
            AISC36010MemberDesignResultInfo AISC360_10MemberResult = new AISC36010MemberDesignResultInfo(this, AISC36010Driver)
            {
                DesignSectionName = profileTable.TaperedSectionList[0].Name
            };
            // The default values are what later entries compete against when the first station has
            // no result, because no seeding call runs in that case.
            AISC360_10MemberResult.InitializeDefaultLoadCaseValues();
            AISC36010FillMemberDesignResults AISC360_10FillResults = new AISC36010FillMemberDesignResults();
            
            foreach (AISC36010MemberDesignResultInfo AISC360_10Result in m_resultinfo)
            {
                // Stations without results are skipped but still take up a position in the list.
                if (AISC360_10Result == null)
                {
                    continue;
                }
                try
                {
                    // Position in the result list, 0 for the first. Sections that gave no result
                    // hold an empty entry, so this equals the section key.
                    int  index = m_resultinfo.IndexOf(AISC360_10Result);

                    //Individual Ratios
                    if (index == 0)
                    {
                        // Seeds the overall critical ratio from the first station. Later stations
                        // replace it below only with a strictly larger ratio.
                        AISC360_10FillResults.FillCriticalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if ((AISC360_10Result._criticalResults.Ratio > AISC360_10MemberResult._criticalResults.Ratio) && index > 0)
                    {
                        AISC360_10FillResults.FillCriticalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }

                    if(index == 0)
                    {
                        // Each compression category is seeded and compared on its own ratio. The
                        // merged result can therefore take major, minor and flexural-torsional
                        // values from different stations.
                        AISC360_10FillResults.FillMajorCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillFTBCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalCompressionResults.dMajorCompressionCriticalRatio > AISC360_10MemberResult._criticalCompressionResults.dMajorCompressionCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalCompressionResults.dMinorCompressionCriticalRatio > AISC360_10MemberResult._criticalCompressionResults.dMinorCompressionCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalCompressionResults.dFTBCriticalRatio > AISC360_10MemberResult._criticalCompressionResults.dFTBCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillFTBCompressionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }

                    if (index == 0)
                    {
                        // Tension yielding and rupture are tracked separately, each with its own
                        // ratio.
                        AISC360_10FillResults.FillTensionYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillTensionRuptureResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalTensionResults.dTensileCriticalRatio > AISC360_10MemberResult._criticalTensionResults.dTensileCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillTensionYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalTensionResults.dTensileRuptCriticalRatio > AISC360_10MemberResult._criticalTensionResults.dTensileRuptCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillTensionRuptureResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                
                    if(index == 0)
                    {
                        // Major and minor shear are seeded from the first station and compared
                        // independently afterwards.
                        AISC360_10FillResults.FillMajorShearResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorShearResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalShearResults.ShearMajorCriticalRatio > AISC360_10MemberResult._criticalShearResults.ShearMajorCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorShearResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalShearResults.ShearMinorCriticalRatio > AISC360_10MemberResult._criticalShearResults.ShearMinorCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorShearResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }

                    if(index == 0)
                    {
                        // Torsion follows the same pattern: the first station seeds it, and a
                        // later station replaces it only with a larger ratio.
                        AISC360_10FillResults.FillTorsionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalTorsionResults.TorsionCriticalRatio > AISC360_10MemberResult._criticalTorsionResults.TorsionCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillTorsionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }

                    if(index == 0)
                    {
                        // Every flexure category is seeded here from the first station. The
                        // comparisons below, each on a single ratio, can then move each category
                        // to a different station.
                        AISC360_10FillResults.FillMajorYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorLTBResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorLTBResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorFLBResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorFLBResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorWebLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorWebLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorLegLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorLegLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorYieldLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorYieldLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorLTBLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorLTBLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMajorLocalLegLocalBuckResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillMinorLocalLegLocalBuckResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillCompressionFlangeYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillTensionFlangeYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorYieldRatio > AISC360_10MemberResult._criticalFlexureResults.MajorYieldRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorYieldRatio > AISC360_10MemberResult._criticalFlexureResults.MinorYieldRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorLateralTorsionalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MajorLateralTorsionalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorLTBResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorLateralTorsionalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MinorLateralTorsionalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorLTBResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorFlangeLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MajorFlangeLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorFLBResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorFlangeLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MinorFlangeLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorFLBResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MajorLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MinorLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorWebLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MajorWebLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorWebLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorWebLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MinorWebLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorWebLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorLegLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MajorLegLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorLegLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorLegLocalBucklingRatio > AISC360_10MemberResult._criticalFlexureResults.MinorLegLocalBucklingRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorLegLocalBucklingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorYieldLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MajorYieldLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorYieldLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorYieldLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MinorYieldLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorYieldLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorLTBLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorLTBLocalResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MajorLegLocalBucklingLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MajorLegLocalBucklingLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMajorLocalLegLocalBuckResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.MinorLegLocalBucklingLocalRatio > AISC360_10MemberResult._criticalFlexureResults.MinorLegLocalBucklingLocalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillMinorLocalLegLocalBuckResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.CompressionFlangeYieldRatio > AISC360_10MemberResult._criticalFlexureResults.CompressionFlangeYieldRatio && index > 0)
                    {
                        AISC360_10FillResults.FillCompressionFlangeYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalFlexureResults.TensionFlangeYieldRatio > AISC360_10MemberResult._criticalFlexureResults.TensionFlangeYieldRatio && index > 0)
                    {
                        AISC360_10FillResults.FillTensionFlangeYieldingResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }

                    if(index == 0)
                    {
                        // The interaction checks are seeded from the first station here. Each one
                        // is then compared on its own ratio in the blocks that follow.
                        AISC360_10FillResults.FillFlexureCompressionInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillFlexureTensionInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillSingleAxisInPlaneCompressionFlexureInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillSingleAxisOutPlaneCompressionFlexureInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillTensionShearTorsionFlexureResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillCompressionShearTorsionFlexureResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillNormalAndShearInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                        AISC360_10FillResults.FillShearStressInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.FlexureCompressionInteractionRatio > AISC360_10MemberResult._criticalInteractionResults.FlexureCompressionInteractionRatio && index > 0)
                    {
                        AISC360_10FillResults.FillFlexureCompressionInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.FlexureTensionInteractionRatio > AISC360_10MemberResult._criticalInteractionResults.FlexureTensionInteractionRatio && index > 0)
                    {
                        AISC360_10FillResults.FillFlexureTensionInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio > AISC360_10MemberResult._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio && index > 0)
                    {
                        AISC360_10FillResults.FillSingleAxisInPlaneCompressionFlexureInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio > AISC360_10MemberResult._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio && index > 0)
                    {
                        AISC360_10FillResults.FillSingleAxisOutPlaneCompressionFlexureInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio > AISC360_10MemberResult._criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio && index > 0)
                    {
                        AISC360_10FillResults.FillTensionShearTorsionFlexureResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.FlexureCompressionTorsionShearRatio > AISC360_10MemberResult._criticalInteractionResults.FlexureCompressionTorsionShearRatio && index > 0)
                    {
                        AISC360_10FillResults.FillCompressionShearTorsionFlexureResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.NormalStressInteractionRatio > AISC360_10MemberResult._criticalInteractionResults.NormalStressInteractionRatio && index > 0)
                    {
                        AISC360_10FillResults.FillNormalAndShearInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                    if (AISC360_10Result._criticalInteractionResults.ShearStressInteractionRatio > AISC360_10MemberResult._criticalInteractionResults.ShearStressInteractionRatio && index > 0)
                    {
                        AISC360_10FillResults.FillShearStressInteractionResults(AISC360_10Result, AISC360_10MemberResult, index);
                    }
                   
                    // Seismic results are passed on for every non-null station with no ratio
                    // comparison, so what the merged result ends up holding depends on
                    // FillSeismicProvisionResults.
                    AISC360_10FillResults.FillSeismicProvisionResults(AISC360_10Result, AISC360_10MemberResult, index);

                }
                catch (Exception ex)
                {
                    // A failure in one station is logged and the merge moves on to the next
                    // station. Categories already filled from the failing station before the
                    // exception stay in the merged result.
                    AISC36010Driver.LogExceptionMessage(string.Format(@"Extracting Tapered Members Results at {0} : {1}", this.MemberNo, ex.Message), nameof(CollateAllTaperedResults));
                }

            }

            // The critical section recorded by the critical-result fill is converted to an integer
            // and used as a position in the tapered section list to choose SelectedSection.
            var NumberOfLocations = Convert.ToInt32(AISC360_10MemberResult._criticalResults.CriticalSection);
            AISC360_10MemberResult.SelectedSection = profileTable.TaperedSectionList[NumberOfLocations];
            // The merged result is stored under key 1 of the member result list.
            this.MemberResultInfoList.Add(1, AISC360_10MemberResult);
        }
        #endregion Private Methods
    }
}
