/*
 * Collects surface point masses and selects those attached to one surface.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceConcentratedMasses : ObjectCollection<SurfaceConcentratedMass>
    {
        public IEnumerable<SurfaceConcentratedMass> ConcentratedMassAttachedTo(Surface owner)
        {
            // Evaluated lazily, so the result follows later changes.
            return this.Where(x => x.Surface == owner);
        }
    }
}
