using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class AreaLoads : ObjectCollection<AreaLoad>
    {
        /// <summary>
        /// Filters lazily, so each pass over the result sees the loads held at that moment.
        /// </summary>
        public IEnumerable<AreaLoad> AreaLoadsAttachedTo(Area owner)
        {
            // The comparison is by the Area property, so loads with no panel never match a real
            // panel.
            return this.Where(x => x.Area == owner);
        }
    }
}
