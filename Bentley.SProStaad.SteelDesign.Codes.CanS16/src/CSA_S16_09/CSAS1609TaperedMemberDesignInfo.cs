/*
 * Runs the CSA S16-09 code check for a tapered member that is split into sections, with each
 * section checked as its own member object and the results merged into one envelope. The host
 * passes material, section, criteria and force data as native pointers, which are marshalled into
 * structs. Material and sections must arrive before criteria, because the first call to
 * PopulateInternalMemberObjectList builds one member object per section from m_Material, the
 * section list of the last profile table and MemberLength, and later calls reuse that list. Forces
 * are collected into one CForces object and filed per section by FillSectionForces. PerformDesign
 * then checks each section against its own forces, and CollateAllTaperedResults keeps the section
 * with the largest ratio for each result category. Most steps catch exceptions and log them
 * through the driver.
 */
using System;
using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
using SteelSectionsLibrary;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using BSBEDesign = Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;


namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    /// <summary>
    /// Implementation of MemberDesignInfoBase for tapered members
    /// </summary>
    public class CSAS1609TaperedMemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Force records being collected for the current section. SetSectionForceByLoadCase creates
        /// it on demand and ResetForces sets it to null, so the next force call starts a fresh
        /// object. During the code check it is overwritten with each section's stored forces.
        /// </summary>
        private CForces m_Forces;
        private CMaterial m_Material;
        /// <summary>
        /// Member object last matched by GetMemberObject. It keeps its previous value when no
        /// profile table key matches.
        /// </summary>
        private IMemberDesign09 m_MemberDesignObject;
        /// <summary>
        /// Member design object per section number, built once by PopulateInternalMemberObjectList.
        /// An entry is null when the profile table held no tapered sections.
        /// </summary>
        private readonly Dictionary<int, IMemberDesign09> m_TaperedMemberList;
        /// <summary>
        /// Force objects keyed by section id. The map is replaced when section 0 index 0 arrives
        /// and is set to null by ClearDesignInputObjects after a check.
        /// </summary>
        private Dictionary<int, CForces> m_ForcesPerSection;
        /// <summary>
        /// Section count taken from the section struct. It includes sections the driver could not
        /// build, and it sets how many member objects are created.
        /// </summary>
        private int NumOfSections;

        #region Constructor
        public CSAS1609TaperedMemberDesignInfo(long memberNo, CSAS1609MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            // Created once here and never replaced. It is emptied only when building the member
            // objects fails, so a successful build is kept for later calls.
            m_TaperedMemberList = new Dictionary<int, IMemberDesign09>();
        }

        #endregion

        #region Driver Access Properties
        private CSAS1609MemberDesignDriver canS16_09Driver
        {
            // The `as` cast gives null rather than throwing if DesignDriver is another type, and
            // each later call through this property would then fail.
            get { return this.DesignDriver as CSAS1609MemberDesignDriver; }
        }
        #endregion

        #region Pre-Design inputs Processing

        /// <summary>
        /// indication of permanent memory required per memtype per code
        /// </summary>
        /// <returns>permanent memory</returns>
        public override int PermanentBytesPerMember()
        {
            // No permanent per-member memory is requested from the host.
            return 0;
        }

        /// <summary>
        /// indication of memory required per memtype per loadcase
        /// </summary>
        /// <returns></returns>
        public override int TaskBytesPerLoadCase()
        {
            // No per-load-case task memory is requested from the host.
            return 0;
        }

        /// <summary>
        /// set the material property data of the member
        /// </summary>
        /// <param name="materialData">materialdata</param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // If the lookup throws, m_Material keeps its earlier value and the error is only
                // logged.
                m_Material = canS16_09Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message);
                this.canS16_09Driver.LogExceptionMessage(logMessage, "SetMaterialProperty", "CanS16_09TaperedMemberDesignInfo.cs", 69);
            }
        }

        /// <summary>
        /// set the section profile property of the member
        /// </summary>
        /// <param name="sectionData">sectiondata</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                MemberDesignInputStructs.SectionDataSTRUCT secStruct =
                    (MemberDesignInputStructs.SectionDataSTRUCT)
                    Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
                // The count is stored before the loop, so it also counts sections that come back
                // null below.
                NumOfSections = secStruct.nSections;
                for (int i = 0; i < NumOfSections; i++)
                {
                    ISection profileSection = this.canS16_09Driver.GetTaperedSectionObjectFromTable(secStruct, i);
                    // Null sections are skipped, so the profile table can hold fewer tapered
                    // sections than NumOfSections.
                    if (profileSection != null)
                    {
                        AddTaperedSectionToProfileTable(profileSection);
                    }
                }
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message);
                canS16_09Driver.LogExceptionMessage(logMessage, "SetSectionProperty", "CanS16_09TaperedMemberDesignInfo.cs", 95);
            }
            
        }

        /// <summary>
        /// set the design control criteria property
        /// </summary>
        /// <param name="criteriaData">criteriadata</param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects from m_Material and the stored sections, so
                // SetMaterialProperty and SetSectionProperty must run first. If the list is
                // already filled, nothing is rebuilt.
                PopulateInternalMemberObjectList();
                CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT canCriteriaData =
                   (CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT)
                    Marshal.PtrToStructure(criteriaData,
                                       typeof(CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT));

                foreach (var memberObj in m_TaperedMemberList)
                {
                    // Entries are null when the profile table had no tapered sections, and these
                    // get no criteria.
                    if (memberObj.Value != null)
                    {
                        SetDesignCriteriaForMember(canCriteriaData, ProfileTables[1], memberObj.Value, memberObj.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message);
                canS16_09Driver.LogExceptionMessage(logMessage, "SetDesignCriteria", "CanS16_09TaperedMemberDesignInfo.cs", 121);
            }

        }
        /// <summary>
        /// reset the force values of the member
        /// </summary>
        public override void ResetForces()
        {
            m_Forces = null;
        }

        /// <summary>
        /// set the internal force property for the member
        /// </summary>
        /// <param name="forceData">force data</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                MemberDesignInputStructs.SectionForceDataSTRUCT forceStruct =
                    (MemberDesignInputStructs.SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData,
                    typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));

                if (m_Forces == null)
                {
                    // One CForces object gathers the records of every load case until ResetForces
                    // clears it.
                    m_Forces = CreateForcesObject();
                }

                // The first record of section 0 starts a new pass, so the per-section map is
                // replaced and forces filed in the previous pass are dropped.
                if (forceStruct.iSectionNo == 0 && forceStruct.index == 0)
                {
                   m_ForcesPerSection = new Dictionary<int, CForces>();
                }

                // Records which load case and section this index belongs to, even when the Add
                // below returns null.
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // Add may return null, and then no force values are copied for this index.
                var forcerStruct = m_Forces.Add(forceStruct.index);
                if (forcerStruct != null)
                {
                    forcerStruct.Ps = forceStruct.dPs;
                    forcerStruct.Vt = forceStruct.dVt;
                    forcerStruct.Vr = forceStruct.dVr;
                    forcerStruct.Ms = forceStruct.dMs;
                    forcerStruct.Mt = forceStruct.dMt;
                    forcerStruct.Mr = forceStruct.dMr;
                    forcerStruct.omega2 = forceStruct.dOmega2;
                    forcerStruct.omega1r = forceStruct.dOmega1r;
                    forcerStruct.omega1t = forceStruct.dOmega1t;
                    // Y-axis data goes to the T axis and Z-axis data to the R axis, the same
                    // pairing the criteria use (Ly to Lt, Lz to Lr).
                    forcerStruct.UniaxialMomentInT = forceStruct.bIsUniaxialBendingPresentInY;
                    forcerStruct.UniaxialMomentInR = forceStruct.bIsUniaxialBendingPresentInZ;
                    forcerStruct.LoadType = EForceType.Factored;
                }
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message);
                canS16_09Driver.LogExceptionMessage(logMessage, "SetSectionForceByLoadCase", "CanS16_09TaperedMemberDesignInfo.cs", 175);
            }
        }
        /// <summary>
        /// Files the CForces object currently in m_Forces under the section id. It stores a
        /// reference, so later records added before ResetForces also appear under this id. A second
        /// call for the same id is ignored. It relies on m_ForcesPerSection having been created by
        /// the section 0, index 0 force call.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }
        #endregion

        #region Design Execution and Extraction
        /// <summary>
        /// perform the design of the member
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // Clears the base class's current profile table before the member list is checked
                // or built.
                ResetCurrentProfileTable();
                // Builds the member list only if SetDesignCriteria has not already built it.
                PopulateInternalMemberObjectList();

                if (m_TaperedMemberList.Count > 0)
                {
                    // Only code-check mode does any work. In other modes nothing runs and
                    // IsDesignCompleted is left unchanged.
                    if (this.canS16_09Driver.DesignMode == DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();
                    }
                }
                else
                {
                    this.canS16_09Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    canS16_09Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("designing member at {0} : {1}", MemberNo, ex.Message);
                this.canS16_09Driver.LogExceptionMessage(logMessage, "PerformDesign");
                this.canS16_09Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Drops material and force inputs after a check so the next design pass needs fresh input.
        /// The member list itself is kept.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_ForcesPerSection = null;
        }

        /// <summary>
        /// Walks every profile table and, for each key that is also a section number in
        /// m_TaperedMemberList, stores that member object. The last match wins. With no match, the
        /// previous m_MemberDesignObject is returned.
        /// </summary>
        private IMemberDesign09 GetMemberObject()
        {
            foreach (var profileInformation in ProfileTables)
            {
                if (m_TaperedMemberList.ContainsKey(profileInformation.Key))
                {
                    m_TaperedMemberList.TryGetValue(profileInformation.Key, out m_MemberDesignObject);
                }
            }

            return m_MemberDesignObject;
        }

        private CForces CreateForcesObject()
        {
            // The design code object from the driver creates the force container, so its type
            // matches what the member objects' Check expects.
            return canS16_09Driver.GetDesignCodeObject().CreateForces();
        }

        private void PopulateInternalMemberObjectList()
        {
            // An existing list is reused as is, so material or section changes after the first
            // build do not reach the member objects.
            if (m_TaperedMemberList.Count > 0)
                return;
            SectionProfileTable profileTableInfo = null;
            // Only the last profile table in enumeration order is kept. With no tables it stays
            // null, and the first loop pass throws into the catch.
            foreach (var profileTable in ProfileTables)
            {
                profileTableInfo = profileTable.Value;
            }
            try
            {
                for (int i =0;i< NumOfSections; ++i)
                {
                    
                    if (profileTableInfo.TaperedSectionList.Count == 0)
                    {
                        // A null placeholder keeps the keys running from 0 to NumOfSections - 1,
                        // and these entries are skipped when criteria are set.
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        // This indexes TaperedSectionList by section number, so the list needs at
                        // least NumOfSections entries. Sections that came back null were never
                        // added. An index out of range ends in the catch, and the entries added up
                        // to that point are cleared so the list is rebuilt on the next call.
                        var memberObj = canS16_09Driver.GetDesignCodeObject().CreateMember(profileTableInfo.TaperedSectionList[i], m_Material, MemberLength);
                        m_TaperedMemberList.Add(i, memberObj);
                    }

                }
                
            }
           catch (Exception )
            {
                this.canS16_09Driver.LogExceptionMessage("No section in profiletable. Add a section first", "PopulateInternalMemberObjectList", "CanS16_09TaperedMemberDesignInfo.cs", 307);
                // Clearing lets the next call try the build again instead of returning early with
                // a partial list.
                m_TaperedMemberList.Clear();
            }


            
         }

        /// <summary>
        /// Copies the host criteria onto one section's member object. The host's x, y and z axes
        /// map to s, t and r, for both unbraced lengths and effective length factors. Load height
        /// is fixed at the top flange, and frame type is derived from the sway flags.
        /// </summary>
        private static void SetDesignCriteriaForMember(CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT criteriaStruct,
                                                       SectionProfileTable profileTable, IMemberDesign09 memberObj, int index)
        {
            if (memberObj.Criteria != null)
            {
                memberObj.Criteria.LoadHeightPosition = ELoadHeightPosition.TopFlange;
            }
            memberObj.Criteria.NetAreaFactor = criteriaStruct.dNSF;
            // Axis mapping: z maps to r, x maps to s, y maps to t.
            memberObj.Criteria.Lr = criteriaStruct.Lz;
            memberObj.Criteria.Ls = criteriaStruct.Lx;
            memberObj.Criteria.Lt = criteriaStruct.Ly;
            memberObj.Criteria.Kr = criteriaStruct.Kz;
            memberObj.Criteria.Ks = criteriaStruct.Kx;
            memberObj.Criteria.Kt = criteriaStruct.Ky;
            // Unt sets the top flange unbraced length and Unb the bottom flange unbraced length.
            memberObj.Criteria.LbTop = criteriaStruct.Unt;
            memberObj.Criteria.LbBot = criteriaStruct.Unb;
            memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.ClearDistanceBwStiffners;
            memberObj.Criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.bLateralTorsionalRestraint;
            memberObj.Criteria.ContinuousFlexuralTorsionalRestraint = criteriaStruct.bFlexuralTorsionalRestraint;

            // A value of 0 selects Class C. Any other value selects Class H.
            if (criteriaStruct.m_ManufacturingCategory == 0)
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassC;
            }
            else
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassH;
            }

            // Both axes default to braced. A sway value above 0.0001 switches that axis to
            // unbraced, so iSSZ = 1 gives Unbraced for r, while 0 keeps it Braced.
            memberObj.Criteria.FrameTyper = EFrameType.Braced;
            memberObj.Criteria.FrameTypet = EFrameType.Braced;
            if (criteriaStruct.iSSZ > 0.0001)
            {
                memberObj.Criteria.FrameTyper = EFrameType.Unbraced;
            }
            if (criteriaStruct.iSSY > 0.0001)
            {
                memberObj.Criteria.FrameTypet = EFrameType.Unbraced;
            }
        }

        /// <summary>
        /// Checks each section's member object against that section's forces, builds one result
        /// record per section, and then envelopes them. IsDesignCompleted becomes true only if
        /// every section produced results without an exception.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            bool foundUnableResultExtractionCase = false;
            SectionProfileTable profileTableInfo = null;
            List<CSAS1609MemberDesignResultInfo> m_resultinfo;

            // As in PopulateInternalMemberObjectList, the last profile table supplies the section
            // list used for names and the selected section.
            foreach (var profileTable in ProfileTables)
            {
                profileTableInfo = profileTable.Value;
            }
            m_resultinfo = new List<CSAS1609MemberDesignResultInfo>();
            foreach (var memberObject in m_TaperedMemberList)
            {
                try
                {
                    // If any section has no forces recorded, the whole check stops here. Nothing
                    // is collated, the design inputs are cleared, and IsDesignCompleted is set
                    // to false.
                    if (!m_ForcesPerSection.ContainsKey(memberObject.Key))
                    {
                        IsDesignCompleted = false;
                        ClearDesignInputObjects();
                        return;
                    }
                    // m_Forces now refers to this section's stored force object.
                    m_ForcesPerSection.TryGetValue(memberObject.Key, out m_Forces);
                    // A null member object (no tapered sections) throws here, and the catch marks
                    // the check as incomplete.
                    IMemberDesignResults09 results = memberObject.Value.Check(m_Forces);
                    if (results != null)
                    {
                        CSAS1609MemberDesignResultInfo resultInfo = new CSAS1609MemberDesignResultInfo(this, canS16_09Driver);
                        // Every per-section record carries the name of the first tapered section.
                        // The governing section is chosen later from CriticalSection.
                        resultInfo.DesignSectionName = profileTableInfo.TaperedSectionList[0].Name;
                        resultInfo.ExtractResults(results, memberObject.Value.Criteria);
                        m_resultinfo.Add(resultInfo);
                    }
                    else
                    {
                        canS16_09Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, memberObject.Key));

                        // Once set, the flag stays set. Later sections are still checked so that
                        // all failures get logged.
                        if (!foundUnableResultExtractionCase)
                            foundUnableResultExtractionCase = true;
                    }
                }
                catch (Exception ex)
                {
                    string logMessage = string.Format("code checking member at {0} for profile {1}: {2}", MemberNo, memberObject.Key, ex.Message);
                    this.canS16_09Driver.LogExceptionMessage(logMessage, "PerformDesignCodeCheck", "CanS16_09TaperedMemberDesignInfo.cs", 413);
                    if (!foundUnableResultExtractionCase)
                        foundUnableResultExtractionCase = true;

                }
            }

            // The check counts as complete only when no section failed.
            if (!foundUnableResultExtractionCase)
            {
                IsDesignCompleted = true;
                
            }
            else
            {
                IsDesignCompleted = false;
            }
            // Results are collated even after a failure, using only the sections that produced
            // results.
            CollateAllTaperedResults(profileTableInfo, m_resultinfo);
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Builds one result record for the whole member. For each category (overall, compression,
        /// tension, shear, bending, interaction), the first result fills the values, and a later
        /// result replaces them only when its ratio is strictly greater. For example, ratios 0.4,
        /// 0.7 and 0.7 keep the second result, since ties stay with the earlier section. Each
        /// category is chosen on its own, so different categories can come from different sections.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<CSAS1609MemberDesignResultInfo> m_resultinfo)
        {
            CSAS1609MemberDesignResultInfo resultInfo = new CSAS1609MemberDesignResultInfo(this, canS16_09Driver);
            resultInfo.DesignSectionName = profileTable.TaperedSectionList[0].Name;
            resultInfo.InitializeValues();
            CSA16_09FillMemberDesignResults fillMemberDesignResults = new CSA16_09FillMemberDesignResults();
            int secno;
            foreach (var mresult in m_resultinfo)
            {

                try
                {
                    // i is the position in m_resultinfo. Sections whose check failed have no entry
                    // there, so after a failure the position can differ from the section key.
                    int i = m_resultinfo.IndexOf(mresult);
                    if (i == 0)
                    {
                        fillMemberDesignResults.FillCriticalResults(mresult, resultInfo, i);
                    }
                    // Strictly greater, so a tie keeps the earlier result. The i > 0 test stops
                    // the first result from being compared with itself.
                    if (mresult._criticalResults.Ratio > resultInfo._criticalResults.Ratio && i > 0)
                    {
                        fillMemberDesignResults.FillCriticalResults(mresult, resultInfo, i);

                    }

                    if (i == 0)
                    {
                        fillMemberDesignResults.FillMajorCompressionResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillMinorCompressionResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFTBCompressionResults(mresult, resultInfo, i);
                    }
                    if (mresult._criticalCompressionResults.MajorCompressionRatio > resultInfo._criticalCompressionResults.MajorCompressionRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMajorCompressionResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalCompressionResults.MinorCompressionRatio > resultInfo._criticalCompressionResults.MinorCompressionRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMinorCompressionResults(mresult, resultInfo, i);
                    }
                    if (mresult._criticalCompressionResults.FTBCompCriticalRatio > resultInfo._criticalCompressionResults.FTBCompCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFTBCompressionResults(mresult, resultInfo, i);
                    }

                    if (i == 0)
                    {
                        fillMemberDesignResults.FillTensionYieldingResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillTensionRuptureResults(mresult, resultInfo, i);
                    }
                    if (mresult._criticalTensionResults.TensileYldCriticalRatio > resultInfo._criticalTensionResults.TensileYldCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillTensionYieldingResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalTensionResults.TensileRuptCritRatio > resultInfo._criticalTensionResults.TensileRuptCritRatio && i > 0)
                    {
                        fillMemberDesignResults.FillTensionRuptureResults(mresult, resultInfo, i);
                    }

                    if (i == 0)
                    {
                        fillMemberDesignResults.FillMajorShearResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillMinorShearResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalShearResults.ShearMajorCriticalRatio > resultInfo._criticalShearResults.ShearMajorCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMajorShearResults(mresult, resultInfo, i);
                    }


                    if (mresult._criticalShearResults.ShearMinorCriticalRatio > resultInfo._criticalShearResults.ShearMinorCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMinorShearResults(mresult, resultInfo, i);

                    }
                    if (i == 0)
                    {
                        fillMemberDesignResults.FillMajorBendingLatSuppResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillMajorBendingLatUnSuppResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillMinorBendingLatSuppResults(mresult, resultInfo, i);

                    }
                    if (mresult._criticalFlexureResults.BendMajorLatSuppCriticalRatio > resultInfo._criticalFlexureResults.BendMajorLatSuppCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMajorBendingLatSuppResults(mresult, resultInfo, i);

                    }

                    if (mresult._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio > resultInfo._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMajorBendingLatUnSuppResults(mresult, resultInfo, i);

                    }

                    if (mresult._criticalFlexureResults.BendMinorLatSuppCriticalRatio > resultInfo._criticalFlexureResults.BendMinorLatSuppCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillMinorBendingLatSuppResults(mresult, resultInfo, i);

                    }

                    if (i == 0)
                    {
                        fillMemberDesignResults.FillFlexCompCrossSectResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexCompCrossMemberResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexCompLTBResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexTensRCrossSectResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexTensTCrossSectResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexTensMemberResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexShearInteractionResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillBiaxialFlexInteractionResults(mresult, resultInfo, i);
                        fillMemberDesignResults.FillFlexTorAndNormalInteractionResults(mresult, resultInfo, i);

                    }
                    if (mresult._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio > resultInfo._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexCompCrossSectResults(mresult, resultInfo, i);

                    }

                    if (mresult._criticalInteractionResults.FlexCompMembInterCriticalRatio > resultInfo._criticalInteractionResults.FlexCompMembInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexCompCrossMemberResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalInteractionResults.FlexCompLTBInterCriticalRatio > resultInfo._criticalInteractionResults.FlexCompLTBInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexCompLTBResults(mresult, resultInfo, i);
                    }
                    if (mresult._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio > resultInfo._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexTensRCrossSectResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio > resultInfo._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexTensTCrossSectResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalInteractionResults.FlexTenMembInterCriticalRatio > resultInfo._criticalInteractionResults.FlexTenMembInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexTensMemberResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalInteractionResults.FlexShearInterCriticalRatio > resultInfo._criticalInteractionResults.FlexShearInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexShearInteractionResults(mresult, resultInfo, i);

                    }

                    if (mresult._criticalInteractionResults.BiaxialFlexInterCriticalRatio > resultInfo._criticalInteractionResults.BiaxialFlexInterCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillBiaxialFlexInteractionResults(mresult, resultInfo, i);
                    }

                    if (mresult._criticalInteractionResults.FlexTorCriticalRatio > resultInfo._criticalInteractionResults.FlexTorCriticalRatio && i > 0)
                    {
                        fillMemberDesignResults.FillFlexTorAndNormalInteractionResults(mresult, resultInfo, i);
                    }
                }
                catch (Exception ex)
                {
                    // An error in one result is logged and the loop goes on with the next result,
                    // so categories already filled stay in place.
                    string logMessage = string.Format("Extracting Tapered Members Results at {0} : {1}", MemberNo, ex.Message);
                    this.canS16_09Driver.LogExceptionMessage(logMessage, "CollateAllTaperedResults", "CanS16_09TaperedMemberDesignInfo.cs", 588);
                }
                
            }
            // The critical section value of the overall result picks the entry in
            // TaperedSectionList that is reported as the selected section.
            secno = Convert.ToInt32(resultInfo._criticalResults.CriticalSection);
            resultInfo.SelectedSection = profileTable.TaperedSectionList[secno];
            // The merged record is stored under key 1 as the member's single result.
            MemberResultInfoList.Add(1, resultInfo);

            
        }

        #endregion

    }
}
