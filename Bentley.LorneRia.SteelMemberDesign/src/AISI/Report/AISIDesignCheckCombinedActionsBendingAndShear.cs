/*
 * Reports the combined bending and shear check from stored 2004 results. GetSignificantCapacities
 * names three interaction lists: major axis, minor axis and reinforced web. Report writes a main
 * line with the critical capacity, then one block for each list that is not null. Every row is
 * tagged with the same critical force index, so the sub-values shown come from the force that
 * governs the main check.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCombinedActionsBendingAndShear : AISIDesignCheckCombinedActions
    {
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Picks the three bending-and-shear interaction lists out of the combined-forces
        /// capacities; Report skips any of them that are null.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndShearInteractionx,
                results.DesignResults.CombinedForcesCapacities.BendingAndShearInteractiony,
                results.DesignResults.CombinedForcesCapacities.BendingAndShearInteractionForReinforcedWeb
            };

        public AISIDesignCheckCombinedActionsBendingAndShear(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Combined bending and shear", GetCriticalCapacity(), DataType.Ratio);

            // Read once so that every block below points at the same force index as the main line.
            int criticalForce = GetCriticalCapacity().CriticalForce;
            if (GetCapacities().BendingAndShearInteractionx != null)
            {
                // The major-axis interaction pairs the x moment with the y shear, as the PhiMnxo,
                // Mx, PhiVny and Vy rows show.
                m_reporter.Check("At major axis", GetCapacities().BendingAndShearInteractionx, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("PhiMnxo", GetIntermediateResults().PhiMnxo, criticalForce, DataType.Moment);
                m_reporter.SubCheck("M", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiVn", GetIntermediateResults().PhiVny, criticalForce, DataType.Force);
                m_reporter.SubCheck("V", GetIntermediateResults().Vy, criticalForce, DataType.Force);
            }

            if (GetCapacities().BendingAndShearInteractiony != null)
            {
                // The minor axis mirrors this, pairing the y moment with the x shear.
                m_reporter.Check("At minor axis", GetCapacities().BendingAndShearInteractiony, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("PhiMnyo", GetIntermediateResults().PhiMnyo, criticalForce, DataType.Moment);
                m_reporter.SubCheck("M", GetIntermediateResults().My, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiVn", GetIntermediateResults().PhiVnx, criticalForce, DataType.Force);
                m_reporter.SubCheck("V", GetIntermediateResults().Vx, criticalForce, DataType.Force);
            }

            if (GetCapacities().BendingAndShearInteractionForReinforcedWeb != null)
            {
                // The reinforced-web block lists the same major-axis moment and shear values as
                // the first block; only the ratio row differs.
                m_reporter.Check("For reinforced web", GetCapacities().BendingAndShearInteractionForReinforcedWeb, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("PhiMnxo", GetIntermediateResults().PhiMnxo, criticalForce, DataType.Moment);
                m_reporter.SubCheck("M", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiVn", GetIntermediateResults().PhiVny, criticalForce, DataType.Force);
                m_reporter.SubCheck("V", GetIntermediateResults().Vy, criticalForce, DataType.Force);
            }
        }

    }
}
