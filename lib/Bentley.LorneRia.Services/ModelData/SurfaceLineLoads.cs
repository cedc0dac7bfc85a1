/*
 * Collects line loads and selects those on one reference line.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceLineLoads : ObjectCollection<SurfaceLineLoad>
    {
        public IEnumerable<SurfaceLineLoad> LineLoadsAttachedTo(LineModifier owner)
        {
            // Matches by Location, not by surface.
            return this.Where(x => x.Location == owner);
        }
    }
}
