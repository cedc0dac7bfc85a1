/*
 * Reports the NBR 8800-08 axial compression check for the r-suffixed results. Only
 * NcrdFlexuralBucklingr is offered as significant. Report writes a force-typed main line for the
 * critical capacity, then section classification at its CriticalForce index, then, if that
 * capacity list exists, the flexural buckling value with its stability and compression sub-values.
 * Three private accessors reach AxialCompressionCapacities, AxialCompressionIntermediateResults
 * and StabilityIntermediateResults through GetResults on each call, and every line goes to the
 * reporter kept from the constructor.
 */
using System.Collections.Generic;
using General.Core;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckCompressionMajorAxis : NBRDesignCheck
    {
        /// <summary>
        /// The report
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Gets the capacities.
        /// </summary>
        /// <returns></returns>
        private IAxialCompressionCapacities08 GetCapacities()
        {
            // Each accessor goes back through GetResults on every call, so Report always reads the
            // results NBRDesignCheck currently holds.
            return GetResults().DesignResults.AxialCompressionCapacities;
        }

        /// <summary>
        /// Gets the intermediate results.
        /// </summary>
        /// <returns></returns>
        private IAxialCompressionIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.AxialCompressionIntermediateResults;
        }

        /// <summary>
        /// Gets the force amplification intermediate results.
        /// </summary>
        /// <returns></returns>
        private IStabilityIntermediateResults08 GetForceAmplificationIntermediateResults()
        {
            // Supplies NsdCompression, SumNsdr, SumHsdr, Nnt, Nlt and B2r, which appear as
            // sub-lines of the flexural buckling check.
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Gets the significant capacities.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <returns></returns>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            // Only NcrdFlexuralBucklingr is offered. The t-suffixed and torsional capacities in
            // the same AxialCompressionCapacities object are left to
            // NBRDesignCheckCompressionMinorAxis.
            return new List<ICapacityList>
            {
                results.DesignResults.AxialCompressionCapacities.NcrdFlexuralBucklingr
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NBRDesignCheckCompressionMajorAxis"/> class.
        /// </summary>
        public NBRDesignCheckCompressionMajorAxis(ISteelDesignRepoter reporter)
        {
            // This constructor has no base(reporter) call, so the parameterless NBRDesignCheck
            // constructor runs, and m_reporter is the only place the reporter is kept.
            m_reporter = reporter;
        }

        /// <summary>
        /// Reports this instance.
        /// </summary>
        public override void Report()
        {
            // Compression major axis
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMPRESSION_MAJOR_TITLE, GetCriticalCapacity(), DataType.Force);

            // This one index selects the entry from every list below, so the classification,
            // lambda and buckling values all describe the same position.
            int capacityIndex = GetCriticalCapacity().CriticalForce;

            // Section classification (NBR-8800-08)
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_SECTION_CLASSIFICATION);
            // Classifications are indexed here and turned into text with ToString. The lambda
            // values and limits are passed as whole lists together with the index, and the
            // reporter picks the entry.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().UnstiffenedElementClassification[capacityIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA, GetIntermediateResults().UnstiffenedElementLambda, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_LIMIT, GetIntermediateResults().UnstiffenedElementLambdaLimit, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().StiffenedElementClassification[capacityIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA, GetIntermediateResults().StiffenedElementLambda, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA_LIMIT, GetIntermediateResults().StiffenedElementLambdaLimit, capacityIndex);

            // The buckling block, including the stability values, is written only when the
            // r-suffixed capacity list exists. The classification lines above appear in every
            // case.
            if (GetCapacities().NcrdFlexuralBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_FLEXURAL_BUCKLING, GetCapacities().NcrdFlexuralBucklingr, capacityIndex, DataType.Force);

                // These values come from StabilityIntermediateResults rather than from the
                // compression results: the compression force, the r-suffixed sums, Nnt, Nlt and
                // B2r.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NSD_COMPRESSION, GetForceAmplificationIntermediateResults().NsdCompression, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_NSD, GetForceAmplificationIntermediateResults().SumNsdr, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_HSD, GetForceAmplificationIntermediateResults().SumHsdr, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NNT, GetForceAmplificationIntermediateResults().Nnt, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NLT, GetForceAmplificationIntermediateResults().Nlt, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B2, GetForceAmplificationIntermediateResults().B2r, capacityIndex, DataType.Force);

                // The K factor, unbraced length and effective unbraced length come next, with the
                // lengths typed as Length. Then come Ner, the Q factors with the effective area,
                // Lambda0 and the reduction factor, all r-suffixed.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_K_FACTOR, GetIntermediateResults().Kr, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengthr, capacityIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_EFFECTIVE_UNBRACED_LENGTH, GetIntermediateResults().EffectiveUnbracedLengthr, capacityIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NER, GetIntermediateResults().Ner, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QS, GetIntermediateResults().QsFlexuralBucklingr, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_AE, GetIntermediateResults().AeFlexuralBucklingr, capacityIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QA, GetIntermediateResults().QaFlexuralBucklingr, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_Q, GetIntermediateResults().QFlexuralBucklingr, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LAMBDA_0, GetIntermediateResults().Lambda0r, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_X_REDUCTION_FACTOR, GetIntermediateResults().XReductionFactorr, capacityIndex);
            }
        }
    }
}
