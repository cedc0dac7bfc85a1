using Bentley.GeometryNET;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
    #region -- MeshModel Related Datatypes ---

    /// <summary>
    /// A node in the finite element mesh having the spatial coordinates. 
    /// </summary>
    internal class MeshNode : IMeshNode
    {
        /// <summary>
        /// Coordinates are stored as given, with no tolerance or rounding applied.
        /// </summary>
        public MeshNode(string id, double xCoord, double yCoord, double zCoord)
        {
            Id = id;
            XCoord = xCoord;
            YCoord = yCoord;
            ZCoord = zCoord;

            // ParentIds starts empty and is never null after construction. Callers append parent
            // ids to it.
            ParentIds = new List<string>();
        }

        /// <summary>
        /// Id of the node.
        /// </summary>
        public string Id
        {
            get; internal set;
        }

        /// <summary>
        /// X coordinate of the node.
        /// </summary>
        public double XCoord
        {
            get; internal set;
        }

        /// <summary>
        /// Y coordinate of the node.
        /// </summary>
        public double YCoord
        {
            get; internal set;
        }

        /// <summary>
        /// Z coordinate of the node.
        /// </summary>
        public double ZCoord
        {
            get; internal set;
        }

        /// <summary>
        /// List of the parent ids.
        /// </summary>
        public List<string> ParentIds
        {
            get;internal set;
        }
    }

    /// <summary>
    /// A finite element shell type in the mesh that can be a quadrilateral or a Triangle.
    /// </summary>
    internal class MeshShellElement : IMeshShellElement
    {
        /// <summary>
        /// Both sequences are copied, so later changes to the caller's collections do not reach the
        /// element. A null nodeIds or parentPolygonIds throws ArgumentNullException.
        /// </summary>
        public MeshShellElement(string id, MeshElementShape shape, IEnumerable<string> nodeIds, List<string> parentPolygonIds)
        {
            Id = id;
            Shape = shape;
            // Node order is kept exactly as supplied. The property is exposed read-only but is
            // backed by this List.
            BoundingNodeIds = nodeIds.ToList();

            ParentIds = new List<string>(parentPolygonIds);
        }

        /// <summary>
        /// Unique Id of the element.
        /// </summary>
        public string Id
        {
            get; internal set;
        }
        /// <summary>
        /// Shape of the element. <see cref="MeshElementShape"/>
        /// </summary>
        public MeshElementShape Shape
        {
            get; internal set;
        }

        /// <summary>
        /// Ids of the bounding nodes of the element.
        /// </summary>
        public IReadOnlyList<string> BoundingNodeIds
        {
            get; internal set;
        }

        /// <summary>
        /// List of the ids of the parent polygons.
        /// </summary>
        public List<string> ParentIds
        {
            get;  internal set ;
        }        
    }


    /// <summary>
    /// Represent  a mesh beam element which is between two nodes.
    /// </summary>
    internal class MeshBeamElement : IMeshBeamElement
    {
        /// <summary>
        /// Start and end ids are stored without checks, so equal or null ids are accepted.
        /// </summary>
        public MeshBeamElement(string id, string startNodeId, string endNodeId)
        {
            Id = id;
            StartNodeId = startNodeId;
            EndNodeId = endNodeId;

            // ParentIds starts empty and is never null after construction.
            ParentIds = new List<string>();
        }

        /// <summary>
        /// Unique id of the element.
        /// </summary>
        public string Id
        {
            get; internal set;
        }

        /// <summary>
        /// Is of the start node of the beam.
        /// </summary>
        public string StartNodeId
        {
            get; internal set;
        }

        /// <summary>
        /// Id of the end node of the beam.
        /// </summary>
        public string EndNodeId
        {
            get; internal set;
        }

        /// <summary>
        /// List of the ids of the parent curves.
        /// </summary>
        public List<string> ParentIds
        {
            get;internal set;
        }
    }

    #endregion
}
