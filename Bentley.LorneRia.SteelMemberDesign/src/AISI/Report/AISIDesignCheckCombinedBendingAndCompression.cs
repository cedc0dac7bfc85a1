/*
 * Reports the combined compression and bending check from stored 2004 results.
 * GetSignificantCapacities offers two interaction lists, one with full bending and one with
 * reduced bending. Report writes a main line for the critical capacity, then a block for each list
 * that is not null. All rows use the critical force index taken from the main check.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCombinedBendingAndCompression : AISIDesignCheckCombinedActions
    {
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Only these two lists are used here; the tension, shear and crippling interactions are
        /// picked by their own report classes.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.CombinedForcesCapacities.BendingAndCompressionInteractionWithFullBending,
                results.DesignResults.CombinedForcesCapacities.BendingAndCompressionInteractionWithReducedBending
            };

        public AISIDesignCheckCombinedBendingAndCompression(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Combined compressive axial load and bending", GetCriticalCapacity(), DataType.Ratio);

            // Read once so the sub-checks in both blocks show values at the force that governs the
            // main line.
            int criticalForce = GetCriticalCapacity().CriticalForce;

            if (GetCapacities().BendingAndCompressionInteractionWithFullBending != null)
            {
                // The full-bending block compares the axial demand Pc with PhiPno, and each axis
                // moment with its design moment.
                m_reporter.Check("Interaction ratio bending and compressive axial for full bending", GetCapacities().BendingAndCompressionInteractionWithFullBending, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("P", GetIntermediateResults().Pc, criticalForce, DataType.Force);
                m_reporter.SubCheck("PhiPn", GetIntermediateResults().PhiPno, criticalForce, DataType.Force);
                m_reporter.SubCheck("Mx", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnxt", GetIntermediateResults().PhiMnx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("My", GetIntermediateResults().My, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnyt", GetIntermediateResults().PhiMny, criticalForce, DataType.Moment);
            }

            if (GetCapacities().BendingAndCompressionInteractionWithReducedBending != null)
            {
                // The reduced-bending block reports PhiPn rather than PhiPno, and adds the Cm and
                // alpha factors for each axis next to the moments.
                m_reporter.Check("Interaction ratio bending and compressive axial for reduced bending", GetCapacities().BendingAndCompressionInteractionWithReducedBending, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("P", GetIntermediateResults().Pc, criticalForce, DataType.Force);
                m_reporter.SubCheck("PhiPn", GetIntermediateResults().PhiPn, criticalForce, DataType.Force);
                m_reporter.SubCheck("Cmx", GetIntermediateResults().Cmx, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Alphax", GetIntermediateResults().Alphax, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Mx", GetIntermediateResults().Mx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMnx", GetIntermediateResults().PhiMnx, criticalForce, DataType.Moment);
                m_reporter.SubCheck("Cmy", GetIntermediateResults().Cmy, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Alphay", GetIntermediateResults().Alphay, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("My", GetIntermediateResults().My, criticalForce, DataType.Moment);
                m_reporter.SubCheck("PhiMny", GetIntermediateResults().PhiMny, criticalForce, DataType.Moment);
            }
        }
    }
}
