/*
 * Collects AISC 360-10 design input for one member from native structures passed as pointers, then
 * runs either a code check or a section selection for each profile table and stores the results.
 * Material and sections must be set before criteria, because the first call to
 * PopulateInternalMemberObjectList builds one design member object per profile table from that
 * table's first section, the current material and the member length. Later calls reuse those
 * objects. Torques are staged per load case and attached to each section force as it is added to
 * one shared CForces object. After a check or a selection, every input and member object is
 * cleared, while results stay in MemberResultInfoList.
 */
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using System;
using System.Collections.Generic;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    /// <summary>
    /// class to handle the Member design information
    /// </summary>
    public class AISC36010MemberDesignInfo : MemberDesignInfoBase
    {
        #region Private Members

        /// <summary>
        /// member force matrix
        /// </summary>
        private CForces m_Forces;

        /// <summary>
        /// shared temporary list for storing torque inputs
        /// </summary>
        private List<MemberTorqueDataSTRUCT> m_Torque;

        /// <summary>
        /// Torque matrix, but uses Loadcase number as the key
        /// </summary>
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;

        /// <summary>
        /// material for this member
        /// </summary>
        private CMaterial m_Material;

        /// <summary>
        /// member design objects, keyed by profile table
        /// </summary>
        private readonly Dictionary<int, IMemberDesign2010> m_MemberList;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the member-object map is created here; material, forces and torque collections
        /// start null and are created on first use by the setters.
        /// </summary>
        public AISC36010MemberDesignInfo(long memberNo, AISC36010MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            m_MemberList = new Dictionary<int, IMemberDesign2010>();
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Get the Member/Design driver as AISC360_10 specific
        /// </summary>
        private AISC36010MemberDesignDriver AISC36010Driver
        {
            // The `as` cast yields null if the base driver is not an AISC36010MemberDesignDriver;
            // every logging and factory call in this class goes through this property.
            get { return DesignDriver as AISC36010MemberDesignDriver; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Clears all objects in the member that was stored as part of Design input
        /// This method should be called, after completing any analysis. Otherwise a new request from 
        /// STAAD's primary may cause an exception as this left member info object retains
        /// an older input, which no longer accurate
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // m_MemberList is cleared here as well, so the next run builds member objects from its
            // own material, sections and criteria.
            m_MemberList.Clear();
            // Nulling these lets the next run start fresh: forces are recreated on the first
            // SetSectionForceByLoadCase, and torque collections on the next
            // AddTorqueDataToLoadCase and SetTorqueDataByLoadCase.
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Calculates and returns the number of bytes occupied by this member
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Calculates and returns the number of bytes occupied by this member
        /// </summary>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        /// <summary>
        /// set the material property
        /// </summary>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            // Exceptions are logged with the member number and not rethrown, so a failed read
            // leaves m_Material at its earlier value, which is null after ClearDesignInputObjects.
            try
            {
                // Member objects created after this call take the new material, but objects
                // already built keep the material they were created with until they are cleared.
                m_Material = AISC36010Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception e)
            {
                AISC36010Driver.LogExceptionMessage(
                    string.Format("setting material for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// set the section property
        /// </summary>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                SteelSectionsLibrary.ISection section = AISC36010Driver.GetSectionObjectFromTable(sectionData);
                // A null section is skipped silently, so the profile table receives nothing for
                // this call.
                if (section != null)
                {
                    // The first section of each table becomes the section of that table's member
                    // object, and the table's whole list is the candidate set for selection.
                    AddSectionToProfileTable(section);
                }
            }
            catch (Exception e)
            {
                AISC36010Driver.LogExceptionMessage(
                    string.Format("setting section property for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// set the design criteria
        /// </summary>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Member objects must exist before criteria can be set on them, so material and
                // sections have to arrive before this call; if the list is already built, it is
                // reused.
                PopulateInternalMemberObjectList();
                // The pointer is marshalled with the AISC360_05 criteria struct layout, which
                // copies native memory into a managed struct value.
                var struct2010 =
                (AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT)
                System.Runtime.InteropServices.Marshal.PtrToStructure(criteriaData, typeof(AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT));

                // Each key of m_MemberList was taken from ProfileTables, so the table lookup below
                // finds the matching table.
                foreach (var item in m_MemberList)
                {
                    // Tables without sections hold a null member and get no criteria.
                    if (item.Value != null)
                    {
                        SetDesignCriteriaForMember(struct2010, ProfileTables[item.Key], item.Value);
                    }
                }
            }
            catch (Exception e)
            {
                // The loop sits inside this try, so one failure stops criteria for the remaining
                // profiles of this member.
                AISC36010Driver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// set Section force
        /// </summary>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                //cast the argument to specifi struct information
                SectionForceDataSTRUCT forceStruct =
                    (SectionForceDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(
                    forceData, typeof(SectionForceDataSTRUCT));

                //if the forces has not been created, create it
                if (m_Forces == null)
                {
                    // Created lazily through the design code object, once per run;
                    // ClearDesignInputObjects resets it.
                    m_Forces = CreateForcesObject();
                }

                // The base method records which load case and section number this force index
                // belongs to.
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // Add is keyed by the force index; when it returns null, the force data is dropped
                // without logging.
                CForce force = m_Forces.Add(forceStruct.index);
                if (force != null)
                {
                    // Each value is copied straight from the marshalled struct without conversion.
                    force.Ps = forceStruct.dPs;
                    force.Vt = forceStruct.dVt;
                    force.Vr = forceStruct.dVr;
                    force.Ms = forceStruct.dMs;
                    force.Mt = forceStruct.dMt;
                    force.Mr = forceStruct.dMr;
                    force.MMaxr = forceStruct.dMMaxr;
                    force.MMaxt = forceStruct.dMMaxt;
                    force.Cbt = forceStruct.dCBt;
                    force.Cbr = forceStruct.dCBr;
                    force.Cmr = forceStruct.dCmr;
                    force.Cmt = forceStruct.dCmt;
                    // The R and T flags both take the same single struct flag.
                    force.IsAngleRestrainedOnlyAtMaximumMomentR = forceStruct.bIsAngleRestrainedAtMaxMoment;
                    force.IsAngleRestrainedOnlyAtMaximumMomentT = forceStruct.bIsAngleRestrainedAtMaxMoment;
                    force.StationLocation = forceStruct.dSectionLoc;
                    force.PhiOneDash = forceStruct.PhiOneDash;
                    force.PhiTwoDash = forceStruct.PhiTwoDash;
                    force.PhiThreeDash = forceStruct.PhiThreeDash;

                    // Torques are attached only when the force is created, so
                    // SetTorqueDataByLoadCase for a load case must run before that case's section
                    // forces; forces of load cases without stored torques get no torques.
                    if ((m_Torques != null) && m_Torques.ContainsKey(forceStruct.iLoadCaseNo))
                    {
                        List<MemberTorqueDataSTRUCT> torqueInput = m_Torques[forceStruct.iLoadCaseNo];
                        // The count is set first, then torques are written at ids 0 to Count-1 in
                        // list order; for example, three stored torques get ids 0, 1 and 2.
                        force.SetTorqueCount(torqueInput.Count);
                        int torqueID = 0;
                        foreach (var inTorque in torqueInput)
                        {
                            Torque torque;
                            // The integer torque type from the native struct is cast directly to
                            // TorqueType, so the numeric values of the two sides must match.
                            torque.typeOfTorque = (TorqueType)inTorque.typeOfTorque;
                            torque.AppliedTorque = inTorque.AppliedTorque;
                            torque.ApplicationPoint = inTorque.ApplicationPoint;
                            force.SetTorque(torqueID, torque);
                            torqueID++;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Exceptions from marshalling or force setup are logged and swallowed, so the host
                // call never fails; a force already added to m_Forces stays there even if a later
                // step threw.
                AISC36010Driver.LogExceptionMessage(
                    string.Format("setting section force for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// add a torque data to the member torque object for this load
        /// </summary>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                // Each call marshals one torque record from native memory.
                MemberTorqueDataSTRUCT torqueStruct =
                    (MemberTorqueDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(
                    torqueData, typeof(MemberTorqueDataSTRUCT));

                // A new pending list is started after SetTorqueDataByLoadCase has set it to null.
                if (m_Torque == null)
                {
                    m_Torque = new List<MemberTorqueDataSTRUCT>();
                }

                // Torques accumulate in arrival order until SetTorqueDataByLoadCase moves them to
                // a load case.
                m_Torque.Add(torqueStruct);
            }
            catch (Exception e)
            {
                AISC36010Driver.LogExceptionMessage(
                    string.Format("setting torque data for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// set the temporary torque data for this load case and clear the temporary torque data
        /// </summary>
        /// <param name="LoadCaseNo">load case number for this torque data</param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                // Created for the first load case that stores torques in this run.
                if (m_Torques == null)
                {
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();
                }

                // The pending list is stored by reference and is null if no torque was added since
                // the last call. If the load case number is already present, Add throws; the
                // exception is logged and the pending list is not reset, so those torques stay
                // pending for the next load case.
                m_Torques.Add(LoadCaseNo, m_Torque);
                // Releasing the reference makes the next AddTorqueDataToLoadCase start a new list,
                // so the stored list is not touched afterwards.
                m_Torque = null; //set it to null for the next one;
            }
            catch (Exception e)
            {
                AISC36010Driver.LogExceptionMessage(
                    string.Format("setting torque data for member at {0} : {1}", MemberNo, e.Message));
            }
        }

        /// <summary>
        /// perform the member's design
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // The base class reset runs before each design; member objects are then built only
                // if this run has not built them yet, for example when criteria were never set.
                ResetCurrentProfileTable();
                PopulateInternalMemberObjectList();

                // An empty list means ProfileTables held no tables, or building failed on the
                // first table.
                if (m_MemberList.Count > 0)
                {
                    // Both branches clear the inputs when done; for any other mode nothing runs,
                    // and the inputs are kept.
                    switch (AISC36010Driver.DesignMode)
                    {
                        case DesignModeTypes.CodeCheckMode:
                            {
                                //CHECK
                                PerformDesignCodeCheck();
                                break;
                            }
                        case DesignModeTypes.SelectionMode:
                            {
                                //DESIGN
                                PerformDesignSelection();
                                break;
                            }
                        default:
                            break;
                    }
                }
                else
                {
                    // The same text goes to both the error log and the status log;
                    // IsDesignCompleted is not changed here.
                    AISC36010Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    AISC36010Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception e)
            {
                // Exceptions from the reset or from building the list end up here; exceptions
                // raised for a single profile are caught inside the check and selection loops.
                AISC36010Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, e.Message));
                AISC36010Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, e.Message));
            }
        }
        #endregion

        #region Private methods for PerformDesign
        /// <summary>
        /// Factory method to create an instance of CForces
        /// </summary>
        private CForces CreateForcesObject()
        {
            // Each call fetches the design code object from the driver and asks it for a new,
            // empty forces container.
            return AISC36010Driver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// Loops through the profile table and add IMember object to the member list
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The list is built once per run and cleared by ClearDesignInputObjects, so member objects
            // keep the first section of each table, the material set at that time and the criteria
            // applied to them; material and sections must be set before the first call of a run.
            if (m_MemberList.Count > 0)
            {
                // The early return keeps an existing list, so criteria already applied to its
                // members survive the second call from PerformDesign.
                return;
            }

            try
            {
                // One entry is made per profile table, with the same key, in the enumeration order
                // of ProfileTables.
                foreach (KeyValuePair<int, SectionProfileTable> profilePair in ProfileTables)
                {
                    SectionProfileTable profile = profilePair.Value;
                    if (profile.SectionList.Count == 0)
                    {
                        // A table with no sections keeps its key with a null member so later loops
                        // still see every profile; selection and code checking record a null result
                        // for it.
                        m_MemberList.Add(profilePair.Key, null);
                        continue;
                    }

                    // Each member object is created with the table's first section, the current
                    // material (null if none was set) and the base MemberLength.
                    IMemberDesign2010 tempMemberObj =
                        AISC36010Driver.GetDesignCodeObject().CreateMember(profile.SectionList[0], m_Material, MemberLength);

                    m_MemberList.Add(profilePair.Key, tempMemberObj);
                }
            }
            catch (Exception)
            {
                // Any exception stops the loop and leaves the tables processed so far in the list;
                // the message is the same whatever the cause.
                AISC36010Driver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
        }

        /// <summary>
        /// Sets the design criteria to a member object
        /// </summary>
        /// <param name="criteriaStruct">criteria struct</param>
        /// <param name="profileTable">profile table</param>
        /// <param name="memberObj">member object</param>
        private static void SetDesignCriteriaForMember(
            AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT criteriaStruct,
            SectionProfileTable profileTable,
            IMemberDesign2010 memberObj)
        {
            // If there is no Criteria object, nothing is set for this member.
            if (memberObj.Criteria != null)
            {
                if (memberObj.Criteria.SingleAngleMemberDesignCriteria != null)
                {
                    // Angle criteria, when present, always use the centre of gravity as the load
                    // point.
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.LoadPointOfApplication =
                        ELoadPointOfApplication.CenterOfGravity;
                }
                //retrieve the design criteria from the struct
                memberObj.Criteria.factorForAe = criteriaStruct.FactorEffectiveAreaForTensileRupture;
                // Unbraced lengths and K factors are first set in the general way: Kex to Ks, Key
                // to Kt, Kez to Kr, Unb to LbNeg and Unt to LbPos. Angle sections overwrite some
                // of these below.
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.MajorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.MinorUnbracedCompressionLength;
                memberObj.Criteria.UnbracedLengthTorsions = criteriaStruct.UnbracedLengthTorsion;
                memberObj.Criteria.Ks = criteriaStruct.Kex;
                memberObj.Criteria.Kt = criteriaStruct.Key;
                memberObj.Criteria.Kr = criteriaStruct.Kez;
                memberObj.Criteria.LbNeg = criteriaStruct.Unb;
                memberObj.Criteria.LbPos = criteriaStruct.Unt;
                // Zero in the struct means no value, so the nullable property gets null; for
                // example, 0.0 gives null, while 1.5 is passed through as 1.5.
                if (criteriaStruct.DistanceBetweenStiffners == 0.0)
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = null;
                }
                else
                {
                    memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.DistanceBetweenStiffners;
                }
                // These integer codes are cast straight to the library enums, so their numbering
                // must match.
                memberObj.Criteria.CombinedForceMethod = (CombinedForcesMethod)criteriaStruct.RuleToSaveInteractionChecks;
                memberObj.Criteria.StartBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.StartBoundaryCondtion;
                memberObj.Criteria.EndBoundaryCondtion = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.BoundaryCondition)criteriaStruct.EndBoundaryCondtion;

                // Only exactly 1 enables the check; 0, 2 or any other value disables it.
                if (1 == criteriaStruct.PerformDG9Check)
                {
                    memberObj.Criteria.PerformDG9Check = true;
                }
                else
                {
                    memberObj.Criteria.PerformDG9Check = false;
                }

                // The shape of the first section decides whether the angle rules apply, so a table
                // whose sections differ in shape is handled by its first entry.
                if (profileTable.SectionList[0].Shape == SteelSectionsLibrary.EShape.Angle)
                {
                    //setup all the other required information
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;

                    // Only 1 sets IsPlanarTruss; any other value leaves whatever the criteria
                    // object already held.
                    if (1 == criteriaStruct.PlanarTruss)
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsPlanarTruss = true;
                    }
                    // 0 marks the short leg as not connected; any non-zero value marks it as
                    // connected.
                    if (0 == criteriaStruct.AngleLegConnection)
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = false;
                    }
                    else
                    {
                        memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = true;
                    }
                    // For angles, both bending unbraced lengths take Lx, replacing the Unb and Unt
                    // values set above.
                    memberObj.Criteria.LbPos = criteriaStruct.Lx;
                    memberObj.Criteria.LbNeg = criteriaStruct.Lx;

                    memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    // Only code 2 gives continuous restraint; codes 1 and 3 and any other value
                    // keep false.
                    if (1 == criteriaStruct.LateralTorsionalBucklingRestraint)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    }
                    else if (2 == criteriaStruct.LateralTorsionalBucklingRestraint)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = true;
                    }
                    else if (3 == criteriaStruct.LateralTorsionalBucklingRestraint)
                    {
                        memberObj.Criteria.ContinuousLateralTorsionalRestraint = false;
                    }

                    // For angles, the defaults swap the general mapping: Key goes to Kr and Kez
                    // goes to Kt.
                    memberObj.Criteria.Kr = criteriaStruct.Key;
                    memberObj.Criteria.Kt = criteriaStruct.Kez;

                    // When IrrP is smaller than IttP, the general mapping is restored; for
                    // example, IrrP 10 and IttP 20 give Kt from Key and Kr from Kez.
                    if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                    {
                        memberObj.Criteria.Kt = criteriaStruct.Key;
                        memberObj.Criteria.Kr = criteriaStruct.Kez;
                    }
                }

                // Seismic checks start off and are enabled only when the flag equals 1; otherwise
                // frame, bracing and member type keep their previous values.
                memberObj.Criteria.IncludeSeismicRecommendation = false;
                if (1 == criteriaStruct.PerformSeismicProvosionCkeck)
                {
                    memberObj.Criteria.IncludeSeismicRecommendation = true;
                    memberObj.Criteria.MomentFrameType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMomentFrameType)criteriaStruct.MomentFrameType;
                    memberObj.Criteria.MemberBracingType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberBracingType)criteriaStruct.MemberBracingType;
                    memberObj.Criteria.MemberType = (Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType)criteriaStruct.MemberType;
                }
            }
        }

        /// <summary>
        /// Perform Code Check
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            //CHECK Operation
            bool bWasOperationSuccessful = false;

            //go through all the list and perform the checking function
            foreach (var memberPair in m_MemberList)
            {
                // Each profile has its own try, so a failing profile is logged and the loop goes
                // on with the next one.
                try
                {
                    // A null member stands for an empty table; it gets a null result entry and
                    // does not count as a failure.
                    if (memberPair.Value == null)
                    {
                        //section list is empty for this profile
                        //skip this profile
                        MemberResultInfoList.Add(memberPair.Key, null);
                        continue;
                    }

                    SectionProfileTable profileTable = ProfileTables[memberPair.Key];

                    // All forces collected in m_Forces are passed in one call to the member built
                    // from the table's first section.
                    IMemberDesignResults2010 checkResult = memberPair.Value.Check(m_Forces);

                    if (checkResult != null)
                    {
                        // For a check, the reported section is always the table's first section,
                        // the one the member object was built from.
                        AISC36010MemberDesignResultInfo memberResultInfo = new AISC36010MemberDesignResultInfo(
                            this, AISC36010Driver)
                        {
                            DesignSectionName = profileTable.SectionList[0].Name,
                            SelectedSection = profileTable.SectionList[0]
                        };

                        // Results are extracted together with the member's criteria.
                        memberResultInfo.ExtractResults(checkResult, memberPair.Value.Criteria);

                        MemberResultInfoList.Add(memberPair.Key, memberResultInfo);
                    }
                    else
                    {
                        // A null result is logged and counts as a failure.
                        AISC36010Driver.LogErrorMessage(
                            string.Format("Unable to extract design results for member at {0} for profile {1}",
                            MemberNo, memberPair.Key));

                        // Despite its name, the flag becomes true when any profile fails, and it
                        // is never reset within the loop.
                        if (!bWasOperationSuccessful)
                            bWasOperationSuccessful = true;
                    }
                }
                catch (Exception e)
                {
                    AISC36010Driver.LogExceptionMessage(
                        string.Format("code checking member at {0} for profile {1}: {2}",
                        MemberNo, memberPair.Key, e.Message));

                    if (!bWasOperationSuccessful)
                        bWasOperationSuccessful = true;
                }
            }

            // Completion holds only when no profile failed; for example, three profiles with one
            // exception give false. Profiles with a null member do not count as failures.
            if (!bWasOperationSuccessful)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Inputs and member objects are cleared whether or not any profile failed; results
            // stay.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Perform the Design/Member Selection
        /// </summary>
        private void PerformDesignSelection()
        {
            //DESIGN OPERATION
            bool bWasOperationSuccessful = false;

            //go through all the list and select a section
            foreach (var memberPair in m_MemberList)
            {
                // As in the code check, a failure in one profile is logged and the loop moves on
                // to the next.
                try
                {
                    if (memberPair.Value == null)
                    {
                        //section list is empty for this profile
                        //skip this profile
                        MemberResultInfoList.Add(memberPair.Key, null);
                        continue;
                    }

                    var profileTable = ProfileTables[memberPair.Key];

                    // Design receives all the forces, the allowed ratio limit and a read-only view
                    // of the table's sections as candidates, and returns the chosen section
                    // together with its results.
                    var designResult = memberPair.Value.Design(m_Forces, MaxAllowableRatio,
                        profileTable.SectionList.AsReadOnly());

                    if (designResult != null)
                    {
                        // If either part is null, the profile gets no result entry and is not
                        // counted as failed.
                        if ((designResult.Item1 != null) && (designResult.Item2 != null))
                        {
                            // The reported section is the one chosen by Design, which need not be
                            // the table's first section.
                            AISC36010MemberDesignResultInfo memberResultInfo = new AISC36010MemberDesignResultInfo(
                                this, AISC36010Driver)
                            {
                                DesignSectionName = designResult.Item1.Name,
                                SelectedSection = designResult.Item1
                            };

                            memberResultInfo.ExtractResults(designResult.Item2, memberPair.Value.Criteria);

                            MemberResultInfoList.Add(memberPair.Key, memberResultInfo);
                        }
                    }
                    else
                    {
                        // Only a null tuple counts as a failure here.
                        AISC36010Driver.LogErrorMessage(
                            string.Format("Unable to extract design results for member at {0} for profile {1}",
                            MemberNo, memberPair.Key));

                        if (!bWasOperationSuccessful)
                            bWasOperationSuccessful = true;
                    }
                }
                catch (Exception e)
                {
                    AISC36010Driver.LogExceptionMessage(
                        string.Format("selecting member at {0} for profile {1}: {2}",
                        MemberNo, memberPair.Key, e.Message));
                    if (!bWasOperationSuccessful)
                        bWasOperationSuccessful = true;
                }
            }
            // Same rule as the code check: true only if no profile logged a failure.
            if (!bWasOperationSuccessful)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Cleared after every selection; a new run needs material, sections, criteria, torques
            // and forces sent again.
            ClearDesignInputObjects();
        }
        #endregion
    }
}
