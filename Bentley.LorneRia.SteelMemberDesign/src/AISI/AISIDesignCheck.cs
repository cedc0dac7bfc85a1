/*
 * Base for AISI checks that pick the governing capacity at a station and keep that station's
 * results for reporting. Check asks the subclass for its significant capacity lists and hands them
 * to CalculateCriticalCapacity. It then reads the ratio at the chosen capacity's critical
 * combination, and CheckRatio uses that ratio with the station percentage to decide whether to
 * keep the results. Only an accepted call overwrites the stored results and capacity, which
 * subclasses read through GetResults and GetCriticalCapacity in Report. Until one Check is
 * accepted, both are null.
 */
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    internal abstract class AISIDesignCheck : DesignCheck
    {
        /// <summary>
        /// Copy of the results from the last accepted Check; null before that.
        /// </summary>
        private IAISIDesignResults m_results;

        /// <summary>
        /// The critical capacity chosen in the same accepted Check, so its combination index
        /// matches m_results.
        /// </summary>
        private CCapacityList m_criticalCapacity;

        protected abstract IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results);

        private double CapacityValue(CCapacityList Capacity)
        {
            double value = double.MaxValue;
            if (Capacity == null)
            { return value; }
            int comboNo = Capacity.CriticalForce;
            if (comboNo != -1)
            {
                CIntermediateResult intermediateResult = (CIntermediateResult)Capacity[comboNo];
                value = intermediateResult.Value;
            }
            return value;
        }

        private double CapacityRatio(CCapacityList Capacity)
        {
            double ratio = double.MinValue;
            if (Capacity == null)
            { return ratio; }
            int comboNo = Capacity.CriticalForce;
            if (comboNo != -1)
            {
                var intermediateResult = Capacity[comboNo];
                ratio = intermediateResult.Ratio;
            }
            return ratio;
        }

        protected CCapacityList GetCriticalCapacity()
        {
            return m_criticalCapacity;
        }

        protected IAISIDesignResults GetResults()
        {
            return m_results;
        }

        public void Check(double atPercentage, IAISIDesignResults results)
        {
            // The returned capacity is read without a null test, so CalculateCriticalCapacity must
            // return a list here.
            CCapacityList criticalCapacity = CalculateCriticalCapacity(GetSignificantCapacities(results));
            int criticalComboIndex = criticalCapacity.CriticalForce;
            // A CriticalForce of -1 means no combination governs, and the ratio then reaches
            // CheckRatio as 0.0.
            double ratio = 0.0;
            if (criticalComboIndex != -1)
            {
                ratio = criticalCapacity[criticalComboIndex].Ratio;
            }
            // When CheckRatio refuses, the results and capacity from an earlier accepted station
            // stay in place.
            if (!CheckRatio(ratio, atPercentage, criticalComboIndex))
            {                
                return;
            }
            // Design fills the same results object again at each station, so this call's results
            // are kept.
            m_results = new CheckedResults(results);
            m_criticalCapacity = criticalCapacity;  
        }              

        /// <summary>
        /// The results of one Design call as they stood when checked.
        /// </summary>
        private class CheckedResults : IAISIDesignResults
        {
            /// <summary>
            /// Reads the three properties once, so values assigned to the source's properties
            /// afterwards are not seen through this copy.
            /// </summary>
            public CheckedResults(IAISIDesignResults results)
            {
                DesignResults = results.DesignResults;
                Warnings = results.Warnings;
                Forces = results.Forces;
            }

            public Bentley.Structural.AISISteelDesign.AISI2004.IMemberDesignResults2004 DesignResults { get; }
            public IReadOnlyList<int> Warnings { get; }
            public Forces Forces { get; }
        }
    }
}
