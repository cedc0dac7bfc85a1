/*
 * Writes the minor-axis shear section of the design report from the shear capacities and shear
 * intermediate results. Report writes a headline for the critical capacity and takes the governing
 * case index from its CriticalForce. When the Vrdt list exists, it writes that capacity and the
 * area, slenderness, kv, stress and Vpl values for that case. GetSignificantCapacities offers the
 * base class Vrdt as the only capacity list.
 */
using General.Core;
using Bentley.LorneRia.Resources;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign
{
    using NBRSteelDesignLibrary.NBR_8800_08.Results;
    using SteelDesignLibrary;

    class NBRDesignCheckShearMinorAxis : NBRDesignCheck
    {
        readonly ISteelDesignRepoter m_reporter;

        private IShearCapacities08 GetCapacities()
        {
            return GetResults().DesignResults.ShearCapacities;
        }

        private IShearIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.ShearIntermediateResults;
        }

        /// <summary>
        /// Contains only Vrdt, so Vrdt is the only capacity list this check offers to its base
        /// class.
        /// </summary>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            return new List<ICapacityList> {
                results.DesignResults.ShearCapacities.Vrdt,
            };
        }

        public NBRDesignCheckShearMinorAxis(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// The reporter must be non-null. GetCriticalCapacity is called twice, once for the
        /// headline and once for the index, and both calls are expected to give the same capacity.
        /// </summary>
        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_SHEAR_MINOR_TITLE, GetCriticalCapacity(), DataType.Force);

            int redCase = GetCriticalCapacity().CriticalForce;

            #region Vrd
            // When Vrdt is null, only the headline is written. When it is present, it is printed
            // with MainCheck rather than Check, so no case index is passed for the capacity line
            // itself.
            if (GetCapacities().Vrdt != null)
            {
                m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_VRD, GetCapacities().Vrdt, DataType.Force);

                // Every detail line uses redCase, so each value shown belongs to the governing
                // case and not to whichever case is largest in its own list.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_AW, GetIntermediateResults().Awt, redCase, DataType.SectionArea);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA, GetIntermediateResults().Lambdat, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_KV, GetIntermediateResults().Kvt, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA_R, GetIntermediateResults().Lambdart, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA_P, GetIntermediateResults().Lambdapt, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_TAU_HSS, GetIntermediateResults().TauHSSCirc, redCase, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_VPL, GetIntermediateResults().Vplt, redCase, DataType.Force);
            }
            #endregion
        }
    }
}
