/*
 * Holds the inputs of a flange plate moment connection and derives one value,
 * DistanceBetweenFlanges, from BeamSection in UpdateData. The top and bottom flange plates have
 * mirrored property groups covering hole type, edge values, slot direction, beam weld setback and
 * size, distance to beam edge, length, thickness, weld type, width and a full-penetration flag.
 * The bolt layout, extra length and width, material and support weld size are each held once. The
 * support, the panel zone stiffeners and the Left* beam values are auto-properties that store what
 * is set. UpdateData must run after BeamSection is assigned, and a value written straight to
 * DistanceBetweenFlanges lasts only until its next call.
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
    public partial class FlangePlateJoint : SteelFrameJoint
    {
        /// <summary>
        /// The empty string, the same as in the other joint classes shown.
        /// </summary>
        public override string DesignTag => string.Empty;

        /// <summary>
        /// The moment's lever arm between the beam's flanges (their centres), which the flange
        /// forces are worked out over.
        /// </summary>
        public override void UpdateData()
        {
            // Reads BeamSection at the moment of the call, so later section changes need another
            // UpdateData before this value matches.
            DistanceBetweenFlanges = FlangesArm(BeamSection);
        }

        /// <summary>
        /// Without an initializer it starts at its enum's default value, unlike DWJoint, where
        /// BeamConnectionType starts at Welded. The same applies to SupportConnectionType below.
        /// </summary>
        public ConnectionTypes BeamConnectionType { get; set; }

        public HoleTypes BeamHoleType { get; set; }

        public Material BeamMaterial { get; set; }

        public RBeamIInfo BeamMemberInfo { get; set; }

        public Section BeamSection { get; set; }

        public SlotDirection BeamVertSlot { get; set; }

        public Bolt BoltsBeam { get; set; }

        public HoleTypes BottomFlangePlateBeamHoleType { get; set; }

        public double BottomFlangePlateBeamLeH { get; set; }

        public double BottomFlangePlateBeamLeV { get; set; }

        public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

        /// <summary>
        /// The weld setback and weld size on the beam side are kept per plate. On the support side,
        /// a single FlangePlateSupportWeldSize serves both plates.
        /// </summary>
        public double BottomFlangePlateBeamWeldSetback { get; set; }

        public double BottomFlangePlateBeamWeldSize { get; set; }

        public double BottomFlangePlateDistToBeamEdge { get; set; }

        public double BottomFlangePlateLength { get; set; }

        public double BottomFlangePlateThickness { get; set; }

        public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        public double BottomFlangePlateWidth { get; set; }

        public bool CenteredBeamMembers { get; set; }

        public ConnectionDesignFramework.Design.GetBooleanDelegate CheckConnectorFitInBeam { get; set; }

        public ConnectionDesignFramework.Design.GetBooleanDelegate CheckMembersCompatibility { get; set; }

        public RColumnPanelZoneInfo ColumnPanelZoneInfo { get; set; }

        public double DistanceBetweenFlanges { get; set; }

        public bool DoubleConnector { get; set; }

        public WebDoublerLocation DoublerLocation { get; set; }

        public bool DoublersFlush { get; set; }

        public bool ExistsBCWSupportWebWeld { get; set; }

        /// <summary>
        /// One bolt layout for both flange plates; the top and bottom groups carry only their own
        /// edge values, hole type and slot direction.
        /// </summary>
        public int FlangePlateBeamNcol { get; set; }

        public int FlangePlateBeamNrow { get; set; }

        public double FlangePlateBeamSpaH { get; set; }

        public double FlangePlateBeamSpaV { get; set; }

        /// <summary>
        /// FlangePlateExtraLength and FlangePlateExtraWidth are stored apart from the top and
        /// bottom plate lengths and widths, and this class does not add them together.
        /// </summary>
        public double FlangePlateExtraLength { get; set; }

        public double FlangePlateExtraWidth { get; set; }

        public Material FlangePlateMaterial { get; set; }

        public double FlangePlateSupportWeldSize { get; set; }

        public bool HasOppositeBeam { get; set; }

        public double HorizontalEccentricity { get; set; }

        /// <summary>
        /// The full-penetration flags are independent bools. The fillet-related sizes of the same
        /// plate are kept whatever a flag holds.
        /// </summary>
        public bool IsBottomFlangeFullPenetrationWeld { get; set; }

        public bool IsColumnEnd { get; set; }

        public bool IsStiffenersFullDepth { get; set; }

        public bool IsStiffenersSloped { get; set; }

        public bool IsTopFlangeFullPenetrationWeld { get; set; }

        /// <summary>
        /// Left-side beam values are stored apart from BeamSection and BeamMaterial. UpdateData
        /// uses only BeamSection, so changing LeftBeamSection does not affect
        /// DistanceBetweenFlanges.
        /// </summary>
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Material LeftBeamMaterial { get; set; }

        public Section LeftBeamSection { get; set; }

        public double LeftBeamSkewAngle { get; set; }

        public double LeftBeamSlopeAngle { get; set; }

        public double LeftConnectorThickness { get; set; }

        public int Location { get; set; }

        public double Setback { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        public WeldTypeDraw StiffenerWeldType { get; set; }

        public double StiffenersCornerClipLength { get; set; }

        public double StiffenersCornerClipWidth { get; set; }

        public double StiffenersLength { get; set; }

        public Material StiffenersMaterial { get; set; }

        public double StiffenersTp { get; set; }

        public Weld StiffenersWeld { get; set; }

        public double StiffenersWeldSize { get; set; }

        public double StiffenersWidth { get; set; }

        public ConnectionTypes SupportConnectionType { get; set; }

        public Material SupportMaterial { get; set; }

        public RSupportInfo SupportMemberInfo { get; set; }

        public JointType SupportPositionType { get; set; }

        public Section SupportSection { get; set; }

        /// <summary>
        /// A flag stored beside the single FlangePlateSupportWeldSize and the WeldSupport object;
        /// it changes neither of them here.
        /// </summary>
        public bool SymmPlateSupportWelds { get; set; }

        public double TopCopeDepth { get; set; }

        public double TopCopeLength { get; set; }

        public HoleTypes TopFlangePlateBeamHoleType { get; set; }

        public double TopFlangePlateBeamLeH { get; set; }

        public double TopFlangePlateBeamLeV { get; set; }

        public SlotDirection TopFlangePlateBeamVertSlot { get; set; }

        public double TopFlangePlateBeamWeldSetback { get; set; }

        public double TopFlangePlateBeamWeldSize { get; set; }

        public double TopFlangePlateDistToBeamEdge { get; set; }

        public double TopFlangePlateLength { get; set; }

        public double TopFlangePlateThickness { get; set; }

        public WeldTypeDraw TopFlangePlateWeldType { get; set; }

        public double TopFlangePlateWidth { get; set; }

        /// <summary>
        /// The panel zone stiffener settings that follow have the same member set as in DWJoint,
        /// apart from the vertical stiffener values that only DWJoint holds.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        public double WebStiffenerCornerClipLength { get; set; }

        public double WebStiffenerCornerClipWidth { get; set; }

        public Material WebStiffenerMaterial { get; set; }

        public double WebStiffenerTp { get; set; }

        public Weld WebStiffenerWeld { get; set; }

        public double WebStiffenerWeldSize { get; set; }

        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        public double WebStiffenerWidth { get; set; }

        /// <summary>
        /// WeldBeam and WeldSupport are separate Weld objects, and WeldsBeamArrangeF sets the
        /// fillet arrangement as a separate enum value.
        /// </summary>
        public Weld WeldBeam { get; set; }

        public Weld WeldSupport { get; set; }

        public FilletArrangeType WeldsBeamArrangeF { get; set; }
    }
}
