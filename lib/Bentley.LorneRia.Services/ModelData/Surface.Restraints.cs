using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A plate's restraints are held one per node: edge i runs from node i to node i + 1, corner i
    /// is node i. Those not given (or cleared by setting null) are free edges and undefined corners.
    /// </summary>
    public partial class Surface
    {
        private IReadOnlyList<SurfaceEdgeRestraint> m_edgeRestraints;

        private IReadOnlyList<SurfaceCornerRestraint> m_cornerRestraints;

        private IReadOnlyList<T> PerNode<T>(ref IReadOnlyList<T> values, T none)
        {
            var given = values ?? new T[0];
            var count = Nodes?.Count ?? 0;
            if (values == null || given.Count < count)
            {
                values = given.Concat(Enumerable.Repeat(none, count - given.Count)).ToList();
            }
            return values;
        }
    }
}
