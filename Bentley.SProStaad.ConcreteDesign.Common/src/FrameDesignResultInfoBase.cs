/*
 * Turns a frame's collected design results into native structures. GetSpanDesignResult copies bar
 * groups, transverse zones, cross-section data and error and warning codes into unmanaged memory
 * and writes a span design record to one caller pointer. It then finds the governing capacity
 * ratio and writes a span analysis record to a second pointer. Frames whose owner info reports an
 * incomplete design get only a COULD_NOT_BE_DESIGNED record. The protected lists and analysis
 * object are read here but not filled by this class, and each nested array is allocated with
 * AllocHGlobal and handed out through pointer fields without being freed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    /// <summary>
    /// The base design result information object for each frame.
    /// This class contains the required rebar layout to be sent to STAAD PPE along with required and provided area
    /// </summary>
    public abstract class FrameDesignResultInfoBase
    {

        /// <summary>
        /// GetSpanDesignResult later reads the frame info's completion flag, design type and error
        /// list, so the frame info passed here must not be null.
        /// </summary>
        public FrameDesignResultInfoBase(FrameDesignInfoBase FrameInfo, FrameDesignDriverBase FrameDesignDriver)
        {
            this.OwnerFrameInfo = FrameInfo;
            this.OwnerDesignDriver = FrameDesignDriver;
        }

        protected FrameDesignInfoBase OwnerFrameInfo { get; private set; }

        protected FrameDesignDriverBase OwnerDesignDriver { get; private set; }

        /// <summary>
        /// Source of the span analysis record: its effect list supplies the per-effect ratios, its
        /// other-failure list competes only for the critical ratio, and its error and warning lists
        /// are deduplicated in place.
        /// </summary>
        protected ExternalResults.AnalysisResultsForFrame m_analysisResultsForEffects;

        protected List<ExternalResults.LongitudinalRebarGroup> m_longitudinalBarGroupsInFrame;

        protected List<ExternalResults.TransverseRebarZone> m_transverseBarZonesInFrame;

        /// <summary>
        /// Internal cross-section layouts, converted field by field into the external types only
        /// when the owner's design type is Detailed.
        /// </summary>
        protected List<FrameDesignResultStructs.CrossSectionRebarLayout> m_rebarResultsForCrossSections;

        /// <summary>
        /// Required-steel summaries, copied as they are in place of the detailed layouts when the
        /// design type is Basic.
        /// </summary>
        protected List<ExternalResults.CrossSectionSteelReqSummary> m_requiredSteelAtCrossSections;

        /// <summary>
        /// Both lists start empty so Distinct always has a source; each call replaces them with
        /// their deduplicated contents.
        /// </summary>
        protected List<int> m_providedFrameDesignErrorCodes = new List<int>();
        protected List<int> m_providedFrameDesignWarningCodes = new List<int>();

        public virtual void GetSpanDesignResult(long spanNo, System.IntPtr pSpanDesignResults, System.IntPtr pSpanAnalysisResults)
        {
            //For frames with analysis/modelling issues design is not complete , return fail code in that instance
            if (!OwnerFrameInfo.IsDesignCompleted)
            {
                // Writes the failure record and returns at once, leaving pSpanAnalysisResults
                // untouched.
                this.FillDesignNotCompletedResults(spanNo, pSpanDesignResults);
                return;
            }
            // Both variables are shared by every section below, and each section resets them
            // before use.
            int structureSize = 0;
            int totalCount = 0;

            try
            {
                // Each code array has fifty slots prefilled with -1 to mark them unused; more than
                // 50 distinct codes would throw during the copy, the catch below swallows the
                // exception, and no design record is written.
                ExternalResults.SpanDesignResult SpanDesignResult = new ExternalResults.SpanDesignResult
                {
                    SpanId = (int)spanNo,
                    ErrorCodes = Enumerable.Repeat(-1, 50).ToArray(),
                    WarningCodes = Enumerable.Repeat(-1, 50).ToArray()
                };

                #region LongitudinalBarLayout

                if (this.m_longitudinalBarGroupsInFrame != null && this.m_longitudinalBarGroupsInFrame.Count > 0)
                {
                    totalCount = this.m_longitudinalBarGroupsInFrame.Count;
                    // Element k sits at BarGroups + k * structureSize; for example, if the
                    // unmanaged size were 40 bytes, 3 groups would need 120 bytes and group 2
                    // would start at offset 80.
                    structureSize = Marshal.SizeOf(typeof(ExternalResults.LongitudinalRebarGroup));
                    ExternalResults.SpanLongitudinalBarLayout spanRebarLayout = new ExternalResults.SpanLongitudinalBarLayout
                    {
                        BarGroups = Marshal.AllocHGlobal(totalCount * structureSize)
                    };

                    // Example: groups with TotalRebarArea 300 and 450 give AreaOfSteel 750, in
                    // whatever units the groups carry.
                    double totalProvidedArea = 0;
                    for (int k = 0; k < totalCount; k++)
                    {
                        ExternalResults.LongitudinalRebarGroup barGroup = this.m_longitudinalBarGroupsInFrame[k];
                        Marshal.StructureToPtr(barGroup, spanRebarLayout.BarGroups + (k * structureSize), true);
                        totalProvidedArea += barGroup.TotalRebarArea;
                    }

                    spanRebarLayout.AreaOfSteel = totalProvidedArea;
                    spanRebarLayout.BarGroupCount = totalCount;

                    SpanDesignResult.LongitunalBarLayout = spanRebarLayout;
                }

                #endregion LongitudinalBarLayout

                #region TransverseBarLayout

                // Transverse zones are copied the same way, without summing any area.
                if (this.m_transverseBarZonesInFrame != null && m_transverseBarZonesInFrame.Count > 0)
                {
                    totalCount = m_transverseBarZonesInFrame.Count;
                    structureSize = Marshal.SizeOf(typeof(ExternalResults.TransverseRebarZone));
                    ExternalResults.SpanTransverseBarLayout spanRebarLayout = new ExternalResults.SpanTransverseBarLayout
                    {
                        ZoneCount = totalCount,
                        BarZones = Marshal.AllocHGlobal(totalCount * structureSize)
                    };

                    for (int k = 0; k < totalCount; k++)
                    { Marshal.StructureToPtr(m_transverseBarZonesInFrame[k], spanRebarLayout.BarZones + (k * structureSize), true); }

                    SpanDesignResult.TransverseBarLayout = spanRebarLayout;
                }

                #endregion TransverseBarLayout

                #region CrossSectionRebarLayout

                // The owner's design type decides which one of BarLayouts and RequiredSteelSummary
                // is filled in each call.
                if (this.OwnerFrameInfo.FrameDesignType == FrameDesignEnums.DesignType.Detailed)
                {
                    if (this.m_rebarResultsForCrossSections != null && m_rebarResultsForCrossSections.Count > 0)
                    {
                        int totalCrossSectionsCount = m_rebarResultsForCrossSections.Count;

                        ExternalResults.CrossSectionDesignResults crossSections = default(ExternalResults.CrossSectionDesignResults);
                        crossSections.CrossSectionCount = totalCrossSectionsCount;
                        int strSizeOfCrossSection = Marshal.SizeOf(typeof(ExternalResults.CrossSectionRebarLayout));
                        // The outer block holds one external layout per cross-section, and each
                        // layout gets its own inner block for its bar groups, giving a two-level
                        // pointer structure.
                        crossSections.BarLayouts = Marshal.AllocHGlobal(totalCrossSectionsCount * strSizeOfCrossSection);

                        structureSize = Marshal.SizeOf(typeof(ExternalResults.CrossSectionRebarGroup));

                        for (int k = 0; k < totalCrossSectionsCount; k++)
                        {
                            FrameDesignResultStructs.CrossSectionRebarLayout crossSection = m_rebarResultsForCrossSections[k];
                            // The inner block is sized from the BarGroups list, while the count
                            // written into the record comes from CrossSectionBarGroupCount.
                            int rebarGroupCount = crossSection.BarGroups.Count;
                            //Cross section properties copied
                            ExternalResults.CrossSectionRebarLayout crossSectionLayout = new ExternalResults.CrossSectionRebarLayout
                            {
                                CrossSectionBarGroupCount = crossSection.CrossSectionBarGroupCount,
                                RatioFromStart = crossSection.RatioFromStart,
                                BarGroups = Marshal.AllocHGlobal(rebarGroupCount * structureSize)
                            };

                            //Bar group properties of Cross Section copied
                            for (int l = 0; l < rebarGroupCount; l++)
                            {
                                FrameDesignResultStructs.CrossSectionRebarGroup crossSectionBarGroup = crossSection.BarGroups[l];

                                // Builds each external group from the internal one field by field,
                                // because the two are separate type definitions.
                                Marshal.StructureToPtr(new ExternalResults.CrossSectionRebarGroup
                                {
                                    AsProvided = crossSectionBarGroup.AsProvided,
                                    AsRequired = crossSectionBarGroup.AsRequired,
                                    BarSize = crossSectionBarGroup.BarSize,
                                    NoOfLayers = crossSectionBarGroup.NoOfLayers,
                                    Postion = crossSectionBarGroup.Postion,
                                    NoOfBarsProvided = crossSectionBarGroup.NoOfBarsProvided

                                }, crossSectionLayout.BarGroups + (l * structureSize), true);
                            }

                            //Current crosssection layout copied to the final list that will be transferred to STAAD                            
                            Marshal.StructureToPtr(crossSectionLayout, crossSections.BarLayouts + (k * strSizeOfCrossSection), true);
                        }

                        SpanDesignResult.CrossSectionResults = crossSections;
                    }
                }
                else
                {
                    if (this.m_requiredSteelAtCrossSections != null && m_requiredSteelAtCrossSections.Count > 0)
                    {
                        int totalCrossSectionsCount = m_requiredSteelAtCrossSections.Count;

                        ExternalResults.CrossSectionDesignResults crossSections = default(ExternalResults.CrossSectionDesignResults);
                        crossSections.CrossSectionCount = totalCrossSectionsCount;
                        int strSizeOfCrossSection = Marshal.SizeOf(typeof(ExternalResults.CrossSectionSteelReqSummary));
                        crossSections.RequiredSteelSummary = Marshal.AllocHGlobal(totalCrossSectionsCount * strSizeOfCrossSection);

                        for (int k = 0; k < totalCrossSectionsCount; k++)
                        {
                            Marshal.StructureToPtr(m_requiredSteelAtCrossSections[k], crossSections.RequiredSteelSummary + (k * strSizeOfCrossSection), true);
                        }

                        SpanDesignResult.CrossSectionResults = crossSections;
                    }
                }
                #endregion CrossSectionRebarLayout

                // Repeated codes collapse to one entry each, so codes 5, 3, 5 fill two slots and
                // leave the other 48 at -1.
                this.m_providedFrameDesignErrorCodes = m_providedFrameDesignErrorCodes.Distinct().ToList();
                for (int i = 0; i < m_providedFrameDesignErrorCodes.Count; i++)
                {
                    SpanDesignResult.ErrorCodes[i] = m_providedFrameDesignErrorCodes[i];
                }

                this.m_providedFrameDesignWarningCodes = m_providedFrameDesignWarningCodes.Distinct().ToList();
                for (int i = 0; i < m_providedFrameDesignWarningCodes.Count; i++)
                {
                    SpanDesignResult.WarningCodes[i] = m_providedFrameDesignWarningCodes[i];
                }



                // Reached only when every step above succeeded, so pSpanDesignResults is either
                // written in full or left unwritten.
                Marshal.StructureToPtr(SpanDesignResult, pSpanDesignResults, true);
            }
            catch (Exception exp)
            {
                // The exception text is discarded, and the analysis section below still runs.
                string str = exp.ToString();
            }

            try
            {
                // No analysis record is written when there are no effect results, even if other
                // failures exist.
                if (m_analysisResultsForEffects != null && m_analysisResultsForEffects.AnalysisResultsEffects.Count > 0)
                {
                    int capacityRatioCount = m_analysisResultsForEffects.AnalysisResultsEffects.Count;
                    structureSize = Marshal.SizeOf(typeof(ExternalResults.AnalysisResultsForEffect));

                    ExternalResults.SpanAnalysisResult spanAnalysisResult = new ExternalResults.SpanAnalysisResult
                    {
                        SpanId = (int)spanNo,
                        AnalysisResultForEffectsCount = capacityRatioCount,
                        CriticalResultsForEachEffect = Marshal.AllocHGlobal(capacityRatioCount * structureSize),
                        ErrorCodes = Enumerable.Repeat(-1, 50).ToArray(),
                        WarningCodes = Enumerable.Repeat(-1, 50).ToArray()
                    };

                    // Errors and warnings are deduplicated in place on the analysis object before
                    // they fill the 50 slots, which start at -1 as in the design record.
                    m_analysisResultsForEffects.Errors = m_analysisResultsForEffects.Errors.Distinct().ToList();
                    totalCount = m_analysisResultsForEffects.Errors.Count;

                    for (int k = 0; k < totalCount; k++)
                    {
                        spanAnalysisResult.ErrorCodes[k] = m_analysisResultsForEffects.Errors[k];
                    }

                    m_analysisResultsForEffects.Warnings = m_analysisResultsForEffects.Warnings.Distinct().ToList();
                    totalCount = m_analysisResultsForEffects.Warnings.Count;
                    for (int k = 0; k < totalCount; k++)
                    {
                        spanAnalysisResult.WarningCodes[k] = m_analysisResultsForEffects.Warnings[k];
                    }

                    //Find global maximum ratio and list the corresponding information

                    int criticalEffectId = -1;
                    // Because the search starts at 0.0 with effect id -1 and an empty clause, a
                    // span whose ratios are all zero or negative reports id -1 and no clause.
                    double criticalRatio = 0.0;
                    string criticalClause = "";


                    for (int i = 0; i < capacityRatioCount; i++)
                    {
                        Marshal.StructureToPtr(m_analysisResultsForEffects.AnalysisResultsEffects[i], spanAnalysisResult.CriticalResultsForEachEffect + (i * structureSize), true);
                        double ratio = m_analysisResultsForEffects.AnalysisResultsEffects[i].Ratio;
                        // The strict comparison keeps the first effect when several share the
                        // maximum ratio.
                        if (ratio > criticalRatio)
                        {
                            criticalRatio = ratio;
                            criticalEffectId = m_analysisResultsForEffects.AnalysisResultsEffects[i].Effect;
                            criticalClause = m_analysisResultsForEffects.AnalysisResultsEffects[i].Criterion;
                        }
                    }

                    // Other failures can become the critical entry but are not copied into
                    // CriticalResultsForEachEffect.
                    foreach (ExternalResults.AnalysisResultsForEffect failure in m_analysisResultsForEffects.AnalysisResultsForOtherFailures)
                    {
                        if (failure.Ratio > criticalRatio)
                        {
                            criticalRatio = failure.Ratio;
                            criticalEffectId = failure.Effect;
                            criticalClause = failure.Criterion;
                        }
                    }

                    // A span fails only when its ratio exceeds 1 by more than 0.001: 1.0008 gives
                    // 0 (pass) and 1.002 gives 1 (fail), the same numbers as DesignStatus PASS and
                    // FAIL.
                    spanAnalysisResult.Status = (criticalRatio - 1.0) > 0.001 ? /*failure*/1 : /*pass*/0;
                    spanAnalysisResult.CriticalRatio = criticalRatio;
                    spanAnalysisResult.CriticalClause = criticalClause;
                    spanAnalysisResult.CriticalEffectId = criticalEffectId;
                    // A null or empty AllFailureCriteria string is reported as N.A.
                    spanAnalysisResult.OtherFailureCriteria = ((m_analysisResultsForEffects.AllFailureCriteria == null) || (m_analysisResultsForEffects.AllFailureCriteria.Length <= 0)) ? "N.A" : m_analysisResultsForEffects.AllFailureCriteria;

                    Marshal.StructureToPtr(spanAnalysisResult, pSpanAnalysisResults, true);
                }


            }
            catch (Exception exp)
            {
                string str = exp.ToString();

            }

        }

        /// <summary>
        /// Writes a SpanDesignResult with status COULD_NOT_BE_DESIGNED (3) and the owner frame's
        /// recorded errors; any exception is swallowed, leaving the target memory unwritten.
        /// </summary>
        private void FillDesignNotCompletedResults(long spanNo, System.IntPtr pSpanDesignResults)
        {
            try
            {
                ExternalResults.SpanDesignResult SpanDesignResult = new ExternalResults.SpanDesignResult()
                {
                    SpanId = (int)spanNo,
                    Status = (int)(FrameDesignEnums.DesignStatus.COULD_NOT_BE_DESIGNED),
                    ErrorCodes = Enumerable.Repeat(-1, 50).ToArray(),
                    WarningCodes = Enumerable.Repeat(-1, 50).ToArray()
                };
                // Errors go into slots 25 onward, leaving slots 0 to 24 at -1; two errors fill
                // slots 25 and 26, and more than 25 errors run past slot 49 and throw before the
                // record is written.
                int startingIndex = 25;

                for (int i = 0; i < OwnerFrameInfo.ErrorsList.Count; i++)
                {
                    SpanDesignResult.ErrorCodes[startingIndex+i] = OwnerFrameInfo.ErrorsList[i];
                }

                Marshal.StructureToPtr(SpanDesignResult, pSpanDesignResults, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
