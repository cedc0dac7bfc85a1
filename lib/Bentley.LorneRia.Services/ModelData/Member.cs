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
    /// A member of the model between nodes N1 and N2: its section (or base isolator, or uniaxial element), material, orientation, releases, offsets, tapering, axial behaviour and connection tags.
    /// </summary>
    public partial class Member : ObjectItem
    {
        public Member()
        {
            Rotation = QuantityExtensions.Zero(DataType.Angle);
            Tension = QuantityExtensions.Zero(DataType.Force);
            UnstressedLength = QuantityExtensions.Zero(DataType.Length);
            GlobalXFactor = 1.0;
            GlobalYFactor = 1.0;
            GlobalZFactor = 1.0;
            DirectAnalysisAttrsTauB = 1.0;
            InitialDepth = QuantityExtensions.Zero(DataType.SectionDimension);
            InitialWidth = QuantityExtensions.Zero(DataType.SectionDimension);
            FinalDepth = QuantityExtensions.Zero(DataType.SectionDimension);
            FinalWidth = QuantityExtensions.Zero(DataType.SectionDimension);
            Release1 = new Release<Member>();
            Release2 = new Release<Member>();
            EndOffset1 = new EndOffset<Member>();
            EndOffset2 = new EndOffset<Member>();
            Support = new LinearSupport<Member>();
        }

        [Placement]
        public Node N1 { get; set; }

        [Placement]
        public Node N2 { get; set; }

        public Section Section { get; set; }

        public Material Material { get; set; }

        public BaseIsolator BaseIsolator { get; set; }

        public UniaxialElement UniaxialElement { get; set; }

        /// <summary>
        /// The rotation (beta angle) of the local axes about the member's axis.
        /// </summary>
        public Quantity Rotation { get; set; }

        public MemberAlignment Alignment { get; set; }

        public string Attribute { get; set; }

        public MemberType MemberType { get; set; }

        public string Description { get; set; }

        public MemberAxialRigidity AxialRigidity { get; set; }

        /// <summary>
        /// The initial tension of a cable.
        /// </summary>
        public Quantity Tension { get; set; }

        public TensionEndType InitialTensionEnd { get; set; }

        public Quantity UnstressedLength { get; set; }

        public bool IgnoreSelfWeight { get; set; }

        public double GlobalXFactor { get; set; }

        public double GlobalYFactor { get; set; }

        public double GlobalZFactor { get; set; }

        public bool DirectAnalysisAttrsAxial { get; set; }

        public double DirectAnalysisAttrsTauB { get; set; }

        public string StartTag { get; set; }

        public string EndTag { get; set; }

        public Quantity InitialDepth { get; set; }

        public Quantity InitialWidth { get; set; }

        public Quantity FinalDepth { get; set; }

        public Quantity FinalWidth { get; set; }

        public Release<Member> Release1 { get; }

        public Release<Member> Release2 { get; }

        public EndOffset<Member> EndOffset1 { get; }

        public EndOffset<Member> EndOffset2 { get; }

        public LinearSupport<Member> Support { get; }

        /// <summary>
        /// The distance between the nodes, in the units of the global unit system; 0 without nodes.
        /// </summary>
        public double Length => HasValidGeometry() ? N1.Point3D.Distance(N2.Point3D) : 0;

        public Quantity LengthQuantity => Quantity.FromL(Length, GlobalUnitSystem.Length.Unit);

        /// <summary>
        /// The length meshing divides: the distance between the nodes.
        /// </summary>
        public double BaseLength => Length;

        public Angle RotationAngle => Angle.FromDegrees(Rotation.TransformedTo(Quantity.FromA(0, Bentley.Structural.UnitsApi1.AngleUnit.Degrees)).Value);

        public DSegment3d LineSegment => new DSegment3d(N1.Point3D, N2.Point3D);

        /// <summary>
        /// The ends of the member's line: the nodes moved by the end offsets.
        /// </summary>
        public DPoint3d InitialPoint => N1.Point3D + GlobalOffset(EndOffset1);

        public DPoint3d FinalPoint => N2.Point3D + GlobalOffset(EndOffset2);

        /// <summary>
        /// The section depth and width at the start (0) and at the end (L) of a tapered member.
        /// </summary>
        public Quantity Depth0 => InitialDepth;

        public Quantity Width0 => InitialWidth;

        public Quantity DepthL => FinalDepth;

        public Quantity WidthL => FinalWidth;

        /// <summary>
        /// True for a tapered member whose depth or width changes along it, so meshing can split it
        /// into prismatic segments.
        /// </summary>
        public bool IsSegmentableTapered()
        {
            return MemberType == MemberType.Tapered && (InitialDepth != FinalDepth || InitialWidth != FinalWidth);
        }

        /// <summary>
        /// True when both nodes are set and apart.
        /// </summary>
        public bool HasValidGeometry()
        {
            return N1 != null && N2 != null && N1 != N2;
        }

        private DVector3d GlobalOffset(EndOffset<Member> offset)
        {
            return HasValidGeometry() ? offset.Vector3D(InitialLocalAxis()) : offset.Vector3D();
        }


        public CableSpecificationType CableSpecification { get; set; }

        /// <summary>
        /// The member's local axes: X from N1 to N2, turned by the rotation about X.
        /// </summary>
        public IAxis InitialLocalAxis()
        {
            return OrthogonalAxis.FromLineAndRotationAboutX(N1.Point3D, N2.Point3D, RotationAngle);
        }
    }
}
