/*
 * Collects one member's design input for cold-formed steel design, then runs either a code check
 * or a section selection on it. The material, sections, design criteria, section forces and torque
 * records arrive as unmanaged pointers and are marshalled into structures. Sections go into the
 * base class's profile tables. Each table then gets one design member object, built once from its
 * first section, the stored material and the member length. PerformDesign runs every member object
 * against one shared Forces collection and stores results in MemberResultInfoList under the
 * profile key. After each run the per-run inputs are dropped, but the member objects are kept.
 * Every public entry point catches its own exceptions and logs them through the driver instead of
 * rethrowing.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Bentley.SProStaad.SteelDesign.Common;
    using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2016;
    using Bentley.Structural.AISISteelDesign.AISI2016.Member;
    using Bentley.Structural.AISISteelDesign.AISI2007.Member;
    using Bentley.Structural.AISISteelDesign.AISI2004.Member;
    using SteelSectionsLibrary;

    /// <summary>
    /// Members in StaadPro
    /// </summary>
    public class AISI2016MemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Created on the first force call and shared by all load cases, with one entry per force
        /// index. The whole collection is passed to every Check or Design call. It is reset to null
        /// after each run, so forces must be sent again before the next PerformDesign.
        /// </summary>
        private Forces m_Forces;
        /// <summary>
        /// Torque records for the load case now being sent. SetTorqueDataByLoadCase files them
        /// under a load case number and then starts a new list.
        /// </summary>
        private List<MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque record lists keyed by load case number. A load case that received no torque
        /// records is stored with a null list.
        /// </summary>
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Must be set before the member objects are built, because CreateMember receives it. The
        /// member list is never rebuilt while it is non-empty, so a material set later does not
        /// reach members that already exist.
        /// </summary>
        private Material m_Material;

        /// <summary>
        /// Internal design member objects for every profile sections of compatible types
        /// Int key is the Profile Serial No
        /// </summary>
        private readonly Dictionary<int, IMemberDesign2016> m_MemberList;

        /// <summary>
        /// Initializes a new instance of the <see cref="AISI2016MemberDesignInfo"/> class.
        /// </summary>
        /// <param name="memberNo">member nos</param>
        /// <param name="ownerDriver"><see cref="AISI2016MemberDesignDriver"/> instance</param>
        public AISI2016MemberDesignInfo(long memberNo, AISI2016MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            // Starts empty and is filled on first need by PopulateInternalMemberObjectList.
            m_MemberList = new Dictionary<int, IMemberDesign2016>();
        }

        /// <summary>
        /// Gets the design driver owner
        /// </summary>
        private AISI2016MemberDesignDriver AISI2016Driver
        {
            // Returns null when the base class's driver is not an AISI2016MemberDesignDriver.
            get { return DesignDriver as AISI2016MemberDesignDriver; }
        }

        /// <summary>
        /// Clear all the temporary objects in StaadPro-AISISteelDesign interface
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // Only the per-run inputs are dropped. m_MemberList and the profile tables survive, so
            // the next run reuses the same member objects.
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }

        /// <summary>
        /// Sets the material.
        /// </summary>
        /// <param name="materialData">The material data.</param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // On failure the exception is logged and any earlier material stays in place.
                m_Material = AISI2016Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Sets the section.
        /// </summary>
        /// <param name="ColdSectionData">The section data.</param>
        public override void SetSectionProperty(IntPtr ColdSectionData)
        {
            try
            {
                // A null section is skipped without a message. The base class's
                // AddSectionToProfileTable decides which profile table the section joins.
                var iSection = AISI2016Driver.GetSectionObjectFromTable(ColdSectionData);
                if (iSection != null)
                    AddSectionToProfileTable(iSection);
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Sets the design criteria.
        /// </summary>
        /// <param name="criteriaData">The criteria data.</param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects first so the criteria have something to go into. With
                // no sections the list stays empty and the loop below does nothing.
                PopulateInternalMemberObjectList();
                // A single criteria structure is copied into every member object of this member.
                var designCriteriaStructure = (AISI2016DesignInputDataStructs.AISI2016_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(AISI2016DesignInputDataStructs.AISI2016_DesignCriteriaSTRUCT));
                foreach (var item in m_MemberList)
                {
                    // Keys in m_MemberList are taken from ProfileTables, so this lookup finds the
                    // table each member object was built from.
                    if (item.Value != null)
                        SetDesignCriteriaForMember(designCriteriaStructure, ProfileTables[item.Key], item.Value);
                }
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Sets the section force.
        /// </summary>
        /// <param name="forceData">The force data.</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // Each call carries one force index, with its load case number and section number.
                var sectionForceData = (SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(SectionForceDataSTRUCT));
                // The Forces instance is created lazily, so only a member that receives forces
                // gets one.
                if (m_Forces == null)
                    m_Forces = CreateForcesObject();
                // Records in the base class which load case and section this force index belongs
                // to.
                AddForceIndexDataToTable(sectionForceData.index, sectionForceData.iLoadCaseNo, sectionForceData.iSectionNo);
                // If Add returns null, the values of this call are dropped without a log entry.
                var force = m_Forces.Add(sectionForceData.index);
                if (force != null)
                {
                    force.Ps = sectionForceData.dPs;
                    force.Vt = sectionForceData.dVt;
                    force.Vr = sectionForceData.dVr;
                    force.Ms = sectionForceData.dMs;
                    force.Mt = sectionForceData.dMt;
                    force.Mr = sectionForceData.dMr;
                    force.MMaxr = sectionForceData.dMMaxr;
                    force.MMaxt = sectionForceData.dMMaxt;
                    // The start and end moments show that the r suffix takes major-axis values and
                    // the t suffix minor-axis values. M25r, M50r and M75r take dMomA, dMomB and
                    // dMomC in that order.
                    force.M0r = sectionForceData.dMajorStartMom;
                    force.M0t = sectionForceData.dMinorStartMom;
                    force.M100r = sectionForceData.dMajorEndMom;
                    force.M100t = sectionForceData.dMinorEndMom;
                    force.M25r = sectionForceData.dMomA;
                    force.M50r = sectionForceData.dMomB;
                    force.M75r = sectionForceData.dMomC;
                    force.M25t = sectionForceData.M25t;
                    force.M50t = sectionForceData.M50t;
                    force.M75t = sectionForceData.M75t;
                    // A true flag maps to WithTransverseLoad and false maps to WithoutTransverseLoad.
                    force.TransverseLoadr = (sectionForceData.bIsTransverseLoadr) ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;
                    force.TransverseLoadt = (sectionForceData.bIsTransverseLoadt) ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;
                    // The flag is true only when Mr and M50r have the same sign and neither is
                    // zero. For example, Mr = 10 and M50r = 4 give 40 > 0, which is true. Mr = 10
                    // and M50r = -4 give false, and a zero in either one also gives false.
                    force.IsMomentInMiddleSpan = (force.Mr * force.M50r > 0.0);
                }
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Add Torque data in the task memory for one load case
        /// </summary>
        /// <param name="torqueData">Torque data</param>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                // Each call appends one record to the list of the load case now in progress.
                var torqueStruct = (MemberTorqueDataSTRUCT)Marshal.PtrToStructure(torqueData, typeof(MemberTorqueDataSTRUCT));
                if (m_Torque == null)
                    m_Torque = new List<MemberTorqueDataSTRUCT>();
                m_Torque.Add(torqueStruct);
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Add Torque data in the task memory for one load case
        /// </summary>
        /// <param name="LoadCaseNo">Load Case No</param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();
                // Dictionary.Add throws on a repeated load case number. That exception is logged,
                // and m_Torque is then not reset, so its records stay in the list for the next
                // load case.
                m_Torques.Add(LoadCaseNo, m_Torque);
                // Resetting here makes the next AddTorqueDataToLoadCase start a fresh list for the
                // next load case.
                m_Torque = null;
            }
            catch (Exception ex)
            {
                AISI2016Driver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Perform design or external analysis on member.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                //Reset the result profile table for the current run
                ResetCurrentProfileTable();
                // Reuses the member objects built during SetDesignCriteria. It builds them here
                // only if that call has not done so.
                PopulateInternalMemberObjectList();

                // The list is empty when there are no profile tables or when building the member
                // objects failed.
                if (m_MemberList.Count > 0)
                {
                    //Select mode of running the code
                    switch (AISI2016Driver.DesignMode)
                    {
                        // The run mode is read from the driver, so it is the same for every member
                        // the driver handles.
                        case MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case MemberDesignEnums.DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                        // Any other mode does nothing, and IsDesignCompleted is left as it was.
                        default:
                            break;
                    }
                }
                else
                {
                    AISI2016Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    AISI2016Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                // The failure goes to both the exception log and the status log.
                AISI2016Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
                AISI2016Driver.LogStatusMessage(string.Format("Exception occurred designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Number of permanent bytes per member
        /// </summary>
        /// <returns>Counted permanent bytes</returns>
        public override int PermanentBytesPerMember()
        {
            // No permanent per-member storage is requested from the host.
            return 0;
        }

        /// <summary>
        /// Number of task bytes per load case
        /// </summary>
        /// <returns>Counted task bytes</returns>
        public override int TaskBytesPerLoadCase()
        {
            // No per-load-case task storage is requested from the host.
            return 0;
        }

        /// <summary>
        /// Create a forces object
        /// </summary>
        /// <returns>An instance of <see cref="Forces"/></returns>
        private Forces CreateForcesObject()
        {
            // The Forces instance comes from the driver's design code object, the same object that
            // creates the member objects.
            var seismicCode = AISI2016Driver.GetDesignCodeObject();
            return seismicCode.CreateForces();
        }

        /// <summary>
        /// Populates internal member object list
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // If the list is already filled, the call returns at once, which makes it safe to call
            // from both SetDesignCriteria and PerformDesign.
            if (m_MemberList.Count > 0)
                return;
            try
            {
                foreach (var item in ProfileTables)
                {
                    var profileTable = item.Value;
                    // Each profile table is represented by its first section. An empty SectionList
                    // throws here, and the catch below logs it and clears the list, so a later
                    // call builds it again from the start.
                    var member = AISI2016Driver.GetDesignCodeObject().CreateMember(profileTable.SectionList[0], m_Material, MemberLength);
                    // Keys are taken from the ProfileTables dictionary, so each key is added once.
                    m_MemberList.Add(item.Key, member);
                }
            }
            catch (Exception ex)
            {
                // Drops any partly built list so that no profile ends up only half handled.
                m_MemberList.Clear();
                AISI2016Driver.LogExceptionMessage(string.Format("No section in profiletable. Add a section first-{0}", ex.Message));
            }
        }
        
        /// <summary>
        /// Sets the design criteria for member.
        /// </summary>
        /// <param name="criteriaStruct">The criteria structure.</param>
        /// <param name="profileTable">The profile table.</param>
        private static void SetDesignCriteriaForMember(AISI2016DesignInputDataStructs.AISI2016_DesignCriteriaSTRUCT criteriaStruct, MemberDesignInfoBase.SectionProfileTable profileTable, IMemberDesign2016 memberObj)
        {
            // When Criteria is null the member object keeps its own defaults.
            if (memberObj.Criteria != null)
            {
                // Convert.ToBoolean turns any nonzero number into true and zero into false. The
                // same conversion is used for every flag below.
                memberObj.Criteria.AmplifiedFirstOrderAnalysisMethod = Convert.ToBoolean(criteriaStruct.AmplifiedFirstOrderAnalysisMethod);
                memberObj.Criteria.NSF = criteriaStruct.NSF;
  
                // These direct casts rely on the structure's numbers matching the target enums
                // value for value.
                memberObj.Criteria.AnalysisType = (AnalysisType)criteriaStruct.AnalysisType;

                // Subtracting Top shifts the structure's enum so that Top becomes 0. Each later
                // value becomes its distance from Top.
                memberObj.Criteria.BeamBracedFlange = (BracedFlange)(criteriaStruct.BeamBracedFlange - AISI2016DesignInputDataStructs.EBeamBracedFlange.Top);

                memberObj.Criteria.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam = Convert.ToBoolean(criteriaStruct.BeamRegionBetweenInflectionPoints);
                memberObj.Criteria.BeamSpanType = (SpanType)criteriaStruct.BeamSpanType;

                memberObj.Criteria.BracedAgainstDistortionalBuckling = Convert.ToBoolean(criteriaStruct.BracedAgainstDistortionalBuckling);
                memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.ClearDistanceBetweenStiffeners;
                memberObj.Criteria.ContinuousFlexuralTorsionalRestraint = Convert.ToBoolean(criteriaStruct.ContinuousFlexuralTorsionalRestraint);
                memberObj.Criteria.ContinuousLateralTorsionalRestraint = Convert.ToBoolean(criteriaStruct.ContinuousLateralTorsionalRestraint);
                memberObj.Criteria.IsBracedAgainstSideSwayAlongLocalMajorAxis = Convert.ToBoolean(criteriaStruct.IsBracedAgainstSideSwayAlongLocalMajorAxis);
                memberObj.Criteria.IsBracedAgainstSideSwayAlongLocalMinorAxis = Convert.ToBoolean(criteriaStruct.IsBracedAgainstSideSwayAlongLocalMinorAxis);
                memberObj.Criteria.IsLocalAxisBendingDesign = Convert.ToBoolean(criteriaStruct.IsLocalAxisBendingDesign);
                memberObj.Criteria.IsLocalAxisCompressionDesign = Convert.ToBoolean(criteriaStruct.IsLocalAxisCompressionDesign);
                memberObj.Criteria.IsLocalAxisShear = Convert.ToBoolean(criteriaStruct.IsLocalAxisShear);

                memberObj.Criteria.Kr = criteriaStruct.Kr;
                memberObj.Criteria.Ks = criteriaStruct.Ks;
                memberObj.Criteria.Kt = criteriaStruct.Kt;
                memberObj.Criteria.LbNeg = criteriaStruct.LbNeg;
                memberObj.Criteria.LbPos = criteriaStruct.LbPos;
                memberObj.Criteria.LmUnbracedLengthDistortionalBuckling = criteriaStruct.LmUnbracedLengthDistortionalBuckling;
                memberObj.Criteria.RReductionFactor = criteriaStruct.RReductionFactor;
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLengthCompressionr;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLengthCompressiont;
                memberObj.Criteria.UnbracedLengthTorsions = criteriaStruct.UnbracedLengthTorsions;
                memberObj.Criteria.kPhi = criteriaStruct.kPhi;
                
            }
        }

        /// <summary>
        /// Perform Design Code Check Mode on the AISI2016 member object.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // The flag stays false only if every profile produces a result without an exception.
            bool isAtLeastOneError = false;
            foreach (var item in m_MemberList)
            {
                try
                {
                    var profileTable = ProfileTables[item.Key];
                    // The check covers all load cases at once, because m_Forces holds every force
                    // index.
                    var results = item.Value.Check(m_Forces);
                    if (results != null)
                    {
                        // In check mode the section reported is the first one in the table, the
                        // same section the member object was built from.
                        var resultInfo = new AISI2016MemberDesignResultInfo(this, AISI2016Driver) { DesignSectionName = profileTable.SectionList[0].Name, SelectedSection = profileTable.SectionList[0]  };
                        resultInfo.ExtractResults(results, item.Value.Criteria);
                        // Results are keyed by the profile serial number, the same key used in
                        // m_MemberList and ProfileTables.
                        MemberResultInfoList.Add(item.Key, resultInfo);
                    }
                    else
                    {
                        AISI2016Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, item.Key));
                        if (!isAtLeastOneError)
                            isAtLeastOneError = true;
                    }
                }
                catch (Exception ex)
                {
                    AISI2016Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", MemberNo, item.Key, ex.Message));
                    if (!isAtLeastOneError)
                        isAtLeastOneError = true;
                }
            }

            // A single failed profile marks the whole member as not completed, even if other
            // profiles produced results.
            if (!isAtLeastOneError)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Forces and torques are dropped here, so a repeated run needs its forces sent again.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Perform Design Selection Mode on the AISI2016 member object.
        /// </summary>
        private void PerformDesignSelection()
        {
            bool isAtLeastOneError = false;
            foreach (var item in m_MemberList)
            {
                try
                {
                    //To get the result, we need the list of allowable sections for the member            
                    var profileTable = ProfileTables[item.Key];
                    // The read-only wrapper keeps Design from changing the profile table's list of
                    // candidate sections.
                    var sectionList = profileTable.SectionList.AsReadOnly();

                    //Perform selection based on given forces
                    var designResult = item.Value.Design(m_Forces, MaxAllowableRatio, sectionList);

                    // A result that lacks either the section or the check data is logged and
                    // sets the error flag, as no result does.
                    if (designResult != null && designResult.Item1 != null && designResult.Item2 != null)
                    {
                        // Item1 is the section chosen from the candidates, and Item2 is its check
                        // result, which feeds ExtractResults.
                        var resultInfo = new AISI2016MemberDesignResultInfo(this, AISI2016Driver) { DesignSectionName = designResult.Item1.Name, SelectedSection = designResult.Item1 };
                        resultInfo.ExtractResults(designResult.Item2, item.Value.Criteria);
                        MemberResultInfoList.Add(item.Key, resultInfo);
                    }
                    else
                    {
                        AISI2016Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, item.Key));
                        if (!isAtLeastOneError)
                            isAtLeastOneError = true;
                    }
                }
                catch (Exception ex)
                {
                    AISI2016Driver.LogExceptionMessage(string.Format("selecting member at {0} for profile {1}: {2}", MemberNo, item.Key, ex.Message));
                    if (!isAtLeastOneError)
                        isAtLeastOneError = true;
                }
            }
            // As in check mode, any single failure leaves the member marked as not completed.
            if (!isAtLeastOneError)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Runs after every profile has been tried, including when exceptions were caught for
            // some of them.
            ClearDesignInputObjects();
        }

    }
}
