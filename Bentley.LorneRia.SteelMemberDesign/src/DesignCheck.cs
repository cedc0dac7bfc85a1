using System;
using System.Collections.Generic;
using SteelDesignLibrary;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign
{
	/// <summary>
	/// A design check represents a particular design check which may be composed of several sub design checks. A design
	/// check may have several design combinations and each combination is checked to see if it is the critical combination for the particular
	/// design check. Note that the critical combination for the entire member design is that for which the Ratio is maximum. However it
	/// may not necessarily be the case that the critical combination for a particular design check is the same as the critical combination for the
	/// overall member design. However in that overall critical combination, this design check may be the critical design check.
	/// </summary>
	abstract class DesignCheck
	{
		private bool m_ratioAssigned;
		private bool m_validRatio;
		/// <summary>
		/// Until CheckRatio first accepts a ratio, DesignCombo reads -1, and Ratio and AtPercentage
		/// read double.MaxValue.
		/// </summary>
		private int m_designCombo = -1;
		private double m_atPercentage = double.MaxValue;
		private double m_ratio = double.MaxValue;

		public abstract void Report();

        /// <summary>
        /// Returns double.MaxValue when the list is null or has no critical force (-1). The entry
        /// must be a CIntermediateResult; otherwise the 'as' cast gives null and reading Value
        /// throws.
        /// </summary>
        private double CapacityValue(CCapacityList Capacity)
        {
            double value = double.MaxValue;
            if (Capacity == null)
            {
                return value;
            }
            int criticalCombo = Capacity.CriticalForce;
            if (criticalCombo != -1)
            {
                value = (Capacity[criticalCombo] as CIntermediateResult).Value;
            }
            return value;
        }

        /// <summary>
        /// Returns double.MinValue when the list is null or has no critical force, so such a list
        /// ranks below any list with a real ratio.
        /// </summary>
        private double CapacityRatio(CCapacityList Capacity)
        {
            double ratio = double.MinValue;
            if (Capacity == null)
            {
                return ratio;
            }

            int criticalCombo = Capacity.CriticalForce;
            if (criticalCombo != -1)
            {
                ratio = Capacity[criticalCombo].Ratio;
            }

            return ratio;
        }

        /// <summary>
        /// Same rules as the CCapacityList overload.
        /// </summary>
        private double CapacityValue(SteelDesignLibrary.ICapacityList Capacity)
		{
			double value = double.MaxValue;
			if (Capacity == null)
			{
				return value;
			}
			int criticalCombo = Capacity.CriticalForce;
			if (criticalCombo != -1)
			{
				value = (Capacity[criticalCombo] as CIntermediateResult).Value;
			}
			return value;
		}

		/// <summary>
		/// Same rules as the CCapacityList overload.
		/// </summary>
		private double CapacityRatio(SteelDesignLibrary.ICapacityList Capacity)
		{
			double ratio = double.MinValue;
			if (Capacity == null)
			{
				return ratio;
			}

			int criticalCombo = Capacity.CriticalForce;
			if (criticalCombo != -1)
			{
				ratio = Capacity[criticalCombo].Ratio;
			}

			return ratio;
		}


        /// <summary>
        /// Picks the list whose critical entry has the largest ratio. Null lists are skipped. The
        /// first non-null list is the starting pick, and a later list replaces it only on a
        /// strictly larger ratio, so ties keep the earlier list. Returns null when the sequence is
        /// empty or all null.
        /// </summary>
        protected CCapacityList CalculateCriticalCapacity(IEnumerable<CCapacityList> Capacities)
        {
            CCapacityList criticalCapacity = null;
            foreach (CCapacityList thisCapacity in Capacities)
            {
                if (thisCapacity == null)
                {
                    continue;
                }

                if (criticalCapacity == null)
                {
                    criticalCapacity = thisCapacity;
                    continue;
                }

                double max = this.CapacityRatio(thisCapacity);
                double ratio = this.CapacityRatio(criticalCapacity);
                if (max > ratio)
                {
                    criticalCapacity = thisCapacity;
                }
                else if (Math.Abs(max) < 0 && Math.Abs(ratio) < 0) //let's use the value at that point
                {
                    if (this.CapacityValue(thisCapacity) < this.CapacityValue(criticalCapacity))
                    {
                        criticalCapacity = thisCapacity;
                        continue;
                    }
                }
            }
            return criticalCapacity;
        }


        /// <summary>
        /// Same selection as the CCapacityList overload. For example, ratios 0.4, 0.9, 0.9 pick the
        /// second list.
        /// </summary>
        protected ICapacityList CalculateCriticalCapacity(IEnumerable<ICapacityList> Capacities)
        {
            ICapacityList criticalCapacity = null;
            foreach (ICapacityList thisCapacity in Capacities)
            {
                if (thisCapacity == null)
                {
                    continue;
                }

                if (criticalCapacity == null)
                {
                    criticalCapacity = thisCapacity;
                    continue;
                }

                double max = this.CapacityRatio(thisCapacity);
                double ratio = this.CapacityRatio(criticalCapacity);
                if (max > ratio)
                {
                    criticalCapacity = thisCapacity;
                }
                else if (Math.Abs(max) < 0 && Math.Abs(ratio) < 0) //let's use the value at that point
                {
                    if (this.CapacityValue(thisCapacity) < this.CapacityValue(criticalCapacity))
                    {
                        criticalCapacity = thisCapacity;
                        continue;
                    }
                }
            }
            return criticalCapacity;
        }

        /// <summary>
        /// Keeps the largest ratio seen so far. The first call is always accepted; later calls are
        /// accepted only with a strictly greater ratio. So with 0.8 at 25% and then 0.8 at 50%, the
        /// 25% station stays. Returns true when this call became the critical one.
        /// </summary>
        public bool CheckRatio(double ratio, double atPercentage, int designCombo)
        {
            // Negative ratios are rejected outright rather than recorded.
            if (ratio < 0)
            {
                throw new ArgumentException("Invalid ratio");
            }

            if (m_ratioAssigned && !m_validRatio)
            {
                // a valid ratio cannot override an invalid ratio
                return false;
            }

            if (!m_ratioAssigned || ratio > this.m_ratio)
            {
                m_ratio = ratio;
                m_atPercentage = atPercentage;
                m_designCombo = designCombo;
                m_ratioAssigned = true;
                m_validRatio = true;
                return true;
            }
            return false;

		}

		/// <summary>
		/// The critial design combination index
		/// </summary>
		public int DesignCombo
		{
			get
			{
				return m_designCombo;
			}
		}

		public double AtPercentage
		{
			get
			{
				return m_atPercentage;
			}
		}

		/// <summary>
		/// The design the critical ratio for a particular design 
		/// </summary>
		public double Ratio
		{
			get
			{
				return m_ratio;
			}
		}
	}
}
