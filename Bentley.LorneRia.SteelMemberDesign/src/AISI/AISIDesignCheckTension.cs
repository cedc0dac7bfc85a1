/*
 * AISI axial tension check. Only the yielding capacity takes part in choosing the governing
 * capacity, while Report also writes fracture when its list exists. Report reads the results and
 * critical capacity stored by the last accepted Check, so at least one Check must have been
 * accepted before Report runs.
 */
using Bentley.LorneRia.Resources;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    internal class AISIDesignCheckTension : AISIDesignCheck
    {
        /// <summary>
        /// Receives every line Report writes; set once in the constructor.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        private IAxialTensionCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.AxialTensionCapacities;
        }

        private IAxialTensionIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.AxialTensionIntermediateResults;
        }

        /// <summary>
        /// PhiTnFracture is left out, so fracture is reported but never governs the check.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results)
        {
            var list = new List<CCapacityList>
            {
                results.DesignResults.AxialTensionCapacities.PhiTnYielding
            };
            return list;
        }

        public AISIDesignCheckTension(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_TENSION_TITLE, GetCriticalCapacity(), DataType.Ratio);
            // One combination index, taken from the governing capacity, is used for every row, so
            // the yielding and fracture rows all show values for the same combination.
            var criticalComboIndex = GetCriticalCapacity().CriticalForce;
            // Each section is written only when its capacity list exists in the stored results.
            if (GetCapacities().PhiTnYielding != null)
            {
                m_reporter.Check("Yielding", GetCapacities().PhiTnYielding, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("Nominal tension strength", GetIntermediateResults().TnYielding, criticalComboIndex, DataType.Ratio);
            }
            if (GetCapacities().PhiTnFracture != null)
            {
                m_reporter.Check("Fracture", GetCapacities().PhiTnFracture, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("Net area", GetIntermediateResults().An, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("Nominal tension strength", GetIntermediateResults().TnFracture, criticalComboIndex, DataType.Ratio); 
            }
        }
    }
}
