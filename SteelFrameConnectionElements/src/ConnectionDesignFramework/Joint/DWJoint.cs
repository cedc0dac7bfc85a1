/*
 * Stores the inputs of a welded beam-to-column moment connection of this kind. UpdateData derives
 * three of them from the member sections: the flange lever arm from BeamSection, and the extension
 * plate width and length from BeamSection and SupportSection. Every other member is an
 * auto-property that holds what its setter is given, and BeamConnectionType alone starts at a
 * non-default value. UpdateData overwrites DistanceBetweenFlanges, ExtentionWidth and
 * ExtentionLength, so values assigned to them directly last only until the next call. It has to
 * run after the sections are set for the derived values to match them.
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
    public partial class DWJoint : SteelFrameJoint
    {
        /// <summary>
        /// Always the empty string, as in the other joint classes shown.
        /// </summary>
        public override string DesignTag => string.Empty;

        /// <summary>
        /// The extension plates take the beam's flange across its width (the length of their
        /// full-penetration weld to it) and reach from the column's web to its flange tips; the
        /// flange forces are worked out over the lever arm between the beam's flanges.
        /// </summary>
        public override void UpdateData()
        {
            // Uses the beam section as it is at the moment of the call. If BeamSection is replaced
            // later, this value stays stale until UpdateData runs again.
            DistanceBetweenFlanges = FlangesArm(BeamSection);
            // A missing beam section gives a width of 0 instead of an exception. Otherwise the
            // width is the beam's top flange width, so a bfTop of 200 gives 200.
            ExtentionWidth = BeamSection == null ? 0.0 : BeamSection.bfTop;
            // Half of what remains of the support's Width after its tw. For example, a Width of
            // 300 and a tw of 10 give (300 - 10) / 2 = 145. A null SupportSection gives 0.
            ExtentionLength = SupportSection == null ? 0.0 : (SupportSection.Width - SupportSection.tw) / 2.0;
        }

        /// <summary>
        /// The beam's flanges are welded directly to the support.
        /// </summary>
        public ConnectionTypes BeamConnectionType { get; set; } = ConnectionTypes.Welded;

        public Bolt BeamConnectorBolt { get; set; }

        /// <summary>
        /// The Weld object and BeamFlangeWeldSize are separate properties, so setting one does not
        /// change the other; the same holds for each Weld/...Size pair below.
        /// </summary>
        public Weld BeamFlangeWeld { get; set; }

        public double BeamFlangeWeldSize { get; set; }

        public WeldTypeDraw BeamFlangeWeldType { get; set; }

        public Material BeamMaterial { get; set; }

        public RBeamIInfo BeamMemberInfo { get; set; }

        public Section BeamSection { get; set; }

        public Weld BeamWebWeld { get; set; }

        public double BeamWebWeldSize { get; set; }

        public WeldTypeDraw BeamWebWeldType { get; set; }

        public double BottomCopeDepth { get; set; }

        public double BottomCopeLength { get; set; }

        public Weld BottomExtentionWeld { get; set; }

        public Weld BottomExtentionWeldColumnWeb { get; set; }

        public double BottomExtentionWeldColumnWebSize { get; set; }

        public int BottomExtentionWeldD { get; set; }

        public double BottomExtentionWeldSize { get; set; }

        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Both checks are properties that a caller assigns. This class stores them and does not
        /// invoke them itself.
        /// </summary>
        public ConnectionDesignFramework.Design.GetBooleanDelegate CheckConnectorFitInBeam { get; set; }

        public ConnectionDesignFramework.Design.GetBooleanDelegate CheckMembersCompatibility { get; set; }

        public RColumnPanelZoneInfo ColumnPanelZoneInfo { get; set; }

        public double DistanceBetweenFlanges { get; set; }

        public WebDoublerLocation DoublerLocation { get; set; }

        public bool DoublersFlush { get; set; }

        public double ExtentionLength { get; set; }

        public double ExtentionPlateCornerClip { get; set; }

        public double ExtentionPlateThickness { get; set; }

        public Weld ExtentionWeld { get; set; }

        public Weld ExtentionWeldColumnWeb { get; set; }

        public double ExtentionWeldColumnWebSize { get; set; }

        public int ExtentionWeldD { get; set; }

        public double ExtentionWeldSize { get; set; }

        public double ExtentionWidth { get; set; }

        public bool HasDogBone { get; set; }

        public bool HasOppositeBeam { get; set; }

        public bool HasVerticalStiffener { get; set; }

        public double HorizontalEccentricity { get; set; }

        public bool IsColumnEnd { get; set; }

        public bool IsExtentionPlateWeldedToColumnWeb { get; set; }

        public bool IsStiffenersFullDepth { get; set; }

        public bool IsStiffenersSloped { get; set; }

        /// <summary>
        /// The Left* members repeat the connector type, material, section, angles, connector
        /// thickness and RBS values for the left side. They are stored independently of the
        /// unprefixed ones, and only the left side has an RBS flag (LeftIsRBS).
        /// </summary>
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Material LeftBeamMaterial { get; set; }

        public Section LeftBeamSection { get; set; }

        public double LeftBeamSkewAngle { get; set; }

        public double LeftBeamSlopeAngle { get; set; }

        public double LeftConnectorThickness { get; set; }

        public bool LeftIsRBS { get; set; }

        public double LeftRBSa { get; set; }

        public double LeftRBSb { get; set; }

        public double LeftRBSc { get; set; }

        public int Location { get; set; }

        public Material Material { get; set; }

        public RBeamIInfo OppositeBeamMemberInfo { get; set; }

        public RBeamToColumnConnectorInfo OppositeConnectorInfo { get; set; }

        /// <summary>
        /// RBSa, RBSb and RBSc are plain doubles with no link to HasDogBone or to the left-side
        /// values.
        /// </summary>
        public double RBSa { get; set; }

        public double RBSb { get; set; }

        public double RBSc { get; set; }

        public double Setback { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        /// <summary>
        /// The vertical stiffener weld and its size sit beside HasVerticalStiffener and
        /// VerticalStiffenerThickness. They are kept whether or not the flag is set.
        /// </summary>
        public Weld StiffenerVerticalWeld { get; set; }

        public double StiffenerVerticalWeldSize { get; set; }

        public WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// The Stiffeners* group and the WebStiffener* group further down have parallel corner
        /// clip, material, Tp, weld, weld size and width members. Each group is set on its own, so
        /// values entered in one are not copied to the other.
        /// </summary>
        public double StiffenersCornerClipLength { get; set; }

        public double StiffenersCornerClipWidth { get; set; }

        public double StiffenersLength { get; set; }

        public Material StiffenersMaterial { get; set; }

        public double StiffenersTp { get; set; }

        public Weld StiffenersWeld { get; set; }

        public double StiffenersWeldSize { get; set; }

        public double StiffenersWidth { get; set; }

        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Support data arrives in two forms that are stored side by side: the raw material,
        /// position type and section, and the SupportMemberInfo object.
        /// </summary>
        public Material SupportMaterial { get; set; }

        public RSupportInfo SupportMemberInfo { get; set; }

        public JointType SupportPositionType { get; set; }

        public Section SupportSection { get; set; }

        public double TopCopeDepth { get; set; }

        public double TopCopeLength { get; set; }

        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        public double VerticalStiffenerThickness { get; set; }

        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        public double WebStiffenerCornerClipLength { get; set; }

        public double WebStiffenerCornerClipWidth { get; set; }

        public Material WebStiffenerMaterial { get; set; }

        public double WebStiffenerTp { get; set; }

        public Weld WebStiffenerWeld { get; set; }

        public double WebStiffenerWeldSize { get; set; }

        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        public double WebStiffenerWidth { get; set; }
    }
}
