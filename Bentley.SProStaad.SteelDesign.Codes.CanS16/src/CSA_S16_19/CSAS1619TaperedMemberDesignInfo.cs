/*
 * Runs a CSA S16-19 code check on a tapered member that is split into several sections, reading
 * each input from a native pointer marshalled into a struct. The driver sets material first, then
 * section data, which fills the profile table. Design criteria then build one member-design object
 * per section index and copy the criteria into it. Forces arrive one load-case entry at a time and
 * are bound to section indices. PerformDesign checks every section against its own force set and
 * folds the per-section results into one result. It then clears the shared material and force
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;
using static Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19.CSAS1619DesignInputDataStructs;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    /// <summary>
    /// Keeps one member-design object per section of a single tapered member. The force sets and
    /// material are held in fields between driver calls, so the order of calls matters.
    /// </summary>
    public class CSAS1619TaperedMemberDesignInfo : MemberDesignInfoBase
    {
        #region Constructors

        /// <summary>
        /// The member list starts empty, and PopulateInternalMemberObjectList uses that emptiness
        /// to decide to build it exactly once.
        /// </summary>
        public CSAS1619TaperedMemberDesignInfo(long memberNo, CSAS1619MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            m_TaperedMemberList = new Dictionary<int, IMemberDesign19>();
        }

        #endregion Constructors

        /// <summary>
        /// Returns 0; this class keeps its inputs in managed fields rather than in per-member byte
        /// buffers.
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, for the same reason as PermanentBytesPerMember.
        /// </summary>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        /// <summary>
        /// Must run before the member list is built, because PopulateInternalMemberObjectList
        /// passes m_Material to CreateMember and later calls do not rebuild the list.
        /// </summary>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                m_Material = canS16_19Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                // On failure the exception is only logged, and m_Material keeps its previous
                // value, which is null on the first call.
                canS16_19Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message), "SetMaterialProperty");
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // Copies the native struct into managed memory; nSections gives how many sections
                // the struct describes.
                MemberDesignInputStructs.SectionDataSTRUCT dataStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));

                // NumOfSections also bounds the loops that later build member objects, so it must
                // match the sections actually added to the profile table.
                NumOfSections = dataStruct.nSections;

                for (int i = 0; i < NumOfSections; i++)
                {
                    // A null section is skipped without logging, so fewer sections than
                    // NumOfSections may reach the profile table.
                    var taperedSection = canS16_19Driver.GetTaperedSectionObjectFromTable(dataStruct, i);

                    if (taperedSection != null)
                    {
                        AddTaperedSectionToProfileTable(taperedSection);
                    }
                }
            }
            catch (Exception ex)
            {
                canS16_19Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message), "SetSectionProperty");
            }
        }

        /// <summary>
        /// Builds the per-section member objects if they do not exist yet, then applies the same
        /// criteria struct to each of them.
        /// </summary>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Must come before the loop, because the loop only sees objects already in
                // m_TaperedMemberList; if building fails, the list is cleared and the loop does
                // nothing.
                PopulateInternalMemberObjectList();

                CSAS1619_DesignCriteriaSTRUCT criteriaStruct = (CSAS1619_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(CSAS1619_DesignCriteriaSTRUCT));

                foreach (KeyValuePair<int, IMemberDesign19> memberBeamObj in m_TaperedMemberList)
                {
                    // Null placeholders appear when the profile table had no tapered sections;
                    // they get no criteria.
                    if (memberBeamObj.Value != null)
                    {
                        // Every section reads the profile table stored under key 1.
                        SetDesignCriteriaForMember(criteriaStruct, ProfileTables[1], memberBeamObj.Value, memberBeamObj.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                canS16_19Driver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message), "SetDesignCriteria");
            }
        }

        /// <summary>
        /// Nulling m_Forces makes the next SetSectionForceByLoadCase create a fresh CForces.
        /// Without this, later sections would keep adding to the object already stored for earlier
        /// sections.
        /// </summary>
        public override void ResetForces()
        {
            m_Forces = null;
        }

        /// <summary>
        /// Receives one force entry and appends it to the current CForces, creating that object on
        /// first use after a reset.
        /// </summary>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                MemberDesignInputStructs.SectionForceDataSTRUCT dataStruct = (MemberDesignInputStructs.SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));

                if (m_Forces == null)
                {
                    m_Forces = CreateForcesObject();
                }

                // The first entry of section 0 (index 0) starts a new force run, so the
                // per-section map is replaced and force sets from an earlier run are dropped.
                if (dataStruct.iSectionNo == 0 && dataStruct.index == 0)
                {
                    #region Dispose

                    m_ForcesPerSection = new Dictionary<int, CForces>();

                    #endregion
                }

                #region Fill Force Data

                // Records which load case and section this entry index belongs to before the force
                // values are stored.
                AddForceIndexDataToTable(dataStruct.index, dataStruct.iLoadCaseNo, dataStruct.iSectionNo);

                // Add may return null; in that case the entry is registered but no force values
                // are stored.
                var addedForceObj = m_Forces.Add(dataStruct.index);

                if (addedForceObj != null)
                {
                    addedForceObj.Ps = dataStruct.dPs;
                    addedForceObj.Vt = dataStruct.dVt;
                    addedForceObj.Vr = dataStruct.dVr;
                    addedForceObj.Ms = dataStruct.dMs;
                    addedForceObj.Mt = dataStruct.dMt;
                    addedForceObj.Mr = dataStruct.dMr;

                    // Values at or below 1e-4 are stored as null rather than as a number. For
                    // example, 0 becomes null and 0.85 is kept. The same rule applies to omega1r
                    // and omega1t.
                    if (dataStruct.dOmega2 > 1e-4)
                        addedForceObj.omega2 = dataStruct.dOmega2;
                    else
                        addedForceObj.omega2 = null;
                    if (dataStruct.dOmega1r > 1e-4)
                        addedForceObj.omega1r = dataStruct.dOmega1r;
                    else
                        addedForceObj.omega1r = null;
                    if (dataStruct.dOmega1t > 1e-4)
                        addedForceObj.omega1t = dataStruct.dOmega1t;
                    else
                        addedForceObj.omega1t = null;

                    // The native Y and Z flags map to the t and r axes, matching the Y→t and Z→r
                    // mapping used for the criteria.
                    addedForceObj.UniaxialMomentInT = dataStruct.bIsUniaxialBendingPresentInY;
                    addedForceObj.UniaxialMomentInR = dataStruct.bIsUniaxialBendingPresentInZ;
                    addedForceObj.IsBendingMomentLinearInR = dataStruct.bIsBendingMomentLinearInZ;

                    // All forces read here are tagged as factored loads, as for prismatic members.
                    addedForceObj.LoadType = EForceType.Factored;
                }

                #endregion
            }
            catch (Exception ex)
            {
                canS16_19Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message), "SetSectionForceByLoadCase");
            }
        }

        /// <summary>
        /// Binds the CForces filled so far to the given section. A section already present keeps
        /// its first binding and later calls for it are ignored.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                // Stores the reference held in m_Forces, so ResetForces must run between sections
                // or several sections will share one force object.
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        /// <summary>
        /// Resets the current profile table, makes sure the member objects exist, and runs the
        /// per-section check. Errors are logged and also reported as status messages.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                ResetCurrentProfileTable();

                // Normally a no-op, since SetDesignCriteria already built the list. It only builds
                // here if criteria were never set.
                PopulateInternalMemberObjectList();

                if (m_TaperedMemberList.Count > 0)
                {
                    // Only code-check mode is handled; in any other mode nothing is checked and
                    // IsDesignCompleted is left as it was.
                    if (canS16_19Driver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();
                    }
                }
                else
                {
                    // The member list is empty when building it failed or when NumOfSections was
                    // 0.
                    canS16_19Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    canS16_19Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                canS16_19Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message), "PerformDesign");
                canS16_19Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Resolves to null if the owner driver is not a CSAS1619MemberDesignDriver, since the cast
        /// uses as.
        /// </summary>
        private CSAS1619MemberDesignDriver canS16_19Driver => DesignDriver as CSAS1619MemberDesignDriver;

        /// <summary>
        /// Drops material and all force sets after a check so the next design run starts from empty
        /// inputs.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_ForcesPerSection = null;
        }

        /// <summary>
        /// Walks every profile table whose key also appears in the member list and overwrites
        /// m_MemberDesignObject on each match, so the last match wins. With no match, it returns
        /// whatever the field already held.
        /// </summary>
        private IMemberDesign19 GetMemberObject()
        {
            foreach (KeyValuePair<int, SectionProfileTable> typeTable in ProfileTables)
            {
                if (m_TaperedMemberList.ContainsKey(typeTable.Key)) m_TaperedMemberList.TryGetValue(typeTable.Key, out m_MemberDesignObject);
            }

            return m_MemberDesignObject;
        }

        /// <summary>
        /// Asks the driver's design-code object for an empty forces container that
        /// SetSectionForceByLoadCase then fills.
        /// </summary>
        private CForces CreateForcesObject()
        {
            return canS16_19Driver.GetDesignCodeObject().CreateForces();
        }

        #region Private Helper Methods

        /// <summary>
        /// Builds one member-design object per section index, 0 to NumOfSections-1, from the last
        /// profile table that ProfileTables enumerates.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // Returns early once built, so material or sections set after the first build do not
            // reach the member objects.
            if (m_TaperedMemberList.Count > 0)
                return;

            SectionProfileTable profileTable = null;
            foreach (KeyValuePair<int, SectionProfileTable> typeTable in ProfileTables)
            {
                profileTable = typeTable.Value;
            }

            try
            {
                for (int i = 0; i < NumOfSections; i++)
                {

                    if (profileTable.TaperedSectionList.Count == 0)
                    {
                        // With no tapered sections, each index still gets a null entry, so the
                        // keys 0..NumOfSections-1 exist even when there is nothing to design.
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        // TaperedSectionList is indexed by section number, so it needs at least
                        // NumOfSections entries. An index past the end goes to the catch below,
                        // and entries already added are cleared so the list is rebuilt on the
                        // next call.
                        var memberBeam = canS16_19Driver.GetDesignCodeObject().CreateMember(profileTable.TaperedSectionList[i], m_Material, MemberLength);
                        // Each member object gets the section at its own index, the shared
                        // material and the whole member length.
                        m_TaperedMemberList.Add(i, memberBeam);
                    }
                }
            }
            catch (Exception)
            {
                canS16_19Driver.LogExceptionMessage("No section in profiletable. Add a section first", "PopulateInternalMemberObjectList");
                // Clearing here lets a later call rebuild from scratch instead of finding a partly
                // filled list and returning early.
                m_TaperedMemberList.Clear();
                return;
            }

        }

        /// <summary>
        /// Copies the native criteria onto one member's Criteria. The native X, Y and Z axes go to
        /// s, t and r for lengths and effective-length factors, and Unt and Unb become the top and
        /// bottom unbraced lengths.
        /// </summary>
        private static void SetDesignCriteriaForMember(CSAS1619_DesignCriteriaSTRUCT criteriaStruct, SectionProfileTable profileTable, IMemberDesign19 memberObj, int index)
        {
            // LoadHeightPosition is always set to TopFlange here, whatever the criteria struct
            // says.
            if (memberObj.Criteria != null)
                memberObj.Criteria.LoadHeightPosition = ELoadHeightPosition.TopFlange;

            // dNSF feeds the net area factor used for the member's net section.
            memberObj.Criteria.NetAreaFactor = criteriaStruct.dNSF;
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

            // 0 means Class C; any other value means Class H.
            if (criteriaStruct.m_ManufacturingCategory == 0)
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassC;
            else
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassH;

            // Both axes default to the braced frame type. A flag above 1e-4 switches that axis to
            // unbraced, with Z driving r and Y driving t.
            memberObj.Criteria.FrameTyper = EFrameType.Braced;
            memberObj.Criteria.FrameTypet = EFrameType.Braced;

            // Any value above 1e-4, for example 1, makes that axis unbraced, while 0 keeps it
            // braced.
            if (criteriaStruct.iSSZ > 1e-4)
                memberObj.Criteria.FrameTyper = EFrameType.Unbraced;
            if (criteriaStruct.iSSY > 1e-4)
                memberObj.Criteria.FrameTypet = EFrameType.Unbraced;

            // 0 means top (compression side); any other value means the shear center.
            if (criteriaStruct.iLAP == 0)
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadOnCompressionSide;
            else if (criteriaStruct.iLAP == 1)
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadonShearCenter;
            else
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadonShearCenter;

            // 0, 1 and 2 map to None, UnbracedCan and TensionFlangeBracedCan; any other value means
            // BothFlangeBracedCan.
            if (criteriaStruct.iCAN == 0)
                memberObj.Criteria.CanType = ECanType.None;
            else if (criteriaStruct.iCAN == 1)
                memberObj.Criteria.CanType = ECanType.UnbracedCan;
            else if (criteriaStruct.iCAN == 2)
                memberObj.Criteria.CanType = ECanType.TensionFlangeBracedCan;
            else
                memberObj.Criteria.CanType = ECanType.BothFlangeBracedCan;

            // 0 means no truss, 1 a space truss, and any other value a planar truss.
            if (criteriaStruct.iTrussType == 0)
                memberObj.Criteria.TrussType = ETrussType.NonTruss;
            else if (criteriaStruct.iTrussType == 1)
                memberObj.Criteria.TrussType = ETrussType.SpaceTruss;
            else memberObj.Criteria.TrussType = ETrussType.PlanarTruss;

        }

        /// <summary>
        /// Checks each section against the force set bound to its index, collects the results, and
        /// sets IsDesignCompleted from whether any section failed. The worst results are then
        /// folded into one entry.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            bool isError = false;
            SectionProfileTable profileTable = null;
            // Uses the last profile table enumerated, the same choice
            // PopulateInternalMemberObjectList makes.
            foreach (KeyValuePair<int, SectionProfileTable> typeTable in ProfileTables)
            {
                profileTable = typeTable.Value;
            }
            List<CSAS1619MemberDesignResultInfo> m_resultinfo = new List<CSAS1619MemberDesignResultInfo>();
            foreach (KeyValuePair<int, IMemberDesign19> memberBeamObj in m_TaperedMemberList)
            {
                try
                {
                    // If any section has no forces, checking stops here. Results are not collated,
                    // the inputs are cleared, and IsDesignCompleted is set to false.
                    if (!m_ForcesPerSection.ContainsKey(memberBeamObj.Key))
                    {
                        IsDesignCompleted = false;
                        ClearDesignInputObjects();
                        return;
                    }

                    // Puts the section's force set into m_Forces, so after the loop m_Forces holds
                    // the last section's forces until the inputs are cleared.
                    m_ForcesPerSection.TryGetValue(memberBeamObj.Key, out m_Forces);

                    // A null placeholder entry throws here; the catch logs it and marks the run as
                    // failed, and the loop then continues with the next section.
                    var resultObject = memberBeamObj.Value.Check(m_Forces);

                    if (resultObject != null)
                    {
                        var resultInfoObj = new CSAS1619MemberDesignResultInfo(this, canS16_19Driver);
                        // Every per-section result is labelled with the name of the first tapered
                        // section.
                        resultInfoObj.DesignSectionName = profileTable.TaperedSectionList[0].Name;
                        resultInfoObj.ExtractResults(resultObject, memberBeamObj.Value.Criteria);
                        m_resultinfo.Add(resultInfoObj);
                    }
                    else
                    {
                        // A null result is logged and marks the run as failed, but the remaining
                        // sections are still checked. For example, with 3 sections where section 1
                        // returns null, 2 results are collated and IsDesignCompleted becomes
                        // false.
                        canS16_19Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo,memberBeamObj.Key));
                        if (!isError)
                            isError = true;
                    }
                }
                catch (Exception ex)
                {
                    this.canS16_19Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", this.MemberNo, memberBeamObj.Key, ex.Message), "PerformDesignCodeCheck");
                    if (!isError)
                        isError = true;
                }
            }

            if (!isError)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Collation still runs after errors, so the reported envelope covers only the sections
            // that produced results.
            CollateAllTaperedResults(profileTable, m_resultinfo);
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Builds an envelope: the first result seeds every category, and each later result
        /// replaces a category only when its ratio is strictly higher. Each category is judged on
        /// its own, so different categories may come from different sections.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<CSAS1619MemberDesignResultInfo> m_resultinfo)
        {
            CSAS1619MemberDesignResultInfo resultInfoObj = new CSAS1619MemberDesignResultInfo(this, canS16_19Driver);
            resultInfoObj.DesignSectionName = profileTable.TaperedSectionList[0].Name;

            #region InitialReadOnlyValues

            // Sets the starting values before any per-section result is compared against them.
            resultInfoObj.InitializeValues();

            #endregion

            #region PopulateResults

            CSA16_19FillMemberDesignResults fillResults = new CSA16_19FillMemberDesignResults();

            foreach (var sectionRes in m_resultinfo)
            {
                try
                {
                    // This is the position in the results list, not the section key. If a section
                    // produced no result, later positions differ from their section numbers.
                    var index = m_resultinfo.IndexOf(sectionRes);
                    #region AnalysisResult

                    if (index == 0)
                    {
                        fillResults.FillCriticalResults(sectionRes, resultInfoObj, index);
                    }

                    // Ties keep the earlier result. For example, critical ratios 0.6, 0.9 and 0.9
                    // leave the values filled from position 1.
                    if (sectionRes._criticalResults.Ratio > resultInfoObj._criticalResults.Ratio && index > 0)
                    {
                        fillResults.FillCriticalResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion

                    #region Compression

                    if (index == 0)
                    {
                        fillResults.FillMajorCompressionResults(sectionRes, resultInfoObj, index);
                        fillResults.FillMinorCompressionResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFTBCompressionResults(sectionRes, resultInfoObj, index);
                    }

                    // Major-axis, minor-axis and flexural-torsional compression are each tracked
                    // separately, so each can come from a different section.
                    if (sectionRes._criticalCompressionResults.MajorCompressionRatio >
                        resultInfoObj._criticalCompressionResults.MajorCompressionRatio && index > 0)
                    {
                        fillResults.FillMajorCompressionResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalCompressionResults.MinorCompressionRatio >
                        resultInfoObj._criticalCompressionResults.MinorCompressionRatio && index > 0)
                    {
                        fillResults.FillMinorCompressionResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalCompressionResults.FTBCompCriticalRatio >
                        resultInfoObj._criticalCompressionResults.FTBCompCriticalRatio && index > 0)
                    {
                        fillResults.FillFTBCompressionResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion

                    #region Tension

                    if (index == 0)
                    {
                        fillResults.FillTensionYieldingResults(sectionRes, resultInfoObj, index);
                        fillResults.FillTensionRuptureResults(sectionRes, resultInfoObj, index);
                    }

                    // Tensile yielding and rupture are compared independently, each against its
                    // own ratio.
                    if (sectionRes._criticalTensionResults.TensileYldCriticalRatio >
                        resultInfoObj._criticalTensionResults.TensileYldCriticalRatio && index > 0)
                    {
                        fillResults.FillTensionYieldingResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalTensionResults.TensileRuptCritRatio >
                        resultInfoObj._criticalTensionResults.TensileRuptCritRatio && index > 0)
                    {
                        fillResults.FillTensionRuptureResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion

                    #region Shear

                    if (index == 0)
                    {
                        fillResults.FillMajorShearResults(sectionRes, resultInfoObj, index);
                        fillResults.FillMinorShearResults(sectionRes, resultInfoObj, index);
                    }

                    // Shear in the major and minor directions is enveloped separately.
                    if (sectionRes._criticalShearResults.ShearMajorCriticalRatio >
                        resultInfoObj._criticalShearResults.ShearMajorCriticalRatio && index > 0)
                    {
                        fillResults.FillMajorShearResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalShearResults.ShearMinorCriticalRatio >
                        resultInfoObj._criticalShearResults.ShearMinorCriticalRatio && index > 0)
                    {
                        fillResults.FillMinorShearResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion

                    #region Bending/Flexure

                    if (index == 0)
                    {
                        fillResults.FillMajorBendingLatSuppResults(sectionRes, resultInfoObj, index);
                        fillResults.FillMajorBendingLatUnSuppResults(sectionRes, resultInfoObj, index);
                        fillResults.FillMinorBendingLatSuppResults(sectionRes, resultInfoObj, index);
                    }

                    // Laterally supported and unsupported major-axis bending, and minor-axis
                    // bending, each keep their own worst section.
                    if (sectionRes._criticalFlexureResults.BendMajorLatSuppCriticalRatio >
                        resultInfoObj._criticalFlexureResults.BendMajorLatSuppCriticalRatio && index > 0)
                    {
                        fillResults.FillMajorBendingLatSuppResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio >
                        resultInfoObj._criticalFlexureResults.BendMajorLatUnsuppCriticalRatio && index > 0)
                    {
                        fillResults.FillMajorBendingLatUnSuppResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalFlexureResults.BendMinorLatSuppCriticalRatio >
                        resultInfoObj._criticalFlexureResults.BendMinorLatSuppCriticalRatio && index > 0)
                    {
                        fillResults.FillMinorBendingLatSuppResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion

                    #region InteractionRatios

                    // Every interaction category is seeded from the first result, so a later
                    // result can replace any of them.
                    if (index == 0)
                    {
                        fillResults.FillFlexCompCrossSectResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexCompCrossMemberResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexCompLTBResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexTensRCrossSectResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexTensTCrossSectResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexTensMemberResults(sectionRes, resultInfoObj, index);
                        fillResults.FillBiaxialFlexInteractionResults(sectionRes, resultInfoObj, index);
                        fillResults.FillShearFlexInteractionResults(sectionRes, resultInfoObj, index);
                        fillResults.FillFlexTorAndNormalInteractionResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexCompCrosSecInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexCompCrossSectResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexCompMembInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexCompMembInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexCompCrossMemberResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexCompLTBInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexCompLTBInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexCompLTBResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexTensRCrossSectResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexTenTCrosSecInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexTensTCrossSectResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexTenMembInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexTenMembInterCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexTensMemberResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.BiaxialFlexInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.BiaxialFlexInterCriticalRatio && index > 0)
                    {
                        fillResults.FillBiaxialFlexInteractionResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexShearInterCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexShearInterCriticalRatio && index > 0)
                    {
                        fillResults.FillShearFlexInteractionResults(sectionRes, resultInfoObj, index);
                    }

                    if (sectionRes._criticalInteractionResults.FlexTorCriticalRatio >
                        resultInfoObj._criticalInteractionResults.FlexTorCriticalRatio && index > 0)
                    {
                        fillResults.FillFlexTorAndNormalInteractionResults(sectionRes, resultInfoObj, index);
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // A failure while folding one result is logged and that result is skipped;
                    // results already folded in are kept.
                    this.canS16_19Driver.LogExceptionMessage(string.Format("Extracting Tapered Members Results at {0} : {1}", this.MemberNo, ex.Message), "CollateAllTaperedResults");
                }
            }

            #endregion

            // CriticalSection is converted to an int and used to index TaperedSectionList, giving
            // the section reported as SelectedSection.
            int noOfSections = Convert.ToInt32(resultInfoObj._criticalResults.CriticalSection);
            resultInfoObj.SelectedSection = profileTable.TaperedSectionList[noOfSections];
            // The single enveloped result is stored under key 1, the same key used for the profile
            // table in SetDesignCriteria.
            this.MemberResultInfoList.Add(1, resultInfoObj);
        }

        #endregion

        #region Class Members

        // list of internal member objects
        private readonly Dictionary<int,IMemberDesign19> m_TaperedMemberList;

        /// <summary>
        /// Holds the force object currently being filled by SetSectionForceByLoadCase;
        /// PerformDesignCodeCheck later reuses it for each section's looked-up force set.
        /// </summary>
        CForces m_Forces;

        /// <summary>
        /// Maps section index to its force set. It is null until the first entry of section 0
        /// arrives and again after the inputs are cleared.
        /// </summary>
        Dictionary<int, CForces> m_ForcesPerSection;

        /// <summary>
        /// The material shared by every section's member object, read when the member list is
        /// built.
        /// </summary>
        Bentley.Structural.CSASteelDesign.CMaterial m_Material;

        /// <summary>
        /// Written only by GetMemberObject, which keeps the last matching member object in it.
        /// </summary>
        IMemberDesign19 m_MemberDesignObject;

        /// <summary>
        /// Section count read from the native section struct. It bounds the member-list build, so
        /// the profile table must hold at least this many tapered sections.
        /// </summary>
        int NumOfSections;

        #endregion
    }
}
