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
            Rotation = QuantityExtensions.Zero(DataType.Angle);
            MatSubgradeModulus = QuantityExtensions.Zero(DataType.SubgradeModulus);
            EdgeRestraints = new List<SurfaceEdgeRestraint>();
            CornerRestraints = new List<SurfaceCornerRestraint>();
        }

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

        public Quantity? MeshSize { get; set; }

        public string Story { get; set; }

        public List<SurfaceEdgeRestraint> EdgeRestraints { get; set; }

        public List<SurfaceCornerRestraint> CornerRestraints { get; set; }
    }
}
