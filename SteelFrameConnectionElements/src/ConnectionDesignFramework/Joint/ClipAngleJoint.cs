/*
 * Holds the inputs of a clip angle connection as plain settable properties. These cover the
 * angles' two bolt groups, the beam and support members with their sections, materials, hole
 * types, copes and fillets, and placement values such as setback, clearance, eccentricities and
 * angles. No member here computes or checks anything: each property stores exactly what its setter
 * receives, so the order in which a caller fills them does not matter. The AngleBeam* and
 * AngleSupport* groups have the same members, except that AngleSupportGage has no beam-side
 * counterpart.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design data of a clip angle connection (one or two angles bolted to the beam's web and to the support), as its connection assigns and reads it; the geometry derived from it is in ClipAngleJoint.Geometry.cs.
    /// </summary>
    public partial class ClipAngleJoint : SteelFrameJoint
    {
        /// <summary>
        /// Overrides the base tag with a fixed empty string. There is no per-instance value behind
        /// it, so every ClipAngleJoint reads the same tag.
        /// </summary>
        public override string DesignTag => string.Empty;

        public HoleTypes AngleBeamHoleType { get; set; }

        public double AngleBeamLeH { get; set; }

        public double AngleBeamLeV { get; set; }

        /// <summary>
        /// AngleBeamNcol and AngleBeamNrow are ints stored without a range check, so zero or
        /// negative counts are kept as given.
        /// </summary>
        public int AngleBeamNcol { get; set; }

        public int AngleBeamNrow { get; set; }

        public double AngleBeamSpaH { get; set; }

        public double AngleBeamSpaV { get; set; }

        public SlotDirection AngleBeamVertSlot { get; set; }

        /// <summary>
        /// AngleLength is stored whether or not UseUserLength is set. Nothing here ties the two
        /// together, so toggling the flag leaves the length as it was.
        /// </summary>
        public double AngleLength { get; set; }

        /// <summary>
        /// The only gage value among the angle properties; the beam-side group has none.
        /// </summary>
        public double AngleSupportGage { get; set; }

        public HoleTypes AngleSupportHoleType { get; set; }

        public double AngleSupportLeH { get; set; }

        public double AngleSupportLeV { get; set; }

        public int AngleSupportNcol { get; set; }

        public int AngleSupportNrow { get; set; }

        public double AngleSupportSpaH { get; set; }

        public double AngleSupportSpaV { get; set; }

        public SlotDirection AngleSupportVertSlot { get; set; }

        public ConnectionTypes BeamConnectionType { get; set; }

        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        public HoleTypes BeamHoleType { get; set; }

        public Material BeamMaterial { get; set; }

        public Section BeamSection { get; set; }

        public SlotDirection BeamVertSlot { get; set; }

        /// <summary>
        /// An int, unlike the double-typed lengths and fillets beside it, so only whole values can
        /// be stored.
        /// </summary>
        public int BeamWeldD { get; set; }

        public Bolt BoltsBeam { get; set; }

        public Bolt BoltsSupport { get; set; }

        public double BottomCopeDepth { get; set; }

        public double BottomCopeLength { get; set; }

        public double BottomFilletBeam { get; set; }

        public double BottomFilletSupport { get; set; }

        public GirderBeamAlignment CenteredMembers { get; set; }

        public double Clearance { get; set; }

        /// <summary>
        /// DistTopEdge is kept independently of UseDistTopEdgeUser, in the same way that
        /// AngleLength is kept independently of UseUserLength.
        /// </summary>
        public double DistTopEdge { get; set; }

        public double DistTopGirder { get; set; }

        /// <summary>
        /// A single flag. The angle dimensions and bolt groups are stored the same whichever way it
        /// is set.
        /// </summary>
        public bool DoubleAngle { get; set; }

        public double Eccentricity { get; set; }

        public double HorizontalEccentricity { get; set; }

        public bool IsColumnEnd { get; set; }

        public int Location { get; set; }

        public Material Material { get; set; }

        public ConnectionPosition PosOfConnection { get; set; }

        public Section Section { get; set; }

        public double Setback { get; set; }

        public bool ShortSideOnBeam { get; set; }

        public double SideFillet { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        public ConnectionTypes SupportConnectionType { get; set; }

        public ConnectedElementType SupportElementType { get; set; }

        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        public HoleTypes SupportHoleType { get; set; }

        public Material SupportMaterial { get; set; }

        public JointType SupportPositionType { get; set; }

        public Section SupportSection { get; set; }

        public SlotDirection SupportVertSlot { get; set; }

        public int SupportWeldD { get; set; }

        public double TopCopeDepth { get; set; }

        public double TopCopeLength { get; set; }

        public double TopFilletBeam { get; set; }

        public double TopFilletSupport { get; set; }

        public bool UseDistTopEdgeUser { get; set; }

        public bool UseUserLength { get; set; }

        public double VerticalEccentricity { get; set; }

        public FilletArrangeType WeldArrangeType { get; set; }
    }
}
