/*
 * Mirrors the major shear check but is driven by the PhiVnt capacities and the t-suffixed
 * intermediate values; FcrRoundHSS is the one value it shares with the major check. The inherited
 * Check chooses the critical capacity from PhiVnt and stores a snapshot of the results only when
 * CheckRatio accepts the ratio, and Report reads that snapshot.
 */
using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.SteelDesign;
using Bentley.LorneRia.Services;
using General.Core;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    internal class AISCDesignCheckShearMinor : AISCDesignCheck 
    {
        readonly ISteelDesignRepoter m_reporter;



        private IShearCapacities2005 GetCapacities()
        {
            // Reads the snapshot kept by the last accepted Check, not the results of the latest
            // Design call, so the reported values match the stored critical capacity.
            return GetResults().DesignResults.ShearCapacities;
        }
        private IShearIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.ShearIntermediateResults;
        }
        protected override IEnumerable<Structural.SteelDesign.CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // Only PhiVnt is considered when the base class picks the critical capacity.
            return new List<CCapacityList>() { Results.DesignResults.ShearCapacities.PhiVnt };
        }


        // Prevent it being created without reporter
        public AISCDesignCheckShearMinor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_SHEAR_MINOR_TITLE, GetCriticalCapacity(), DataType.Ratio);

            // This is the same index the title line uses, so every sub-check shows the entry for
            // the governing force.
            int offset = GetCriticalCapacity().CriticalForce;
            // Without PhiVnt in the kept results, only the title line is reported.
            if (GetCapacities().PhiVnt != null)
            {
                m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_VN, GetCapacities().PhiVnt, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_WEB_SLENDERNESS, GetIntermediateResults().WebSlendernesst, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SHEAR_AREA, GetIntermediateResults().Awt, offset, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_KV, GetIntermediateResults().kvt, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CV, GetIntermediateResults().Cvt, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR_ROUND_HSS, GetIntermediateResults().FcrRoundHSS, offset, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VN, GetIntermediateResults().Vnt, offset, DataType.Ratio);
            }
        }
    }
}
