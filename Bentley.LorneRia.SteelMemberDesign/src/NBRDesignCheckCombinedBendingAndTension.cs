/*
 * Reports the NBR 8800-08 check for flexure combined with axial tension, and is the tension
 * counterpart of the compression check built on NBRDesignCheckCombinedActions.
 * BendingAndTensionInteraction is the only significant capacity. Report writes the title, then the
 * interaction ratio and the Ntsd, Ntrd and moment sub-lines at the CriticalForce index of the
 * critical capacity, all through the reporter stored by the constructor.
 */
using System.Collections.Generic;
using General.Core;
using NBRSteelDesignLibrary.NBR_8800_08;
using SteelDesignLibrary;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckCombinedBendingAndTension : NBRDesignCheckCombinedActions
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
            // A one-element list built from the results passed in, so the tension interaction is
            // the only capacity NBRDesignCheck sees for this check.
            return new List<ICapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndTensionInteraction
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NBRDesignCheckCombinedBendingAndTension"/> class.
        /// </summary>
        /// <param name="reporter">The report.</param>
        public NBRDesignCheckCombinedBendingAndTension(ISteelDesignRepoter reporter)
            : base(reporter)
        {
            // The base constructor ignores the reporter it is given, so Report can only write
            // through this field.
            m_reporter = reporter;
        }

        /// <summary>
        /// Reports this instance.
        /// </summary>
        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_TITLE, GetCriticalCapacity());
            // The index comes from a second GetCriticalCapacity call. A CriticalForce of -1 ends
            // the report after the title line, before any list is indexed.
            int capacityIndex = GetCriticalCapacity().CriticalForce;
            if (capacityIndex == -1)
                return;

            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_INTERACTION_RATIO_FLEXURE_AND_AXIAL, GetCapacities().BendingAndTensionInteraction, capacityIndex);

            // When BendingAndTensionInteraction exists, the tension force and resistance (Ntsd,
            // Ntrd) come first. The Mxsd, Mxrd, Mysd and Myrd moment pairs of the compression
            // check follow, all at the same index as the ratio.
            if (GetCapacities().BendingAndTensionInteraction != null)
            {
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NTSD, GetIntermediateResults().Ntsd, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NTRD, GetIntermediateResults().Ntrd, capacityIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXSD, GetIntermediateResults().Mxsd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXRD, GetIntermediateResults().Mxrd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYSD, GetIntermediateResults().Mysd, capacityIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYRD, GetIntermediateResults().Myrd, capacityIndex, DataType.Moment);
            }
        }
    }
}
