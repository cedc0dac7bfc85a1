/*
 * Reports the web crippling check from stored results. Private helpers read the crippling
 * capacities and intermediate results through GetResults, and GetSignificantCapacities offers only
 * the web crippling strength list. Report writes the main line for the critical capacity. When
 * that list is present, it adds the bearing length, the C, CR, CN and Ch coefficients, the R/t
 * limit and the nominal Pn, all at the critical force index.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCrippling : AISIDesignCheck
    {
        private readonly ISteelDesignRepoter m_reporter;
        private ICripplingCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.WebCripplingCapacities;
        }

        private ICripplingIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.WebCripplingIntermediateResults;
        }

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.WebCripplingCapacities.PhiPnWebCrippling
            };

        public AISIDesignCheckCrippling(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Web crippling strength", GetCriticalCapacity(), DataType.Force);

            // Read once so that every sub-value matches the force that governs the main line.
            int criticalForce = GetCriticalCapacity().CriticalForce;
            if (GetCapacities().PhiPnWebCrippling != null)
            {
                m_reporter.Check("Web crippling", GetCapacities().PhiPnWebCrippling, criticalForce, DataType.Force);
                // The bearing length N is tagged as a dimension; the coefficients and the R/t
                // limit are tagged as ratios.
                m_reporter.SubCheck("N", GetIntermediateResults().NbearingLength, criticalForce, DataType.Dimension);
                m_reporter.SubCheck("C", GetIntermediateResults().CoefficientC, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("CR", GetIntermediateResults().CoefficientCR, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("CN", GetIntermediateResults().CoefficientCN, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Ch", GetIntermediateResults().CoefficientCh, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("R/t limit", GetIntermediateResults().R_by_t_Limit, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Pn", GetIntermediateResults().PnWebCrippling, criticalForce, DataType.Force);
            }
        }
    }
}
