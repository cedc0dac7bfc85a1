/*
 * Collects nodal masses and finds those placed on a given node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class NodalMasses : ObjectCollection<NodalMass>
    {
        public IEnumerable<NodalMass> MassesAttachedTo(Node owner)
        {
            // The query is deferred, so it runs again on each enumeration and sees later
            // additions.
            return this.Where(x => x.Node == owner);
        }
    }
}
