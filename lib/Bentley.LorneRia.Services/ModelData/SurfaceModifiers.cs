/*
 * Holds surface regions and finds those set on one surface by comparing each region's Surface with
 * the owner.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceModifiers : ObjectCollection<SurfaceModifier>
    {
        public IEnumerable<SurfaceModifier> ModifiersAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
