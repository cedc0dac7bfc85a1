/*
 * NBR 8800 shear check about the major axis, in which only Vrdr competes to govern. Report writes
 * a title line for the governing capacity. When Vrdr exists, Report then writes a second main line
 * for Vrdr itself, followed by its intermediate values at the governing combination.
 */
using Bentley.LorneRia.Resources;
using SteelDesignLibrary;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckShearMajorAxis : NBRDesignCheck
    {
        /// <summary>
        /// Target of every line Report writes; set once in the constructor.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Both accessors read the results kept by the last accepted Check, so Report needs one
        /// first.
        /// </summary>
        private IShearCapacities08 GetCapacities()
        {
            return GetResults().DesignResults.ShearCapacities;
        }

        private IShearIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.ShearIntermediateResults;
        }

        /// <summary>
        /// With a single list, Vrdr is the only capacity that can govern this check.
        /// </summary>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            var list = new List<ICapacityList>
            {
                results.DesignResults.ShearCapacities.Vrdr
            };
            return list;
        }

        public NBRDesignCheckShearMajorAxis(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_SHEAR_MAJOR_TITLE, GetCriticalCapacity(), DataType.Ratio);
            // Combination index of the governing capacity, used for every SubCheck row below.
            var criticalComboIndex = GetCriticalCapacity().CriticalForce;

            if (GetCapacities().Vrdr != null)
            {
                // MainCheck takes no combination index; only the SubCheck rows below are tied to
                // the governing combination.
                m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_VRD, GetCapacities().Vrdr, DataType.Ratio);
                // The labels come from the resources, and each is paired with its property only by
                // this call.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_AW, GetIntermediateResults().Awr, criticalComboIndex, DataType.SectionArea);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA, GetIntermediateResults().Lambdar, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_KV, GetIntermediateResults().Kvr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA_R, GetIntermediateResults().Lambdarr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SHEAR_LAMBDA_P, GetIntermediateResults().Lambdapr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_TAU_HSS, GetIntermediateResults().TauHSSCirc, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_VPL, GetIntermediateResults().Vplr, criticalComboIndex, DataType.Ratio);
            }
        }
    }
}
