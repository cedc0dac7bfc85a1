using Bentley.SProStaad.SteelDesign.Common;
using SteelSectionsLibrary;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using System;
using System.Collections.Generic;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    /// <summary>
    /// Design info for a tapered member. It holds one member design object per section index,
    /// checks each with its own forces and reduces the results to one governing result per check
    /// type.
    /// </summary>
    public class CSAS1614TaperedMemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Member Loading, represents the member force information to be used for design
        /// Member forces are populated in SetSectionForceByLoadCase method. 
        /// </summary>
        private CForces m_Forces;

        /// <summary>
        /// Member Material. SteelMaterial has the property of material grade chosen by the user. 
        /// SteelMaterial is populated in SetMaterialProperty method for individual material grade.
        /// </summary>
        private CMaterial m_Material;

        /// <summary>
        /// Member design dereived from IMemberDesign, we get Material, Cross-Section, Forces and Design Criteria to perform design.
        /// </summary>
        private IMemberDesign14 m_MemberDesignObject;

        /// <summary>
        /// List of Tapered members which represents the design specification object
        /// </summary>
        private readonly Dictionary<int, IMemberDesign14> m_TaperedMemberList;

        /// <summary>
        /// Forces object per section index. 
        /// </summary>
        private Dictionary<int, CForces> m_ForcesPerSection;

        private int NumOfSections;

        /// <summary>
        /// Constructor for member Design info 
        /// </summary>
        /// <param name="memberNo"> Member number of the member</param>
        /// <param name="ownerDriver">Reference to the instance of the driver</param>
        public CSAS1614TaperedMemberDesignInfo(long memberNo, CSAS1614MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            // Keys are section indices 0 to NumOfSections - 1. A value is null when no tapered
            // section was available.
            m_TaperedMemberList = new Dictionary<int, IMemberDesign14>();
        }

        /// <summary>
        /// Bytes required per member prior to adding sections.
        /// </summary>
        /// <returns>memory bytes allocated</returns>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Bytes required for a single load case 
        /// </summary>
        /// <returns>Bytes required for a single load case</returns>
        public override int TaskBytesPerLoadCase()
        {
            // number of bytes required
            return 0;
        }

        /// <summary>
        /// A reference to the material data structure is available through the IMemberDesignData interface. 
        /// This method converts the data in the memory referenced by the given pointer object into a material object.
        /// </summary>
        /// <param name="materialData">a pointer for material data structure in memory</param>
        public override void SetMaterialProperty(nint materialData)
        {
            try
            {
                // On failure the exception is logged and m_Material keeps its earlier value, which
                // is null on a fresh instance.
                m_Material = canS16_14Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// This method converts the data in the memory referenced into a section data structure
        /// and adds each tapered section to the profile table.
        /// </summary>
        /// <param name="sectionData">a pointer for section data structure in memory</param>
        public override void SetSectionProperty(nint sectionData)
        {
            try
            {
                // The native block is copied into a managed struct, so the struct layout must
                // match what the engine writes.
                MemberDesignInputStructs.SectionDataSTRUCT indexObj =
                    (MemberDesignInputStructs.SectionDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(sectionData,
                        typeof(MemberDesignInputStructs.SectionDataSTRUCT));

                // NumOfSections sizes the member list built later. Zero leaves the list empty, and
                // PerformDesign then logs that there are no members.
                NumOfSections  = indexObj.nSections;

                for (int i = 0; i < NumOfSections; i++)
                {
                    // Sections that resolve to null are skipped, so the profile table may hold
                    // fewer sections than NumOfSections.
                    ISection sectionObj = canS16_14Driver.GetTaperedSectionObjectFromTable(indexObj, i); //section index
                    if (sectionObj != null)
                        AddTaperedSectionToProfileTable(sectionObj);
                }
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// apart from the user-defined section shape data, we also have the provision for setting design specification paramters.
        /// This method reads the data in a structure called CSAS1614_DesignCriteriaSTRUCT.
        /// </summary>
        /// <param name="criteriaData">a pointer for criteria data structure in memory</param>
        public override void SetDesignCriteria(nint criteriaData)
        {
            try
            {
                // Member objects must exist before criteria can be applied, so SetMaterialProperty
                // and SetSectionProperty have to run first. CreateMember takes whatever m_Material
                // holds at this point.
                PopulateInternalMemberObjectList();
                var criteriaStruct =
                    (CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(
                        criteriaData, typeof(CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT));

                foreach (KeyValuePair<int, IMemberDesign14> memObjs in m_TaperedMemberList)
                {
                    if (memObjs.Value != null)
                    {
                        SetDesignCriteriaForMember(criteriaStruct, ProfileTables[1], memObjs.Value, memObjs.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// reset forces
        /// </summary>
        public override void ResetForces()
        {
            // With m_Forces null, the next force record creates a new forces object instead of
            // adding to the old one.
            m_Forces = null;
        }

        /// <summary>
        /// Sets the unfactored force data corresponding to the load case index, section index and design station.
        /// The index, load case number, section index and design station are read from the structure referenced 
        /// by the given pointer.
        /// This index is associated with the design station.
        /// </summary>
        /// <param name="forceData">a pointer for force data structure in memory</param>
        public override void SetSectionForceByLoadCase(nint forceData)
        {
            try
            {
                var forceDataObj =
                    (MemberDesignInputStructs.SectionForceDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(forceData,
                        typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));
                // decorate member info
                if (m_Forces == null)
                {
                    m_Forces = CreateForcesObject();
                }

                // resets CForce data
                if (forceDataObj.iSectionNo == 0 && forceDataObj.index == 0)
                {
                    m_ForcesPerSection = new();
                }

                AddForceIndexDataToTable(forceDataObj.index, forceDataObj.iLoadCaseNo, forceDataObj.iSectionNo);

                // set forces
                CForce force = m_Forces.Add(forceDataObj.index);
                if (force != null)
                {
                    force.Ps = forceDataObj.dPs;
                    force.Vt = forceDataObj.dVt;
                    force.Vr = forceDataObj.dVr;
                    force.Ms = forceDataObj.dMs;
                    force.Mt = forceDataObj.dMt;
                    force.Mr = forceDataObj.dMr;
                    force.omega2 = forceDataObj.dOmega2;
                    force.omega1r = forceDataObj.dOmega1r;
                    force.omega1t = forceDataObj.dOmega1t;

                    force.UniaxialMomentInT = forceDataObj.bIsUniaxialBendingPresentInY;
                    force.UniaxialMomentInR = forceDataObj.bIsUniaxialBendingPresentInZ;

                    // set CFroce sign type as unfactored. 
                    force.LoadType = EForceType.Factored;
                }
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Stores the current forces object under the section id, and a second call for the same id
        /// is ignored. m_ForcesPerSection must already exist, which needs a force record with
        /// section 0 and index 0 first.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                // The forces object is stored by reference, so ResetForces has to run between
                // sections or they share one forces object.
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        /// <summary>
        /// PerformDesign builds the member objects and performs the code check in checking mode.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                ResetCurrentProfileTable();

                // create member objects

                PopulateInternalMemberObjectList();


                if (m_TaperedMemberList.Count > 0)
                {

                    // perform code check
                    if (canS16_14Driver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();

                    }
                }
                else
                {
                    canS16_14Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    canS16_14Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
                canS16_14Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        #region Private Methods

        /// <summary>
        /// Null when the owning driver is not a CSAS1614MemberDesignDriver, and every call through
        /// it then throws.
        /// </summary>
        private CSAS1614MemberDesignDriver canS16_14Driver => DesignDriver as CSAS1614MemberDesignDriver;

        /// <summary>
        /// The member list is left intact, so member objects keep the material they were built
        /// with.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_ForcesPerSection = null;
        }

        /// <summary>
        /// Looks up the tapered member list by the keys of the profile tables and returns the member object found.
        /// </summary>
        private IMemberDesign14 GetMemberObject()
        {
            foreach (KeyValuePair<int, SectionProfileTable> profile in ProfileTables)
            {
                if (m_TaperedMemberList.ContainsKey(profile.Key))
                {
                    m_TaperedMemberList.TryGetValue(profile.Key, out m_MemberDesignObject);
                }

            }
            return m_MemberDesignObject;
        }



        /// <summary>
        /// The design forces, unfactored should be supplied before performing design.
        /// </summary>
        /// <returns>a construction forces object</returns>
        private CForces CreateForcesObject()
        {
            return canS16_14Driver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// PopulateInternalMemberObjectList
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The member list is built only once per instance and is never cleared. Section or
            // material changes made after the first build are not picked up.
            if (m_TaperedMemberList.Count > 0)
            {
                return;
            }



            SectionProfileTable sectionProfTable = null;
            // Only the last profile table enumerated is used.
            foreach (KeyValuePair<int, SectionProfileTable> profile in ProfileTables)
            {
                sectionProfTable = profile.Value;
            }
            try
            {
                for (int i = 0; i < NumOfSections; i++)
                {
                    // With no tapered sections, null placeholders keep the keys 0 to NumOfSections
                    // - 1. SetDesignCriteria skips them, while Check on a null entry throws and is
                    // logged as a failed section.
                    if (sectionProfTable.TaperedSectionList.Count == 0)
                    {
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        // this section creates the member object from the section, material and member length
                        IMemberDesign14 memberObject = canS16_14Driver.GetDesignCodeObject().CreateMember(sectionProfTable.TaperedSectionList[i],
                            m_Material, MemberLength);
                        m_TaperedMemberList.Add(i, memberObject);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the loop is logged with this message, and members added before
                // the failure are cleared so the list is rebuilt on the next call.
                canS16_14Driver.LogExceptionMessage("No section in profiletable. Add a section first");
                m_TaperedMemberList.Clear();
            }
        }


        /// <summary>
        /// every design section has a set of criteria prior to performing design. criteria defines the method by which the analyses 
        /// will be performed.
        /// </summary>
        /// <param name="criteriaStruct">criteria data structure</param>
        /// <param name="profileTable">profile table defines the design sections</param>
        /// <param name="memberObj">declared member object instance</param>
        /// <param name="index">key number given to member object</param>
        private static void SetDesignCriteriaForMember(CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT criteriaStruct,
            SectionProfileTable profileTable, IMemberDesign14 memberObj, int index)

        {
            // set varies design specifications that suitably shifts CSA S16_14 computation methods
            if (memberObj.Criteria != null)
            {
                // Load height is always set to the centroid, and no input value is read for it.
                memberObj.Criteria.LoadHeightPosition = ELoadHeightPosition.ShearCenter;
            }
            memberObj.Criteria.NetAreaFactor = criteriaStruct.dNSF;

            // Axis mapping used throughout: r takes the z values, s the x values and t the y
            // values.
            memberObj.Criteria.Lr = criteriaStruct.Lz;
            memberObj.Criteria.Ls = criteriaStruct.Lx;
            memberObj.Criteria.Lt = criteriaStruct.Ly;

            memberObj.Criteria.Kr = criteriaStruct.Kz;
            memberObj.Criteria.Ks = criteriaStruct.Kx;
            memberObj.Criteria.Kt = criteriaStruct.Ky;

            memberObj.Criteria.LbTop = criteriaStruct.Unt;
            memberObj.Criteria.LbBot = criteriaStruct.Unb;

            memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.ClearDistanceBwStiffners;
            memberObj.Criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.bLateralTorsionalRestraint;
            memberObj.Criteria.ContinuousFlexuralTorsionalRestraint = criteriaStruct.bFlexuralTorsionalRestraint;

            // Only 0 gives Class1; any other value, negative ones included, gives Class2.
            if (criteriaStruct.m_ManufacturingCategory == 0)
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassC;
            }
            else
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassH;
            }

            memberObj.Criteria.FrameTyper = EFrameType.Braced;
            memberObj.Criteria.FrameTypet = EFrameType.Braced;

            // The 1e-4 tolerance keeps near-zero sway flags braced. iSSZ governs the r axis and
            // iSSY the t axis, matching the mapping above.
            if (criteriaStruct.iSSZ > 1e-4)
            {
                memberObj.Criteria.FrameTyper = EFrameType.Unbraced;
            }

            if (criteriaStruct.iSSY > 1e-4)
            {
                memberObj.Criteria.FrameTypet = EFrameType.Unbraced;
            }

        }

        /// <summary>
        /// Actual design is performed in this method after all the necessary objects are constructed. 
        /// The first step is to get all the member objects from the container that was constructed in PopulateInternalMemberObjectList method
        /// we perform check with the unfactored forces, extract design results and collect them in a list. 
        /// The collected results are then collated into the critical result of the member.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            //set internal class variables first
            bool isFailed = false;
            SectionProfileTable sectionProfTable = null;
            List<CSAS1614MemberDesignResultInfo> m_resultinfo;
            // As when the member list is built, the last profile table enumerated supplies the
            // sections.
            foreach (KeyValuePair<int, SectionProfileTable> profile in ProfileTables)
            {
                sectionProfTable = profile.Value;
            }

            m_resultinfo = new List<CSAS1614MemberDesignResultInfo>();

            foreach (KeyValuePair<int, IMemberDesign14> memberObject in m_TaperedMemberList)
            {

                try
                {

                    // If any section has no forces recorded, the whole check stops here. Nothing
                    // is collated, the input objects are cleared and IsDesignCompleted is set to
                    // false.
                    if (!m_ForcesPerSection.ContainsKey(memberObject.Key))
                    {
                        IsDesignCompleted = false;
                        ClearDesignInputObjects();
                        return;
                    }
                    else
                    {
                        //if tempforce has the key 
                        m_ForcesPerSection.TryGetValue(memberObject.Key, out m_Forces);
                    }

                    // Each section is checked with the unfactored forces recorded under its own
                    // key.
                    IMemberDesignResults14 memberDesignResults = memberObject.Value.Check(m_Forces);

                    if (memberDesignResults != null)
                    {

                        var memberDesignResultInfo = new CSAS1614MemberDesignResultInfo(this, canS16_14Driver)
                        {

                            DesignSectionName = sectionProfTable.TaperedSectionList[0].Name
                        };

                        memberDesignResultInfo.ExtractResults(memberDesignResults, memberObject.Value.Criteria);

                        m_resultinfo.Add(memberDesignResultInfo);
                    }
                    else
                    {
                        canS16_14Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", 
                            MemberNo, memberObject.Key));
                        if (!isFailed)
                        {
                            isFailed = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    canS16_14Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", MemberNo, memberObject.Key, ex.Message));
                    if (!isFailed)
                    {
                        isFailed = true;
                    }
                }
            }



            // IsDesignCompleted is false if any section failed, yet the results from the sections
            // that succeeded are still collated.
            if (!isFailed)
            {
                IsDesignCompleted = true;

            }
            else
            {
                IsDesignCompleted = false;
            }
            CollateAllTaperedResults(sectionProfTable, m_resultinfo);
            // Material, forces and the per-section map are dropped after each run. The next run
            // needs fresh inputs, starting with a force record for section 0 and index 0.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Collates the results of all tapered sections into one critical result, keeping the governing value of each check,
        /// and stores it with the controlling section.
        /// </summary>
        /// <param name="profileTable">profile table holding the tapered sections</param>
        /// <param name="m_resultinfo">results of each tapered section</param>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<CSAS1614MemberDesignResultInfo> m_resultinfo)
        {
            int controlling_design_station_index;

            var criticalResult = new CSAS1614MemberDesignResultInfo(this, canS16_14Driver)
            {

                DesignSectionName = profileTable.TaperedSectionList[0].Name
            };


            // Values are initialized before the first result seeds the groups.
            criticalResult.InitializeValues();

            CSA16_14FillMemberDesignResults m_FillMemberDesignResult;

            m_FillMemberDesignResult = new CSA16_14FillMemberDesignResults();
            foreach (var result in m_resultinfo)
            {

                try
                {

                    // The index is the position in the results list, not the section key. It
                    // matches the key only when every earlier section produced a result.
                    var index = m_resultinfo.IndexOf(result);


                    // The first result seeds every result group. Each group is then tracked on its
                    // own, so the critical result can take shear from one section and bending from
                    // another.
                    if (index == 0)
                    {

                        m_FillMemberDesignResult.FillCriticalResults(result, criticalResult, index);
                    }

                    // A later result replaces a group only when its ratio is strictly greater, so
                    // ties keep the earlier section. For ratios 0.80, 0.95, 0.95 the group keeps
                    // index 1.
                    if (result._criticalResults.Ratio > criticalResult._criticalResults.Ratio && index > 0)
                    {
                        m_FillMemberDesignResult.FillCriticalResults(result, criticalResult, index);
                    }

                    if (index == 0)
                    {
                        m_FillMemberDesignResult.FillMajorCompressionResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillMinorCompressionResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFTBCompressionResults(result, criticalResult, index);
                    }

                    if (result._criticalCompressionResults.MajorCompressionRatio > criticalResult._criticalCompressionResults.MajorCompressionRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMajorCompressionResults(result, criticalResult, index);
                    }


                    if (result._criticalCompressionResults.MinorCompressionRatio > criticalResult._criticalCompressionResults.MinorCompressionRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMinorCompressionResults(result, criticalResult, index);
                    }

                    if (result._criticalCompressionResults.FTBCompCriticalRatio > criticalResult._criticalCompressionResults.FTBCompCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFTBCompressionResults(result, criticalResult, index);
                    }

                    if (index == 0)
                    {
                        m_FillMemberDesignResult.FillTensionYieldingResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillTensionRuptureResults(result, criticalResult, index);
                    }

                    if (result._criticalTensionResults.TensileYldCriticalRatio > criticalResult._criticalTensionResults.TensileYldCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillTensionYieldingResults(result, criticalResult, index);
                    }

                    if (result._criticalTensionResults.TensileRuptCritRatio > criticalResult._criticalTensionResults.TensileRuptCritRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillTensionRuptureResults(result, criticalResult, index);
                    }


                    if (index == 0)
                    {
                        m_FillMemberDesignResult.FillMajorShearResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillMinorShearResults(result, criticalResult, index);
                    }

                    if (result._criticalShearResults.ShearMajorCriticalRatio > criticalResult._criticalShearResults.ShearMajorCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMajorShearResults(result, criticalResult, index);
                    }

                    if (result._criticalShearResults.ShearMinorCriticalRatio > criticalResult._criticalShearResults.ShearMinorCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMinorShearResults(result, criticalResult, index);
                    }

                    if (index == 0)
                    {
                        m_FillMemberDesignResult.FillMajorBendingLatSuppResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillMajorBendingLatUnSuppResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillMinorBendingLatSuppResults(result, criticalResult, index);
                    }

                    if (result._criticalFlexureResults.BendMajorLatSuppCriticalRatio > criticalResult._criticalFlexureResults.BendMajorLatSuppCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMajorBendingLatSuppResults(result, criticalResult, index);
                    }

                    if (result._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio > criticalResult._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMajorBendingLatUnSuppResults(result, criticalResult, index);
                    }

                    if (result._criticalFlexureResults.BendMinorLatSuppCriticalRatio > criticalResult._criticalFlexureResults.BendMinorLatSuppCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillMinorBendingLatSuppResults(result, criticalResult, index);
                    }

                    if (index == 0)
                    {
                        m_FillMemberDesignResult.FillFlexCompCrossSectResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexCompCrossMemberResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexCompLTBResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexTensRCrossSectResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexTensTCrossSectResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexTensMemberResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexShearInteractionResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillBiaxialFlexInteractionResults(result, criticalResult, index);
                        m_FillMemberDesignResult.FillFlexTorAndNormalInteractionResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio > criticalResult._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexCompCrossSectResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexCompMembInterCriticalRatio > criticalResult._criticalInteractionResults.FlexCompMembInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexCompCrossMemberResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexCompLTBInterCriticalRatio > criticalResult._criticalInteractionResults.FlexCompLTBInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexCompLTBResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio > criticalResult._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexTensRCrossSectResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio > criticalResult._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexTensTCrossSectResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexTenMembInterCriticalRatio > criticalResult._criticalInteractionResults.FlexTenMembInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexTensMemberResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexShearInterCriticalRatio > criticalResult._criticalInteractionResults.FlexShearInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexShearInteractionResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.BiaxialFlexInterCriticalRatio > criticalResult._criticalInteractionResults.BiaxialFlexInterCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillBiaxialFlexInteractionResults(result, criticalResult, index);
                    }

                    if (result._criticalInteractionResults.FlexTorCriticalRatio > criticalResult._criticalInteractionResults.FlexTorCriticalRatio && index > 0)
                    {
                        m_FillMemberDesignResult.FillFlexTorAndNormalInteractionResults(result, criticalResult, index);
                    }


                }
                catch (Exception ex)
                {
                    // An exception skips the remaining groups for this result only, and later
                    // results are still collated.
                    canS16_14Driver.LogExceptionMessage(string.Format("Extracting Tapered Members Results at {0} : {1}", MemberNo, ex.Message));
                }
            }
            // CriticalSection is used as an index into TaperedSectionList, so it must lie between
            // 0 and Count - 1 of that list.
            controlling_design_station_index = Convert.ToInt32(criticalResult._criticalResults.CriticalSection);
            criticalResult.SelectedSection = profileTable.TaperedSectionList[controlling_design_station_index];
            MemberResultInfoList.Add(1, criticalResult);
        }




        #endregion
    }
}
