/*
 * Collects circular openings and filters them by the surface they belong to.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceCircularOpenings : ObjectCollection<SurfaceCircularOpening>
    {
        public IEnumerable<SurfaceCircularOpening> OpeningsAttachedTo(Surface owner)
        {
            // Lazy filter, re-run on each enumeration.
            return this.Where(x => x.Surface == owner);
        }
    }
}
