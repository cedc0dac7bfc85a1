/*
 * Reports shear about the minor axis from stored results, using only the PhiVnt capacity list.
 * Report writes the main line for the critical capacity. When that list is present, it adds the
 * shear area, kv, Fv and Vn from the t-suffixed intermediate values, all at the critical force
 * index.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckShearMinor : AISIDesignCheck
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
        /// Reads the same ShearCapacities object as the major-axis check but picks PhiVnt instead
        /// of PhiVnr.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.ShearCapacities.PhiVnt
            };

        public AISIDesignCheckShearMinor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Shear at minor axis", GetCriticalCapacity(), DataType.Force);

            int criticalForce = GetCriticalCapacity().CriticalForce;
            if (GetCapacities().PhiVnt != null)
            {
                m_reporter.Check("Shear", GetCapacities().PhiVnt, criticalForce, DataType.Force);

                // The labels match the major-axis block, so only the main line tells the two axes
                // apart.
                m_reporter.SubCheck("Aw", GetIntermediateResults().ShearAreat, criticalForce, DataType.SectionArea);
                m_reporter.SubCheck("kv", GetIntermediateResults().kvt, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Fv", GetIntermediateResults().Fvt, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Vn", GetIntermediateResults().Vnt, criticalForce, DataType.Force);
            }
        }
    }
}
