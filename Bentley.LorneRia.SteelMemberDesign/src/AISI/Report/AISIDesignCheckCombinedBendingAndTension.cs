/*
 * Reports the combined tension and bending check from stored 2004 results. Two interaction lists
 * are significant: one for the effective section and one for the full section. Report writes the
 * main line for the critical capacity, then the full-section block, then the effective-section
 * block, each only when its list is not null. Every row uses the critical force index from the
 * main check.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCombinedBendingAndTension : AISIDesignCheckCombinedActions
    {
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// The list order here is effective section then full section, while Report prints the full
        /// section first.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndTensionInteractionForEffectiveSection,
                results.DesignResults.CombinedForcesCapacities.BendingAndTensionInteractionForFullSection
            };

        public AISIDesignCheckCombinedBendingAndTension(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Combined tensile axial load and bending", GetCriticalCapacity(), DataType.Ratio);

            // Shared by both blocks so that their sub-values line up with the governing force.
            int criticalForce = GetCriticalCapacity().CriticalForce;

            if (GetCapacities().BendingAndTensionInteractionForFullSection != null)
            {
                // The full-section block compares the moments with PhiMnxt and PhiMnyt, and the
                // tension Pt with PhiTn.
                m_reporter.Check("Interaction ratio bending and tensile axial for full section", GetCapacities().BendingAndTensionInteractionForFullSection, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Mx", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnxt", GetIntermediateResults().PhiMnxt, criticalForce, DataType.Moment);
                m_reporter.SubCheck("My", GetIntermediateResults().My, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnyt", GetIntermediateResults().PhiMnyt, criticalForce, DataType.Moment);
                m_reporter.SubCheck("T", GetIntermediateResults().Pt, criticalForce, DataType.Force);
                m_reporter.SubCheck("PhiPT", GetIntermediateResults().PhiTn, criticalForce, DataType.Force);
            }

            if (GetCapacities().BendingAndTensionInteractionForEffectiveSection != null)
            {
                // The effective-section block uses PhiMnx and PhiMny for the moments; its tension
                // rows are the same as in the block above.
                m_reporter.Check("Interaction ratio bending and tensile axial for effective section", GetCapacities().BendingAndTensionInteractionForEffectiveSection, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Mx", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnx", GetIntermediateResults().PhiMnx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("My", GetIntermediateResults().My, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMny", GetIntermediateResults().PhiMny, criticalForce, DataType.Moment);
                m_reporter.SubCheck("T", GetIntermediateResults().Pt, criticalForce, DataType.Force);
                m_reporter.SubCheck("PhiPT", GetIntermediateResults().PhiTn, criticalForce, DataType.Force);
            }
        }
    }
}
