/*
 * Gives access to the combined-forces capacities and intermediate results held in the results kept
 * by the last accepted Check.
 */
using Bentley.LorneRia.Resources;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    /// <summary>
    /// Handle axial and bending combinations
    /// </summary>
    internal class AISIDesignCheckCombinedActions : AISIDesignCheck
    {
        /// <summary>
        /// Protected so that subclasses can read these parts; both go through GetResults, so they
        /// need an accepted Check first.
        /// </summary>
        protected ICombinedForcesCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.CombinedForcesCapacities;
        }

        protected ICombinedForcesIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.CombinedForcesIntermediateResults;
        }

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results)
        {
            return null;
        }

        public AISIDesignCheckCombinedActions() : base()
        {

        }

        public override void Report()
        {
           
        }
    }
}
