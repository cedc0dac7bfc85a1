using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;

namespace Bentley.LorneRia.SteelMemberDesign
{
    /// <summary>
    /// This is the shared base for the combined-action checks. It gives subclasses the combined
    /// capacities and intermediate results of the current design result. It writes nothing itself.
    /// </summary>
    internal class NBRDesignCheckCombinedActions : NBRDesignCheck
    {
        /// <summary>
        /// Gets the capacities.
        /// </summary>
        /// <returns></returns>
        protected ICombinedForcesCapacities08 GetCapacities()
        {
            // This is read again on each call, so each value reflects the current results.
            return GetResults().DesignResults.CombinedForcesCapacities;
        }

        /// <summary>
        /// Gets the intermediate results.
        /// </summary>
        /// <returns></returns>
        protected ICombinedForcesIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.CombinedForcesIntermediateResults;
        }

        /// <summary>
        /// Gets the significant capacities.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <returns></returns>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            // Returns null here. Each subclass returns its own interaction list as the significant
            // set.
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NBRDesignCheckCombinedActions"/> class.
        /// </summary>
        /// <param name="reporter">The report.</param>
        public NBRDesignCheckCombinedActions(ISteelDesignRepoter reporter)
        {
        }

        /// <summary>
        /// Reports this instance.
        /// </summary>
        public override void Report()
        {
        }
    }
}
