/*
 * Collection of surface-to-shells maps that can be searched by physical surface.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    public class SurfacesMap : ObjectCollection<SurfaceMap>
    {
        public IEnumerable<SurfaceMap> SurfaceMapAttachedTo(Surface surface)
        {
            // Scans every map and matches on guid; the result is empty when none match.
            return this.Where(x => x.Surface == surface.Guid);
        }
    }
}
