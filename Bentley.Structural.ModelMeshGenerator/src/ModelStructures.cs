using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
    #region -- Model Data Structures --

    /// <summary>
    /// Base class of the model elements.
    /// </summary>
    public abstract class ModelElement
    {
        /// <summary>
        /// The id is stored unchecked. Uniqueness is enforced only where the Add methods compare
        /// Ids.
        /// </summary>
        public ModelElement(string id, ModelElementType elementType)
        {
            Id = id;
            ElementType = elementType;
        }

        /// <summary>
        /// Id of the element.
        /// </summary>
        public string Id
        {
            get; private set;
        }

        /// <summary>
        /// Element type. <see cref="ModelElementType"/>
        /// </summary>
        public ModelElementType ElementType
        {
            get; private set;
        }

        /// <summary>
        /// Index is 0 until set, and nothing in this file assigns it.
        /// </summary>
        internal int Index
        {
            set; get;
        }
    }

    /// <summary>
    /// Represents An element which are closed.
    /// </summary>
    public class ModelElementClosed : ModelElement
    {
        /// <summary>
        /// The sequence is stored, not copied. A lazy sequence is re-enumerated on every
        /// BoundingNodes read, area call or point test.
        /// </summary>
        protected IEnumerable<ModelNode> m_boundingNodes;
        protected List<ModelEmbeddedPolygon> m_embeddedPolygons = new List<ModelEmbeddedPolygon>();
        /// <summary>
        /// boundingNodes may be null, as ModelCircularOpening passes. It takes its area and point
        /// tests from its circle instead.
        /// </summary>
        public ModelElementClosed(string id, ModelElementType elementType, IEnumerable<ModelNode> boundingNodes) :
           base(id, elementType)
        {
            m_boundingNodes = boundingNodes;
        }


        /// <summary>
        /// An Id already present keeps the first polygon, and later ones are dropped silently. The
        /// result is always true. The linear scan makes n additions O(n²).
        /// </summary>
        public bool AddEmbeddedPolygon(ModelEmbeddedPolygon embeddedPolygon)
        {
            if (m_embeddedPolygons.FirstOrDefault(o => o.Id == embeddedPolygon.Id) == null)
                m_embeddedPolygons.Add(embeddedPolygon);
            return true;
        }
        /// <summary>
        /// Returns the backing list itself, so later additions show through references already
        /// handed out.
        /// </summary>
        public IEnumerable<ModelEmbeddedPolygon> EmbeddedPolygons
        {
            get
            {
                return m_embeddedPolygons;
            }
        }


        /// <summary>
        /// Get all the bounding nodes of the polygon.
        /// </summary>
        public virtual IEnumerable<ModelNode> BoundingNodes
        {
            get => m_boundingNodes;
        }

        /// <summary>
        /// Calculate the enclosed area of the polygon.
        /// </summary>
        public virtual double GetEnclosedArea()
        {
            // The area is recomputed from the current bounding nodes on each call. Nothing is
            // cached.
            var dpoints = m_boundingNodes.Select(o => new DPoint3d(o.XCoord, o.YCoord, o.ZCoord));
            return GeometryUtils.GetPolygonArea(dpoints);
        }

        /// <summary>
        /// Find if the node lies within the closed boundary.
        /// </summary>
        public virtual bool IsPointWithinBoundary(ModelNode node, double tolerance, bool considerOnEdgeAsIn)
        {
            return IsPointWithinBoundary(node.XCoord, node.YCoord, node.ZCoord, tolerance, considerOnEdgeAsIn);
        }

        /// <summary>
        /// Find if the provides coordinates lies within the closed boundary.
        /// </summary>
        public virtual bool IsPointWithinBoundary(double xCoord, double yCoord, double zCoord, double tolerance, bool considerOnEdgeAsIn)
        {
            // A point lying on an edge within tolerance counts as inside only when
            // considerOnEdgeAsIn is true.
            var dpoints = m_boundingNodes.Select(o => new DPoint3d(o.XCoord, o.YCoord, o.ZCoord));
            return GeometryUtils.IsPointWithinPolygon(new DPoint3d(xCoord, yCoord, zCoord), dpoints, tolerance, considerOnEdgeAsIn);
        }

    }


    /// <summary>
    /// Represents an embedded polygons.
    /// </summary>
    public class ModelEmbeddedPolygon : ModelElementClosed
    {
        public ModelEmbeddedPolygon(string id, IEnumerable<ModelNode> boundingNodes) : base(id, ModelElementType.EmbeddedPolygon, boundingNodes)
        {
        }
        /// <summary>
        /// ComponentLinesIds is null until assigned.
        /// </summary>
        internal List<int> ComponentLinesIds
        {
            get;
            set;
        }
        
    }
    /// <summary>
    /// A Model element class to hold a line.
    /// </summary>
    public class ModelLine : ModelElement
    {
        public ModelLine(string id, ModelNode nodeA, ModelNode nodeB) : base(id, ModelElementType.Line)
        {
            NodeA = nodeA;
            NodeB = nodeB;
        }

        /// <summary>
        /// Start node.
        /// </summary>
        public ModelNode NodeA
        {
            get; private set;
        }

        /// <summary>
        /// End node.
        /// </summary>
        public ModelNode NodeB
        {
            get; private set;
        }
    }

    /// <summary>
    /// A Model element class to hold a polygon. Polygon has a bounding node list with opening list.
    /// Total Area = polygon area - enclosed area(s) of the opening(s)
    /// </summary>
    public class ModelPolygon : ModelElementClosed
    {
        private List<ModelOpening> m_openings = new List<ModelOpening>();
        /// <summary>
        /// The caller's list is kept by reference, so later edits to it change this polygon's
        /// boundary.
        /// </summary>
        public ModelPolygon(string id, List<ModelNode> boundingNodes) : base(id, ModelElementType.Polygon, boundingNodes)
        {
        }
        /// <summary>
        /// An Id already present keeps the first opening, and later ones are dropped silently. The
        /// result is always true.
        /// </summary>
        public bool AddOpening(ModelOpening opening)
        {
            if (m_openings.FirstOrDefault(o => o.Id == opening.Id) == null)
                m_openings.Add(opening);
            return true;
        }
        /// <summary>
        /// Returns the backing list, not a copy.
        /// </summary>
        public IEnumerable<ModelOpening> Openings
        {
            get
            {
                return m_openings;
            }
        }
    }

    /// <summary>
    /// A model element to hold anode.
    /// </summary>
    public class ModelNode : ModelElement
    {
        public ModelNode(string id, double xCoord, double yCoord, double zCoord) : base(id, ModelElementType.Node)
        {
            XCoord = xCoord;
            YCoord = yCoord;
            ZCoord = zCoord;
        }

        /// <summary>
        /// X coordinate of the node.
        /// </summary>
        public double XCoord
        {
            get; private set;
        }

        /// <summary>
        /// Y coordinate of the node.
        /// </summary>
        public double YCoord
        {
            get; private set;
        }

        /// <summary>
        /// Z coordinate of the node.
        /// </summary>
        public double ZCoord
        {
            get; private set;
        }
    }

    /// <summary>
    /// A Model element of opening type.
    /// </summary>
    public class ModelOpening : ModelElementClosed
    {
        public ModelOpening(string id, List<ModelNode> boundingNodes) : base(id, ModelElementType.Opening, boundingNodes)
        {
        }
    }

    /// <summary>
    /// A circular opening in any parent polygon.
    /// </summary>
    public class ModelCircularOpening : ModelOpening
    {
        private CircleData m_circleData;
        /// <summary>
        /// Passes no bounding nodes: the geometry lives only in circleData, which the area and point
        /// tests below read.
        /// </summary>
        public ModelCircularOpening(string id, CircleData circleData) : base(id, null)
        {
            m_circleData = circleData;
        }

        public override double GetEnclosedArea()
        {
            return Math.PI * m_circleData.Radius * m_circleData.Radius;
        }

        public override bool IsPointWithinBoundary(double xCoord, double yCoord, double zCoord, double tolerance, bool considerOnEdgeAsIn)
        {
            var distance = m_circleData.Center.Distance(new DPoint3d(xCoord, yCoord, zCoord));
            return considerOnEdgeAsIn ? distance <= m_circleData.Radius + tolerance : distance < m_circleData.Radius - tolerance;
        }
    }

    #endregion
}
