using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A node of the model: its coordinates, its support (restraint or spring per direction), its
    /// diaphragm and its node relationship (a dependent node follows the control node numbered
    /// ControlNodeID in the directions that are checked).
    /// </summary>
    public class Node : ObjectItem
    {
        public Node()
        {
            X = QuantityExtensions.Zero(DataType.Length);
            Y = X;
            Z = X;
            TranslationSpringX = QuantityExtensions.Zero(DataType.SpringStiffness);
            TranslationSpringY = TranslationSpringX;
            TranslationSpringZ = TranslationSpringX;
            RotationSpringX = QuantityExtensions.Zero(DataType.RotationalSpringStiffness);
            RotationSpringY = RotationSpringX;
            RotationSpringZ = RotationSpringX;
            Direction = AxialRigidity.None;
        }

        [Placement]
        public Quantity X { get; set; }

        [Placement]
        public Quantity Y { get; set; }

        [Placement]
        public Quantity Z { get; set; }

        /// <summary>
        /// The coordinates in the units of the global unit system.
        /// </summary>
        [NotStored]
        public DPoint3d Point3D
        {
            get { return new DPoint3d(X.ToDouble(), Y.ToDouble(), Z.ToDouble()); }
            set
            {
                X = Quantity.FromL(value.X, GlobalUnitSystem.Length.Unit);
                Y = Quantity.FromL(value.Y, GlobalUnitSystem.Length.Unit);
                Z = Quantity.FromL(value.Z, GlobalUnitSystem.Length.Unit);
            }
        }

        public RestraintType TranslationRestraintX { get; set; }

        public RestraintType TranslationRestraintY { get; set; }

        public RestraintType TranslationRestraintZ { get; set; }

        public RestraintType RotationRestraintX { get; set; }

        public RestraintType RotationRestraintY { get; set; }

        public RestraintType RotationRestraintZ { get; set; }

        public Quantity TranslationSpringX { get; set; }

        public Quantity TranslationSpringY { get; set; }

        public Quantity TranslationSpringZ { get; set; }

        public Quantity RotationSpringX { get; set; }

        public Quantity RotationSpringY { get; set; }

        public Quantity RotationSpringZ { get; set; }

        /// <summary>
        /// Springs that act only in compression (or tension) along the support direction.
        /// </summary>
        public bool KX { get; set; }

        public bool KY { get; set; }

        public bool KZ { get; set; }

        public AxialRigidity Direction { get; set; }

        public double DynamicSpringDampingCoeffX { get; set; }

        public double DynamicSpringDampingCoeffY { get; set; }

        public double DynamicSpringDampingCoeffZ { get; set; }

        public Diaphragm Diaphragm { get; set; }

        /// <summary>
        /// The node that holds the diaphragm's mass.
        /// </summary>
        public bool IsMassCenter { get; set; }

        /// <summary>
        /// The ID of the control node this node depends on; 0 for none.
        /// </summary>
        public int ControlNodeID { get; set; }

        public bool IsFxChecked { get; set; }

        public bool IsFyChecked { get; set; }

        public bool IsFzChecked { get; set; }

        public bool IsMxChecked { get; set; }

        public bool IsMyChecked { get; set; }

        public bool IsMzChecked { get; set; }

        /// <summary>
        /// The node numbered ControlNodeID in the same collection, or null.
        /// </summary>
        public Node ControlNode
        {
            get { return ControlNodeID == 0 ? null : (Owner as Nodes)?.FindById(ControlNodeID); }
        }

        /// <summary>
        /// The nodes of the same collection whose control node is this one.
        /// </summary>
        public IEnumerable<Node> DependentNodes()
        {
            var nodes = Owner as Nodes;
            return nodes == null ? Enumerable.Empty<Node>() : nodes.DependentNodes(this);
        }

        public bool IsControlNode()
        {
            return DependentNodes().Any();
        }

        public bool IsDependentNode()
        {
            return ControlNode != null;
        }

        /// <summary>
        /// True when any direction is restrained, supported or sprung.
        /// </summary>
        public bool HasSupport()
        {
            return Restraints().Any(r => r != RestraintType.Free);
        }

        internal IEnumerable<RestraintType> Restraints()
        {
            yield return TranslationRestraintX;
            yield return TranslationRestraintY;
            yield return TranslationRestraintZ;
            yield return RotationRestraintX;
            yield return RotationRestraintY;
            yield return RotationRestraintZ;
        }


        /// <summary>
        /// The distance to another node, in the units of the global unit system.
        /// </summary>
        public double DistanceTo(Node other)
        {
            return Point3D.Distance(other.Point3D);
        }
    }
}
