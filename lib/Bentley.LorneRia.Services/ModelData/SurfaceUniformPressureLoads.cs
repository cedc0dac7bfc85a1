/*
 * Holds uniform pressure loads and returns those whose Surface is the given surface; several may
 * share one.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceUniformPressureLoads : ObjectCollection<SurfaceUniformPressureLoad>
    {
        public IEnumerable<SurfaceUniformPressureLoad> UniformPressureLoadsAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
