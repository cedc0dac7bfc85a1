/*
 * Holds a clip-angle connection's settings as plain properties with no logic. They split into a
 * beam side (AngleBeam with its edge distances, bolt grid and slot, BoltsBeam, WeldBeam,
 * BeamHoleType, BeamConnectionType) and a support side (the matching AngleSupport, BoltsSupport,
 * WeldSupport, SupportHoleType and SupportConnectionType entries). Through TConnectorDXF it also
 * inherits TConnector's BeamPlate, SupportPlate and SupportPositionType. The fit and compatibility
 * checks read those inherited members, not the angle properties declared here.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// A connection part of a gusset or brace joint, as the joint builds it and its design reads it.
    /// </summary>
    public partial class TClipAngleConnector : TConnectorDXF
    {
        public TGenericPlate AngleBeam { get; set; }

        public double AngleBeamLeH { get; set; }

        public double AngleBeamLeV { get; set; }

        /// <summary>
        /// Nothing here bounds these counts, so zero or negative values are stored as given; any
        /// range is up to the code that sets them.
        /// </summary>
        public int AngleBeamNcol { get; set; }

        public int AngleBeamNrow { get; set; }

        public SlotDirection AngleBeamVertSlot { get; set; }

        public TGenericPlate AngleSupport { get; set; }

        public double AngleSupportGage { get; set; }

        public double AngleSupportLeH { get; set; }

        public double AngleSupportLeV { get; set; }

        /// <summary>
        /// Like the beam-side counts, these are stored unchecked.
        /// </summary>
        public int AngleSupportNcol { get; set; }

        public int AngleSupportNrow { get; set; }

        public SlotDirection AngleSupportVertSlot { get; set; }

        public ConnectionTypes BeamConnectionType { get; set; }

        public HoleTypes BeamHoleType { get; set; }

        public Bolt BoltsBeam { get; set; }

        public Bolt BoltsSupport { get; set; }

        public double ConcentratedForceToMemberEndDistance { get; set; }

        public double DistTopEdge { get; set; }

        public double DistTopGirder { get; set; }

        public GirderBeamAlignment GirderBeamAlignment { get; set; }

        public double HorizontalEccentricity { get; set; }

        public Material Material { get; set; }

        public bool ShortSideOnBeam { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        /// <summary>
        /// IsSupportSideBolted reads the inherited SupportPlate's PlateType, not this value, so
        /// setting only this does not change what that check returns.
        /// </summary>
        public ConnectionTypes SupportConnectionType { get; set; }

        public ConnectedElementType SupportElementType { get; set; }

        public HoleTypes SupportHoleType { get; set; }

        public SlotDirection SupportVertSlot { get; set; }

        /// <summary>
        /// Distinct from the inherited SupportPositionType, which is what CheckMembersCompatibility
        /// tests for a column-web joint.
        /// </summary>
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        public double UserLength { get; set; }

        public Weld WeldBeam { get; set; }

        public Weld WeldSupport { get; set; }
    }
}
