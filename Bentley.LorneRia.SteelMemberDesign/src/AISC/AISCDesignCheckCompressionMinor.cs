/*
 * Reports the minor-axis compression check. It writes a title line and a classification block for
 * the unstiffened and stiffened elements. It then writes one group for flexural buckling and one
 * for torsional or flexural-torsional buckling, each only when its capacity list exists.
 * GetSignificantCapacities gives both lists to the base check. Every value is read at the critical
 * force index from GetCriticalCapacity, and all output goes through the reporter passed to the
 * constructor.
 */
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Reads the t-suffixed flexural members and the z-suffixed torsional members, under mostly the
    /// same resource labels as the major-axis check.
    /// </summary>
    internal class AISCDesignCheckCompressionMinor : AISCDesignCheck
    {
        /// <summary>
        /// Reporter passed to the constructor; every Report line goes through it.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Like the other getters here, this reads through GetResults on each call, so nothing is
        /// cached between sub-checks.
        /// </summary>
        private ICompressionCapacities2005 GetCapacities()
        {
            return GetResults().DesignResults.CompressionCapacities;
        }

        private ICompressionIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.CompressionIntermediateResults;
        }

        /// <summary>
        /// Supplies the PrCompression, summed-load, Rm, Pnt, Plt and B2t values that open the
        /// flexural buckling group.
        /// </summary>
        private IStabilityIntermediateResults2005 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Two lists, in the same order as the two gated groups in Report.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            return new List<CCapacityList>()
            {
                Results.DesignResults.CompressionCapacities.PhiPnFlexuralBucklingt,
                Results.DesignResults.CompressionCapacities.PhiPnTorsionalOrFlexuralTorsionalBuckling
            };
        }

        public AISCDesignCheckCompressionMinor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            // The title is written unconditionally, before the classification block.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMPRESSION_MINOR_TITLE, GetCriticalCapacity(), DataType.Force);

            // Index shared by the classification block and both buckling groups.
            int criticalForceIndex = GetCriticalCapacity().CriticalForce;

            // This Check call has only a label and no value, so it acts as a heading for the
            // classification sub-lines that follow.
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_SECTION_CLASSIFICATION);
            // The classification entry is converted to text with ToString and passed to the string
            // SubCheck overload, which takes no DataType. This block has no null test, so the
            // classification and lambda lists must exist and hold an entry at the critical index
            // whenever Report runs.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().UnstiffenedElementClassification[criticalForceIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDA, GetIntermediateResults().UnstiffenedElementLambda, criticalForceIndex, DataType.Unitless);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAR, GetIntermediateResults().UnstiffenedElementLambdar, criticalForceIndex, DataType.Unitless);
            // The stiffened-element lines follow the same pattern as the unstiffened ones:
            // classification text, then lambda and lambdar.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().StiffenedElementClassification[criticalForceIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDA, GetIntermediateResults().StiffenedElementLambda, criticalForceIndex, DataType.Unitless);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDAR, GetIntermediateResults().StiffenedElementLambdar, criticalForceIndex, DataType.Unitless);

            // The flexural buckling group is skipped when this list is null; the classification
            // block above is still written.
            if (GetCapacities().PhiPnFlexuralBucklingt != null)
            {
                // Unlike the major-axis group, this one begins with PrCompression from the
                // stability results, before the summed loads, Rm, Pnt, Plt and B2t.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PHIPN, GetCapacities().PhiPnFlexuralBucklingt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_AMP, GetForceAmplificationIntermediateResults().PrCompression, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PE2, GetForceAmplificationIntermediateResults().SumPe2t, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RM_FACTOR, GetForceAmplificationIntermediateResults().Rmt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PNT, GetForceAmplificationIntermediateResults().SumPnt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT, GetForceAmplificationIntermediateResults().Pnt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT, GetForceAmplificationIntermediateResults().Plt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetForceAmplificationIntermediateResults().B2t, criticalForceIndex, DataType.Unitless);
                // From here on, values come from the compression intermediate results: K, unbraced
                // length, effective slenderness, tapered Pet and its multiplier, Fet, the
                // slender-element factors, Fcr and Pn.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_K_FACTOR, GetIntermediateResults().Kt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengtht, criticalForceIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_EFFECTIVE_SLENDERNESS, GetIntermediateResults().EffectiveSlendernesst, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_PET_FLEXURAL_BUCKLING, GetIntermediateResults().Pet, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ELASTIC_CRITICAL_BUCKLING_FE, GetIntermediateResults().Fet, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_MULTIPLIER_FLEXURAL_BUCKLING, GetIntermediateResults().MultiplierFlexuralBucklingt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_UNSTIFFED_QS, GetIntermediateResults().QsFlexuralBucklingt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_AEFF, GetIntermediateResults().AeFlexuralBucklingt, criticalForceIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_STIFFENED_QA, GetIntermediateResults().QaFlexuralBucklingt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_Q, GetIntermediateResults().QFlexuralBucklingt, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_FCR, GetIntermediateResults().FcrFlexuralBucklingt, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PN, GetIntermediateResults().PnFlexuralBucklingt, criticalForceIndex, DataType.Force);
            }
            // Gated separately from the flexural group, so either group, both or neither may
            // appear after the classification block.
            if (GetCapacities().PhiPnTorsionalOrFlexuralTorsionalBuckling != null)
            {
                // This group reads only compression intermediate results, starting with the
                // z-suffixed K and unbraced length, and includes no stability values.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PHIPN, GetCapacities().PhiPnTorsionalOrFlexuralTorsionalBuckling, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_K_FACTOR, GetIntermediateResults().Kz, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengthz, criticalForceIndex, DataType.Length);
                // The flexural constant H is reported as a unitless value.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_CONSTANT_H, GetIntermediateResults().H, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_PE_TORSIONAL_OR_FLEXURAL_TORSIONAL_BUCKLING, GetIntermediateResults().PeFlexuralTorsionalBuckling, criticalForceIndex, DataType.Force);
                // Fe, the tapered multiplier, Fez and Fcrz come before the slender-element
                // factors, matching the order in the flexural group.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FE, GetIntermediateResults().Fe, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_MULTIPLIER_TORSIONAL_FLEXURAL_BUCKLING, GetIntermediateResults().MultiplierFlexuralTorsionalBuckling, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ELASTIC_TORSIONAL_BUCKLING_FEZ, GetIntermediateResults().Fez, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CRITICAL_TORSIONAL_BUCKLING_FCRZ, GetIntermediateResults().Fcrz, criticalForceIndex, DataType.Stress);
                // Uses the same four slender-element labels as the flexural group, but reads the
                // FlexuralTorsionalBuckling members.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_UNSTIFFED_QS, GetIntermediateResults().QsFlexuralTorsionalBuckling, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_AEFF, GetIntermediateResults().AeFlexuralTorsionalBuckling, criticalForceIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_STIFFENED_QA, GetIntermediateResults().QaFlexuralTorsionalBuckling, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_Q, GetIntermediateResults().QFlexuralTorsionalBuckling, criticalForceIndex, DataType.Unitless);
                // The group closes with critical stress and nominal strength, as the flexural
                // group does.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FCR, GetIntermediateResults().FcrFlexuralTorsionalBuckling, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PN, GetIntermediateResults().PnFlexuralTorsionalBuckling, criticalForceIndex, DataType.Force);
            }
        }

    }
}
