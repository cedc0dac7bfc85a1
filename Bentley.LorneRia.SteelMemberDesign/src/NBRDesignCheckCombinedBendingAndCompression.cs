/*
 * Reports the NBR 8800-08 check for flexure combined with axial compression.
 * GetSignificantCapacities gives NBRDesignCheck the BendingAndCompressionInteraction list. Report
 * writes a main line from GetCriticalCapacity, then, at that capacity's CriticalForce index, the
 * interaction ratio and sub-lines for Ncsd, Ncrd, Mxsd, Mxrd, Mysd and Myrd. Every line goes to
 * the reporter kept by the constructor, and all values are read through the GetCapacities and
 * GetIntermediateResults accessors inherited from NBRDesignCheckCombinedActions.
 */
using System.Collections.Generic;
using General.Core;
using NBRSteelDesignLibrary.NBR_8800_08;
using SteelDesignLibrary;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckCombinedBendingAndCompression : NBRDesignCheckCombinedActions
    {
        /// <summary>
        /// The report provided
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Gets the significant capacities.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <returns></returns>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            // Returns a one-element list, so BendingAndCompressionInteraction is the only capacity
            // this check offers. The list is built from the results passed in, not from
            // GetCapacities.
            return new List<ICapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndCompressionInteraction
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NBRDesignCheckCombinedBendingAndCompression"/> class.
        /// </summary>
        /// <param name="reporter">The report.</param>
        public NBRDesignCheckCombinedBendingAndCompression(ISteelDesignRepoter reporter)
            : base(reporter)
        {
            // The NBRDesignCheckCombinedActions constructor ignores its reporter argument, so this
            // field is the only stored reference, and Report needs it set here.
            m_reporter = reporter;
        }

        /// <summary>
        /// Reports this instance.
        /// </summary>
        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_TITLE, GetCriticalCapacity());
            // GetCriticalCapacity is called again rather than reused from the title line. Its
            // CriticalForce picks the entry in every list reported below, and a value of -1 leaves
            // only the title in the report.
            int capacityIndex = GetCriticalCapacity().CriticalForce;
            if (capacityIndex == -1)
                return;

            // Each GetCapacities and GetIntermediateResults call reads GetResults().DesignResults
            // again. The ratio and the six sub-lines are written only when the interaction list
            // exists, and all of them use the same index.
            if (GetCapacities().BendingAndCompressionInteraction != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_INTERACTION_RATIO_FLEXURE_AND_AXIAL, GetCapacities().BendingAndCompressionInteraction, capacityIndex);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NCSD, GetIntermediateResults().Ncsd, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NCRD, GetIntermediateResults().Ncrd, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXSD, GetIntermediateResults().Mxsd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXRD, GetIntermediateResults().Mxrd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYSD, GetIntermediateResults().Mysd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYRD, GetIntermediateResults().Myrd, capacityIndex, DataType.Moment);
            }
        }
    }
}
