/*
 * Reports the NBR 8800-08 axial compression check built on the t- and z-suffixed results, and is
 * the counterpart of NBRDesignCheckCompressionMajorAxis. Two capacity lists are offered as
 * significant. Report writes a force-typed main line for the critical capacity, then section
 * classification and stability values at its CriticalForce index. It then writes a flexural
 * buckling block and a torsional or flexural-torsional block, each only when its capacity list
 * exists. The private accessors read the compression capacities, compression intermediate results
 * and stability intermediate results through GetResults on every call, and all output goes to the
 * reporter stored by the constructor.
 */
using System.Collections.Generic;
using General.Core;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckCompressionMinorAxis : NBRDesignCheck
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
            // Reads through GetResults on each call rather than caching, like the other two
            // accessors.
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
            // The stability values reached here are reported outside both capacity tests in
            // Report.
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Gets the significant capacities.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <returns></returns>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            // Both flexural buckling (t suffix) and torsional or flexural-torsional buckling are
            // handed to NBRDesignCheck, and the main check line reports whichever capacity
            // GetCriticalCapacity returns.
            return new List<ICapacityList>
            {
                results.DesignResults.AxialCompressionCapacities.NcrdFlexuralBucklingt,
                results.DesignResults.AxialCompressionCapacities.NcrdTorsionalOrFlexuralTorsionalBuckling
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NBRDesignCheckCompressionMinorAxis"/> class.
        /// </summary>
        public NBRDesignCheckCompressionMinorAxis(ISteelDesignRepoter reporter)
        {
            // No base(reporter) call is made, so the parameterless NBRDesignCheck constructor
            // runs, and this field alone holds the reporter for Report.
            m_reporter = reporter;
        }

        /// <summary>
        /// Reports this instance.
        /// </summary>
        public override void Report()
        {
            // Compression minor axis
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMPRESSION_MINOR_TITLE, GetCriticalCapacity(), DataType.Force);

            // One index serves both capacity blocks and every intermediate list, so the Kt lines
            // and the Kz lines below refer to the same position.
            int capacityIndex = GetCriticalCapacity().CriticalForce;

            // The section classification lines match those of the major axis check.
            // Classifications are indexed and converted to text, and the lambda lists are passed
            // together with the index.
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_SECTION_CLASSIFICATION);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().UnstiffenedElementClassification[capacityIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA, GetIntermediateResults().UnstiffenedElementLambda, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_LIMIT, GetIntermediateResults().UnstiffenedElementLambdaLimit, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().StiffenedElementClassification[capacityIndex].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA, GetIntermediateResults().StiffenedElementLambda, capacityIndex);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA_LIMIT, GetIntermediateResults().StiffenedElementLambdaLimit, capacityIndex);

            // Unlike the major axis check, the stability values are written before either capacity
            // test, so they appear even when both capacity lists are null. The sums and B2 use the
            // t suffix.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NSD_COMPRESSION, GetForceAmplificationIntermediateResults().NsdCompression, capacityIndex, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_NSD, GetForceAmplificationIntermediateResults().SumNsdt, capacityIndex, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_HSD, GetForceAmplificationIntermediateResults().SumHsdt, capacityIndex, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NNT, GetForceAmplificationIntermediateResults().Nnt, capacityIndex, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NLT, GetForceAmplificationIntermediateResults().Nlt, capacityIndex, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B2, GetForceAmplificationIntermediateResults().B2t, capacityIndex, DataType.Force);

            // This block and the torsional block below are tested separately, so the report can
            // hold both blocks, one of them or neither.
            if (GetCapacities().NcrdFlexuralBucklingt != null)
            {
                // Uses the t-suffixed K, lengths, Net, Q factors, effective area, Lambda0 and
                // reduction factor, in the same order as the major axis flexural block.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_FLEXURAL_BUCKLING, GetCapacities().NcrdFlexuralBucklingt, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_K_FACTOR, GetIntermediateResults().Kt, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengtht, capacityIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_EFFECTIVE_UNBRACED_LENGTH, GetIntermediateResults().EffectiveUnbracedLengtht, capacityIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NER, GetIntermediateResults().Net, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QS, GetIntermediateResults().QsFlexuralBucklingt, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_AE, GetIntermediateResults().AeFlexuralBucklingt, capacityIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QA, GetIntermediateResults().QaFlexuralBucklingt, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_Q, GetIntermediateResults().QFlexuralBucklingt, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LAMBDA_0, GetIntermediateResults().Lambda0t, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_X_REDUCTION_FACTOR, GetIntermediateResults().XReductionFactort, capacityIndex);
            }

            // The torsional block uses the z-suffixed K and unbraced length, with no effective
            // length line. Nexz, Neyz, Nez and Ne follow, all typed as forces.
            if (GetCapacities().NcrdTorsionalOrFlexuralTorsionalBuckling != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_TORSIONAL_OR_FLEXURAL_BUCKLING, GetCapacities().NcrdTorsionalOrFlexuralTorsionalBuckling, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_K_FACTOR, GetIntermediateResults().Kz, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNBRACED_LENGTH, GetIntermediateResults().UnbracedLengthz, capacityIndex, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NEXZ, GetIntermediateResults().Nexz, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NEYZ, GetIntermediateResults().Neyz, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NEZ, GetIntermediateResults().Nez, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NE, GetIntermediateResults().Ne, capacityIndex, DataType.Force);
                // The flexural-torsional Q, effective area, Lambda0 and reduction factor come from
                // their own lists. They stay separate from the t-suffixed values in the flexural
                // block, even when both blocks are written.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QS, GetIntermediateResults().QsFlexuralTorsionalBuckling, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_AE, GetIntermediateResults().AeFlexuralTorsionalBuckling, capacityIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_QA, GetIntermediateResults().QaFlexuralTorsionalBuckling, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_Q, GetIntermediateResults().QFlexuralTorsionalBuckling, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LAMBDA_0, GetIntermediateResults().Lambda0FlexuralTorsionalBuckling, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_X_REDUCTION_FACTOR, GetIntermediateResults().XReductionFactorFlexuralTorsionalBuckling, capacityIndex);
            }
        }
    }
}
