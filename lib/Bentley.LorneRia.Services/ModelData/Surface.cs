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
    /// A plate of the model over its boundary nodes: thickness, material, orientation, edge and corner restraints, mesh size and story.
    /// </summary>
    public partial class Surface : ObjectItem
    {
        public Surface()
        {
            Nodes = new List<Node>();
            Thickness = QuantityExtensions.Zero(DataType.SectionDimension);
            MeshSize = QuantityExtensions.Zero(DataType.Length);
            Rotation = QuantityExtensions.Zero(DataType.Angle);
            MatSubgradeModulus = QuantityExtensions.Zero(DataType.SubgradeModulus);
            EdgeRestraints = new List<SurfaceEdgeRestraint>();
            CornerRestraints = new List<SurfaceCornerRestraint>();
        }

        [Placement]
        public List<Node> Nodes { get; set; }

        public Quantity Thickness { get; set; }

        public Material Material { get; set; }

        public Quantity Rotation { get; set; }

        public SurfaceAlignment Alignment { get; set; }

        public SurfaceAttribute Attribute { get; set; }

        public string Description { get; set; }

        public bool IgnoreSelfWeight { get; set; }

        public MatAxialRigidity MatAxialBehaviour { get; set; }

        public Quantity MatSubgradeModulus { get; set; }

        public MatDirection SupportDirection { get; set; }

        public Quantity MeshSize { get; set; }

        public string Story { get; set; }

        public IReadOnlyList<SurfaceEdgeRestraint> EdgeRestraints { get => PerNode(ref m_edgeRestraints, SurfaceEdgeRestraint.Free); set => m_edgeRestraints = value; }

        public IReadOnlyList<SurfaceCornerRestraint> CornerRestraints { get => PerNode(ref m_cornerRestraints, SurfaceCornerRestraint.Undefined); set => m_cornerRestraints = value; }


        /// <summary>
        /// The points of the nodes, in order.
        /// </summary>
        public IReadOnlyList<DPoint3d> Points => NodePolygon.Points(Nodes);

        public Polygon Polygon => new Polygon(Points);

        public bool HasValidGeometry()
        {
            return NodePolygon.IsValid(Nodes);
        }

        /// <summary>
        /// Sets the rotation so the local X axis lies along the projection of axis's X axis on the
        /// surface's plane; false when the surface has no plane or the projection vanishes.
        /// </summary>
        public bool TryAlignLocalAxisTo(IAxis axis)
        {
            if (axis == null || !HasValidGeometry() || !OrthogonalAxis.TryFromPolygon(Points, out var own))
            {
                return false;
            }
            var target = axis.UnitX - own.UnitZ * own.UnitZ.DotProduct(axis.UnitX);
            if (target.Magnitude < 1e-9)
            {
                return false;
            }
            var angle = System.Math.Atan2(own.UnitY.DotProduct(target), own.UnitX.DotProduct(target));
            Rotation = Quantity.FromA(angle * 180 / System.Math.PI, Bentley.Structural.UnitsApi1.AngleUnit.Degrees);
            return true;
        }


        public Angle RotationAngle => Angle.FromDegrees(Rotation.TransformedTo(Quantity.FromA(0, Bentley.Structural.UnitsApi1.AngleUnit.Degrees)).Value);
    }
}
