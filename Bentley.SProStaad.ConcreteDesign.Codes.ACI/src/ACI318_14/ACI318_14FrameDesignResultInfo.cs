/*
 * Converts the ACI 318-14 design and analysis objects held by an ACI318_14FrameDesignInfo into
 * result members inherited from FrameDesignResultInfoBase: critical ratios per effect,
 * longitudinal bar groups, transverse link zones, steel areas per span ratio, and error and
 * warning codes. ExtractConcreteMemberAnalysisResults keeps the largest finite demand/capacity
 * ratio per effect and per criterion, and decodes its load name into a load case and span ratio.
 * ExtractThreeDimensionalBarData groups the final longitudinal bars by face, then sizes links per
 * zone from those bar counts and the shear entries with effect ids 2 and 3.
 * ExtractConcreteMemberAnalysisResults must therefore run first on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Aci318_14;
using Bentley.Structural.GeometryApi1;
using Bentley.SProStaad.ConcreteDesign.Common;
using static Bentley.SProStaad.ConcreteDesign.Common.ExternalResults;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignResultStructs;
using MathExtensions;
using FrameDesignEnums = Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums;
using ACI318_14DesignDataStructs = Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14.ACI318_14InputDataStructs;
using CodeCheckLocalDesignResults = Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14.ACI318_14LocalDesignResults;
using CrossSectionRebarGroup = Bentley.SProStaad.ConcreteDesign.Common.FrameDesignResultStructs.CrossSectionRebarGroup;
using CrossSectionRebarLayout = Bentley.SProStaad.ConcreteDesign.Common.FrameDesignResultStructs.CrossSectionRebarLayout;
namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// One instance serves one frame member. The constructor only allocates empty containers and
    /// the bar size table, and nothing is computed until an Extract method is called. The
    /// longitudinal, transverse and steel area methods recreate the lists they fill on each call.
    /// Effect entries and error and warning codes are instead appended to whatever is already
    /// there.
    /// </summary>
    public class ACI318_14FrameDesignResultInfo : FrameDesignResultInfoBase
    {
        #region Fields

        /// <summary>
        /// The ACI-typed frame info; every design, analysis, span ratio and section lookup in this
        /// class goes through it.
        /// </summary>
        private ACI318_14FrameDesignInfo FrameDesignInfo { get; set; }
        /// <summary>
        /// Maps bar size numbers 3 to 18 to area and diameter, and is filled once by the
        /// constructor. FillTransverseBarsFromFinalDesign searches it by diameter to turn a
        /// transverse rebar section into a bar size key.
        /// </summary>
        public Dictionary<int, AciBarInfo> m_AciBarInfoTable;
        /// <summary>
        /// Per-face lists of grouped bar layouts, filled and read back by
        /// GetThreeDimensionalBarDataForRectangularBeams_Sid. That method appends to them without
        /// clearing, so each call adds to the groups left by earlier calls.
        /// </summary>
        private List<ThreeDimensionBarData> m_TopBarDataGroup;
        private List<ThreeDimensionBarData> m_LeftBarDataGroup;
        private List<ThreeDimensionBarData> m_RightBarDataGroup;
        private List<ThreeDimensionBarData> m_BottomBarDataGroup;
        private List<ThreeDimensionBarData> m_CircularBarDataGroup;
        private List<ModTransverseBarInfo> m_TransverseBarDataGroup;
        /// <summary>
        /// Required is pinned to 1, so Provided is 2; GetRequiredSteelAreaForCrossSections takes a
        /// value of this enum as its first argument.
        /// </summary>
        private enum ResultCategory { Required = 1, Provided }
        private List<CodeCheckLocalDesignResults.SteelAreasForBarCategories> m_RequiredSteelArea;
        private List<CodeCheckLocalDesignResults.SteelAreasForBarCategories> m_ProvidedSteelArea;
        /// <summary>
        /// Per-effect summaries created empty by the constructor. FillCategoryBasedResults produces
        /// values of this type from an ACI analysis result, with the load case number parsed from
        /// its force name.
        /// </summary>
        private CategoryBasedResults CriticalFlexureResults;
        private CategoryBasedResults CriticalAxialResults;
        private CategoryBasedResults CriticalShearLocalXResults;
        private CategoryBasedResults CriticalShearLocalYResults;
        private CategoryBasedResults CriticalTorsionResults;

        /// <summary>
        /// Value-based holders, one per name for the local X and Y directions, created empty by the
        /// constructor; FillValueBasedResults builds this type from an ACI analysis result.
        /// </summary>
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVcLocalXResults;
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVcLocalYResults;
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVsLocalXResults;
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVsLocalYResults;
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVuMaxLocalXResults;
        private CodeCheckLocalDesignResults.ValueBasedResults CriticalVuMaxLocalYResults;
        /// <summary>
        /// Readable message text filled by FillAciDesignAndAnalysisMesseges. That method converts
        /// each ACI error and warning with its ToUserString extension and appends it without
        /// clearing the list first.
        /// </summary>
        private List<string> AciDesignErrors;
        private List<string> AciDesignWarnings;
        private List<string> AciAnalysisErrors;
        private List<string> AciAnalysisWarnings;
        private List<string> AciCriteriaList;

        /// <summary>
        /// Output of SetSubStrings: cleared at the start of each call, then filled with the wrapped
        /// lines of one message.
        /// </summary>
        private List<string> m_DesignMesseges;
        private List<CategoryBasedResults> m_CategoryDesignResultsList;
        /// <summary>
        /// Obtained with an as cast, so it is null when the driver passed to the constructor is not
        /// an ACI318_14FrameDesignDriver; no exception is raised at construction.
        /// </summary>
        private ACI318_14FrameDesignDriver m_designdriver;
        #endregion
        #region Constructor

        /// <summary>
        /// Intializes the 3D design data structure 
        /// </summary>
        /// <param name="FrameInfo"></param>
        /// <param name="designDriver"></param>
        public ACI318_14FrameDesignResultInfo(ACI318_14FrameDesignInfo FrameInfo, FrameDesignDriverBase designDriver)
            : base(FrameInfo, designDriver)
        {
            // The same objects also go to the base constructor. Keeping FrameInfo under its ACI
            // type lets the extraction methods call ACI-specific getters such as
            // GetAciFinalProvidedDesign and GetAciAnalysisResultsForProvidedBars.
            this.FrameDesignInfo = FrameInfo;
            this.m_designdriver = designDriver as ACI318_14FrameDesignDriver;
            // Every collection is created here so the extraction methods can add to them without
            // null checks. The bar table must exist before FillAciBarInfoTable runs at the end of
            // the constructor.
            m_AciBarInfoTable = new Dictionary<int, AciBarInfo>();
            m_TopBarDataGroup = new List<ThreeDimensionBarData>();
            m_LeftBarDataGroup = new List<ThreeDimensionBarData>();
            m_RightBarDataGroup = new List<ThreeDimensionBarData>();
            m_BottomBarDataGroup = new List<ThreeDimensionBarData>();
            m_CircularBarDataGroup = new List<ThreeDimensionBarData>();
            m_TransverseBarDataGroup = new List<ModTransverseBarInfo>();
            m_RequiredSteelArea = new List<CodeCheckLocalDesignResults.SteelAreasForBarCategories>();
            m_ProvidedSteelArea = new List<CodeCheckLocalDesignResults.SteelAreasForBarCategories>();
            m_CategoryDesignResultsList = new List<CategoryBasedResults>();
            AciDesignErrors = new List<string>();
            AciDesignWarnings = new List<string>();
            AciAnalysisErrors = new List<string>();
            AciAnalysisWarnings = new List<string>();
            AciCriteriaList = new List<string>();
            m_DesignMesseges = new List<string>();
            // The critical result holders start as default-constructed objects rather than null.
            CriticalFlexureResults = new CategoryBasedResults();
            CriticalAxialResults = new CategoryBasedResults();
            CriticalShearLocalXResults = new CategoryBasedResults();
            CriticalShearLocalYResults = new CategoryBasedResults();
            CriticalTorsionResults = new CategoryBasedResults();
            CriticalVcLocalXResults = new CodeCheckLocalDesignResults.ValueBasedResults();
            CriticalVcLocalYResults = new CodeCheckLocalDesignResults.ValueBasedResults();
            CriticalVsLocalXResults = new CodeCheckLocalDesignResults.ValueBasedResults();
            CriticalVsLocalYResults = new CodeCheckLocalDesignResults.ValueBasedResults();
            CriticalVuMaxLocalXResults = new CodeCheckLocalDesignResults.ValueBasedResults();
            CriticalVuMaxLocalYResults = new CodeCheckLocalDesignResults.ValueBasedResults();

            // Fill Aci Bar Table
            FillAciBarInfoTable();
        }
        #endregion Constructor

        #region Public Function Definitions

        /// <summary>
        /// Public entry point for the bar layouts of one span. SpanNo is the key into
        /// CurrentSpanConcreteSectionTable for the section geometry.
        /// </summary>
        public void ExtractThreeDimensionalBarData(long SpanNo)
        {
            // Runs first because GetMinimumBarCountsForLinksInZone, called during the transverse
            // step, searches the m_longitudinalBarGroupsInFrame list built here. Every exception
            // inside is swallowed, so a failure can leave that list unset, from an earlier call,
            // or partly filled.
            FillLongitudinalResultDataStructure(SpanNo);
            // Needs m_analysisResultsForEffects to already hold the effect entries 2 and 3 added
            // by ExtractConcreteMemberAnalysisResults, because their ratios gate link sizing.
            FillTransverseResultDataStructure();
            // Codes are appended after the transverse step, which may already have added warnings
            // 100 and 101 to the same warning list.
            ExtractDesignErrorsAndWarnings();
        }
        /// <summary>
        /// This function extracts the warning and errors for design
        /// </summary>
        private void ExtractDesignErrorsAndWarnings()
        {
            // Enum values are cast to their integer codes and appended as they come, with no
            // Distinct, unlike the analysis codes in ExtractConcreteMemberAnalysisResults. A null
            // final provided design makes this line throw.
            m_providedFrameDesignErrorCodes.AddRange(FrameDesignInfo.GetAciFinalProvidedDesign().Errors.Cast<int>());

            m_providedFrameDesignWarningCodes.AddRange(FrameDesignInfo.GetAciFinalProvidedDesign().Warnings.Cast<int>());
        }

        /// <summary>
        /// Needs both the final provided design and its analysis. If either is null, the method
        /// returns before touching m_analysisResultsForEffects. Otherwise it appends exactly five
        /// effect entries, so a second call adds a second set after the first, and FirstOrDefault
        /// lookups keep finding the first set.
        /// </summary>
        public void ExtractConcreteMemberAnalysisResults()
        {
            IAciFrameDesign providedFrameDesign = FrameDesignInfo.GetAciFinalProvidedDesign();
            if (providedFrameDesign == null)
            {
                // do not even start extraction
                return;
            }
            // Every ratio in this method comes from the analysis of the provided bars, not from
            // the required design.
            IAciFrameAnalysis analysisResultsProvidedBars = FrameDesignInfo.GetAciAnalysisResultsForProvidedBars();
            if (analysisResultsProvidedBars == null)
            {
                return;
            }

            IAciAnalysisResult criticalFlexureAnalysisresult = null;
            IAciAnalysisResult criticalAxialAnalysisresult = null;
            IAciAnalysisResult criticalShearLocalXAnalysisResult = null;
            IAciAnalysisResult criticalShearLocalYAnalysisResult = null;
            IAciAnalysisResult criticalTorsionAnalysisResult = null;

            // The span count comes from the provided design but is used to index the analysis
            // spans, so the analysis must hold at least as many spans as the design.
            for (int CurrentSpan = 0; CurrentSpan < providedFrameDesign.SpanDesigns.Count; CurrentSpan++)
            {
                IAciSpanAnalysis analysisResultsInASpan = analysisResultsProvidedBars.SpanAnalyses[CurrentSpan];
                for (int CurrentSection = 0; CurrentSection < analysisResultsInASpan.SectionAnalyses.Count; CurrentSection++)
                {
                    // SpanRatios is read at the same index as SectionAnalyses, giving the position
                    // along the span of this section. It is used only for the per-criterion
                    // entries, not for the five effect maxima.
                    double sectionRatio = analysisResultsInASpan.SpanRatios[CurrentSection];
                    IAciCrossSectionAnalysis analysisResultsInASection = analysisResultsInASpan.SectionAnalyses[CurrentSection];


                    // Only the StrengthDesign rule feeds the five effect maxima. Despite its
                    // variable name, the object serves flexure, axial and torsion as well as both
                    // shear directions. When a section lacks this rule, the block is skipped, and
                    // the section can still contribute through the criterion loop below.
                    IAciCrossSectionDesignRuleAnalysis analysisResultsForShearDesignRule = analysisResultsInASection.DesignRuleAnalysis(AciDesignRule.StrengthDesign);

                    if (analysisResultsForShearDesignRule != null)
                    {
                        // Flexure
                        if (analysisResultsForShearDesignRule.AvailableResults.Contains(AciResultName.FlexureStrength))
                        {
                            // Each effect asks for the Critical envelope result at this section.
                            // CheckAndUpdateCriticalResult then keeps the one with the highest
                            // ratio across all sections of all spans.
                            IAciAnalysisResult flexureResults = analysisResultsForShearDesignRule.GetAnalysisResult(AciResultName.FlexureStrength, Envelope.Critical);

                            CheckAndUpdateCriticalResult(ref criticalFlexureAnalysisresult, flexureResults);
                        }
                        //Axial
                        if (analysisResultsForShearDesignRule.AvailableResults.Contains(AciResultName.AxialStrength))
                        {
                            IAciAnalysisResult axialResults = analysisResultsForShearDesignRule.GetAnalysisResult(AciResultName.AxialStrength, Envelope.Critical);

                            CheckAndUpdateCriticalResult(ref criticalAxialAnalysisresult, axialResults);
                        }
                        //VX
                        if (analysisResultsForShearDesignRule.AvailableResults.Contains(AciResultName.ShearStrengthX))
                        {
                            IAciAnalysisResult shearXResults = analysisResultsForShearDesignRule.GetAnalysisResult(AciResultName.ShearStrengthX, Envelope.Critical);

                            CheckAndUpdateCriticalResult(ref criticalShearLocalXAnalysisResult, shearXResults);
                        }

                        //VY
                        if (analysisResultsForShearDesignRule.AvailableResults.Contains(AciResultName.ShearStrengthY))
                        {
                            IAciAnalysisResult shearYResults = analysisResultsForShearDesignRule.GetAnalysisResult(AciResultName.ShearStrengthY, Envelope.Critical);

                            CheckAndUpdateCriticalResult(ref criticalShearLocalYAnalysisResult, shearYResults);
                        }
                        //Torsion
                        if (analysisResultsForShearDesignRule.AvailableResults.Contains(AciResultName.TorsionStrength))
                        {
                            IAciAnalysisResult torsionResults = analysisResultsForShearDesignRule.GetAnalysisResult(AciResultName.TorsionStrength, Envelope.Critical);

                            CheckAndUpdateCriticalResult(ref criticalTorsionAnalysisResult, torsionResults);
                        }
                    }

                    // For each criterion listed at the section, design rules are searched in their
                    // given order, and the first critical result tagged with that criterion is
                    // recorded. Both loops then break, so each section adds at most one result per
                    // criterion.
                    foreach (AciCriterion criterion in analysisResultsInASection.Criteria.CriterionList)
                    {
                        foreach (IAciCrossSectionDesignRuleAnalysis designRule in analysisResultsInASection.DesignRuleAnalyses())
                        {
                            IReadOnlyList<AciResultName> availableResultsInDesignRule = designRule.AvailableResults;
                            bool criticalCriterionresultFound = false;
                            foreach (AciResultName resultName in availableResultsInDesignRule)
                            {
                                IAciAnalysisResult results = designRule.GetAnalysisResult(resultName, Envelope.Critical);
                                if (results.Criterion == criterion)
                                {
                                    AddToOtherCriticalResultList(results, sectionRatio);
                                    criticalCriterionresultFound = true;
                                    break;
                                }
                            }
                            if (criticalCriterionresultFound)
                                break;
                        }
                    }
                }
            }

            // The object may already exist, either from an earlier call or because
            // AddToOtherCriticalResultList created it during the loop above.
            if (m_analysisResultsForEffects == null)
            {
                m_analysisResultsForEffects = new AnalysisResultsForFrame();
            }

            // Effect ids are fixed: 0 axial, 1 flexure, 2 shear local Y, 3 shear local X, 4
            // torsion. A null critical result still yields an entry, with ratio 0 and force id -1.
            // Passing -1 as the section ratio means the entry keeps -1 unless its load name
            // decodes successfully.
            m_analysisResultsForEffects.AnalysisResultsEffects.Add(CreateNewAnalysisResultForEffect(0, criticalAxialAnalysisresult, -1));
            m_analysisResultsForEffects.AnalysisResultsEffects.Add(CreateNewAnalysisResultForEffect(1, criticalFlexureAnalysisresult, -1));
            m_analysisResultsForEffects.AnalysisResultsEffects.Add(CreateNewAnalysisResultForEffect(2, criticalShearLocalYAnalysisResult, -1));
            m_analysisResultsForEffects.AnalysisResultsEffects.Add(CreateNewAnalysisResultForEffect(3, criticalShearLocalXAnalysisResult, -1));
            m_analysisResultsForEffects.AnalysisResultsEffects.Add(CreateNewAnalysisResultForEffect(4, criticalTorsionAnalysisResult, -1));
            // AllFailureCriteria is written only when the frame-level analysis lists at least one
            // criterion; otherwise it keeps its previous value.
            if (analysisResultsProvidedBars.Criteria.CriterionList.Count > 0)
            {
                m_analysisResultsForEffects.AllFailureCriteria = analysisResultsProvidedBars.Criteria.ToString();
            }

            // Analysis codes are de-duplicated within this call, but not against codes already in
            // the lists.
            m_analysisResultsForEffects.Errors.AddRange(analysisResultsProvidedBars.Errors.Cast<int>().Distinct());
            m_analysisResultsForEffects.Warnings.AddRange(analysisResultsProvidedBars.Warnings.Cast<int>().Distinct());
        }

        /// <summary>
        /// Running maximum by DemandCapacityRatio. Null and infinite results are ignored, and the
        /// first finite result is taken as is. A later result replaces it only when strictly
        /// larger, so ties keep the earlier section. Example: ratios 0.8, infinity, 1.2, 1.2 in
        /// that order end with the first 1.2.
        /// </summary>
        private static void CheckAndUpdateCriticalResult(ref IAciAnalysisResult criticalResult, IAciAnalysisResult result)
        {
            if (result != null)
            {
                if (double.IsInfinity(result.DemandCapacityRatio))
                    return;
                if (criticalResult == null)
                {
                    criticalResult = result;
                }
                else
                {
                    if (result.DemandCapacityRatio > criticalResult.DemandCapacityRatio)
                    {
                        criticalResult = result;
                    }
                }
            }
        }

        /// <summary>
        /// Tracks one entry per failure criterion in AnalysisResultsForOtherFailures, keyed by
        /// effect id criterion value plus 25, which keeps these ids above the fixed ids 0 to 4 for
        /// non-negative criterion values. Example: a criterion with enum value 3 is stored as
        /// effect 28. A new result for it replaces the entry only when its finite ratio is strictly
        /// above the stored Ratio.
        /// </summary>
        private void AddToOtherCriticalResultList(IAciAnalysisResult result, double spanRatio)
        {
            if (result != null)
            {
                if (double.IsInfinity(result.DemandCapacityRatio))
                    return;
                if (m_analysisResultsForEffects == null)
                {
                    m_analysisResultsForEffects = new AnalysisResultsForFrame();
                }
                int criterionIndex = m_analysisResultsForEffects.AnalysisResultsForOtherFailures.FindIndex(o => o.Effect == (int)result.Criterion + 25);

                if (criterionIndex < 0) // The criterion was not found
                {
                    m_analysisResultsForEffects.AnalysisResultsForOtherFailures.Add(CreateNewAnalysisResultForEffect((int)result.Criterion + 25, result,spanRatio));
                }
                else
                {
                    if (result.DemandCapacityRatio > m_analysisResultsForEffects.AnalysisResultsForOtherFailures[criterionIndex].Ratio) // check if the new result has more critical ratio
                    {
                        m_analysisResultsForEffects.AnalysisResultsForOtherFailures[criterionIndex] = CreateNewAnalysisResultForEffect((int)result.Criterion + 25, result, spanRatio);
                    }
                }
            }
        }

        /// <summary>
        /// Create a data structure with information from aci analaysis object about a critical ratio
        /// </summary>
        /// <param name="effectId"> Failure Mode which resulted in the critical ratio </param>
        /// <param name="criticalResults"> Critical ratio from aci analysis </param>
        /// <param name="sectionRatio"> Section Ratio at which the critical ratio was obtained </param>
        /// <returns> Aci analysis results for effect] </returns>
        private AnalysisResultsForEffect CreateNewAnalysisResultForEffect(int effectId, IAciAnalysisResult criticalResults, double sectionRatio)
        {
            // The force name is parsed to an integer and then split into a load case and a span
            // ratio. Only the splitting step is inside the try, so a FormatException from
            // ParseLoadCaseFromLoadCaseString reaches the caller. If splitting fails, for example
            // by dividing by zero when there are no span ratios, the load case becomes -1 and the
            // section ratio reverts to the argument.
            int tempActualLoadCase = -1;
            double sectionRatioCriticalValue = sectionRatio;
            if (criticalResults != null)
            {
                int externalLoadCase = ParseLoadCaseFromLoadCaseString(criticalResults.ForceName);
                try
                {
                    ExtractStaadLoadCaseAndSpanRatio(externalLoadCase, ref tempActualLoadCase, ref sectionRatioCriticalValue);
                }
                catch (Exception)
                {
                    externalLoadCase = -1;
                    tempActualLoadCase = -1;
                    sectionRatioCriticalValue = sectionRatio;
                }
            }
            // Without a critical result the entry is a placeholder: force id and force are -1,
            // ratio and limits are 0, equation and criterion are empty, and the given section
            // ratio is kept.
            return new AnalysisResultsForEffect()
            {
                Effect = effectId,
                ForceId = criticalResults != null ? tempActualLoadCase : -1,
                Force = criticalResults != null ? criticalResults.Actual : -1,
                SectionRatio = sectionRatioCriticalValue,
                Ratio = criticalResults != null ? criticalResults.DemandCapacityRatio : 0,
                MaxCapacity = criticalResults != null ? criticalResults.MaxLimit : 0,
                MinCapacity = criticalResults != null ? criticalResults.MinLimit : 0,
                Equation = criticalResults != null ? criticalResults.Equation : "",
                Criterion = criticalResults != null ? AciCriterionExtensions.ToUserString(criticalResults.Criterion) : "",
            };
        }

        /// <summary>
        /// Splits the parsed force number into a load case and a span ratio using n, the count of
        /// span ratios. Up to n, the load case is 1 and spanRatio is the number itself. Above n, a
        /// multiple of n gives ratio 1.0 and load case number/n; otherwise the ratio is remainder/n
        /// and the load case is (number - remainder)/n. Example with n = 5: 3 gives case 1, ratio
        /// 3.0; 10 gives case 2, ratio 1.0; 12 gives case 2, ratio 0.4.
        /// </summary>
        private void ExtractStaadLoadCaseAndSpanRatio(int forceName, ref int externalLoadCase, ref double spanRatio)
        {
            int spanRatiosCount = FrameDesignInfo.GetSpanRatios().Count;
            if (forceName <= spanRatiosCount)
            {
                externalLoadCase = 1;
                spanRatio = (1.0 * forceName);
            }
            else
            {
                int remainder;
                // Math.DivRem with n = 0 throws DivideByZeroException, which
                // CreateNewAnalysisResultForEffect catches. The quotient it returns is discarded
                // and recomputed below.
                Math.DivRem(forceName, spanRatiosCount, out remainder);
                // if forceName is a multiple of the span ratio count, the span ratio is 1.0
                remainder = Math.Abs(remainder);
                if (remainder == 0)
                {
                    spanRatio = 1.0;
                    externalLoadCase = (forceName / spanRatiosCount);
                }
                else
                {
                    double dummyOne = (remainder * 1.0);
                    spanRatio = dummyOne / (spanRatiosCount * 1.0);
                    externalLoadCase = (forceName - remainder) / spanRatiosCount;
                }
            }
        }

        /// <summary>
        /// Pairs the initial required design with the final provided design, so each longitudinal
        /// bar group at every span ratio carries both areas. The result replaces
        /// m_rebarResultsForCrossSections.
        /// </summary>
        public void ExtractAreaOfSteel()
        {
            //Extracts details of required and provided longitudinal bars
            GetCrossSectionWiseLongitudinalSteelDetails(FrameDesignInfo.GetAciInitialRequiredDesign(), FrameDesignInfo.GetAciFinalProvidedDesign());
        }

        /// <summary>
        /// Needs only the initial required design. The summaries replace
        /// m_requiredSteelAtCrossSections and carry transverse densities as well as longitudinal
        /// area.
        /// </summary>
        public void ExtractAreaOfSteelForBasicDesign()
        {
            IAciFrameDesign requiredDesign = FrameDesignInfo.GetAciInitialRequiredDesign();
            // Fill Steel Area
            GetRequiredSteelAreaForCrossSections(ResultCategory.Required, requiredDesign);
        }
        /// <summary>
        /// Fills the Transverse bar arrangement using the data given by the ACI API
        /// </summary>
        private void FillTransverseResultDataStructure()
        {
            // Uses the transverse zones of the final bar design, so the final bar design must be
            // available when ExtractThreeDimensionalBarData runs.
            FillTransverseBarsFromFinalDesign(FrameDesignInfo.GetFinalBarDesign().TransverseRebarZones);
        }

        /// <summary>
        /// Determines the transverse bar arrangement based on Asv capacities (density)
        /// </summary>
        /// <param name="maxURatio"></param>
        /// <param name="requiredRebarDensity"></param>
        /// <param name="singleBarArea"></param>
        /// <param name="maxSpacing"></param>
        /// <param name="minSpacing"></param>
        /// <param name="minNoOfLegs"></param>
        /// <param name="maxNoOfLegs"></param>
        /// <param name="transverseType"> </param>
        /// <returns></returns>
        private TransverseBarArrangement DetermineTransverseBarArrangement(
            double maxURatio,
            double requiredRebarDensity,
            double singleBarArea,
            double maxSpacing,
            double minSpacing,
            int minNoOfLegs,
            int maxNoOfLegs, TransverseRebarType transverseType)
        {
            // When maxURatio exceeds 1.0, no search is made. Warning 101 is added on every such
            // call with no duplicate check, and the returned arrangement is marked insufficient
            // with spacing 0, provided density equal to the required one, and the default leg
            // count. CreateTransverseZoneResults then records -1 links for it.
            if (maxURatio > 1.0)
            {
                m_providedFrameDesignWarningCodes.Add(101);
                return new TransverseBarArrangement()
                {
                    ProvidedDensity = requiredRebarDensity,
                    IsArrangmentSufficient = false,
                    RequiredDensity = requiredRebarDensity,
                    ProvidedSpacing = 0
                };
            }

            // Legs start at minNoOfLegs. For each leg count, spacing steps down from maxSpacing by
            // 1.0 until minSpacing, and the first combination whose density (legs times bar area
            // over spacing) reaches the requirement wins. Example: bar area 0.2, required 0.05 and
            // two legs give 0.04, 0.044 and 0.05 at spacings 10, 9 and 8, so spacing 8 is chosen.
            int noOfLegsInLink = minNoOfLegs;
            double spacing = maxSpacing;
            double spacingStepUpdate = 1.0;
            bool sufficientArrangementFound = false;
            double providedDensity = 0;
            while (!sufficientArrangementFound)
            {
                // Each new leg count restarts at the widest spacing, so more legs are tried only
                // after every spacing with fewer legs has failed.
                spacing = maxSpacing;
                providedDensity = 0;

                // If maxSpacing is already below minSpacing, this loop never runs and the density
                // stays 0 for that leg count.
                while (spacing >= minSpacing)
                {
                    providedDensity = (noOfLegsInLink * singleBarArea) / spacing;
                    if (providedDensity >= requiredRebarDensity)
                    {
                        sufficientArrangementFound = true;
                        break;
                    }
                    // On failure, the loop exits with spacing one step below the last value tried,
                    // and that is the spacing returned. Example: maxSpacing 10 and minSpacing 1
                    // end at spacing 0, with the density from spacing 1.
                    spacing = spacing - spacingStepUpdate;
                }

                // if the current close arrangement is not sufficient
                if (!sufficientArrangementFound)
                {
                    // Spiral reinforcement keeps its starting leg count and stops after one pass
                    // of spacings.
                    if (transverseType == TransverseRebarType.Spiral)
                    {
                        break;
                    }
                    else
                    {
                        // Other types add one leg per pass up to maxNoOfLegs. If maxNoOfLegs is
                        // not above minNoOfLegs, only the starting count is tried.
                        if (noOfLegsInLink < maxNoOfLegs) noOfLegsInLink++;
                        else break;
                    }
                }
            }
            // create a data structure to store the values
            return new TransverseBarArrangement()
            {
                ProvidedDensity = providedDensity,
                NoOfLegsInLink = noOfLegsInLink,
                ProvidedSpacing = spacing,
                IsArrangmentSufficient = sufficientArrangementFound,
                RequiredDensity = requiredRebarDensity
            };
        }

        /// <summary>
        /// Builds the required and provided transverse rebar zones for every transverse rebar type of every zone in the final design.
        /// The required density of a zone is the larger of the Asv densities in the two local directions.
        /// </summary>
        /// <param name="transverseRebarZones"></param>
        private void FillTransverseBarsFromFinalDesign(IReadOnlyList<IAciTransverseRebarZone> transverseRebarZones)
        {
            // The shear local Y (effect 2) and local X (effect 3) entries come from
            // ExtractConcreteMemberAnalysisResults. FirstOrDefault returns null when they are
            // missing, and the first zone that reaches the switch then throws on .Ratio.
            AnalysisResultsForEffect analysisResultForY = m_analysisResultsForEffects.AnalysisResultsEffects.FirstOrDefault(o => o.Effect == 2);
            AnalysisResultsForEffect analysisResultForX = m_analysisResultsForEffects.AnalysisResultsEffects.FirstOrDefault(o => o.Effect == 3);

            int currentZoneCount = 0;
            // Closed links start the leg search at 2 in both directions.
            int minNoOfLegsXForDefaultClosed = 2;
            int minNoOfLegsYForDefaultClosed = 2;
            // Every zone length is measured against the first span's length, whichever span the
            // zones belong to.
            double spanLength = FrameDesignInfo.GetFrameData().Spans[0].SpanData.SpanLength;
            // The zone list is rebuilt from scratch on each call.
            m_transverseBarZonesInFrame = new List<TransverseRebarZone>();
            TransverseBarArrangement TopTransverseBarGroup_Y_Provided = new TransverseBarArrangement();
            TransverseBarArrangement TopTransverseBarGroup_Y_Required = new TransverseBarArrangement();
            TransverseBarArrangement TopTransverseBarGroup_X_Provided = (new TransverseBarArrangement());
            TransverseBarArrangement TopTransverseBarGroup_X_Required = new TransverseBarArrangement();

            foreach (IAciTransverseRebarZone transverseRebarZone in transverseRebarZones)
            {
                // Zones shorter than 1.0 length unit are skipped without a warning. Example:
                // ratios 0.10 to 0.12 on a span of 40 give 0.8, so the zone is dropped.
                if (((transverseRebarZone.EndRatio - transverseRebarZone.StartRatio) * spanLength) < 1.0)
                {
                    continue;
                }
                // These defaults of 2 stand when no longitudinal group covers the zone;
                // GetMinimumBarCountsForLinksInZone can only raise them.
                int tempMinTopBarCountOpen = 2;
                int tempMinBotBarCountOpen = 2;
                int tempMinLeftBarCountOpen = 2;
                int tempMinRightBarCountOpen = 2;
                GetMinimumBarCountsForLinksInZone(
                    transverseRebarZone,
                    ref tempMinTopBarCountOpen,
                    ref tempMinBotBarCountOpen,
                    ref tempMinLeftBarCountOpen,
                    ref tempMinRightBarCountOpen);

                // tempMaxUTrans serves twice: as the smallest spacing the arrangement search may
                // try, and as the threshold below which a zone's MaxSpacing is rejected.
                double tempMaxUTrans = 1.0;
                double spacingMaxNoOfLegs = transverseRebarZone.MaxSpacing;
                if (spacingMaxNoOfLegs < tempMaxUTrans)
                {
                    const int warningId = 100;
                    // Warning 100 is added at most once across all zones. The zone itself is
                    // skipped and gets no transverse results.
                    if (!m_providedFrameDesignWarningCodes.Contains(warningId))
                    {
                        m_providedFrameDesignWarningCodes.Add(warningId);
                    }
                    continue; // skip current zone
                }
                else
                {
                    // When no entry lies within 0.01 of the diameter, FirstOrDefault gives the
                    // default pair, and its key 0 becomes the zone's bar size.
                    double transBarUnitArea = transverseRebarZone.IndividualRebarSection.UnitAs;
                    double barDiameter = transverseRebarZone.IndividualRebarSection.Diameter;
                    KeyValuePair<int, AciBarInfo> barKeyValuePair =
                        m_AciBarInfoTable.Where(
                                o => Math.Abs(o.Value.BarDiameter - barDiameter) < 0.01)
                            .FirstOrDefault();
                    // Leg limits for open links come from the face bar counts. The X limit is the
                    // smaller of the top and bottom counts, and the Y limit the smaller of the
                    // left and right counts. Example: 4 top and 3 bottom bars allow up to 3 legs.
                    int noOfLegsXForDefaultOpen = Math.Min(tempMinTopBarCountOpen, tempMinBotBarCountOpen);
                    int noOfLegsYForDefaultOpen = Math.Min(tempMinLeftBarCountOpen, tempMinRightBarCountOpen);

                    IReadOnlyList<TransverseRebarType> transverseTypes = transverseRebarZone.TransverseType;

                    // TransverseType, AsvDensityX and AsvDensityY are parallel lists read at the
                    // same index, with one entry per transverse rebar type in the zone.
                    for (int currenttransveresebarType = 0; currenttransveresebarType < transverseTypes.Count; currenttransveresebarType++)
                    {
                        TransverseRebarType CurrentTransverseBarType = transverseTypes[currenttransveresebarType];
                        double asvDensityX = transverseRebarZone.AsvDensityX[currenttransveresebarType];
                        // Signs are dropped and the larger direction governs, so X -0.03 and Y
                        // 0.02 give a required density of 0.03 for both records of this type.
                        double requiredAsvDensity = Math.Max(Math.Abs(transverseRebarZone.AsvDensityY[currenttransveresebarType]), Math.Abs(asvDensityX));

                        switch (CurrentTransverseBarType)
                        {
                            // Spirals use exactly two legs. The provided and required arrangements
                            // get the same density and spacing limits, and differ only in the
                            // ratio passed: local X for provided, local Y for required. That ratio
                            // decides whether the over-1.0 branch applies.
                            case TransverseRebarType.Spiral:
                                TopTransverseBarGroup_Y_Provided =
                                    DetermineTransverseBarArrangement(
                                        analysisResultForX.Ratio,
                                        requiredAsvDensity,
                                        transBarUnitArea,
                                        spacingMaxNoOfLegs,
                                        tempMaxUTrans,
                                        2,
                                        2, CurrentTransverseBarType);
                                TopTransverseBarGroup_Y_Required =
                                    DetermineTransverseBarArrangement(
                                        analysisResultForY.Ratio,
                                        requiredAsvDensity,
                                        transBarUnitArea,
                                        spacingMaxNoOfLegs,
                                        tempMaxUTrans,
                                        2,
                                        2, CurrentTransverseBarType);
                                // The zone id is incremented once per transverse type and shared
                                // by its pair of records: direction 1 for the required arrangement
                                // and 0 for the provided one. Example: a zone with two types
                                // yields ids 1, 1, 2, 2 in that order.
                                CreateTransverseZoneResults(++currentZoneCount,
                                    spanLength,
                                    transverseRebarZone.StartRatio,
                                    transverseRebarZone.EndRatio,
                                    1,
                                    requiredAsvDensity,
                                    barKeyValuePair.Key,
                                    CurrentTransverseBarType,
                                    TopTransverseBarGroup_Y_Required,
                                    spacingMaxNoOfLegs,
                                    transBarUnitArea
                                );
                                CreateTransverseZoneResults(currentZoneCount,
                                    spanLength,
                                    transverseRebarZone.StartRatio,
                                    transverseRebarZone.EndRatio,
                                    0,
                                    requiredAsvDensity,
                                    barKeyValuePair.Key,
                                    CurrentTransverseBarType,
                                    TopTransverseBarGroup_Y_Provided,
                                    spacingMaxNoOfLegs,
                                    transBarUnitArea
                                );

                                break;
                            default:
                                // For other types, the provided arrangement may grow up to the Y
                                // leg limit from the left and right faces, and the required one up
                                // to the X limit from the top and bottom faces. Both start at two
                                // legs.
                                TopTransverseBarGroup_X_Provided =
                                    DetermineTransverseBarArrangement(
                                        analysisResultForX.Ratio,
                                        requiredAsvDensity,
                                        transBarUnitArea,
                                        spacingMaxNoOfLegs,
                                        tempMaxUTrans,
                                        minNoOfLegsYForDefaultClosed,
                                        noOfLegsYForDefaultOpen,
                                        CurrentTransverseBarType);
                                TopTransverseBarGroup_X_Required =
                                    DetermineTransverseBarArrangement(
                                        analysisResultForY.Ratio,
                                        requiredAsvDensity,
                                        transBarUnitArea,
                                        spacingMaxNoOfLegs,
                                        tempMaxUTrans,
                                        minNoOfLegsXForDefaultClosed,
                                        noOfLegsXForDefaultOpen,
                                        CurrentTransverseBarType);
                                CreateTransverseZoneResults(++currentZoneCount,
                                    spanLength,
                                    transverseRebarZone.StartRatio,
                                    transverseRebarZone.EndRatio,
                                    1,
                                    requiredAsvDensity,
                                    barKeyValuePair.Key,
                                    CurrentTransverseBarType,
                                    TopTransverseBarGroup_X_Required,
                                    spacingMaxNoOfLegs,
                                    transBarUnitArea
                                );
                                CreateTransverseZoneResults(currentZoneCount,
                                    spanLength,
                                    transverseRebarZone.StartRatio,
                                    transverseRebarZone.EndRatio,
                                    0,
                                    requiredAsvDensity,
                                    barKeyValuePair.Key,
                                    CurrentTransverseBarType,
                                    TopTransverseBarGroup_X_Provided,
                                    spacingMaxNoOfLegs,
                                    transBarUnitArea
                                );

                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines the minimum number of bars in longitudinal rebar groups of a confining direction in a particular transverse rebar zone/
        /// The minimum counts are modified by reference.
        /// </summary>
        /// <param name="zone">The transverse rebar zone</param>
        /// <param name="minTopBarCountOpen">        
        /// the top rebar group count that is to be fetched;
        /// will be set to the top rebar group with lower bar counts internally;
        /// </param>
        /// <param name="minBotBarCountOpen">        
        /// the bottom rebar group count that is to be fetched;
        /// will be set to the bottom rebar group with lower bar counts internally;
        /// </param>
        /// <param name="minLeftBarCountOpen">        
        /// the left rebar group count that is to be fetched;
        /// will be set to the left rebar group with lower bar counts internally;
        /// </param>
        /// <param name="minRightBarCountOpen">        
        /// the right rebar group count that is to be fetched;
        /// will be set to the right rebar group with lower bar counts internally
        /// </param>
        private void GetMinimumBarCountsForLinksInZone(IAciTransverseRebarZone zone, ref int minTopBarCountOpen, ref int minBotBarCountOpen, ref int minLeftBarCountOpen, ref int minRightBarCountOpen)
        {
            // Only longitudinal groups whose ratio range fully contains the zone are counted. For
            // each face the smallest bar count is found, and the ref value is replaced only when
            // that minimum is larger than the value passed in, so results never fall below the
            // caller's defaults. Example: top groups with 4 and 3 bars raise a default of 2 to 3,
            // while a face whose smallest group has 1 bar keeps 2.
            double zoneStartRatio = zone.StartRatio;
            double zoneEndRatio = zone.EndRatio;
            List<LongitudinalRebarGroup> barGroupsInSpan =
                m_longitudinalBarGroupsInFrame.FindAll(o => o.StartRatio <= zoneStartRatio && o.EndRatio >= zoneEndRatio);
            int minTopCount = int.MaxValue,
                minBotCount = int.MaxValue,
                minLeftCount = int.MaxValue,
                minRightCount = int.MaxValue;
            // Without these flags, a face with no covering group would pass int.MaxValue through
            // the comparisons below and overwrite the default.
            bool updateTopCount = false,
                updateBotCount = false,
                updateLeftCount = false,
                updateRightCount = false;

            foreach (LongitudinalRebarGroup barGroup in barGroupsInSpan)
            {
                if (barGroup.Postion == (int)FrameDesignEnums.BarPositions.TopBars && barGroup.NoOfBarsInGroup < minTopCount) //top bars
                {
                    minTopCount = barGroup.NoOfBarsInGroup;
                    updateTopCount = true;
                }
                else if (barGroup.Postion == (int)FrameDesignEnums.BarPositions.BottomBars && barGroup.NoOfBarsInGroup < minBotCount)
                {
                    minBotCount = barGroup.NoOfBarsInGroup;
                    updateBotCount = true;
                }
                else if (barGroup.Postion == (int)FrameDesignEnums.BarPositions.LeftBars && barGroup.NoOfBarsInGroup < minLeftCount)
                {
                    minLeftCount = barGroup.NoOfBarsInGroup;
                    updateLeftCount = true;
                }
                else if (barGroup.Postion == (int)FrameDesignEnums.BarPositions.RightBars && barGroup.NoOfBarsInGroup < minRightCount)
                {
                    minRightCount = barGroup.NoOfBarsInGroup;
                    updateRightCount = true;
                }
            }
            if (minTopCount > minTopBarCountOpen & updateTopCount)
            {
                minTopBarCountOpen = minTopCount;
            }
            if (minBotCount > minBotBarCountOpen & updateBotCount)
            {
                minBotBarCountOpen = minBotCount;
            }
            if (minLeftCount > minLeftBarCountOpen & updateLeftCount)
            {
                minLeftBarCountOpen = minLeftCount;
            }
            if (minRightCount > minRightBarCountOpen & updateRightCount)
            {
                minRightBarCountOpen = minRightCount;
            }
        }

        /// <summary>
        /// Turns an arrangement into a link count and an even spacing over the zone. The spacing is
        /// rounded to one decimal, links = round(length / spacing + 1), and then spacing = length /
        /// (links - 1). Example: length 50 and spacing 8 give round(7.25) = 7 links and a spacing
        /// of 50/6 ≈ 8.33. An arrangement with spacing 0, or marked insufficient, gets -1 links and
        /// spacing 0.
        /// </summary>
        private void CreateTransverseZoneResults(int zoneId,
            double spanLength,
            double startRatio,
            double endRatio,
            int direction,
            double requiredBarDensity,
            int barSize,
            TransverseRebarType transverseType,
            TransverseBarArrangement closedArrangement,
            double maxSpacing,
            double unitAs)
        {

            double zoneLength = (endRatio - startRatio) * spanLength;
            double noOfLegspacing = Math.Round(closedArrangement.ProvidedSpacing,1);
            // Math.Round uses banker's rounding by default, so a midpoint goes to the even count:
            // 6.5 links become 6 and 7.5 become 8.
            int NoOflinks = closedArrangement.ProvidedSpacing > 0 ? (int)Math.Round((zoneLength / noOfLegspacing) + 1) : -1;
            if (!closedArrangement.IsArrangmentSufficient)
                NoOflinks = -1;

            noOfLegspacing = NoOflinks > 1 ? (zoneLength / (NoOflinks - 1)) : 0;
            // Add links until the spacing does not exceed the maximum spacing.
            if (noOfLegspacing > maxSpacing)
            {
                // Each added link also recomputes the provided density as legs times unit area
                // over the new spacing. Continuing the example with maxSpacing 8: 8 links give
                // 50/7 ≈ 7.14, which ends the loop. With -1 links the spacing is 0, so the loop is
                // not entered.
                while (noOfLegspacing > maxSpacing)
                {
                    NoOflinks++;
                    noOfLegspacing = (NoOflinks > 1) ? (zoneLength / (NoOflinks - 1)) : 0;
                    closedArrangement.ProvidedDensity = closedArrangement.NoOfLegsInLink * unitAs / noOfLegspacing;
                }
            }
            TransverseRebarGroup transBarGroup = new TransverseRebarGroup()
            {
                BarSize = barSize,
                NoOfLinks = NoOflinks,
                NoOfLegs = closedArrangement.NoOfLegsInLink,
                Spacing = noOfLegspacing,
                TransverseRebarType = (int)transverseType
            };
            // AsvProvided takes the arrangement's density, which for a ratio over 1.0 equals the
            // required density even though the link count is -1.
            TransverseRebarZone transverseRebarZone = new TransverseRebarZone()
            {
                ZoneId = zoneId,
                AsvRequired = requiredBarDensity,
                AsvProvided = closedArrangement.ProvidedDensity,
                Direction = direction,
                StartRatio = startRatio,
                EndRatio = endRatio,
                RebarGroup = transBarGroup
            };
            m_transverseBarZonesInFrame.Add(transverseRebarZone);
        }

        /// <summary>
        /// Returns the smallest bar count among the first layers of groups accepted by the position
        /// tests. Any layer with fewer than two bars counts as 2, and an empty list gives
        /// int.MaxValue. Each group's first layer must hold at least one bar. Example: first layers
        /// of 4, 1 and 3 bars give 4, then 2, and 3 does not go below 2, so 2 is returned.
        /// </summary>
        private int GetMinLongitudinalBarsInGroup(IAciTransverseRebarZone Zone, List<ThreeDimensionBarData> BarGroup)
        {
            // Ratio comparisons below use a tolerance of 1e-4.
            double tolerance = Math.Pow(10, -4);
            int minPossibleBars = int.MaxValue;
            foreach (ThreeDimensionBarData barData in BarGroup)
            {
                bool isInSpan = false;
                //Starts and ends are the same in all bars therefore take the first value
                var zeroIndexBarList = barData.BarLayoutGeometryList[0];
                double endRatio = zeroIndexBarList[0].EndRatio;
                double starRatio = zeroIndexBarList[0].StartRatio;
                int currentBarNumberInGroup = zeroIndexBarList.Count;
                if ((endRatio - Zone.StartRatio) <= tolerance || (starRatio - Zone.EndRatio) >= tolerance)
                {
                    isInSpan = true;
                }
                else
                {
                    if ((starRatio - Zone.StartRatio) <= tolerance)
                    {
                        if ((endRatio - Zone.EndRatio) <= tolerance)
                        {
                            isInSpan = true;
                        }
                        if ((endRatio - Zone.EndRatio) >= tolerance)
                        {
                            isInSpan = true;
                        }
                    }
                    if ((starRatio - Zone.StartRatio) >= tolerance)
                    {
                        if ((endRatio - Zone.EndRatio) <= tolerance)
                        {
                            isInSpan = true;
                        }
                        if ((endRatio - Zone.EndRatio) >= tolerance)
                        {
                            isInSpan = true;
                        }
                    }
                }

                if (isInSpan)
                {
                    // A layer with fewer than two bars sets the result to 2 outright, even if a
                    // larger minimum was found before.
                    if (currentBarNumberInGroup < 2)
                    {
                        minPossibleBars = 2;
                    }
                    else
                    {
                        if (currentBarNumberInGroup <= minPossibleBars)
                        {
                            minPossibleBars = currentBarNumberInGroup;
                        }
                    }
                }
            }
            return minPossibleBars;
        }
        #region Longitudinal Bar Designer
        /// <summary>
        /// Columns take only RebarGroups[0] and branch on rectangular, tee and circular sections.
        /// Beams pass every group, but only rectangular and tee sections are handled. Any other
        /// section type leaves m_longitudinalBarGroupsInFrame untouched, and every exception is
        /// swallowed here.
        /// </summary>
        private void FillLongitudinalResultDataStructure(long SpanNo)
        {
            try
            {
                IAciIndividualRebarDesign rebarDesign = FrameDesignInfo.GetFinalBarDesign();
                
                FrameDesignEnums.SectionType sectiontype = FrameDesignInfo.SectionType;
                if (!FrameDesignInfo.IsABeamMember)
                {
                    //Group 0 will be the longitudinal bar group.
                    IAciIndividualRebarGroup rebargroup = rebarDesign.RebarGroups[0];
                    switch (sectiontype)
                    {
                        case FrameDesignEnums.SectionType.Rectangular:
                            GetThreeDimensionalBarDataForRectangularColumns(rebargroup, FrameDesignInfo.CurrentSpanConcreteSectionTable[SpanNo]);
                            break;
                        case FrameDesignEnums.SectionType.Tee:
                            {
                                GetThreeDimensionalBarDataForTeeColumns(rebargroup, FrameDesignInfo.CurrentSpanConcreteSectionTable[SpanNo]);
                                break;
                            }
                        case FrameDesignEnums.SectionType.CircularSection:
                            GetThreeDimensionalBarDataForCircularColumns(rebargroup, FrameDesignInfo.CurrentSpanConcreteSectionTable[SpanNo]);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (sectiontype)
                    {
                        #region Rectangle

                        case FrameDesignEnums.SectionType.Rectangular:
                            GetThreeDimensionalBarDataForRectangularBeams(rebarDesign.RebarGroups, FrameDesignInfo.CurrentSpanConcreteSectionTable[SpanNo]);
                            break;

                        #endregion

                        #region TBeam

                        case FrameDesignEnums.SectionType.Tee:
                            GetThreeDimensionalBarDataForTeeBeams(rebarDesign.RebarGroups, FrameDesignInfo.CurrentSpanConcreteSectionTable[SpanNo]);
                            break;

                            #endregion

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds per-face layouts through SetThreeDimensionalBarData and turns each layer into a
        /// LongitudinalRebarGroup. The list passed in is only scratch space, cleared inside
        /// SetThreeDimensionalBarData. Top and bottom layers need at least two bars each, since
        /// spacing reads info[1].
        /// </summary>
        private void GetThreeDimensionalBarDataForRectangularBeams_Sid(IAciIndividualRebarDesign rebarDesign, IAciConcreteSection concreteSection, List<IndividualBarData> m_IndividualBarDataList)
        {
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            double Width = concreteSection.SectionShape.BoundingBox().Width();
            double Height = concreteSection.SectionShape.BoundingBox().Height();
            foreach (IAciIndividualRebarGroup group in rebarDesign.RebarGroups)
            {
                if (group.Position == BarPosition.Bottom)
                {
                    ThreeDimensionBarData currentBarDataGroup = SetThreeDimensionalBarData(FrameDesignEnums.BarPositions.BottomBars, group, m_IndividualBarDataList);
                    m_BottomBarDataGroup.Add(currentBarDataGroup);
                }
                else if (group.Position == BarPosition.Top)
                {
                    ThreeDimensionBarData currentBarDataGroup = SetThreeDimensionalBarData(FrameDesignEnums.BarPositions.TopBars, group, m_IndividualBarDataList);
                    m_TopBarDataGroup.Add(currentBarDataGroup);
                }
                else if (group.Position == BarPosition.Left)
                {
                    ThreeDimensionBarData currentBarDataGroup = SetThreeDimensionalBarData(FrameDesignEnums.BarPositions.LeftBars, group, m_IndividualBarDataList);
                    m_LeftBarDataGroup.Add(currentBarDataGroup);
                }
                else if (group.Position == BarPosition.Right)
                {
                    ThreeDimensionBarData currentBarDataGroup = SetThreeDimensionalBarData(FrameDesignEnums.BarPositions.RightBars, group, m_IndividualBarDataList);
                    m_RightBarDataGroup.Add(currentBarDataGroup);
                }
            }
            foreach (ThreeDimensionBarData data in m_TopBarDataGroup)
            {
                foreach (var info in data.BarLayoutGeometryList)
                {
                    //Groups the spacing for individual bars at diff span positions

                    var general = info[0];
                    double spacing = Math.Abs(info[0].dx - info[1].dx);
                    // Top layers are measured down from the section height and bottom layers up
                    // from zero, so each distance is to its own face.
                    double distanceFromFace = Math.Abs(Height - general.dy);
                    m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                    {
                        BarSize = general.BarNo,
                        StartRatio = general.StartRatio,
                        EndRatio = general.EndRatio,
                        NoOfBarsInGroup = info.Count,
                        NoOfLayersInGroup = 1,
                        Postion = (int)FrameDesignEnums.BarPositions.TopBars,
                        Spacing = spacing,
                        StartHookType = (int)(general.StartHookType),
                        EndHookType = (int)(general.StartHookType),
                        TotalRebarArea = info.Count * general.BarArea,
                        DistanceFromReferenceFace = distanceFromFace // Using Top face as zero reference
                    });
                }
            }

            foreach (ThreeDimensionBarData data in m_BottomBarDataGroup)
            {
                foreach (var info in data.BarLayoutGeometryList)
                {
                    var general = info[0];
                    double spacing = Math.Abs(info[0].dx - info[1].dx);
                    double distanceFromFace = general.dy;// Already calculated distance from bottom.
                    m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                    {
                        BarSize = general.BarNo,
                        StartRatio = general.StartRatio,
                        EndRatio = general.EndRatio,
                        NoOfBarsInGroup = info.Count,
                        NoOfLayersInGroup = 1,
                        Postion = (int)FrameDesignEnums.BarPositions.BottomBars,
                        Spacing = spacing,
                        StartHookType = (int)(general.StartHookType),
                        EndHookType = (int)(general.StartHookType),
                        TotalRebarArea = info.Count * general.BarArea,
                        DistanceFromReferenceFace = distanceFromFace
                    });
                }
            }
            // Single-bar side layers have no neighbour, so their spacing is measured to a
            // reference height. That height is the largest dy in the first bottom group, or
            // failing that the smallest dy in the first top group, or else 0. Example: one side
            // bar at dy 12 against a reference of 2.5 gives spacing 9.5.
            double maxHeightDataValueIndex = 0;
            // Considering max height for now;
            if (m_BottomBarDataGroup.Count > 0)
                maxHeightDataValueIndex = m_BottomBarDataGroup[0].BarLayoutGeometryList.Max(val => val.Max(o => o.dy));
            else if (m_TopBarDataGroup.Count > 0)
                maxHeightDataValueIndex = m_TopBarDataGroup[0].BarLayoutGeometryList.Min(val => val.Min(o => o.dy));
            foreach (ThreeDimensionBarData data in m_LeftBarDataGroup)
            {
                foreach (var info in data.BarLayoutGeometryList)
                {
                    var general = info[0];
                    double spacing = 0;
                    if (info.Count > 1)
                    {
                        spacing = Math.Abs(info[0].dy - info[1].dy);
                    }
                    else
                    {
                        spacing = Math.Abs(info[0].dy - maxHeightDataValueIndex);
                    }
                    double distanceFromFace = general.dx;
                    m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                    {
                        BarSize = general.BarNo,
                        StartRatio = general.StartRatio,
                        EndRatio = general.EndRatio,
                        NoOfBarsInGroup = info.Count,
                        NoOfLayersInGroup = 1,
                        Postion = (int)FrameDesignEnums.BarPositions.LeftBars,
                        Spacing = spacing,
                        StartHookType = (int)(general.StartHookType),
                        EndHookType = (int)(general.StartHookType),
                        TotalRebarArea = info.Count * general.BarArea,
                        DistanceFromReferenceFace = distanceFromFace // Using Left face as zero reference
                    });
                }
            }
            foreach (ThreeDimensionBarData data in m_RightBarDataGroup)
            {
                foreach (var info in data.BarLayoutGeometryList)
                {
                    var general = info[0];
                    double spacing = 0;
                    if (info.Count > 1)
                    {
                        spacing = Math.Abs(info[0].dy - info[1].dy);
                    }
                    else
                    {
                        spacing = Math.Abs(info[0].dy - maxHeightDataValueIndex);
                    }
                    double distanceFromFace = general.dx;
                    m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                    {
                        BarSize = general.BarNo,
                        StartRatio = general.StartRatio,
                        EndRatio = general.EndRatio,
                        NoOfBarsInGroup = info.Count,
                        NoOfLayersInGroup = 1,
                        Postion = (int)FrameDesignEnums.BarPositions.RightBars,
                        Spacing = spacing,
                        StartHookType = (int)(general.StartHookType),
                        EndHookType = (int)(general.StartHookType),
                        TotalRebarArea = info.Count * general.BarArea,
                        DistanceFromReferenceFace = distanceFromFace
                    });
                }
            }
        }
        /// <summary>
        /// Converts the group's bars and splits them into layers: left and right faces by equal dx,
        /// other faces by dy within 0.1. Each layer is a new list produced by FindAll, so clearing
        /// the shared scratch list at the end does not empty the returned layers.
        /// </summary>
        private ThreeDimensionBarData SetThreeDimensionalBarData(FrameDesignEnums.BarPositions Position, IAciIndividualRebarGroup rebargroup, List<IndividualBarData> m_IndividualBarDataList)
        {
            ThreeDimensionBarData CurrentBarDataGroup = new ThreeDimensionBarData();
            CurrentBarDataGroup.BarLayoutGeometryList = new List<List<IndividualBarData>>();
            if (m_IndividualBarDataList.Count != 0)
            {
                m_IndividualBarDataList.Clear();
            }

            foreach (IAciIndividualRebarGeometry Bars in rebargroup.BarGeometry)
            {

                IndividualBarData IndividualBarData = SetIndividualBarData(Bars, rebargroup.IndividualRebarSection.UnitAs);
                m_IndividualBarDataList.Add(IndividualBarData);
            }
            {
                if ((Position == FrameDesignEnums.BarPositions.LeftBars) || (Position == FrameDesignEnums.BarPositions.RightBars))
                {
                    m_IndividualBarDataList.Sort((BarA, BarB) => BarA.dx.CompareTo(BarB.dx));
                    // Distinct compares exact dx values while FindAll accepts a 0.0001 window, so
                    // two dx values closer than that but not equal yield two layers holding the
                    // same bars.
                    foreach (double distinctbars in m_IndividualBarDataList.Select(Bar => Bar.dx).Distinct().ToList())
                    {
                        var BarList = m_IndividualBarDataList.FindAll(Bars => Math.Abs(Bars.dx - distinctbars) <= 0.0001);
                        CurrentBarDataGroup.BarLayoutGeometryList.Add(BarList);
                    }
                    foreach (List<IndividualBarData> group in CurrentBarDataGroup.BarLayoutGeometryList)
                    {
                        group.Sort((BarA, BarB) => BarA.dy.CompareTo(BarB.dy));
                    }
                }
                else
                {
                    m_IndividualBarDataList.Sort((BarA, BarB) => BarA.dy.CompareTo(BarB.dy));
                    m_IndividualBarDataList.Select(Bar => Bar.dy).Distinct().ToList();
                    // Greedy clustering: the bars are already sorted by dy, so each new
                    // representative is the lowest dy not within 0.1 of an earlier one. Example:
                    // dy values 2.50, 2.55 and 8.0 give representatives 2.50 and 8.0.
                    var nonDuplicateList = new List<double>();
                    foreach (var item in m_IndividualBarDataList)
                    {
                        var add = false;
                        foreach (var listedItem in nonDuplicateList)
                        {
                            if (Math.Abs(listedItem - item.dy) < 0.1)
                            {
                                add = true;
                                break;
                            }
                        }
                        if (!add)
                        {
                            nonDuplicateList.Add(item.dy);
                        }
                    }
                    foreach (double distinctbars in nonDuplicateList)
                    {
                        // Layer membership uses a 0.1 window around each representative, so a bar
                        // within 0.1 of two representatives appears in both layers. Example: 0.0,
                        // 0.08 and 0.16 put 0.08 in both layers.
                        var BarList = m_IndividualBarDataList.FindAll(Bars => Math.Abs(Bars.dy - distinctbars) <= 0.1);
                        CurrentBarDataGroup.BarLayoutGeometryList.Add(BarList);
                    }
                    foreach (List<IndividualBarData> group in CurrentBarDataGroup.BarLayoutGeometryList)
                    {
                        group.Sort((BarA, BarB) => BarA.dx.CompareTo(BarB.dx));
                    }
                }
                // Coating, material, unit area and diameter are group-wide values, copied from the
                // rebar section of the whole group.
                CurrentBarDataGroup.BarCoat = GetBarCoating(rebargroup.IndividualRebarSection.BarCoating);
                CurrentBarDataGroup.RebarYieldStrength = rebargroup.IndividualRebarSection.RebarMaterial.Fy;
                CurrentBarDataGroup.RebarElasticModulus = rebargroup.IndividualRebarSection.RebarMaterial.Es;
                CurrentBarDataGroup.UnitAst = rebargroup.IndividualRebarSection.UnitAs;
                CurrentBarDataGroup.Diameter = rebargroup.IndividualRebarSection.Diameter;
                m_IndividualBarDataList.Clear();
                return CurrentBarDataGroup;
            }
        }
        /// <summary>
        /// For tee beams, Components[0] (wComponent) gives the stem width and Components[3]
        /// (fRComponent) the width added for the right face, so the section needs at least four
        /// components. Bars are grouped into lanes, and each lane becomes one
        /// LongitudinalRebarGroup. Hooks and ratios come from the lane's first bar, bar size comes
        /// from GetBarNo, and area is count times unit area.
        /// </summary>
        private void GetThreeDimensionalBarDataForTeeBeams(IReadOnlyList<IAciIndividualRebarGroup> rebargroups, IAciConcreteSection concreteSection)
        {
            IAciConcreteSectionComponent wComponent = concreteSection.Components[0];
            IAciConcreteSectionComponent fRComponent = concreteSection.Components[3];
            double MemberHeight = concreteSection.SectionShape.BoundingBox().Height();
            double stemWidth = wComponent.Shape.BoundingBox().Width();
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            foreach (var rebargroup in rebargroups)
            {
                if (rebargroup.BarGeometry.Count > 0)
                {

                    double barArea = rebargroup.IndividualRebarSection.UnitAs;
                    int barNumber = GetBarNo(barArea);
                    var position = rebargroup.Position;
                    // Lanes are built in input order. A bar joins the first lane whose first bar
                    // is within 0.1 in Y (top or bottom) or X (left or right) and has exactly
                    // equal start and end ratios; otherwise it opens a new lane. Bars at
                    // BarPosition.None match neither test, so each forms its own lane. Example:
                    // bottom bars at (2,2.5), (6,2.5), (10,2.5) and (2,5.0) give lanes of 3 bars
                    // and 1 bar.
                    List<List<IAciIndividualRebarGeometry>> allZerothListRequired = new List<List<IAciIndividualRebarGeometry>>();
                    foreach (var barGeometry in rebargroup.BarGeometry)
                    {
                        var isAdded = false;
                        foreach (List<IAciIndividualRebarGeometry> rebargrp2 in allZerothListRequired)
                        {
                            var zerothIndex = rebargrp2[0];
                            if (position == BarPosition.Top || position == BarPosition.Bottom)
                            {
                                // if y is same, it is in the same horizontal lane
                                if (Math.Abs(barGeometry.Location.Y - zerothIndex.Location.Y) <= 0.1 && barGeometry.StartRatio == zerothIndex.StartRatio && barGeometry.EndRatio == zerothIndex.EndRatio)
                                {
                                    rebargrp2.Add(barGeometry);
                                    isAdded = true;
                                    break;
                                }
                            }
                            else if (position == BarPosition.Left || position == BarPosition.Right)
                            {
                                // if x is same, it is in the same vertical lane
                                if (Math.Abs(barGeometry.Location.X - zerothIndex.Location.X) <= 0.1 && barGeometry.StartRatio == zerothIndex.StartRatio && barGeometry.EndRatio == zerothIndex.EndRatio)
                                {
                                    rebargrp2.Add(barGeometry);
                                    isAdded = true;
                                    break;
                                }
                            }
                            if (isAdded)
                                break;
                        }
                        if (allZerothListRequired.Count <= 0 || !isAdded)
                        {
                            List<IAciIndividualRebarGeometry> zerothIndex = new List<IAciIndividualRebarGeometry>();
                            zerothIndex.Add(barGeometry);
                            allZerothListRequired.Add(zerothIndex);
                        }
                    }
                    foreach (var rebargrp2 in allZerothListRequired)
                    {
                        IAciIndividualRebarGeometry zerothIndex = rebargrp2[0];
                        double distanceFromFace = 0;
                        double spacing = 0;
                        // Spacing is the coordinate difference of the lane's first two bars in
                        // input order, made positive later, and 0 for a one-bar lane. Distances:
                        // top from the section height, bottom from zero, left from the stem width,
                        // right from the stem plus the right component width. In the example, this
                        // gives spacings 4 and 0 and distances 2.5 and 5.0.
                        switch (position)
                        {
                            case BarPosition.Top:
                                {
                                    distanceFromFace = MemberHeight - zerothIndex.Location.Y;
                                    spacing = rebargrp2.Count > 1 ? rebargrp2[1].Location.X - rebargrp2[0].Location.X : 0;
                                    break;
                                }
                            case BarPosition.Bottom:
                                {
                                    distanceFromFace = zerothIndex.Location.Y;
                                    spacing = rebargrp2.Count > 1 ? rebargrp2[1].Location.X - rebargrp2[0].Location.X : 0;
                                    break;
                                }
                            case BarPosition.Left:
                                {
                                    distanceFromFace = zerothIndex.Location.X - stemWidth;
                                    spacing = rebargrp2.Count > 1 ? rebargrp2[1].Location.Y - rebargrp2[0].Location.Y : 0;
                                    break;
                                }
                            case BarPosition.Right:
                                {
                                    distanceFromFace = stemWidth + fRComponent.Shape.BoundingBox().Width() - zerothIndex.Location.X;
                                    spacing = rebargrp2.Count > 1 ? rebargrp2[1].Location.Y - rebargrp2[0].Location.Y : 0;
                                    break;
                                }
                        }
                        // Unlike GetThreeDimensionalBarDataForRectangularBeams_Sid, hooks here
                        // take start and end types separately, and the position goes through
                        // ConvertToStaadBarPosition.
                        m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                        {
                            BarSize = barNumber,
                            StartRatio = zerothIndex.StartRatio,
                            EndRatio = zerothIndex.EndRatio,
                            NoOfBarsInGroup = rebargrp2.Count,
                            NoOfLayersInGroup = 1,
                            Postion = ConvertToStaadBarPosition(position),
                            Spacing = Math.Abs(spacing),
                            StartHookType = (int)(zerothIndex.StartHookType),
                            EndHookType = (int)(zerothIndex.EndHookType),
                            TotalRebarArea = rebargrp2.Count * barArea,
                            DistanceFromReferenceFace = distanceFromFace
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same lane grouping as the tee-beam version, with distances measured against the
        /// section bounding box: top as height minus Y, bottom as Y, left as X, and right as width
        /// minus X. This treats Location as measured from the lower-left corner of the box.
        /// </summary>
        private void GetThreeDimensionalBarDataForRectangularBeams(IReadOnlyList<IAciIndividualRebarGroup> rebargroups, IAciConcreteSection concreteSection)
        {
            double availableRectHeight = concreteSection.SectionShape.BoundingBox().Height();
            double availableRectWidth = concreteSection.SectionShape.BoundingBox().Width();
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            foreach (var rebargroup in rebargroups)
            {
                if (rebargroup.BarGeometry.Count > 0)
                {
                    double barArea = rebargroup.IndividualRebarSection.UnitAs;
                    int barNumber = GetBarNo(barArea);
                    var position = rebargroup.Position;
                    List<List<IAciIndividualRebarGeometry>> allZerothListRequired = new List<List<IAciIndividualRebarGeometry>>();
                    foreach (var barGeometry in rebargroup.BarGeometry)
                    {
                        var isAdded = false;
                        foreach (List<IAciIndividualRebarGeometry> rebargrp in allZerothListRequired)
                        {
                            var zerothIndex = rebargrp[0];
                            if (position == BarPosition.Top || position == BarPosition.Bottom)
                            {
                                // if y is same, it is in the same horizontal lane
                                if (Math.Abs(barGeometry.Location.Y - zerothIndex.Location.Y) <= 0.1 && barGeometry.StartRatio == zerothIndex.StartRatio && barGeometry.EndRatio == zerothIndex.EndRatio)
                                {
                                    rebargrp.Add(barGeometry);
                                    isAdded = true;
                                    break;
                                }
                            }
                            else if (position == BarPosition.Left || position == BarPosition.Right)
                            {
                                // if x is same, it is in the same vertical lane
                                if (Math.Abs(barGeometry.Location.X - zerothIndex.Location.X) <= 0.1 && barGeometry.StartRatio == zerothIndex.StartRatio && barGeometry.EndRatio == zerothIndex.EndRatio)
                                {
                                    rebargrp.Add(barGeometry);
                                    isAdded = true;
                                    break;
                                }
                            }
                            if (isAdded)
                                break;
                        }
                        if (allZerothListRequired.Count <= 0 || !isAdded)
                        {
                            List<IAciIndividualRebarGeometry> zerothIndex = new List<IAciIndividualRebarGeometry>();
                            zerothIndex.Add(barGeometry);
                            allZerothListRequired.Add(zerothIndex);
                        }
                    }
                    foreach (var rebargrp in allZerothListRequired)
                    {
                        IAciIndividualRebarGeometry zerothIndex = rebargrp[0];
                        double distanceFromFace = 0;
                        double spacing = 0;
                        switch (position)
                        {
                            case BarPosition.Top:
                                {
                                    distanceFromFace = availableRectHeight - zerothIndex.Location.Y;
                                    spacing = rebargrp.Count > 1 ? rebargrp[1].Location.X - rebargrp[0].Location.X : 0;
                                    break;
                                }
                            case BarPosition.Bottom:
                                {
                                    distanceFromFace = zerothIndex.Location.Y;
                                    spacing = rebargrp.Count > 1 ? rebargrp[1].Location.X - rebargrp[0].Location.X : 0;
                                    break;
                                }
                            case BarPosition.Left:
                                {
                                    distanceFromFace = zerothIndex.Location.X;
                                    spacing = rebargrp.Count > 1 ? rebargrp[1].Location.Y - rebargrp[0].Location.Y : 0;
                                    break;
                                }
                            case BarPosition.Right:
                                {
                                    distanceFromFace = availableRectWidth - zerothIndex.Location.X;
                                    spacing = rebargrp.Count > 1 ? rebargrp[1].Location.Y - rebargrp[0].Location.Y : 0;
                                    break;
                                }
                        }
                        m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                        {
                            BarSize = barNumber,
                            StartRatio = zerothIndex.StartRatio,
                            EndRatio = zerothIndex.EndRatio,
                            NoOfBarsInGroup = rebargrp.Count,
                            NoOfLayersInGroup = 1,
                            Postion = ConvertToStaadBarPosition(position),
                            Spacing = Math.Abs(spacing),
                            StartHookType = (int)(zerothIndex.StartHookType),
                            EndHookType = (int)(zerothIndex.EndHookType),
                            TotalRebarArea = rebargrp.Count * barArea,
                            DistanceFromReferenceFace = distanceFromFace
                        });
                    }
                }
            }
        }

        /// <summary>
        /// BarPosition.None and any value not listed both map to FlangeRightBars.
        /// </summary>
        private int ConvertToStaadBarPosition(BarPosition position)
        {
            switch (position)
            {
                case BarPosition.Bottom: return (int)FrameDesignEnums.BarPositions.BottomBars;
                case BarPosition.Left: return (int)FrameDesignEnums.BarPositions.LeftBars;
                case BarPosition.Right: return (int)FrameDesignEnums.BarPositions.RightBars;
                case BarPosition.Top: return (int)FrameDesignEnums.BarPositions.TopBars;
                case BarPosition.None: return (int)FrameDesignEnums.BarPositions.FlangeRightBars;
                default: return (int)FrameDesignEnums.BarPositions.FlangeRightBars;
            }
        }

        /// <summary>
        /// Bars within 0.1 of the highest dy are top bars, and those within 0.1 of the lowest dy
        /// are bottom bars. Only bars in neither set are tested against the extreme dx values for
        /// left and right. Corners therefore count as top or bottom, and if all bars share one
        /// height they land in both. Example: four corner bars plus one mid-height bar per side
        /// give 2 top, 2 bottom, 1 left and 1 right. An empty group throws at
        /// barsSortedByHeight[0], which FillLongitudinalResultDataStructure swallows.
        /// </summary>
        private void GetThreeDimensionalBarDataForRectangularColumns(IAciIndividualRebarGroup rebargroup, IAciConcreteSection concreteSection)
        {
            IBoundingBox2D sectionBoundingBox = concreteSection.SectionShape.BoundingBox();
            double Width = sectionBoundingBox.Width();
            double Height = sectionBoundingBox.Height();
            List<IndividualBarData> rebargrp = new List<IndividualBarData>();
            double AST = rebargroup.IndividualRebarSection.UnitAs;
            // All Bars
            foreach (var Bars in rebargroup.BarGeometry)
            {
                IndividualBarData indiData = SetIndividualBarData(Bars, AST);
                rebargrp.Add(indiData);

            }

            // The sorted copies give the extreme heights and widths that define each face;
            // barCount - 1 indexes the last bar.
            List<IndividualBarData> barsSortedByHeight = rebargrp.OrderBy(o => o.dy).ToList();
            int barCount = rebargrp.Count();
            double minBarHeight = barsSortedByHeight[0].dy;
            double maxBarHeight = barsSortedByHeight[barCount - 1].dy;
            List<IndividualBarData> barsSortedByWidth = rebargrp.OrderBy(o => o.dx).ToList();
            double minBarWidth = barsSortedByWidth[0].dx;
            double maxBarWidth = barsSortedByWidth[barCount - 1].dx;

            List<IndividualBarData> leftBars = new List<IndividualBarData>();               // Left bars
            List<IndividualBarData> rightBars = new List<IndividualBarData>();              // Right Bars
            List<IndividualBarData> topBars = new List<IndividualBarData>();                // Top bars
            List<IndividualBarData> bottomBars = new List<IndividualBarData>();             // Bottom bars
            var  isTopOrBottomBar = false;
            foreach (var Bars in rebargrp)
            {
                 isTopOrBottomBar = false;
                // Match with top bars
                if ((Math.Abs(Bars.dy - maxBarHeight)) <= 0.1)
                {
                    topBars.Add(Bars);
                    isTopOrBottomBar = true;
                }
                // Match with bottom bars
                if ((Math.Abs(Bars.dy - minBarHeight) <= 0.1))
                {
                    bottomBars.Add(Bars);
                    isTopOrBottomBar = true;
                }
                if(!isTopOrBottomBar)
                {
                    // Match with Left bars
                    if ((Math.Abs(Bars.dx - minBarWidth) <= 0.1))
                    {
                        leftBars.Add(Bars);
                    }
                    // Match with Right Bars
                    if ((Math.Abs(Bars.dx - maxBarWidth) <= 0.1))
                    {
                        rightBars.Add(Bars);
                    }
                }
            }
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            if (topBars.Count > 0)
            {
                var refindex = topBars[0];
                // Spacing is the dx difference of the first two top bars in their input order, or
                // 0 for a single bar. The distance is the section height minus the first bar's dy.
                double spacing = topBars.Count > 1 ? topBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(topBars, refindex, spacing, Height - refindex.dy, FrameDesignEnums.BarPositions.TopBars);
            }
            if (bottomBars.Count > 0)
            {
                var refindex = bottomBars[0];
                double spacing = bottomBars.Count > 1 ? bottomBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(bottomBars, refindex, spacing, refindex.dy, FrameDesignEnums.BarPositions.BottomBars);
            }
            if (leftBars.Count > 0)
            {
                var refindex = leftBars[0];
                double spacing = leftBars.Count > 1 ? leftBars[1].dy - refindex.dy : 0;
                CreateAndAddNewLongitudinalBarGroup(leftBars, refindex, spacing, refindex.dx, FrameDesignEnums.BarPositions.LeftBars);
            }
            if (rightBars.Count > 0)
            {
                var refindex = rightBars[0];
                double spacing = rightBars.Count > 1 ? rightBars[1].dy - refindex.dy : 0;
                CreateAndAddNewLongitudinalBarGroup(rightBars, refindex, spacing, Width - refindex.dx, FrameDesignEnums.BarPositions.RightBars);
            }


            rebargrp.Clear();
        }

        /// <summary>
        /// For tee columns, the expected line of bar centres on each face is derived from the clear
        /// covers and section dimensions. Each bar is offset by half its diameter before the
        /// comparison, which uses a 0.1 window. Tests run in a fixed order and the first match
        /// wins, so a corner bar goes to the earliest face it fits. Bars that match no face are
        /// left out of every group. Components[0] and Components[3] must exist.
        /// </summary>
        private void GetThreeDimensionalBarDataForTeeColumns(IAciIndividualRebarGroup rebargroup, IAciConcreteSection concreteSection)
        {
            IAciConcreteSectionComponent wComponent = concreteSection.Components[0];
            IAciConcreteSectionComponent fRComponent = concreteSection.Components[3];
            ACI318_14DesignDataStructs.ACI318_14RebarDesignStruct rebarDesignData = FrameDesignInfo.RebarDesignData;
            double ClearCoverTopRebar = rebarDesignData.ClearCoverTopRebar;
            double ClearCoverSideRebar = rebarDesignData.ClearCoverSideRebar;
            double ClearCoverBottomRebar = rebarDesignData.ClearCoverBottomRebar;
            double MemberHeight = concreteSection.SectionShape.BoundingBox().Height();
            double MemberWidth = concreteSection.SectionShape.BoundingBox().Width();
            double stemHeight = wComponent.Shape.BoundingBox().Height();
            double stemWidth = wComponent.Shape.BoundingBox().Width();
            const double factor = 0.5;
            // Expected bar face positions, calculated from the bottom and left point
            double restpoint = MemberHeight - ClearCoverTopRebar;
            double BottomRebarStemPositionHeight = MemberHeight - stemHeight + ClearCoverBottomRebar;
            double LeftRebarPosition = ClearCoverBottomRebar;
            double LeftRebarPositionH = ClearCoverSideRebar;
            double BottomRebarStemPositionWidth = MemberWidth - ClearCoverSideRebar;
            double StemRebarPositionWidth = stemWidth + ClearCoverSideRebar;
            double RightRebarPositionW = stemWidth + fRComponent.Shape.BoundingBox().Width() - ClearCoverSideRebar;
            List<IndividualBarData> rebargrp = new List<IndividualBarData>();

            double AST = rebargroup.IndividualRebarSection.UnitAs;
            // lowerBarDiameter is half the group's diameter. Example: height 24, top cover 1.5 and
            // diameter 1 give restpoint 22.5, so a bar at dy 22.0 passes the top test, since 22.0
            // + 0.5 = 22.5.
            double lowerBarDiameter = (rebargroup.IndividualRebarSection.Diameter) * factor;
            // All Bars
            foreach (IAciIndividualRebarGeometry Bars in rebargroup.BarGeometry)
            {
                rebargrp.Add(SetIndividualBarData(Bars, AST));
            }

            List<IndividualBarData> topBars = new List<IndividualBarData>();
            List<IndividualBarData> bottomBarsInStem = new List<IndividualBarData>();
            List<IndividualBarData> flangeLeftBars = new List<IndividualBarData>();
            List<IndividualBarData> flangeRightBars = new List<IndividualBarData>();
            List<IndividualBarData> rightBars = new List<IndividualBarData>();
            List<IndividualBarData> leftBars = new List<IndividualBarData>();
            List<IndividualBarData> bottomBarsFlange = new List<IndividualBarData>();
            foreach (var point in rebargrp)
            {
                // Top bars and right-side bars add the half diameter before comparing, while the
                // bottom and left tests subtract it, so each test targets the bar edge nearest its
                // face line.
                if (Math.Abs(point.dy + lowerBarDiameter - restpoint) <= 0.1)
                {
                    topBars.Add(point);
                }
                else if (Math.Abs(point.dy - lowerBarDiameter - BottomRebarStemPositionHeight) <= 0.1)
                {
                    bottomBarsInStem.Add(point);
                }
                else if (Math.Abs(point.dy - lowerBarDiameter - LeftRebarPosition) <= 0.1)
                {
                    bottomBarsFlange.Add(point);
                }
                else if (Math.Abs(point.dx - lowerBarDiameter - LeftRebarPositionH) <= 0.1)
                {
                    flangeLeftBars.Add(point);
                }
                else if (Math.Abs(point.dx + lowerBarDiameter - BottomRebarStemPositionWidth) <= 0.1)
                {
                    flangeRightBars.Add(point);
                }
                else if (Math.Abs(point.dx - lowerBarDiameter - StemRebarPositionWidth) <= 0.1)
                {
                    leftBars.Add(point);
                }
                else if (Math.Abs(point.dx + lowerBarDiameter - RightRebarPositionW) <= 0.1)
                {
                    rightBars.Add(point);
                }
            }
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            if (topBars.Count > 0)
            {
                var refindex = topBars[0];
                double spacing = topBars.Count > 1 ? topBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(topBars, refindex, spacing, MemberHeight - refindex.dy, FrameDesignEnums.BarPositions.TopBars);
            }
            // Stem bottom bars are measured from the stem's lower edge at height minus stemHeight.
            // Flange bottom bars are measured from zero, left bars from stemWidth, and right bars
            // from stemWidth plus the fRComponent width.
            if (bottomBarsInStem.Count > 0)
            {
                var refindex = bottomBarsInStem[0];
                double spacing = bottomBarsInStem.Count > 1 ? bottomBarsInStem[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(bottomBarsInStem, refindex, spacing, refindex.dy - (MemberHeight - stemHeight), FrameDesignEnums.BarPositions.BottomBars);
            }
            if (bottomBarsFlange.Count > 0)
            {
                var refindex = bottomBarsFlange[0];
                double spacing = bottomBarsFlange.Count > 1 ? bottomBarsFlange[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(bottomBarsFlange, refindex, spacing, refindex.dy, FrameDesignEnums.BarPositions.FlangeBottomBars);
            }
            if (flangeLeftBars.Count > 0)
            {
                var refindex = flangeLeftBars[0];
                double spacing = flangeLeftBars.Count > 1 ? flangeLeftBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(flangeLeftBars, refindex, spacing, refindex.dx, FrameDesignEnums.BarPositions.FlangeLeftBars);
            }
            if (flangeRightBars.Count > 0)
            {
                var refindex = flangeRightBars[0];
                double spacing = flangeRightBars.Count > 1 ? flangeRightBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(flangeRightBars, refindex, spacing, MemberWidth - refindex.dx, FrameDesignEnums.BarPositions.FlangeRightBars);
            }
            if (leftBars.Count > 0)
            {
                var refindex = leftBars[0];
                double spacing = leftBars.Count > 1 ? leftBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(leftBars, refindex, spacing, refindex.dx - stemWidth, FrameDesignEnums.BarPositions.LeftBars);
            }
            if (rightBars.Count > 0)
            {
                var refindex = rightBars[0];
                double spacing = rightBars.Count > 1 ? rightBars[1].dx - refindex.dx : 0;
                CreateAndAddNewLongitudinalBarGroup(rightBars, refindex, spacing, stemWidth + fRComponent.Shape.BoundingBox().Width() - refindex.dx, FrameDesignEnums.BarPositions.RightBars);
            }
            rebargrp.Clear();
        }

        /// <summary>
        /// Circular columns yield one group holding all bars. Its distance from the face is the gap
        /// between two distances from the centroid: to the perimeter start of surface 0, and to the
        /// first bar. Example: centroid (0,0), perimeter start (12,0) and a bar at (0,9.5) give
        /// 2.5. At least one bar is needed, since BarGeometry[0] is read.
        /// </summary>
        private void GetThreeDimensionalBarDataForCircularColumns(IAciIndividualRebarGroup rebarGroup, IAciConcreteSection concreteSection)
        {
            IPoint2D centroid = concreteSection.SectionProperties.Centroid;
            IPoint2D cornerPoint = concreteSection.SectionShape.Surface(0).Perimeter.StartPoint;

            double distanceOfCornerFromCentroid = GetTwoDimensionDistanceBetweenTwoPoints(centroid.X, centroid.Y, cornerPoint.X, cornerPoint.Y);
            m_longitudinalBarGroupsInFrame = new List<LongitudinalRebarGroup>();
            IAciIndividualRebarGeometry BarGeometryInformation = rebarGroup.BarGeometry[0];
            double distanceBarLocationFromCentroid = GetTwoDimensionDistanceBetweenTwoPoints(centroid.X, centroid.Y, BarGeometryInformation.Location.X, BarGeometryInformation.Location.Y);
            m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
            {
                BarSize = GetBarNo(rebarGroup.IndividualRebarSection.UnitAs),
                StartRatio = BarGeometryInformation.StartRatio,
                EndRatio = BarGeometryInformation.EndRatio,
                NoOfBarsInGroup = rebarGroup.BarGeometry.Count,
                NoOfLayersInGroup = 1,
                Postion = (int)FrameDesignEnums.BarPositions.CircularBars,
                Spacing = 0,
                StartHookType = (int)(BarGeometryInformation.StartHookType),
                EndHookType = (int)(BarGeometryInformation.EndHookType),
                TotalRebarArea = rebarGroup.BarGeometry.Count * rebarGroup.IndividualRebarSection.UnitAs,
                DistanceFromReferenceFace = Math.Abs(distanceOfCornerFromCentroid - distanceBarLocationFromCentroid)
            });
        }

        /// <summary>
        /// An empty list adds nothing. The reference bar supplies size, ratios and hooks, and total
        /// area is the list count times that bar's area, so every bar in the list is counted at the
        /// reference size.
        /// </summary>
        private void CreateAndAddNewLongitudinalBarGroup(List<IndividualBarData> barGroup, IndividualBarData individualBar, double spacing, double distanceFromFace, FrameDesignEnums.BarPositions barPos)
        {
            if (barGroup.Count > 0)
            {
                m_longitudinalBarGroupsInFrame.Add(new LongitudinalRebarGroup()
                {
                    BarSize = individualBar.BarNo,
                    StartRatio = individualBar.StartRatio,
                    EndRatio = individualBar.EndRatio,
                    NoOfBarsInGroup = barGroup.Count,
                    NoOfLayersInGroup = 1,
                    Postion = (int)barPos,
                    Spacing = spacing,
                    StartHookType = (int)(individualBar.StartHookType),
                    EndHookType = (int)(individualBar.EndHookType),
                    TotalRebarArea = barGroup.Count * individualBar.BarArea,
                    DistanceFromReferenceFace = distanceFromFace
                });
            }
        }

        /// <summary>
        /// Groups bars into rings by distance from the section centroid, truncated to six decimals
        /// before Distinct; membership then uses the untruncated distance within 0.0001. Example:
        /// 9.4999997 truncates to 9.499999. Each ring is sorted by AngleWithPositiveXAxis, which
        /// SetIndividualBarData measures about the coordinate origin rather than the centroid. The
        /// scratch list is cleared both before and after.
        /// </summary>
        private ThreeDimensionBarData SetThreeDimensionalCircularBarData(long SpanNo, IAciIndividualRebarGroup rebargroup, List<IndividualBarData> m_IndividualBarDataList)
        {
            ThreeDimensionBarData CurrentBarDataGroup = new ThreeDimensionBarData();
            CurrentBarDataGroup.BarLayoutGeometryList = new List<List<IndividualBarData>>();
            if (m_IndividualBarDataList.Count != 0)
            {
                m_IndividualBarDataList.Clear();
            }

            foreach (IAciIndividualRebarGeometry Bars in rebargroup.BarGeometry)
            {

                IndividualBarData IndividualBarData = SetIndividualBarData(Bars, rebargroup.IndividualRebarSection.UnitAs);
                m_IndividualBarDataList.Add(IndividualBarData);
            }
            IPoint2D Centroid = FrameDesignInfo.GetSectionCentroid(SpanNo);
            List<double> listOfAllDistance = new List<double>();
            foreach (IndividualBarData individualBars in m_IndividualBarDataList)
            {
                double val = Math.Pow(10, 6);
                double precisedDistance = Math.Truncate(GetTwoDimensionDistanceBetweenTwoPoints(Centroid.X, Centroid.Y, individualBars.dx, individualBars.dy) * (val)) / (val);
                listOfAllDistance.Add(precisedDistance);
            }
            foreach (double distinctdistance in listOfAllDistance.Distinct().ToList())
            {
                var BarList = m_IndividualBarDataList.FindAll(Bars => Math.Abs(GetTwoDimensionDistanceBetweenTwoPoints(Centroid.X, Centroid.Y, Bars.dx, Bars.dy) - distinctdistance) <= 0.0001);
                CurrentBarDataGroup.BarLayoutGeometryList.Add(BarList);
            }
            foreach (List<IndividualBarData> group in CurrentBarDataGroup.BarLayoutGeometryList)
            {
                group.Sort((BarA, BarB) => BarA.AngleWithPositiveXAxis.CompareTo(BarB.AngleWithPositiveXAxis));
            }
            CurrentBarDataGroup.BarCoat = GetBarCoating(rebargroup.IndividualRebarSection.BarCoating);
            CurrentBarDataGroup.RebarYieldStrength = rebargroup.IndividualRebarSection.RebarMaterial.Fy;
            CurrentBarDataGroup.RebarElasticModulus = rebargroup.IndividualRebarSection.RebarMaterial.Es;
            CurrentBarDataGroup.UnitAst = rebargroup.IndividualRebarSection.UnitAs;
            CurrentBarDataGroup.Diameter = rebargroup.IndividualRebarSection.Diameter;
            m_IndividualBarDataList.Clear();
            return CurrentBarDataGroup;
        }
        /// <summary>
        /// Copies location, ratios and mapped hook types. The bar number is derived from the area
        /// by GetBarNo and is 0 when the area matches no listed size. Math.Atan2(dy, dx) gives
        /// radians in the range -pi to pi.
        /// </summary>
        private IndividualBarData SetIndividualBarData(IAciIndividualRebarGeometry Bars, double Ast)
        {
            IndividualBarData IndividualBarData = new IndividualBarData();
            IPoint2D point = Bars.Location;
            IndividualBarData.dx = point.X;
            IndividualBarData.dy = point.Y;
            IndividualBarData.StartRatio = Bars.StartRatio;
            IndividualBarData.EndRatio = Bars.EndRatio;
            IndividualBarData.AngleWithPositiveXAxis = Math.Atan2(IndividualBarData.dy, IndividualBarData.dx);
            IndividualBarData.StartHookType = GetHookType(Bars.StartHookType);
            IndividualBarData.EndHookType = GetHookType(Bars.EndHookType);
            IndividualBarData.BarNo = GetBarNo(Ast);
            IndividualBarData.BarArea = Ast;
            return IndividualBarData;
        }

        /// <summary>
        /// Plain Euclidean distance; for example, (0,0) to (3,4) gives 5.
        /// </summary>
        private double GetTwoDimensionDistanceBetweenTwoPoints(double dxa, double dya, double dxb, double dyb)
        {
            return (Math.Sqrt(Math.Pow(dxb - dxa, 2) + Math.Pow(dyb - dya, 2)));
        }

        #endregion
        #region Parsers
        /// <summary>
        /// If the name contains any of the characters &amp; * ( ) + =, it is split on '+', and only
        /// the first piece is parsed with int.Parse, because ElementAt(0) evaluates just that
        /// element of the deferred Select. That piece must be a whole integer or a FormatException
        /// follows: "3+5" gives 3, but "(3)" throws. Plain names go through TryParse and give -1
        /// when not numeric.
        /// </summary>
        private int ParseLoadCaseFromLoadCaseString(string forceName)
        {
            int loadCase = -1;
            if (new[] { "&", "*", "(", ")", "+", "=", }.Any(forceName.Contains))
            {
                var b = forceName.Split('+').Select((a) => new { LoadCase = int.Parse(a) }).ElementAt(0);
                loadCase = b.LoadCase;
            }
            else
            {
                if (!int.TryParse(forceName, out loadCase))
                {
                    loadCase = -1;
                }
            }

            return loadCase;
        }
        #endregion
        #region Type Convertors - Parsers
        /// <summary>
        /// Straight and any unlisted hook type both become Straight.
        /// </summary>
        private FrameDesignEnums.HookTypes GetHookType(HookType Hook)
        {
            switch (Hook)
            {
                case HookType.Hook180: return FrameDesignEnums.HookTypes.Hook180;
                case HookType.Anchor: return FrameDesignEnums.HookTypes.Anchor;
                case HookType.Hook90: return FrameDesignEnums.HookTypes.Hook90;
                case HookType.Hook135: return FrameDesignEnums.HookTypes.Hook135;
                case HookType.Continuous: return FrameDesignEnums.HookTypes.Continuous;
                case HookType.Straight:
                default: return FrameDesignEnums.HookTypes.Straight;
            }
        }
        /// <summary>
        /// Any transverse type not listed becomes Closed.
        /// </summary>
        private FrameDesignEnums.TransverseRebarType GetTransverseBarType(TransverseRebarType BarType)
        {
            FrameDesignEnums.TransverseRebarType transverseType;
            switch (BarType)
            {
                case TransverseRebarType.Spiral: transverseType = FrameDesignEnums.TransverseRebarType.Spiral;
                    break;
                case TransverseRebarType.Hoop: transverseType = FrameDesignEnums.TransverseRebarType.Hoop;
                    break;
                case TransverseRebarType.Closed: transverseType = FrameDesignEnums.TransverseRebarType.Closed;
                    break;
                case TransverseRebarType.Open: transverseType = FrameDesignEnums.TransverseRebarType.Open;
                    break;
                case TransverseRebarType.Unset: transverseType = FrameDesignEnums.TransverseRebarType.Unset;
                    break;
                default: transverseType = FrameDesignEnums.TransverseRebarType.Closed;
                    break;
            }
            return transverseType;
        }
        /// <summary>
        /// None and any unlisted coating both become None.
        /// </summary>
        private FrameDesignEnums.BarCoating GetBarCoating(BarCoating barcoat)
        {
            switch (barcoat)
            {
                case BarCoating.Epoxy: return FrameDesignEnums.BarCoating.Epoxy;
                case BarCoating.Galvanized: return FrameDesignEnums.BarCoating.Galvanized;
                case BarCoating.None:
                default: return FrameDesignEnums.BarCoating.None;
            }
        }
        #endregion Type Convertors - Parsers
        #region Array Fillers

        /// <summary>
        /// Writes bar i of the layer into index i of all six arrays, so each array needs at least
        /// as many slots as the layer has bars.
        /// </summary>
        private void FillBarGeometry(int[] starthook, int[] endhook, double[] dx, double[] dy, double[] startratio, double[] endratio, List<IndividualBarData> BarLayer)
        {
            int BarIndex = 0;
            foreach (IndividualBarData Bars in BarLayer)
            {
                dx[BarIndex] = Bars.dx;
                dy[BarIndex] = Bars.dy;
                endhook[BarIndex] = (int)Bars.EndHookType;
                starthook[BarIndex] = (int)Bars.StartHookType;
                endratio[BarIndex] = Bars.EndRatio;
                startratio[BarIndex] = Bars.StartRatio;
                BarIndex++;
            }
        }
        /// <summary>
        /// Copies group-wide values into the result by reference. The coating goes in as its
        /// integer value, and the rebar Fy and Es go into the fields named ConcreteYieldStrength
        /// and ConcreteElasticModulus.
        /// </summary>
        private void FillBasicBarData(ref CommonBarDataResults BasicBarResults, ThreeDimensionBarData BarData)
        {
            BasicBarResults.BarCoating = (int)BarData.BarCoat;
            BasicBarResults.UnitAst = BarData.UnitAst;
            BasicBarResults.Diameter = BarData.Diameter;
            BasicBarResults.ConcreteYieldStrength = BarData.RebarYieldStrength;
            BasicBarResults.ConcreteElasticModulus = BarData.RebarElasticModulus;
        }
        /// <summary>
        /// Assigns Max of each effect
        /// </summary>
        /// <param name="CategoryResult"></param>
        /// <returns></returns>
        private CategoryBasedResults FillCategoryBasedResults(IAciAnalysisResult CategoryResult)
        {
            CategoryBasedResults safety = new CategoryBasedResults();
            safety.Ratio = CategoryResult.DemandCapacityRatio;
            safety.Force = CategoryResult.Value;
            safety.MaxCapacity = CategoryResult.MaxLimit;
            safety.MinCapacity = CategoryResult.MinLimit;
            safety.strEquation = CategoryResult.Equation;
            if (new[] { "&", "*", "(", ")", "+", "=", }.Any(CategoryResult.ForceName.Contains))
            {
                var b = CategoryResult.ForceName.Split('+').Select(a => new { LoadCase = int.Parse(a) });
                safety.ForceID = b.ElementAt(0).LoadCase;
            }
            else
            {
                if (!int.TryParse(CategoryResult.ForceName, out safety.ForceID))
                {
                    safety.ForceID = -1;
                }
            }
            return safety;
        }
        /// <summary>
        /// Only a plain integer name is accepted here; any composite name such as "3+5" gives
        /// ForceID -1.
        /// </summary>
        private CodeCheckLocalDesignResults.ValueBasedResults FillValueBasedResults(IAciAnalysisResult ValueResult)
        {
            CodeCheckLocalDesignResults.ValueBasedResults localShear = new CodeCheckLocalDesignResults.ValueBasedResults();
            localShear.Value = ValueResult.Value;
            localShear.strEquation = ValueResult.Equation;
            if (!int.TryParse(ValueResult.ForceName, out localShear.ForceID))
            {
                localShear.ForceID = -1;
            }
            return localShear;
        }
        #endregion
        /// <summary>
        /// Gets the Steel area for bars in a section for all different categories.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="design"></param>
        
        private void GetRequiredSteelAreaForCrossSections(ResultCategory result, IAciFrameDesign design)
        {
            m_requiredSteelAtCrossSections = new List<CrossSectionSteelReqSummary>();
            for (int spanNo = 0; spanNo < design.SpanDesigns.Count; spanNo++)
            {
                var tempSpanDesign = design.SpanDesigns[spanNo];
                int currentSpanDesignIndex = -1;
                foreach (var tempCrossSectionDesign in tempSpanDesign.SectionDesigns)
                {
                    currentSpanDesignIndex++;
                    var tempRebar = tempCrossSectionDesign.Rebar;
                    if (tempRebar != null)
                    {
                        m_requiredSteelAtCrossSections.Add(new CrossSectionSteelReqSummary()
                        {
                            RequiredLongitudinalBarArea = tempRebar.HasLongitudinalRebar ? tempRebar.LongitudinalBars.Sum(o => o.AsRaw) : 0,
                            RequiredShearDensityX = tempRebar.HasTransverseRebar ? tempRebar.AsvDensityX.Sum():0,
                            RequiredShearDensityY = tempRebar.HasTransverseRebar ? tempRebar.AsvDensityY.Sum() : 0,
                            SectionRatio = tempSpanDesign.SpanRatios[currentSpanDesignIndex]
                        });
                    }
                }
            }
        }
        /// <summary>
        /// This function fills the required and provided design values for each rebar group at each span ratio starting from x=0 to x = L.
        /// The data is filled in m_rebarResultsForCrossSections
        /// </summary>
        /// <param name="requiredDesign"></param>
        /// <param name="providedDesign"></param>
        private void GetCrossSectionWiseLongitudinalSteelDetails(IAciFrameDesign requiredDesign, IAciFrameDesign providedDesign)
        {
            // Pairs each required span with the provided span at the same index, and walks the
            // frame's span ratios for every span. At each ratio, a layout is built with groups for
            // the top, bottom, left, right and None positions. When no provided design exists, or
            // it has no longitudinal rebar, the layout is still added with zero groups.
            m_rebarResultsForCrossSections = new List<CrossSectionRebarLayout>();
            IReadOnlyList<IAciSpanDesign> providedSpanDesigns = providedDesign.SpanDesigns;
            bool providedDesignExists = false;
            for (int i = 0; i < requiredDesign.SpanDesigns.Count; i++)
            {
                IAciSpanDesign requiredSpanDesign = requiredDesign.SpanDesigns[i];
                IAciSpanDesign providedSpanDesign = null;
                if (providedSpanDesigns != null)
                {
                    providedSpanDesign = providedSpanDesigns[i];
                    if (providedSpanDesign != null)
                    {
                        providedDesignExists = true;
                    }
                }
                IReadOnlyList<double> spanRatios = FrameDesignInfo.GetSpanRatios();
                foreach (double spanRatio in spanRatios)
                {
                    CrossSectionRebarLayout longitudinalBarLayout = new CrossSectionRebarLayout()
                    {
                        RatioFromStart = spanRatio,
                        BarGroups = new List<CrossSectionRebarGroup>()
                    };
                    // Both designs are asked for the same ratio, so the required and provided
                    // areas of one layout refer to the same point along the span.
                    IAciCrossSectionDesign crossSectionRequired = requiredSpanDesign.SectionDesignAtSpanRatio(spanRatio);
                    IAciCrossSectionDesign crossSectionProvided = null;
                    try
                    {
                        // An exception here jumps to the next span ratio through continue, so only
                        // this ratio's layout is dropped, not the whole span.
                        if (providedDesignExists)
                        {
                            crossSectionProvided = providedSpanDesign.SectionDesignAtSpanRatio(spanRatio);
                        }

                        if (providedDesignExists && crossSectionProvided.HasLongitudinalRebar)
                        {
                            //Populating the bargroups
                            CrossSectionRebarGroup? group = CreateNewBarGroupAtPosition(BarPosition.Top, crossSectionRequired, crossSectionProvided);
                            if (group != null)
                                longitudinalBarLayout.BarGroups.Add((CrossSectionRebarGroup)group);
                            group = CreateNewBarGroupAtPosition(BarPosition.Bottom, crossSectionRequired, crossSectionProvided);
                            if (group != null)
                                longitudinalBarLayout.BarGroups.Add((CrossSectionRebarGroup)group);
                            group = CreateNewBarGroupAtPosition(BarPosition.Left, crossSectionRequired, crossSectionProvided);
                            if (group != null)
                                longitudinalBarLayout.BarGroups.Add((CrossSectionRebarGroup)group);
                            group = CreateNewBarGroupAtPosition(BarPosition.Right, crossSectionRequired, crossSectionProvided);
                            if(group!=null)
                                longitudinalBarLayout.BarGroups.Add((CrossSectionRebarGroup)group);

                            // Groups at BarPosition.None are reported under FlangeRightBars by
                            // ConvertToStaadBarPosition.
                            group = CreateNewBarGroupAtPosition(BarPosition.None, crossSectionRequired, crossSectionProvided);
                            if (group != null)
                                longitudinalBarLayout.BarGroups.Add((CrossSectionRebarGroup)group);
                        }
                        longitudinalBarLayout.CrossSectionBarGroupCount = longitudinalBarLayout.BarGroups.Count;
                    }
                    catch (Exception)
                    {
                        // do nothing, just ignore that span design
                        continue;
                    }
                    m_rebarResultsForCrossSections.Add(longitudinalBarLayout);
                }
            }
        }

        /// <summary>
        /// Sums the required AsRaw at the position. On the provided side, bar size comes from the
        /// first zone's unit area, the bar count from all zones' BarLocations, and the layer count
        /// from the number of zones. Returns null when both areas are zero or less, so empty faces
        /// are omitted. Example: provided zones with 3 and 2 bar locations give 5 bars in 2 layers.
        /// </summary>
        private CrossSectionRebarGroup? CreateNewBarGroupAtPosition(BarPosition barPosition, IAciCrossSectionDesign crossSectionDesignRequired, IAciCrossSectionDesign crossSectionDesignProvided)
        {
            double AsRequiredTemp = 0;
            foreach (var lbarsInRequired in crossSectionDesignRequired.Rebar.RebarAtPosition(barPosition))
            {
                AsRequiredTemp += lbarsInRequired.AsRaw;
            }
            int BarSize = 0;
            int NoOfBars = 0;
            double AsProvided = 0;
            var rebarAtPosition = crossSectionDesignProvided.Rebar.RebarAtPosition(barPosition);
            if (rebarAtPosition.Count > 0)
            {
                // A position with no provided zones keeps bar size 0 and zero bars, yet its group
                // is still returned when the required area is positive.
                BarSize = GetBarNo(rebarAtPosition[0].IndividualRebarSection.UnitAs);
            }
            NoOfBars = 0;
            foreach (var rebarZone in rebarAtPosition)
            {
                NoOfBars += (rebarZone.BarLocations().Count());
                AsProvided += rebarZone.AsRaw;
            }

            if (AsRequiredTemp <= 0 && AsProvided <= 0)
            {
                return null; 
            }
            return new CrossSectionRebarGroup()
            {
                Postion = ConvertToStaadBarPosition(barPosition),
                BarSize = BarSize,
                NoOfLayers = rebarAtPosition.Count,
                AsProvided = AsProvided,
                AsRequired = AsRequiredTemp,
                NoOfBarsProvided = NoOfBars
            };
        }


        /// <summary>
        /// Gets the number of bars (bars per layer times number of layers) at the specified span ratio.
        /// When more than one bar data group exists, the group whose first layer spans the ratio is used.
        /// </summary>
        /// <param name="SpanRatio"></param>
        /// <param name="CurrentBarDataGroup"></param>
        /// <returns></returns>
        private int GetNumberOfBarsInCurrentSection(double SpanRatio, List<ThreeDimensionBarData> CurrentBarDataGroup)
        {
            // Multiplies the first layer's bar count by the number of layers, treating every layer
            // of a group as holding that many bars. With several groups, the first whose range has
            // the span ratio above its start and at or below its end wins, else 0 is returned. A
            // single group is used without any ratio test, and an empty list throws. Example: 3
            // layers of 4 bars give 12.
            int NoOfBarsInALayer = 0;
            int NoOfLayes = 0;
            if (CurrentBarDataGroup.Count > 1)
            {
                foreach (ThreeDimensionBarData SpanBarData in CurrentBarDataGroup)
                {
                    NoOfLayes = SpanBarData.BarLayoutGeometryList.Count;
                    NoOfBarsInALayer = SpanBarData.BarLayoutGeometryList[0].Count;
                    List<IndividualBarData> SingleBarLayoutLine = SpanBarData.BarLayoutGeometryList[0];
                    double StartRatio = SingleBarLayoutLine[0].StartRatio;
                    double EndRatio = SingleBarLayoutLine[0].EndRatio;
                    if (SpanRatio.IsGreaterThan(StartRatio) && SpanRatio.IsLessOrEqualThan(EndRatio))
                    {
                        return NoOfBarsInALayer * NoOfLayes;
                    }
                }

            }
            else
            {
                NoOfLayes = CurrentBarDataGroup[0].BarLayoutGeometryList.Count;
                NoOfBarsInALayer = CurrentBarDataGroup[0].BarLayoutGeometryList[0].Count;
                return NoOfBarsInALayer * NoOfLayes;
            }
            return 0;
        }
        /// <summary>
        /// Returns the bar number whose listed area lies within 0.001 of the given area, else 0.
        /// Example: 0.4405 gives 6, while 0.45 gives 0. The list includes bar 2, which
        /// m_AciBarInfoTable does not contain.
        /// </summary>
        private int GetBarNo(double area)
        {
            if (Math.Abs(area - 0.05) <= 0.001) return 2;
            else if (Math.Abs(area - 0.11) <= 0.001) return 3;
            else if (Math.Abs(area - 0.2) <= 0.001) return 4;
            else if (Math.Abs(area - 0.31) <= 0.001) return 5;
            else if (Math.Abs(area - 0.44) <= 0.001) return 6;
            else if (Math.Abs(area - 0.6) <= 0.001) return 7;
            else if (Math.Abs(area - 0.79) <= 0.001) return 8;
            else if (Math.Abs(area - 1.0) <= 0.001) return 9;
            else if (Math.Abs(area - 1.27) <= 0.001) return 10;
            else if (Math.Abs(area - 1.56) <= 0.001) return 11;
            else if (Math.Abs(area - 2.25) <= 0.001) return 14;
            else if (Math.Abs(area - 4.0) <= 0.001) return 18;
            else return 0;
        }
        /// <summary>
        /// Fills the Aci Design and Analysis Messages
        /// </summary>
        /// <param name="FrameDesign"></param>
        /// <param name="FrameAnalysis"></param>
        private void FillAciDesignAndAnalysisMesseges(IAciFrameDesign FrameDesign, IAciFrameAnalysis FrameAnalysis)
        {
            // Appends the user strings of design errors, analysis errors, design warnings and
            // analysis warnings to their four lists in that order, without clearing them first.
            foreach (AciError DesignError in FrameDesign.Errors)
            {
                AciDesignErrors.Add(AciErrorExtensions.ToUserString(DesignError));
            }
            foreach (AciError AnalysisError in FrameAnalysis.Errors)
            {
                AciAnalysisErrors.Add(AciErrorExtensions.ToUserString(AnalysisError));
            }
            foreach (AciWarning DesignWarning in FrameDesign.Warnings)
            {
                AciDesignWarnings.Add(AciWarningExtensions.ToUserString(DesignWarning));
            }
            foreach (AciWarning AnalysisWarning in FrameAnalysis.Warnings)
            {
                AciAnalysisWarnings.Add(AciWarningExtensions.ToUserString(AnalysisWarning));
            }
        }
        /// <summary>
        /// Keeps the first 260 characters; shorter strings come back unchanged.
        /// </summary>
        private string TrimMessege(string Messeges)
        {
            if (Messeges.Length > 260)
            {
                Messeges = Messeges.Remove(260);
            }
            return Messeges;
        }
        /// <summary>
        /// Takes the Current String and divides it according to the Delimit value
        /// </summary>
        /// <param name="Messege"></param>
        /// <param name="delimit"></param>
        private void SetSubStrings(string Messege, int delimit)
        {
            // Word-wraps a message into m_DesignMesseges. The length test runs before a word is
            // appended, so a line may overrun delimit. When it does, all but its last word are
            // emitted, and that last word starts the next line. Example with delimit 10: "alpha
            // beta gamma delta" gives "alpha beta" and "gamma delta". Exceptions are swallowed,
            // keeping any lines already added.
            m_DesignMesseges.Clear();
            if (Messege.Length <= delimit)
            {
                m_DesignMesseges.Add(Messege);
                return;
            }
            string[] finalList = Messege.Split(' ');
            string currentString;
            int i = 1;
            currentString = finalList[0];
            try
            {
                for (; i < finalList.Count(); i++)
                {
                    if (currentString.Length <= delimit)
                    {
                        currentString = currentString + " " + finalList[i];
                    }
                    else
                    {
                        string[] allbreakedWords = currentString.Split(' ');
                        string excludinglastWord = allbreakedWords[0];
                        for (int j = 1; j < (allbreakedWords.Count() - 1); j++)
                        {
                            excludinglastWord = excludinglastWord + " " + allbreakedWords[j];
                        }
                        m_DesignMesseges.Add(excludinglastWord);
                        currentString = allbreakedWords[allbreakedWords.Count() - 1] + " " + finalList[i];
                    }
                    if (i == finalList.Count() - 1)
                    {
                        m_DesignMesseges.Add(currentString);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Initializes a bar table with bar size as key and the bar area and diameter as value.
        /// </summary>
        private void FillAciBarInfoTable()
        {
            // Fills sizes 3 to 18 through one AciBarInfo variable whose fields are reset before
            // each Add. Sizes 3 to 8 take the size over 8 as diameter, for example 5.0/8.0 =
            // 0.625.
            AciBarInfo BarInfo = new AciBarInfo();
            #region #3
            BarInfo.BarArea = 0.11;
            BarInfo.BarDiameter = 3.0 / 8.0;
            m_AciBarInfoTable.Add(3, BarInfo);
            #endregion
            #region #4
            BarInfo.BarArea = 0.20;
            BarInfo.BarDiameter = 4.0 / 8.0;
            m_AciBarInfoTable.Add(4, BarInfo);
            #endregion
            #region #5
            BarInfo.BarArea = 0.31;
            BarInfo.BarDiameter = 5.0 / 8.0;
            m_AciBarInfoTable.Add(5, BarInfo);
            #endregion
            #region #6
            BarInfo.BarArea = 0.44;
            BarInfo.BarDiameter = 6.0 / 8.0;
            m_AciBarInfoTable.Add(6, BarInfo);
            #endregion
            #region #7
            BarInfo.BarArea = 0.60;
            BarInfo.BarDiameter = 7.0 / 8.0;
            m_AciBarInfoTable.Add(7, BarInfo);
            #endregion
            #region #8
            BarInfo.BarArea = 0.79;
            BarInfo.BarDiameter = 8.0 / 8.0;
            m_AciBarInfoTable.Add(8, BarInfo);
            #endregion
            #region #9
            BarInfo.BarArea = 1.00;
            BarInfo.BarDiameter = 1.128;
            m_AciBarInfoTable.Add(9, BarInfo);
            #endregion
            #region #10
            BarInfo.BarArea = 1.27;
            BarInfo.BarDiameter = 1.27;
            m_AciBarInfoTable.Add(10, BarInfo);
            #endregion
            #region #11
            BarInfo.BarArea = 1.56;
            BarInfo.BarDiameter = 1.410;//Instead of 11.0/8.0
            m_AciBarInfoTable.Add(11, BarInfo);
            #endregion
            #region #14
            BarInfo.BarArea = 2.25;
            BarInfo.BarDiameter = 1.693;//Instead of 14.0/8.0
            m_AciBarInfoTable.Add(14, BarInfo);
            #endregion
            #region #18
            BarInfo.BarArea = 4.00;
            BarInfo.BarDiameter = 2.257;//Instead of 18.0/8.0
            m_AciBarInfoTable.Add(18, BarInfo);
            #endregion
        }

        /// <summary>
        /// Fills indivdual groups information
        /// for longitudinal bars
        /// Top Layer	- Start Position, End Position, Bar Size, Spacing, Start Hook Type, End Hook Type
        /// Bottom Layer- Start Position, End Position, Bar Size, Spacing, Start Hook Type, End Hook Type
        /// Left Layer	- Start Position, End Position, Bar Size, Spacing, Start Hook Type, End Hook Type
        /// Right Layer	- Start Position, End Position, Bar Size, Spacing, Start Hook Type, End Hook Type
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="Position"></param>
        /// <param name="GroupInfo"></param>
        private void FillIndividualGroupData(List<IndividualBarData> Data, FrameDesignEnums.BarPositions Position, ref IndividualGroupInfo GroupInfo)
        {
            // Only lists with at least two bars are used, since spacing reads Data[1]. Top and
            // bottom spacing is the dx difference of the first two bars, and left and right
            // spacing the dy difference. For L sections the left and right cases set nothing,
            // circular bars get spacing 0, and any other position leaves GroupInfo unchanged.
            if (Data.Count >= 2)
            {
                switch (Position)
                {
                    case FrameDesignEnums.BarPositions.TopBars:
                        GroupInfo.BarNumber = Data[0].BarNo;
                        GroupInfo.Spacing = Data[1].dx - Data[0].dx;
                        GroupInfo.EndHookType = (int)Data[0].EndHookType;
                        GroupInfo.StartHookType = (int)Data[0].StartHookType;
                        GroupInfo.EndRatio = Data[0].EndRatio;
                        GroupInfo.StartRatio = Data[0].StartRatio;
                        break;
                    case FrameDesignEnums.BarPositions.LeftBars:
                        {
                            if(FrameDesignInfo.GetSectionType() != FrameDesignEnums.SectionType.LSection)
                            {
                                GroupInfo.BarNumber = Data[0].BarNo;
                                GroupInfo.Spacing = Data[1].dy - Data[0].dy;
                                GroupInfo.EndHookType = (int)Data[0].EndHookType;
                                GroupInfo.StartHookType = (int)Data[0].StartHookType;
                                GroupInfo.EndRatio = Data[0].EndRatio;
                                GroupInfo.StartRatio = Data[0].StartRatio;
                                break;
                            }
                            break;
                        }
                    case FrameDesignEnums.BarPositions.RightBars:
                        {
                            if (FrameDesignInfo.GetSectionType() != FrameDesignEnums.SectionType.LSection)
                            {
                                GroupInfo.BarNumber = Data[0].BarNo;
                                GroupInfo.Spacing = Data[1].dy - Data[0].dy;
                                GroupInfo.EndHookType = (int)Data[0].EndHookType;
                                GroupInfo.StartHookType = (int)Data[0].StartHookType;
                                GroupInfo.EndRatio = Data[0].EndRatio;
                                GroupInfo.StartRatio = Data[0].StartRatio;
                                break;
                            }
                            break;
                        }
                    case FrameDesignEnums.BarPositions.BottomBars:
                        {
                            GroupInfo.BarNumber = Data[0].BarNo;
                            GroupInfo.Spacing = Data[1].dx - Data[0].dx;
                            GroupInfo.EndHookType = (int)Data[0].EndHookType;
                            GroupInfo.StartHookType = (int)Data[0].StartHookType;
                            GroupInfo.EndRatio = Data[0].EndRatio;
                            GroupInfo.StartRatio = Data[0].StartRatio;
                            break;
                        }
                    case FrameDesignEnums.BarPositions.CircularBars:
                        {
                            GroupInfo.BarNumber = Data[0].BarNo;
                            GroupInfo.Spacing = 0;
                            GroupInfo.EndHookType = (int)Data[0].EndHookType;
                            GroupInfo.StartHookType = (int)Data[0].StartHookType;
                            GroupInfo.EndRatio = Data[0].EndRatio;
                            GroupInfo.StartRatio = Data[0].StartRatio;
                            break;
                        }
                }
            }
        }
        #endregion
    }
}
