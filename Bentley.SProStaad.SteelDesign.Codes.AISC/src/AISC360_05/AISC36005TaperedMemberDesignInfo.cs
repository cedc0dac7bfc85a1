// ---------------------------------------------------------------------------------------------------------------------------
// AISC36005TaperedMemberDesignInfo - This class is inherited from the Common Member Design Info Base and holds the
// relevant information about each tapered member to kick-off the design and extract all the criticalities of the given
// tapered members
// ---------------------------------------------------------------------------------------------------------------------------

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    // Bentley Libraries
    using Bentley.Structural.AiscSteelDesign;
    using Bentley.Structural.AiscSteelDesign.AISC360_05;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
    using Bentley.SProStaad.SteelDesign.Common;

    using Common = Bentley.SProStaad.SteelDesign.Common;
    using NetDefaultExceptions = System.Exception;
    using NetGenericCollections = System.Collections.Generic;
    using NetRuntimeInterop = System.Runtime.InteropServices.Marshal;
    using SProStaadDesignEnums = Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
    using SProStaadDesignStructs = Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;

    /// <summary>
    ///   Design Info class for AISC 360-05 Member Design essentially holds all the input and output.
    ///   Upon call to grab all the inputs based on the command meta file, this class would kick off
    ///   majority of the activities such as storing the inputs, determining the criticalities which
    ///   is basically grabbing all the outputs
    /// </summary>
    public class AISC36005TaperedMemberDesignInfo : Common.MemberDesignInfoBase
    {
        #region Local Variables

        /// <summary>
        /// Holds the force set being filled for the current section. SetSectionForceByLoadCase
        /// creates it on demand and FillSectionForces stores it by section id. During the check it
        /// is pointed at each section's stored forces in turn.
        /// </summary>
        private CForces m_Forces;
        /// <summary>
        /// Torque records collected by AddTorqueDataToLoadCase for the load case in progress.
        /// SetTorqueDataByLoadCase moves it into m_Torques.
        /// </summary>
        private NetGenericCollections::List<SProStaadDesignStructs.MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Completed torque lists keyed by load case number. It is built up one
        /// SetTorqueDataByLoadCase call at a time.
        /// </summary>
        private NetGenericCollections::Dictionary<int, NetGenericCollections::List<SProStaadDesignStructs.MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Material resolved by SetMaterialProperty. PopulateInternalMemberObjectList passes it to
        /// CreateMember, so it must be set before the member list is first built.
        /// </summary>
        private CMaterial m_Material;
        /// <summary>
        /// One design member per tapered section, keyed by section position 0 to NumOfSections - 1.
        /// A value is null when the profile table had no tapered sections. It is built once and
        /// kept across designs.
        /// </summary>
        private readonly NetGenericCollections::Dictionary<int, IMemberDesign2005> m_TaperedMemberList;
        /// <summary>
        /// Force sets keyed by section id, filled by FillSectionForces. PerformDesignCodeCheck
        /// needs an entry for every key in m_TaperedMemberList, or it stops before checking.
        /// </summary>
        private NetGenericCollections::Dictionary<int, CForces> m_ForcesPerSection;
        /// <summary>
        /// Count of tapered sections taken from the section data. It bounds the loops that read
        /// sections and build members.
        /// </summary>
        private int NumOfSections;
        #endregion Local Variables

        #region Constructor and Destructor

        /// <summary>
        /// Constructor for the AISC 360-05 Member Design Info Class
        /// </summary>
        /// <param name="memberNo"></param>
        /// <param name="ownerDriver"></param>
        public AISC36005TaperedMemberDesignInfo(long memberNo, AISC36005MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            // The member dictionary is readonly, so this same instance lives as long as the
            // object. It is only ever filled or cleared, never replaced.
            this.m_TaperedMemberList = new System.Collections.Generic.Dictionary<int, IMemberDesign2005>();
        }

        /// <summary>
        /// Typed view of the base class driver. Every logging call and every factory call in this
        /// class goes through it.
        /// </summary>
        private AISC36005MemberDesignDriver AISC36005Driver
        {
            get
            {
                // The "as" cast gives null if the driver is another type, and any member access
                // through this property would then throw.
                return this.DesignDriver as AISC36005MemberDesignDriver;
            }
        }

        #endregion Constructor and Destructor

        #region Private helper methods

        /// <summary>
        /// Utility method to clear all temporary design objects
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // Drops the per-design inputs after a check. The member objects in m_TaperedMemberList
            // are not touched and stay for the next design.
            this.m_Material = null;
            this.m_Forces = null;
            this.m_Torque = null;
            this.m_Torques = null;
            m_ForcesPerSection = null;
        }

        #endregion Private helper methods

        /// <summary>
        /// Utility method to get the estimated number of bytes used per member for design
        /// </summary>
        /// <returns></returns>
        public override int PermanentBytesPerMember()
        {
            // No permanent memory estimate is reported for tapered members.
            return 0;
        }

        /// <summary>
        /// Utility method to get the estimated number of bytes used per member per load for design
        /// </summary>
        /// <returns></returns>
        public override int TaskBytesPerLoadCase()
        {
            // No per-load-case memory estimate is reported either.
            return 0;
        }

        /// <summary>
        /// Set the material property for the current member
        /// </summary>
        /// <param name="materialData"></param>
        public override void SetMaterialProperty(System.IntPtr materialData)
        {
            try
            {
                // The driver turns the unmanaged material record into a CMaterial. If this throws,
                // m_Material keeps its previous value and the failure is only logged.
                this.m_Material = this.AISC36005Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (NetDefaultExceptions exception)
            {
                // Every catch in this class logs and then swallows the exception, so the caller
                // never sees a failure. Any state the failed step would have set is left as it
                // was.
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting material for member at {0} : {1}", this.MemberNo, exception.Message),
                    "SetMaterialProperty",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    100);
            }
        }

        /// <summary>
        /// Set the section property for the current member.
        /// </summary>
        /// <param name="sectionData"></param>
        public override void SetSectionProperty(System.IntPtr sectionData)
        {
            try
            {
                // Copies the unmanaged section record into a managed struct before any field is
                // read.
                SProStaadDesignStructs.SectionDataSTRUCT dataStruct = (SProStaadDesignStructs.SectionDataSTRUCT)NetRuntimeInterop.PtrToStructure(sectionData, typeof(SProStaadDesignStructs.SectionDataSTRUCT));

                // The count is stored before the loop, so it stays at this value even if some
                // sections below fail to resolve.
                NumOfSections = dataStruct.nSections;
                for (int counter = 0; counter < NumOfSections; counter++)
                {
                    // Each section is fetched by its position within the same data struct.
                    // Positions run from 0 to nSections - 1.
                    SteelSectionsLibrary.ISection section = this.AISC36005Driver.GetTaperedSectionObjectFromTable(dataStruct, counter);

                    // A section that cannot be resolved is skipped. The profile table can then
                    // hold fewer sections than NumOfSections, and
                    // PopulateInternalMemberObjectList, which indexes up to NumOfSections - 1,
                    // will fail and clear its list.
                    if (section != null)
                    {
                        // Sections are added in position order. The position-based lookups later
                        // in this class depend on that order.
                        this.AddTaperedSectionToProfileTable(section);
                    }
                }
            }
            catch (NetDefaultExceptions exception)
            {
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting section property for member at {0} : {1}", this.MemberNo, exception.Message),
                    "SetSectionProperty",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    126);
            }
        }

        /// <summary>
        /// Set the design criteria for the current current member.
        /// </summary>
        /// <param name="criteriaData"></param>
        public override void SetDesignCriteria(System.IntPtr criteriaData)
        {
            try
            {
                // Members must exist before criteria can be applied, so the list is built here if
                // it is still empty. This needs SetSectionProperty and SetMaterialProperty to have
                // run first.
                PopulateInternalMemberObjectList();
                // The criteria struct is marshalled once and the same values are applied to every
                // section's member.
                AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT dataStruct = (AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT)NetRuntimeInterop.PtrToStructure(criteriaData, typeof(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT));

                // All members share the profile table with key 1. The member list itself was built
                // from the last table enumerated in ProfileTables.
                foreach (var item in m_TaperedMemberList)
                {
                    // Null entries, made when the profile table had no tapered sections, get no
                    // criteria.
                    if (item.Value != null)
                        SetDesignCriteriaForMember(dataStruct, ProfileTables[1], item.Value, item.Key);
                }
                
            }
            catch (NetDefaultExceptions exception)
            {
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting design criteria for member at {0} : {1}", this.MemberNo, exception.Message),
                    "SetDesignCriteria",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    152);
            }
        }

        /// <summary>
        /// When segment forces are defined in the tapered design routine, ResetForces will be called once for each member
        ///  to reset the forces before the first call to AddSegmentForce.
        /// </summary>
        public override void ResetForces()
        {
            // Only the field is nulled. A CForces already stored by FillSectionForces keeps its
            // data, and the next SetSectionForceByLoadCase starts a fresh object for the next
            // section.
            this.m_Forces = null;
        }

        /// <summary>
        /// Method to set the member end force for each load case
        /// </summary>
        /// <param name="forceData"></param>
        public override void SetSectionForceByLoadCase(System.IntPtr forceData)
        {
            try
            {
                // Each call carries one force record for a given section, load case and index.
                SProStaadDesignStructs.SectionForceDataSTRUCT dataStruct = (SProStaadDesignStructs.SectionForceDataSTRUCT)NetRuntimeInterop.PtrToStructure(forceData, typeof(SProStaadDesignStructs.SectionForceDataSTRUCT));
                // The force set is created lazily, so the first record after ResetForces starts a
                // new CForces.
                if (this.m_Forces == null)
                {
                    this.m_Forces = this.CreateForcesObject();
                }
                // The first record of section 0 starts a new per-section table and drops the sets
                // stored for the previous pass. For example, records (section 0, index 0), (0, 1)
                // and (1, 0) all land in the one table created by the first record.
                if (dataStruct.iSectionNo == 0 && dataStruct.index == 0)
                {
                    m_ForcesPerSection = new NetGenericCollections::Dictionary<int, CForces>();
                }
                // The index, load case and section are recorded in the base class table before the
                // force is added.
                this.AddForceIndexDataToTable(dataStruct.index, dataStruct.iLoadCaseNo, dataStruct.iSectionNo);
                // Add may return null. In that case the record's values are not copied, but its
                // index is already recorded above.
                CForce force = this.m_Forces.Add(dataStruct.index);

                if (force != null)
                {
                    // The values are copied field by field from the interop struct into the design
                    // library's force object.
                    force.Ps = dataStruct.dPs;
                    force.Vt = dataStruct.dVt;
                    force.Vr = dataStruct.dVr;
                    force.Ms = dataStruct.dMs;
                    force.Mt = dataStruct.dMt;
                    force.Mr = dataStruct.dMr;
                    force.MMaxr = dataStruct.dMMaxr;
                    force.MMaxt = dataStruct.dMMaxt;
                    force.Cbt = dataStruct.dCBt;
                    force.Cbr = dataStruct.dCBr;
                    force.Cmr = dataStruct.dCmr;
                    force.Cmt = dataStruct.dCmt;
                    // A single input flag sets the restraint for both the r and t axes.
                    force.IsAngleRestrainedOnlyAtMaximumMomentR = dataStruct.bIsAngleRestrainedAtMaxMoment;
                    force.IsAngleRestrainedOnlyAtMaximumMomentT = dataStruct.bIsAngleRestrainedAtMaxMoment;
                    // The station position along the member for this force.
                    force.StationLocation = dataStruct.dSectionLoc;
                    force.PhiOneDash = dataStruct.PhiOneDash;
                    force.PhiTwoDash = dataStruct.PhiTwoDash;
                    force.PhiThreeDash = dataStruct.PhiThreeDash;
                }
            }
            catch (NetDefaultExceptions exception)
            {
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting section force for member at {0} : {1}", this.MemberNo, exception.Message),
                    "SetSectionForceByLoadCase",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    212);
            }
        }

        /// <summary>
        /// After design is solved for a particular load combination, and before moving on to the next load combination for the
        /// same member, this methods is called to store the Member Segment Forces calculated for that load combination.
        /// </summary>
        /// <param name="iSectionId"></param>
        public override void FillSectionForces(int iSectionId)
        {
            // Only the first set stored for a section id is kept, so a later call with the same id
            // is ignored. This relies on a prior SetSectionForceByLoadCase having created the
            // per-section table.
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                // The reference to the current set is stored. ResetForces only nulls the field, so
                // the stored set survives it.
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        /// <summary>
        /// Method to fill the torque data for the corresponding member
        /// </summary>
        /// <param name="torqueData"></param>
        public override void AddTorqueDataToLoadCase(System.IntPtr torqueData)
        {
            try
            {
                // Each call adds one torque record to the list for the load case in progress.
                SProStaadDesignStructs.MemberTorqueDataSTRUCT dataStruct = (SProStaadDesignStructs.MemberTorqueDataSTRUCT)NetRuntimeInterop.PtrToStructure(torqueData, typeof(SProStaadDesignStructs.MemberTorqueDataSTRUCT));
                // The list is created on the first record after SetTorqueDataByLoadCase nulls it.
                if (this.m_Torque == null)
                {
                    this.m_Torque = new NetGenericCollections::List<SProStaadDesignStructs.MemberTorqueDataSTRUCT>();
                }
                // Records stay in arrival order.
                this.m_Torque.Add(dataStruct);
            }
            catch (NetDefaultExceptions exception)
            {
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting torque data for member at {0} : {1}", this.MemberNo, exception.Message),
                    "AddTorqueDataToLoadCase",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    238);
            }
        }

        /// <summary>
        /// To set the completed torque data for a particular load case
        /// </summary>
        /// <param name="LoadCaseNo"></param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                // The load case table is created on first use and then kept until
                // ClearDesignInputObjects runs.
                if (this.m_Torques == null)
                {
                    this.m_Torques = new NetGenericCollections::Dictionary<int, NetGenericCollections::List<SProStaadDesignStructs.MemberTorqueDataSTRUCT>>();
                }
                // If no torque was added for this case, a null list is stored. A repeated load
                // case number makes Add throw, and the exception is logged.
                this.m_Torques.Add(LoadCaseNo, this.m_Torque);
                // Nulling the field makes the next load case start its own list. This line is
                // skipped when the Add above throws, so the pending records then stay in the
                // field.
                this.m_Torque = null;
            }
            catch (NetDefaultExceptions exception)
            {
                AISC36005Driver.LogExceptionMessage(
                    string.Format("setting torque data for member at {0} : {1}", this.MemberNo, exception.Message),
                    "SetTorqueDataByLoadCase",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    257);
            }
        }

        /// <summary>
        /// Method to Perform design on the Member, which would include all code check
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // The base class resets its current profile selection before members are built or
                // checked.
                this.ResetCurrentProfileTable();
                // This builds the member list only when it is still empty. If the build fails the
                // list stays empty, and the else branch below reports it.
                PopulateInternalMemberObjectList();
                // An empty list here means no members could be created.
                if (m_TaperedMemberList.Count > 0)
                {
                    // Only code check mode runs a check. In any other mode this method does
                    // nothing further and IsDesignCompleted is left unchanged.
                    if (AISC36005Driver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        this.PerformDesignCodeCheck();
                    }
                }
                else
                {
                    // The message goes to both the error log and the status log.
                    AISC36005Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    AISC36005Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }

            }
            catch (NetDefaultExceptions exception)
            {
                // The exception is logged and reported as status, and design stops for this
                // member.
                AISC36005Driver.LogExceptionMessage(
                    string.Format("designing member at {0} : {1}", this.MemberNo, exception.Message),
                    "PerformDesign",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    291);
                AISC36005Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", this.MemberNo, exception.Message));
            }
        }

        /// <summary>
        /// Utility method to create the forces object
        /// </summary>
        /// <returns></returns>
        private CForces CreateForcesObject()
        {
            // A new empty force container comes from the driver's design code object.
            return (this.AISC36005Driver.GetDesignCodeObject()).CreateForces();
        }

        /// <summary>
        /// Method to populate the internal member objects
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The list is built once. Later calls return at once, so members are not rebuilt when
            // sections or material change.
            if (this.m_TaperedMemberList.Count > 0)
            {
                return;
            }
            // profileTable ends up as the last table enumerated. It stays null when ProfileTables
            // is empty, and the first use inside the loop then throws and is caught below.
            Common.MemberDesignInfoBase.SectionProfileTable profileTable = null;

            // Only the last table is kept. With one table, that is simply that table.
            foreach (NetGenericCollections::KeyValuePair<int, Common.MemberDesignInfoBase.SectionProfileTable> pair in this.ProfileTables)
            {
                profileTable = pair.Value;
            }

            try
            {
                //Inner Loop to CreateMember for the Tapered Sections.
                for(int i=0; i< NumOfSections; i++)
                {
                    // With no tapered sections, every position still gets a key with a null
                    // member. The key set then always matches 0 to NumOfSections - 1.
                    if (profileTable.TaperedSectionList.Count == 0)
                    {
                        // A null member here later makes Check throw in PerformDesignCodeCheck.
                        // That exception is caught there and recorded as an empty result.
                        this.m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        // Each member pairs the tapered section at position i with the shared
                        // material and the member length. Fewer sections than NumOfSections makes
                        // the indexer throw, which sends control to the catch.
                        IMemberDesign2005 member = (this.AISC36005Driver.GetDesignCodeObject()).CreateMember(profileTable.TaperedSectionList[i], m_Material, MemberLength);
                        m_TaperedMemberList.Add(i, member);
                    }
                }
                
            }
            catch (NetDefaultExceptions )
            {
                // Entries added before a failure are removed, so later calls try to build the
                // list again.
                this.m_TaperedMemberList.Clear();
                // The failure is logged with a fixed message, whatever the cause was.
                AISC36005Driver.LogExceptionMessage(
                    "No section in profiletable. Add a section first",
                    "PopulateInternalMemberObjectList",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    340);
            }
        }

        /// <summary>
        /// Utility method to set the design criteria for the member
        /// </summary>
        /// <param name="criteriaStruct"></param>
        /// <param name="profileTable"></param>
        /// <param name="memberObj"></param>
        private static void SetDesignCriteriaForMember(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT criteriaStruct, Common.MemberDesignInfoBase.SectionProfileTable profileTable, IMemberDesign2005 memberObj, int index)
        {
            // Nothing is applied when the member has no criteria object.
            if (memberObj.Criteria != null)
            {
                // Only members that carry single-angle criteria are affected.
                if (memberObj.Criteria.SingleAngleMemberDesignCriteria != null)
                {
                    // The load point is always set to the centre of gravity, whatever the input says.
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.LoadPointOfApplication = ELoadPointOfApplication.CenterOfGravity;
                }
                // The struct values are copied directly. Kex, Key and Kez go to Ks, Kt and Kr, and
                // Unb and Unt go to LbNeg and LbPos.
                memberObj.Criteria.factorForAe = criteriaStruct.FactorEffectiveAreaForTensileRupture;
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.MajorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.MinorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthTorsions = criteriaStruct.UnbracedLengthTorsion;
                // The effective length factors map in order: x to s, y to t, z to r.
                memberObj.Criteria.Ks = criteriaStruct.Kex;
                memberObj.Criteria.Kt = criteriaStruct.Key;
                memberObj.Criteria.Kr = criteriaStruct.Kez;
                memberObj.Criteria.LbNeg = criteriaStruct.Unb;
                memberObj.Criteria.LbPos = criteriaStruct.Unt;
                // A distance of zero is stored as null, meaning no stiffener distance is given.
                // Any other value is passed through.
                if (criteriaStruct.DistanceBetweenStiffners == 0)
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = null;
                }
                else
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.DistanceBetweenStiffners;
                }
                // Plain integer-to-enum casts. An input value outside the enum's range is still
                // stored without a check.
                memberObj.Criteria.CombinedForceMethod = (CombinedForcesMethod)criteriaStruct.RuleToSaveInteractionChecks;
                memberObj.Criteria.StartBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.StartBoundaryCondtion;
                memberObj.Criteria.EndBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.EndBoundaryCondtion;

                // Only the value 1 turns the check on. Any other value, 0 included, turns it off.
                if (criteriaStruct.PerformDG9Check == 1)
                {
                    memberObj.Criteria.PerformDG9Check = true;
                }
                else
                {
                    memberObj.Criteria.PerformDG9Check = false;
                }
                // The shape of the first tapered section decides the angle handling for every
                // member, not each member's own section.
                if (profileTable.TaperedSectionList[0].Shape == SteelSectionsLibrary.EShape.Angle)
                {
                    // For angles, both unbraced lengths are overwritten by Lx, which replaces the
                    // Unb and Unt values set above.
                    memberObj.Criteria.LbPos = criteriaStruct.Lx;
                    memberObj.Criteria.LbNeg = criteriaStruct.Lx;
                    memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    // Only the value 2 gives continuous restraint. The values 1 and 3, and any
                    // other value, leave it false.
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
                // The flag is reset first, so a member configured before does not keep seismic
                // checks on.
                memberObj.Criteria.IncludeSeismicRecommendation = false;
                // The frame, bracing and member types are set only when seismic checks are on.
                // Otherwise they keep their earlier values.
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
        /// Utility method to the design check as the top most top level container for design
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // This becomes true as soon as any section yields no results or throws. It decides
            // IsDesignCompleted below.
            bool anyException = false;
            Common.MemberDesignInfoBase.SectionProfileTable profileTable = null;

            // The last profile table enumerated is used, the same choice
            // PopulateInternalMemberObjectList makes.
            foreach(NetGenericCollections::KeyValuePair<int, Common.MemberDesignInfoBase.SectionProfileTable> pair in this.ProfileTables)
            {
                profileTable = pair.Value;
            }

            //Declaring a list to store the results from all the Tapered Members.
            NetGenericCollections::List<AISC36005MemberDesignResultInfo> m_resultinfo = new NetGenericCollections::List<AISC36005MemberDesignResultInfo>();

            // One entry is appended to the result list for every member pair, whether it is a
            // result or null.
            foreach (NetGenericCollections::KeyValuePair<int, IMemberDesign2005> pair in this.m_TaperedMemberList)
            {
                try
                {
                    // A section with no stored forces stops the whole check. The forces table is
                    // dropped, and no results are collated, no inputs are cleared and
                    // IsDesignCompleted is not changed.
                    if (!m_ForcesPerSection.ContainsKey(pair.Key))
                    {
                        m_ForcesPerSection = null;
                        return;
                    }
                    // The lookup writes into the m_Forces field, so the field holds this section's
                    // forces during the check.
                    m_ForcesPerSection.TryGetValue(pair.Key, out m_Forces);
                    // A null member makes this call throw, and the catch below records that
                    // section as an empty entry.
                    IMemberDesignResults2005 memberResults = pair.Value.Check(this.m_Forces);
                    if (memberResults != null)
                    {
                        // Each section gets its own result holder. The name is taken from the
                        // first tapered section for every one of them.
                        AISC36005MemberDesignResultInfo memberResultInfo = new AISC36005MemberDesignResultInfo(this, AISC36005Driver);
                        memberResultInfo.DesignSectionName = profileTable.TaperedSectionList[0].Name;
                        // Results are read along with the member's own criteria.
                        memberResultInfo.ExtractResults(memberResults, pair.Value.Criteria);
                        m_resultinfo.Add(memberResultInfo);
                    }
                    else
                    {
                        // A section without results adds an empty entry to the list, so positions
                        // in the list match section keys.
                        m_resultinfo.Add(null);
                        // The section key is logged as the profile number.
                        AISC36005Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", this.MemberNo, pair.Key));
                        if (!anyException)
                        {
                            anyException = true;
                        }
                    }
                }
                catch (NetDefaultExceptions exception)
                {
                    // A failing section is logged and recorded as null, and the loop moves on to
                    // the next section.
                    AISC36005Driver.LogExceptionMessage(
                        string.Format("code checking member at {0} for profile {1}: {2}", this.MemberNo, pair.Key, exception.Message),
                        "PerformDesignCodeCheck",
                        @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                        470);
                    m_resultinfo.Add(null);
                    if (!anyException)
                    {
                        anyException = true;
                    }
                }
            }
            // Completion is true only when every section produced results.
            if (!anyException)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }

            // Collation still runs when some sections failed. Null entries are skipped there.
            this.CollateAllTaperedResults(profileTable, m_resultinfo);

            // Inputs are dropped after collation. The next design needs fresh material, forces and
            // torque data, and the same member objects are reused.
            this.ClearDesignInputObjects();
        }

        /// <summary>
        /// Collating all the tapered results for each member
        /// </summary>
        /// <param name="profileTable"></param>
        /// <param name="m_resultinfo"></param>
        private void CollateAllTaperedResults(Common.MemberDesignInfoBase.SectionProfileTable profileTable, NetGenericCollections::List<AISC36005MemberDesignResultInfo> m_resultinfo)
        {
            // The envelope result starts from default load case values. Each section's worst
            // values are then copied in where they govern.
            AISC36005MemberDesignResultInfo memberResultInfo = new AISC36005MemberDesignResultInfo(this, AISC36005Driver);
            memberResultInfo.DesignSectionName = profileTable.TaperedSectionList[0].Name;
            memberResultInfo.InitializeDefaultLoadCaseValues();

            // Worked example for every ratio below: for ratios 0.6, 0.8 and 0.7 at positions 0, 1
            // and 2, position 0 fills 0.6, position 1 replaces it with 0.8, and 0.7 is not larger,
            // so 0.8 from position 1 stays. On a tie the earlier section is kept.
            AISC36005FillMemberDesignResults FillTaperedMemberDesignResults = new AISC36005FillMemberDesignResults();

            // Entries are visited in position order, which is the order sections were checked.
            foreach (AISC36005MemberDesignResultInfo result in m_resultinfo)
            {
                // Failed sections are skipped. If position 0 failed, no unconditional fill
                // happens, and later sections are compared against the default values.
                if (result == null)
                {
                    continue;
                }
                try
                {
                    // Each entry is a separate object, so IndexOf finds its own position. For
                    // example, in [r0, null, r2], r2 gives 2.
                    int index = m_resultinfo.IndexOf(result);
                    // Position 0 always seeds the envelope, whatever its ratio.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillCriticalResults(result, memberResultInfo, index);
                    }
                    // Later sections replace the governing values only when their ratio is
                    // strictly greater.
                    if (result._criticalResults.Ratio > memberResultInfo._criticalResults.Ratio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillCriticalResults(result, memberResultInfo, index);
                    }

                    // Compression has three separate envelopes (major, minor and the FTB ratio),
                    // and each one can come from a different section.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorCompressionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorCompressionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillFTBCompressionResults(result, memberResultInfo, index);
                    }
                    // Each category is compared on its own ratio, so the governing section can
                    // differ between categories.
                    if (result._criticalCompressionResults.dMajorCompressionCriticalRatio > memberResultInfo._criticalCompressionResults.dMajorCompressionCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorCompressionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalCompressionResults.dMinorCompressionCriticalRatio > memberResultInfo._criticalCompressionResults.dMinorCompressionCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorCompressionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalCompressionResults.dFTBCriticalRatio > memberResultInfo._criticalCompressionResults.dFTBCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillFTBCompressionResults(result, memberResultInfo, index);
                    }

                    // The tension yielding and rupture envelopes are seeded from position 0.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillTensionYieldingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillTensionRuptureResults(result, memberResultInfo, index);
                    }
                    if (result._criticalTensionResults.dTensileCriticalRatio > memberResultInfo._criticalTensionResults.dTensileCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillTensionYieldingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalTensionResults.dTensileRuptCriticalRatio > memberResultInfo._criticalTensionResults.dTensileRuptCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillTensionRuptureResults(result, memberResultInfo, index);
                    }

                    // The major and minor shear envelopes are seeded from position 0.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorShearResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorShearResults(result, memberResultInfo, index);
                    }
                    if (result._criticalShearResults.ShearMajorCriticalRatio > memberResultInfo._criticalShearResults.ShearMajorCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorShearResults(result, memberResultInfo, index);
                    }
                    if (result._criticalShearResults.ShearMinorCriticalRatio > memberResultInfo._criticalShearResults.ShearMinorCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorShearResults(result, memberResultInfo, index);
                    }

                    // The torsion envelope is seeded from position 0.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillTorsionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalTorsionResults.TorsionCriticalRatio > memberResultInfo._criticalTorsionResults.TorsionCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillTorsionResults(result, memberResultInfo, index);
                    }

                    // Every flexure limit state is seeded from position 0 and then compared ratio
                    // by ratio below.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorYieldingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorYieldingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorLTBResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorLTBResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorFLBResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorFLBResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorWebLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorWebLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorLegLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorLegLocalBucklingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorYieldLocalResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorYieldLocalResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorLTBLocalResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorLTBLocalResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMajorLocalLegLocalBuckResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillMinorLocalLegLocalBuckResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillCompressionFlangeYieldingResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillTensionFlangeYieldingResults(result, memberResultInfo, index);
                    }
                    // Each flexure ratio is replaced on its own when a later section exceeds it.
                    if (result._criticalFlexureResults.MajorYieldRatio > memberResultInfo._criticalFlexureResults.MajorYieldRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorYieldingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorYieldRatio > memberResultInfo._criticalFlexureResults.MinorYieldRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorYieldingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorLateralTorsionalBucklingRatio > memberResultInfo._criticalFlexureResults.MajorLateralTorsionalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorLTBResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorLateralTorsionalBucklingRatio > memberResultInfo._criticalFlexureResults.MinorLateralTorsionalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorLTBResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorFlangeLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MajorFlangeLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorFLBResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorFlangeLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MinorFlangeLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorFLBResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MajorLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MinorLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorWebLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MajorWebLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorWebLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorWebLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MinorWebLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorWebLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorLegLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MajorLegLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorLegLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorLegLocalBucklingRatio > memberResultInfo._criticalFlexureResults.MinorLegLocalBucklingRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorLegLocalBucklingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorYieldLocalRatio > memberResultInfo._criticalFlexureResults.MajorYieldLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorYieldLocalResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorYieldLocalRatio > memberResultInfo._criticalFlexureResults.MinorYieldLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorYieldLocalResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio > memberResultInfo._criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorLTBLocalResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio > memberResultInfo._criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorLTBLocalResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MajorLegLocalBucklingLocalRatio > memberResultInfo._criticalFlexureResults.MajorLegLocalBucklingLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMajorLocalLegLocalBuckResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.MinorLegLocalBucklingLocalRatio > memberResultInfo._criticalFlexureResults.MinorLegLocalBucklingLocalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillMinorLocalLegLocalBuckResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.CompressionFlangeYieldRatio > memberResultInfo._criticalFlexureResults.CompressionFlangeYieldRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillCompressionFlangeYieldingResults(result, memberResultInfo, index);
                    }
                    if (result._criticalFlexureResults.TensionFlangeYieldRatio > memberResultInfo._criticalFlexureResults.TensionFlangeYieldRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillTensionFlangeYieldingResults(result, memberResultInfo, index);
                    }

                    // The interaction checks are seeded from position 0 the same way.
                    if (index == 0)
                    {
                        FillTaperedMemberDesignResults.FillFlexureCompressionInteractionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillFlexureTensionInteractionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillSingleAxisInPlaneCompressionFlexureInteractionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillSingleAxisOutPlaneCompressionFlexureInteractionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillTensionShearTorsionFlexureResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillCompressionShearTorsionFlexureResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillNormalAndShearInteractionResults(result, memberResultInfo, index);
                        FillTaperedMemberDesignResults.FillShearStressInteractionResults(result, memberResultInfo, index);
                    }
                    // Each interaction ratio is replaced on its own when a later section exceeds
                    // it.
                    if (result._criticalInteractionResults.FlexureCompressionInteractionRatio > memberResultInfo._criticalInteractionResults.FlexureCompressionInteractionRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillFlexureCompressionInteractionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.FlexureTensionInteractionRatio > memberResultInfo._criticalInteractionResults.FlexureTensionInteractionRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillFlexureTensionInteractionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio > memberResultInfo._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillSingleAxisInPlaneCompressionFlexureInteractionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio > memberResultInfo._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillSingleAxisOutPlaneCompressionFlexureInteractionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio > memberResultInfo._criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillTensionShearTorsionFlexureResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.FlexureCompressionTorsionShearRatio > memberResultInfo._criticalInteractionResults.FlexureCompressionTorsionShearRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillCompressionShearTorsionFlexureResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.NormalStressInteractionRatio > memberResultInfo._criticalInteractionResults.NormalStressInteractionRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillNormalAndShearInteractionResults(result, memberResultInfo, index);
                    }
                    if (result._criticalInteractionResults.ShearStressInteractionRatio > memberResultInfo._criticalInteractionResults.ShearStressInteractionRatio && index > 0)
                    {
                        FillTaperedMemberDesignResults.FillShearStressInteractionResults(result, memberResultInfo, index);
                    }

                    // Seismic results are copied for every non-null section with no comparison, so
                    // the last successful section's values remain.
                    FillTaperedMemberDesignResults.FillSeismicProvisionResults(result, memberResultInfo, index);

                }
                catch (NetDefaultExceptions ex)
                {
                    // A failure while merging one section is logged, and that section's
                    // contributions after the failing step are lost.
                    AISC36005Driver.LogExceptionMessage(
                    string.Format("Extracting Tapered Members Results at {0} : {1}", this.MemberNo, ex.Message),
                    "CollateAllTaperedResults",
                    @"F:\agent\_work\1\bbsrc\StaadPro\StaadProEngine\SProStaadSteelDesign\Bentley.SProStaad.SteelDesign.Codes.AISC\AISC360_05\AISC36005TaperedMemberDesignInfo.cs",
                    721);
                }
            }
            
            //Selecting the Critical Section Among them.
            int kSelectedSecIndex = System.Convert.ToInt32(memberResultInfo._criticalResults.CriticalSection);
            // The critical section recorded in the results is converted to an int and used as a
            // position in TaperedSectionList.
            memberResultInfo.SelectedSection = profileTable.TaperedSectionList[kSelectedSecIndex];

            //Finally, Adding the sections to the MemberResultsList
            this.MemberResultInfoList.Add(1, memberResultInfo);
        }
    }
}
