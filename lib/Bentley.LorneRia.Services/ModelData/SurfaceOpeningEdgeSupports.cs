/*
 * Holds opening edge supports and returns those of one opening, keeping their concrete type,
 * unlike the load collections.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceOpeningEdgeSupports : ObjectCollection<SurfaceOpeningEdgeSupport>
    {
        public IEnumerable<SurfaceOpeningEdgeSupport> OpeningEdgeSupportsAttachedTo(SurfaceOpening owner)
        {
            return this.Where(x => x.Opening == owner);
        }
    }
}
