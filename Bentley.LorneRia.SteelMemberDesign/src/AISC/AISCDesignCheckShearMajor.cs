/*
 * Runs and reports the shear check that uses only the PhiVnr capacities and their r-suffixed
 * intermediate values. The inherited Check picks the critical capacity from
 * GetSignificantCapacities and, when CheckRatio accepts its ratio, keeps a snapshot of the
 * results. Report then reads that snapshot through GetCapacities and GetIntermediateResults.
 * Report therefore needs at least one Check that kept results, since both stored fields start
 * unset.
 */
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Resources;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    internal class AISCDesignCheckShearMajor : AISCDesignCheck 
    {
        readonly ISteelDesignRepoter m_reporter;
        
        private IShearCapacities2005 GetCapacities()
        {
            return GetResults().DesignResults.ShearCapacities;
        }
        private IShearIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.ShearIntermediateResults;
        }
  
        protected override IEnumerable<Structural.SteelDesign.CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The list holds one item, so the critical capacity is chosen from PhiVnr alone.
            return new List<CCapacityList>() { Results.DesignResults.ShearCapacities.PhiVnr };
        }

        // Prevent it being created without reporter
        public AISCDesignCheckShearMajor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }


        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_SHEAR_MAJOR_TITLE, GetCriticalCapacity(), DataType.Ratio);

            // The critical force index from the kept capacity list selects which entry of each
            // intermediate result list is reported, so every sub-check describes the same
            // governing force.
            int offset = GetCriticalCapacity().CriticalForce;
           
            // The sub-check block is written only when the kept results carry PhiVnr; otherwise
            // only the title line appears.
            if (GetCapacities().PhiVnr != null)
            {
                m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_VN, GetCapacities().PhiVnr, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_WEB_SLENDERNESS, GetIntermediateResults().WebSlendernessr, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SHEAR_AREA, GetIntermediateResults().Awr, offset, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_KV, GetIntermediateResults().kvr, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CV, GetIntermediateResults().Cvr, offset, DataType.Double);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR_ROUND_HSS, GetIntermediateResults().FcrRoundHSS, offset, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VN, GetIntermediateResults().Vnr, offset, DataType.Ratio);
            }
            
        }
    }
}
