/*
 * Holds the variable pressure loads set on surface regions and finds those of one region.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceModifierPressureLoads : ObjectCollection<ModifierVariablePressureLoad>
    {
        public IEnumerable<VariablePressureLoad> VariablePressureLoadsAttachedTo(SurfaceModifier owner)
        {
            // Returned as the base load type, so callers can handle them like loads on whole
            // surfaces.
            return this.Where(x => x.SurfaceModifier == owner);
        }
    }
}
