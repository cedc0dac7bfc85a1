/*
 * Bundles the nodes, members, surfaces and polygonal and circular openings that a tool such as
 * FixSurfaces receives in Run.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ModelingTools
{
    public struct ModelEntities
    {
        private readonly IEnumerable<Node> m_nodes;
        private readonly IEnumerable<Member> m_members;
        private readonly IEnumerable<Surface> m_surfaces;

        /// <summary>
        /// Chaining to this() zero-initialises the struct so the auto-properties can be assigned.
        /// The sequences are stored as given, so lazy ones are re-evaluated on each enumeration.
        /// </summary>
        public ModelEntities(IEnumerable<Node> nodes, IEnumerable<Member> members, IEnumerable<Surface> surfaces,
            IEnumerable<SurfaceOpening> polygonalOpenings, IEnumerable<SurfaceCircularOpening> circularOpenings) : this()
        {
            m_nodes = nodes;
            m_members = members;
            m_surfaces = surfaces;
            PolygonalOpenings = polygonalOpenings;
            CircularOpenings = circularOpenings;
        }
        public IEnumerable<Node> Nodes => m_nodes;
        public IEnumerable<Member> Members => m_members;
        public IEnumerable<Surface> Surfaces => m_surfaces;
        public IEnumerable<SurfaceOpening> PolygonalOpenings { get; private set; }
        public IEnumerable<SurfaceCircularOpening> CircularOpenings { get; private set; }
    }
}
