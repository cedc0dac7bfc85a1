/*
 * Holds uniform mass items and returns those set on one surface, compared by each item's Surface
 * property.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceUniformDistributedMasses : ObjectCollection<SurfaceUniformDistributedMass>
    {
        public IEnumerable<SurfaceUniformDistributedMass> UniformDistributedMassAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
