/*
 * Holds surfaces and finds each surface whose boundary node list contains a given node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class Surfaces : ObjectCollection<Surface>
    {
        public IEnumerable<Surface> SurfacesAttachedTo(Node owner)
        {
            return this.Where(x => x.Nodes.Contains(owner));
        }
    }
}
