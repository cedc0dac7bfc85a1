/*
 * Holds surface temperature loads and returns those whose Surface is the given surface; one
 * surface may have several.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceTemperatureLoads : ObjectCollection<SurfaceTemperatureLoad>
    {
        public IEnumerable<SurfaceTemperatureLoad> TemperatureLoadsAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
