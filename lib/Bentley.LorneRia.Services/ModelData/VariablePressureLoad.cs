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
    /// A pressure on an element that varies linearly over its plane: the pressures at three of its nodes (Node1 to Node3 are indices into the element's nodes).
    /// </summary>
    public abstract partial class VariablePressureLoad : ObjectItem
    {
        public VariablePressureLoad()
        {
            Node2 = 1;
            Node3 = 2;
            Magnitude1 = QuantityExtensions.Zero(DataType.Pressure);
            Magnitude2 = QuantityExtensions.Zero(DataType.Pressure);
            Magnitude3 = QuantityExtensions.Zero(DataType.Pressure);
        }

        public LoadDirection Direction { get; set; }

        public int Node1 { get; set; }

        public int Node2 { get; set; }

        public int Node3 { get; set; }

        public Quantity Magnitude1 { get; set; }

        public Quantity Magnitude2 { get; set; }

        public Quantity Magnitude3 { get; set; }


        /// <summary>
        /// The nodes of the element the load is on.
        /// </summary>
        protected abstract IReadOnlyList<Node> ElementNodes { get; }

        /// <summary>
        /// True when the three indices are distinct nodes of the element and their points span a
        /// plane.
        /// </summary>
        public bool IsValid()
        {
            var nodes = ElementNodes;
            if (nodes == null)
            {
                return false;
            }
            var indices = new[] { Node1, Node2, Node3 };
            if (indices.Any(i => i < 0 || i >= nodes.Count) || indices.Distinct().Count() != 3)
            {
                return false;
            }
            var a = nodes[Node1].Point3D;
            return (nodes[Node2].Point3D - a).CrossProduct(nodes[Node3].Point3D - a).Magnitude > 1e-12;
        }

        /// <summary>
        /// The pressure at each point (in the units of the global unit system): the plane through
        /// the three nodes' pressures, evaluated where each point projects on the nodes' plane.
        /// </summary>
        public IReadOnlyList<double> Pressures(IReadOnlyList<DPoint3d> points)
        {
            var nodes = ElementNodes;
            var a = nodes[Node1].Point3D;
            var ab = nodes[Node2].Point3D - a;
            var ac = nodes[Node3].Point3D - a;
            double p1 = Magnitude1.ToDouble(), p2 = Magnitude2.ToDouble(), p3 = Magnitude3.ToDouble();
            double d00 = ab.DotProduct(ab), d01 = ab.DotProduct(ac), d11 = ac.DotProduct(ac);
            var denominator = d00 * d11 - d01 * d01;
            return points.Select(point =>
            {
                var ap = point - a;
                double d20 = ap.DotProduct(ab), d21 = ap.DotProduct(ac);
                var v = (d11 * d20 - d01 * d21) / denominator;
                var w = (d00 * d21 - d01 * d20) / denominator;
                return (1 - v - w) * p1 + v * p2 + w * p3;
            }).ToList();
        }
    }
}
