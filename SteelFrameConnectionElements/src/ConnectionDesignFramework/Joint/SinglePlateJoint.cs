/*
 * Holds the design data of a single plate connection as settable properties that the connection
 * assigns and reads, on top of what SteelFrameJoint supplies. Almost every member is an
 * auto-property with no checks, so it keeps whatever a caller sets, or zero and the enum default
 * until then. Only two members derive a value. IsStandardSinglePlate reads SinglePlateType, and
 * SideFillet falls back to the plate length while no positive fillet is stored.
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
    /// The design data of a connection of this kind, as its connection assigns and reads it.
    /// </summary>
    public partial class SinglePlateJoint : SteelFrameJoint
    {
        /// <summary>
        /// Returns the empty string for every instance, whatever the design data holds.
        /// </summary>
        public override string DesignTag => string.Empty;

        public ConnectionTypes BeamConnectionType { get; set; }

        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        public HoleTypes BeamHoleType { get; set; }

        public Material BeamMaterial { get; set; }

        public Section BeamSection { get; set; }

        public SlotDirection BeamVertSlot { get; set; }

        public Bolt BoltsBeam { get; set; }

        public double BoltsEccentricity { get; set; }

        public Bolt BoltsPlate { get; set; }

        public double BottomCopeDepth { get; set; }

        public double BottomCopeLength { get; set; }

        public double BottomFillet { get; set; }

        public GirderBeamAlignment CenteredMembers { get; set; }

        public double DistTopEdge { get; set; }

        public double DistTopEdgeUser { get; set; }

        public double DistTopGirder { get; set; }

        public double DistanceBoltLineWeldLine { get; set; }

        public bool DoublePlate { get; set; }

        public int EccentrictyCalcMethod { get; set; }

        public double HorizontalEccentricity { get; set; }

        public bool IsBeamEndInsideSupport { get; set; }

        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// Every plate type but the extended one (whose beam end may stand inside the support).
        /// </summary>
        public bool IsStandardSinglePlate => SinglePlateType != SinglePlateTypes.Extended;

        public int Location { get; set; }

        public Material Material { get; set; }

        public ConnectionPosition PosOfConnection { get; set; }

        public double Setback { get; set; }

        /// <summary>
        /// Backing value for SideFillet. Zero or below counts as not set, and zero is also its
        /// value on construction.
        /// </summary>
        private double mSideFillet;

        /// <summary>
        /// The fillet along the plate's side on the support: the plate's length where none is set.
        /// </summary>
        public double SideFillet
        {
            // With nothing stored, the fillet follows the plate length. For example, a stored 0
            // with a length of 300 reads 300, while a stored 8 reads 8 whatever the length.
            get { return mSideFillet > 0.0 ? mSideFillet : SinglePlateLength; }
            // Stores any value. A later zero or negative value puts the getter back on the plate
            // length.
            set { mSideFillet = value; }
        }

        public bool SinglePlateBeveledEdge { get; set; }

        public HoleTypes SinglePlateHoleType { get; set; }

        public double SinglePlateLeH { get; set; }

        public double SinglePlateLeV { get; set; }

        /// <summary>
        /// The column and row counts are plain ints with no range check, so a zero or negative
        /// count is kept as set.
        /// </summary>
        public int SinglePlateNcol { get; set; }

        public int SinglePlateNrow { get; set; }

        public double SinglePlateSpaH { get; set; }

        public double SinglePlateSpaV { get; set; }

        public double SinglePlateTp { get; set; }

        /// <summary>
        /// Extended makes IsStandardSinglePlate false, and every other value makes it true.
        /// </summary>
        public SinglePlateTypes SinglePlateType { get; set; }

        public SlotDirection SinglePlateVertSlot { get; set; }

        public Weld SinglePlateWeld { get; set; }

        public double SinglePlateWeldSize { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        public bool StiffenPlate { get; set; }

        /// <summary>
        /// The plate is shop welded to the support.
        /// </summary>
        public ConnectionTypes SupportConnectionType { get; set; } = ConnectionTypes.Welded;

        public ConnectedElementType SupportElementType { get; set; }

        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        public Material SupportMaterial { get; set; }

        public JointType SupportPositionType { get; set; }

        public Section SupportSection { get; set; }

        public double TopCopeDepth { get; set; }

        public double TopCopeLength { get; set; }

        public double TopFillet { get; set; }
    }
}
