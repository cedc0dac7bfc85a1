using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Base for combined-action checks. It contributes no capacities and prints nothing. Subclasses
    /// override both and read results through the protected accessors.
    /// </summary>
    internal class AISCDesignCheckCombinedActions: AISCDesignCheck
    {
        /// <summary>
        /// Get capacities
        /// </summary>
        protected ICombinedActionsCapacities2005 GetCapacities()
        {
            return GetResults().DesignResults.CombinedActionCapacities;
        }

        /// <summary>
        /// Get capacities contains local
        /// </summary>
        protected ICombinedActionsCapacitiesLocal2005 GetCapacitiesLocal()
        {
            return GetResults().DesignResults.CombinedActionCapacitiesLocal;
        }

        /// <summary>
        /// Get intermediate results
        /// </summary>
        protected ICombinedActionsIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.CombinedActionIntermediateResults;
        }

        /// <summary>
        /// Get intermediate results contains local
        /// </summary>
        protected ICombinedActionsIntermediateResultsLocal2005 GetIntermediateResultsLocal()
        {
            return GetResults().DesignResults.CombinedActionIntermediateResultsLocal;
        }
        
        /// <summary>
        /// Get significant capacities
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // Returns null rather than an empty list. Subclasses supply the real lists.
            return null;
        }

        /// <summary>
        /// Report the check
        /// </summary>
        public override void Report()
        { 
        }
    }
}
