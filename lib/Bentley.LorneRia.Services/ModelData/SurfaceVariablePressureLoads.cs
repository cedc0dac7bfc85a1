/*
 * Holds surface variable pressure loads and returns those on one surface, typed as the base load
 * class.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceVariablePressureLoads : ObjectCollection<SurfaceVariablePressureLoad>
    {
        public IEnumerable<VariablePressureLoad> VariablePressureLoadsAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
