/*
 * Reports the combined bending and web crippling check from stored 2004 results, using one
 * interaction list. Report writes the main line for its critical capacity. When the list is not
 * null, it then writes the ratio with the crippling load, the nominal crippling strength, the
 * major-axis moment and Mnxo, all at the critical force index.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCombinedBendingAndWebCrippling : AISIDesignCheckCombinedActions
    {
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// The single bending-and-crippling list is the only capacity this check considers.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
             new List<CCapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndCripplingInteraction
            };

        public AISIDesignCheckCombinedBendingAndWebCrippling(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Combined bending and web crippling", GetCriticalCapacity(), DataType.Ratio);

            int criticalForce = GetCriticalCapacity().CriticalForce;

            if (GetCapacities().BendingAndCripplingInteraction != null)
            {
                m_reporter.Check("Interaction ratio bending and web crippling", GetCapacities().BendingAndCripplingInteraction, criticalForce, DataType.Ratio);
                // The nominal values Pn and Mnxo are shown here, not the Phi design values used in
                // the other combined blocks.
                m_reporter.SubCheck("P", GetIntermediateResults().Pcripling, criticalForce, DataType.Force);
                m_reporter.SubCheck("Pn", GetIntermediateResults().PnCrippling, criticalForce, DataType.Force);
                m_reporter.SubCheck("M", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("Mnxo", GetIntermediateResults().Mnxo, criticalForce, DataType.Moment);
            }
        }

    }
}
