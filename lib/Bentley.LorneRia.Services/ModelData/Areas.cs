/*
 * Finds the panels that a given node belongs to.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class Areas : ObjectCollection<Area>
    {
        public IEnumerable<Area> AreasAttachedTo(Node owner)
        {
            // Each panel is yielded once, even if the node appears twice in its boundary list.
            return this.Where(x => x.Nodes.Contains(owner));
        }
    }
}
