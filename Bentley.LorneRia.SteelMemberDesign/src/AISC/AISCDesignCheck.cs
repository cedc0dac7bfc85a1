using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Common base for AISC checks. It picks the critical capacity from a subclass's significant
    /// lists and keeps it paired with the results it came from.
    /// </summary>
    internal abstract class AISCDesignCheck : DesignCheck
    {
        /// <summary>
        /// This field is semi-constant make sure it is always accurate
        /// </summary>
        IAISCDesignResults m_results;
        CCapacityList m_criticalCapacity;




        protected abstract IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results);

        protected CCapacityList GetCriticalCapacity()
        {
            return m_criticalCapacity;
        }
        protected IAISCDesignResults GetResults()
        {
            return m_results;
        }

        public void Check(double AtPercentage, IAISCDesignResults Results)
        {
            CCapacityList critical = CalculateCriticalCapacity(GetSignificantCapacities(Results));
            int croffset = critical.CriticalForce;

            double ratio = 0.0;
            // A CriticalForce of -1 means no governing force, and the ratio is then taken as 0.
            if (croffset != -1)
            {
                ratio = critical[croffset].Ratio;
            }

            // When CheckRatio rejects the ratio, the results and critical capacity stored by an
            // earlier call are kept.
            if (!CheckRatio(ratio, AtPercentage, croffset))
            {
                return;
            }

            // Keep results in sync with m_critical: Design fills the same results object again at
            // each station, so this call's results are kept.
            m_results = new CheckedResults(Results);
            m_criticalCapacity = critical;
        }

        /// <summary>
        /// The results of one Design call as they stood when checked.
        /// </summary>
        private class CheckedResults : IAISCDesignResults
        {
            public CheckedResults(IAISCDesignResults results)
            {
                DesignResults = results.DesignResults;
                Warnings = results.Warnings;
                Forces = results.Forces;
                CodeYear = results.CodeYear;
            }

            public Bentley.Structural.AiscSteelDesign.AISC360_05.IMemberDesignResults2005 DesignResults { get; }
            public IReadOnlyList<int> Warnings { get; }
            public CForces Forces { get; }
            public DesignYear CodeYear { get; }
        }
    }
}
