/*
 * Collects point loads on surfaces and picks out those on one surface.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceConcentratedLoads : ObjectCollection<SurfaceConcentratedLoad>
    {
        public IEnumerable<SurfaceConcentratedLoad> ConcentratedLoadsAttachedTo(Surface owner)
        {
            // Deferred query: loads added later still appear when it is enumerated.
            return this.Where(x => x.Surface == owner);
        }
    }
}
