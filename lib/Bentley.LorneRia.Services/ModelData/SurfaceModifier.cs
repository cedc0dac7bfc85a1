using Bentley.Structural.Geometry;
using System.Linq;
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A region of a surface over its boundary nodes, with its own thickness, material, alignment or mesh size.
    /// </summary>
    public partial class SurfaceModifier : ObjectItem
    {
        public SurfaceModifier()
        {
            Nodes = new List<Node>();
        }

        public Surface Surface { get; set; }

        [Placement]
        public List<Node> Nodes { get; set; }

        public Quantity? Thickness { get; set; }

        public Material Material { get; set; }

        public SurfaceAlignment Alignment { get; set; }

        public Quantity? MeshSize { get; set; }

        public int Priority { get; set; }


        public IReadOnlyList<DPoint3d> Points => NodePolygon.Points(Nodes);

        public Polygon Polygon => new Polygon(Points);

        public bool HasValidGeometry()
        {
            return NodePolygon.IsValid(Nodes);
        }

        /// <summary>
        /// The region in the axes given, flattened on their XY plane.
        /// </summary>
        public Polygon AsPolygonXY(IAxis axis)
        {
            return new Polygon(Points.Select(p => axis.WorldToLocal(p)).Select(p => new DPoint3d(p.X, p.Y, 0)));
        }

        /// <summary>
        /// The region's own mesh size in the units of the global unit system; 0 when it has none.
        /// </summary>
        public double MeshSizeValue()
        {
            return MeshSize.HasValue ? MeshSize.Value.ToDouble() : 0;
        }
    }
}
