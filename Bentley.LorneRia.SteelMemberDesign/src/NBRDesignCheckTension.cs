/*
 * NBR 8800 tension check in which Ntrd and NtrdRupture both compete to govern. Report writes a
 * main line for the governing capacity and then one Check row for each list, both at the governing
 * combination.
 */
using Bentley.LorneRia.Resources;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.SteelMemberDesign
{
    internal class NBRDesignCheckTension : NBRDesignCheck
    {
        /// <summary>
        /// Labels for the two Check rows that Report writes.
        /// </summary>
        private const string CHECK_NTRD = "Factored axial tension capacity";
        private const string CHECK_NTRD_RUPTURE = "Factored axial tension rupture capacity";
        private readonly ISteelDesignRepoter m_reporter;

        private IAxialTensionCapacities08 GetCapacities()
        {
            return GetResults().DesignResults.AxialTensionCapacities;
        }

        private IAxialTensionIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.AxialTensionIntermediateResults;
        }

        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            var list = new List<ICapacityList>
            {
                results.DesignResults.AxialTensionCapacities.Ntrd,
                results.DesignResults.AxialTensionCapacities.NtrdRupture,
            };
            return list;
        }

        public NBRDesignCheckTension(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_TENSION_TITLE, GetCriticalCapacity(), DataType.Ratio);
            // One index, taken from the governing capacity, is passed to both rows.
            var criticalComboIndex = GetCriticalCapacity().CriticalForce;

            // Rows appear in this order: the capacity row first, then the rupture row.
            m_reporter.Check(CHECK_NTRD, GetCapacities().Ntrd, criticalComboIndex, DataType.Ratio);
            m_reporter.Check(CHECK_NTRD_RUPTURE, GetCapacities().NtrdRupture, criticalComboIndex, DataType.Ratio);
        }
    }
}
