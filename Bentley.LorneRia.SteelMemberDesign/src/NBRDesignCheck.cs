using SteelDesignLibrary;
using System.Collections.Generic;


namespace Bentley.LorneRia.SteelMemberDesign
{
    /// <summary>
    /// An NBR design check
    /// </summary>
	abstract class NBRDesignCheck : DesignCheck
	{
		private INBRDesignResults m_results;
		private ICapacityList m_criticalCapacity;

		/// <summary>
		/// Get the Specific significant capacities applicable to this design check
		/// </summary>
		protected abstract IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results);

		/// <summary>
		/// The critical capacity for this design check
		/// </summary>
		protected ICapacityList GetCriticalCapacity()
		{
			return m_criticalCapacity;
		}

		/// <summary>
		/// The design results of for the critical design combination for this design check
		/// </summary>
		protected INBRDesignResults GetResults()
		{
			return m_results;
		}


		/// <summary>
		/// Check to see whether the results provided represent the critical results for this design check so far
		/// </summary>
		public void Check(double atPercentage, INBRDesignResults results)
		{
			// Needs at least one non-null significant capacity. A null pick throws on the next
			// line.
			ICapacityList capacity = CalculateCriticalCapacity(GetSignificantCapacities(results));

			int critical = capacity.CriticalForce;

			// With no critical force, the check still records a ratio of 0 and combo -1, which any
			// later positive ratio replaces.
			double ratio = 0;
			if (critical != -1)
			{
				ratio = capacity[critical].Ratio;
			}

			if (!CheckRatio(ratio, atPercentage, critical))
			{
				return ;
			}
			// Stored only when this station has become the critical one for this check. Design fills
			// the same results object again at each station, so this call's results are kept.
			m_results = new CheckedResults(results);
			m_criticalCapacity = capacity;
			return ;
		}

		/// <summary>
		/// The results of one Design call as they stood when checked.
		/// </summary>
		private class CheckedResults : INBRDesignResults
		{
			public CheckedResults(INBRDesignResults results)
			{
				DesignResults = results.DesignResults;
				Warnings = results.Warnings;
				Forces = results.Forces;
			}

			public NBRSteelDesignLibrary.NBR_8800_08.IMemberDesignResults08 DesignResults { get; }
			public IReadOnlyList<int> Warnings { get; }
			public NBRSteelDesignLibrary.IForces Forces { get; }
		}
	}
}
