/*
 * Reports shear about the major axis from stored results, using only the PhiVnr capacity list.
 * Report writes the main line for the critical capacity. When the list is present, it adds the
 * shear area, kv, Fv and Vn, all at the critical force index.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckShearMajor : AISIDesignCheck
    {
        private readonly ISteelDesignRepoter m_reporter;

        IShearCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.ShearCapacities;
        }

        IShearIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.ShearIntermediateResults;
        }

        /// <summary>
        /// Major-axis shear uses the r-suffixed members; the minor-axis check reads the matching
        /// t-suffixed ones from the same result objects.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.ShearCapacities.PhiVnr
            };

        public AISIDesignCheckShearMajor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Shear at major axis", GetCriticalCapacity(), DataType.Force);

            // Read once so that the sub-values line up with the governing force.
            int criticalForce = GetCriticalCapacity().CriticalForce;
            if (GetCapacities().PhiVnr != null)
            {
                m_reporter.Check("Shear", GetCapacities().PhiVnr, criticalForce, DataType.Force);

                m_reporter.SubCheck("Aw", GetIntermediateResults().ShearArear, criticalForce, DataType.SectionArea);
                m_reporter.SubCheck("kv", GetIntermediateResults().kvr, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Fv", GetIntermediateResults().Fvr, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Vn", GetIntermediateResults().Vnr, criticalForce, DataType.Force);
            }
        }

    }
}
