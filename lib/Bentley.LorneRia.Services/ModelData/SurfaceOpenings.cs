/*
 * Holds polygonal openings and finds them either by their surface or by a node on their boundary.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceOpenings : ObjectCollection<SurfaceOpening>
    {
        public IEnumerable<SurfaceOpening> OpeningsAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }

        public IEnumerable<SurfaceOpening> OpeningsAttachedTo(Node owner)
        {
            // A node shared by several openings returns each of them.
            return this.Where(x => x.Nodes.Contains(owner));
        }
    }
}
