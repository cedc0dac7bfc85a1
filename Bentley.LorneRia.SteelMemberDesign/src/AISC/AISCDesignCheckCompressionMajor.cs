/*
 * Reports the major-axis compression check. It writes a title line for the critical capacity. When
 * the PhiPnFlexuralBucklingr list exists, it also writes that capacity at the critical force
 * index, followed by the amplification and buckling values behind it. GetSignificantCapacities
 * gives only that list to the base check. Capacities and buckling values come from the compression
 * results, and amplification values come from the stability results, each read again through
 * GetResults on every access.
 */
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Reads the r-suffixed members throughout; the minor-axis check reads the t-suffixed members
    /// under the same resource labels.
    /// </summary>
    internal class AISCDesignCheckCompressionMajor : AISCDesignCheck
    {
        /// <summary>
        /// Reporter passed to the constructor; Report writes all output through it.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Each getter walks GetResults().DesignResults on every call instead of caching, so Report
        /// always reads the results the base holds at that moment.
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
        /// Source of the summed loads, Rm factor, Pnt, Plt and B2r values that open the buckling
        /// group.
        /// </summary>
        private IStabilityIntermediateResults2005 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Offers a single list, the same one Report gates on, so the significant capacity and the
        /// detailed group always refer to the same data.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            return new List<CCapacityList>()
            {
                Results.DesignResults.CompressionCapacities.PhiPnFlexuralBucklingr
            };
        }

        public AISCDesignCheckCompressionMajor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            // Written unconditionally, so even a member with no flexural buckling list gets a
            // title line.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMPRESSION_MAJOR_TITLE, GetCriticalCapacity(), DataType.Force);

            // Index applied to every per-force list read below.
            int criticalForceIndex = GetCriticalCapacity().CriticalForce;

            // When this list is null, the report for this check holds only the title line.
            if (GetCapacities().PhiPnFlexuralBucklingr != null)
            {
                // The capacity line comes first, followed by the stability values and then the
                // compression values: effective length data, tapered elastic buckling, the
                // slender-element factors Qs, Ae, Qa and Q, critical stress and nominal strength.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PHIPN, GetCapacities().PhiPnFlexuralBucklingr, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PE2, GetForceAmplificationIntermediateResults().SumPe2r, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RM_FACTOR, GetForceAmplificationIntermediateResults().Rmr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PNT, GetForceAmplificationIntermediateResults().SumPnt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT, GetForceAmplificationIntermediateResults().Pnt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT, GetForceAmplificationIntermediateResults().Plt, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetForceAmplificationIntermediateResults().B2r, criticalForceIndex, DataType.Unitless);
                // From here on, every sub-value comes from the compression intermediate results
                // rather than the stability results.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_K_FACTOR, GetIntermediateResults().Kr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengthr, criticalForceIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_EFFECTIVE_SLENDERNESS, GetIntermediateResults().EffectiveSlendernessr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_PER_FLEXURAL_BUCKLING, GetIntermediateResults().Per, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ELASTIC_CRITICAL_BUCKLING_FE, GetIntermediateResults().Fer, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TAPERED_MULTIPLIER_FLEXURAL_BUCKLING, GetIntermediateResults().MultiplierFlexuralBucklingr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_UNSTIFFED_QS, GetIntermediateResults().QsFlexuralBucklingr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_AEFF, GetIntermediateResults().AeFlexuralBucklingr, criticalForceIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_STIFFENED_QA, GetIntermediateResults().QaFlexuralBucklingr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLENDER_Q, GetIntermediateResults().QFlexuralBucklingr, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_FCR, GetIntermediateResults().FcrFlexuralBucklingr, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PN, GetIntermediateResults().PnFlexuralBucklingr, criticalForceIndex, DataType.Force);
            }
        }
    }
}
