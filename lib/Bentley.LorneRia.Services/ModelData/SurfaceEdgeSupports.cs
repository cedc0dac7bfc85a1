/*
 * Collects surface edge supports and filters them by owning surface.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceEdgeSupports : ObjectCollection<SurfaceEdgeSupport>
    {
        public IEnumerable<SurfaceEdgeSupport> EdgeSupportsAttachedTo(Surface owner)
        {
            // Lazy query, re-run on each enumeration.
            return this.Where(x => x.Surface == owner);
        }
    }
}
