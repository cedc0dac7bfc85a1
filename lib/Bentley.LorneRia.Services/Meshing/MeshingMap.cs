using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// What meshing made of each element of the physical model: the node, the beams, the shells and
    /// the line segments of the meshed model.
    /// </summary>
    public class MeshingMap : CollectionsPersistence
    {
        public MeshingMap() : base("MeshingMap")
        {
            NodeToNode = Builder.CreateInstance<NodesMap, NodeMap>("NodeToNode");
            MemberToBeams = Builder.CreateInstance<MembersMap, MemberMap>("MemberToBeams");
            SurfaceToShells = Builder.CreateInstance<SurfacesMap, SurfaceMap>("SurfaceToShells");
            LineToSegments = Builder.CreateInstance<LineModifiersMap, LineModifierMap>("LineToSegments");
        }

        public NodesMap NodeToNode { get; }

        public MembersMap MemberToBeams { get; }

        public SurfacesMap SurfaceToShells { get; }

        public LineModifiersMap LineToSegments { get; }
    }
}
