/*
 * Holds a moment end plate connection's inputs as settable properties, which its connection
 * assigns and the record builders in the Infos part read. UpdateData derives one value, the flange
 * lever arm, from the beam section. Everything else is stored as it is set, with no checks or
 * defaults beyond each type's own. The left beam, haunch, stiffener and doubler values sit here
 * alongside the ones the record builders use.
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
    public partial class MomentEndPlateJointObsolete : SteelFrameJoint
    {
        /// <summary>
        /// Every instance returns an empty tag.
        /// </summary>
        public override string DesignTag => string.Empty;

        /// <summary>
        /// The moment's lever arm between the beam's flanges (their centres), which the flange
        /// forces are worked out over.
        /// </summary>
        public override void UpdateData()
        {
            // The arm is recomputed only when UpdateData runs, so after BeamSection changes,
            // DistanceBetweenBeamFlanges keeps its old value until the next call.
            DistanceBetweenBeamFlanges = FlangesArm(BeamSection);
        }

        /// <summary>
        /// Sets the outer bolt rows: four configurations give a top row and three give a bottom
        /// row, with BothFlangeExtended and ExtendedUnstiffenedConfiguration giving both.
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType { get; set; }

        public Weld BeamBottomFlangeWeld { get; set; }

        public double BeamBottomFlangeWeldSize { get; set; }

        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        public Material BeamMaterial { get; set; }

        /// <summary>
        /// Read both by UpdateData for the lever arm and by CreateBeamInfo through SectionIInfo, so
        /// both follow the same section.
        /// </summary>
        public Section BeamSection { get; set; }

        public Section BeamSectionTapered { get; set; }

        public Weld BeamTopFlangeWeld { get; set; }

        public double BeamTopFlangeWeldSize { get; set; }

        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        public MemberSectionType BeamType { get; set; }

        public Weld BeamWebWeld { get; set; }

        /// <summary>
        /// Paired with BeamWebWeld in the weld record; no web weld type is stored, because the
        /// record always uses a fillet.
        /// </summary>
        public double BeamWebWeldSize { get; set; }

        /// <summary>
        /// Sets both the bolt record's column count and the plate width; values of 1 or less add no
        /// column spacing to the width.
        /// </summary>
        public int BoltColumns { get; set; }

        public Bolt BoltsSupport { get; set; }

        public bool CenteredBeamMembers { get; set; }

        public double ConnectionPlateThickness { get; set; }

        /// <summary>
        /// Can be set directly, but UpdateData overwrites it.
        /// </summary>
        public double DistanceBetweenBeamFlanges { get; set; }

        public WebDoublerLocation DoublerLocation { get; set; }

        public bool DoublersFlush { get; set; }

        public double FlushExtensionDistance { get; set; }

        public Weld HSSSupportWeld { get; set; }

        public bool HasOppositeBeam { get; set; }

        public double HaunchFinalDepth { get; set; }

        public Weld HaunchFlangeWeld { get; set; }

        public double HaunchFlangeWeldSize { get; set; }

        public WeldTypeDraw HaunchFlangeWeldType { get; set; }

        public double HaunchInitialDepth { get; set; }

        public double HaunchLength { get; set; }

        public Section HaunchSection { get; set; }

        public Weld HaunchToBeamWeld { get; set; }

        public double HaunchToBeamWeldSize { get; set; }

        public bool IncludeMiniHaunch { get; set; }

        public bool IncludeStiffener { get; set; }

        public double InnerBottomBoltBeamFlangeDistance { get; set; }

        public int InnerBottomBoltRow { get; set; }

        public int InnerBottomBoltRowFlushed { get; set; }

        public double InnerBottomBoltSpaV { get; set; }

        public double InnerHaunchBoltBeamFlangeDistance { get; set; }

        public int InnerHaunchBoltRow { get; set; }

        public double InnerHaunchBoltSpaV { get; set; }

        public double InnerTopBoltBeamFlangeDistance { get; set; }

        public int InnerTopBoltRow { get; set; }

        public int InnerTopBoltRowFlushed { get; set; }

        public double InnerTopBoltSpaV { get; set; }

        public bool IsColumnEnd { get; set; }

        public bool IsStiffenersFullDepth { get; set; }

        public bool IsStiffenersSloped { get; set; }

        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Material LeftBeamMaterial { get; set; }

        public Section LeftBeamSection { get; set; }

        public Section LeftBeamSectionTapered { get; set; }

        public double LeftBeamSkewAngle { get; set; }

        public double LeftBeamSlopeAngle { get; set; }

        public MemberSectionType LeftBeamType { get; set; }

        public double LeftHaunchFinalDepth { get; set; }

        public double LeftHaunchInitialDepth { get; set; }

        public double LeftHaunchLength { get; set; }

        public Section LeftHaunchSection { get; set; }

        public Material Material { get; set; }

        /// <summary>
        /// Given to both outer bottom groups, the plain one and the design one.
        /// </summary>
        public double OuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// Only reaches a group built with zero rows.
        /// </summary>
        public double OuterHaunchBoltBeamFlangeDistance { get; set; }

        public double OuterTopBoltBeamFlangeDistance { get; set; }

        public HoleTypes PlateHoleType { get; set; }

        /// <summary>
        /// Used as the plate width's edge distance on each side and as Leh in both the plate and
        /// the support hole records.
        /// </summary>
        public double PlateLeH { get; set; }

        public double PlateLeV { get; set; }

        /// <summary>
        /// Also goes into the bolt length, added to the support flange thickness.
        /// </summary>
        public double PlateThickness { get; set; }

        public SlotDirection PlateVertSlot { get; set; }

        public double SkewAngle { get; set; }

        /// <summary>
        /// Given to both the top and bottom flange slopes of the beam record.
        /// </summary>
        public double SlopeAngle { get; set; }

        public double StiffenerThickness { get; set; }

        public WeldTypeDraw StiffenerWeldType { get; set; }

        public double StiffenersCornerClipLength { get; set; }

        public double StiffenersCornerClipWidth { get; set; }

        public double StiffenersLength { get; set; }

        public Material StiffenersMaterial { get; set; }

        public double StiffenersTp { get; set; }

        public Weld StiffenersWeld { get; set; }

        public double StiffenersWeldSize { get; set; }

        public double StiffenersWidth { get; set; }

        public HoleTypes SupportHoleType { get; set; }

        public Material SupportMaterial { get; set; }

        public JointType SupportPositionType { get; set; }

        /// <summary>
        /// May be null; the bolt length then uses the plate thickness alone.
        /// </summary>
        public Section SupportSection { get; set; }

        /// <summary>
        /// Serves both as the bolt columns' spacing and in the plate width.
        /// </summary>
        public double SupportSpaH { get; set; }

        /// <summary>
        /// Used as the spacing of every outer group, including those that hold one row or none.
        /// </summary>
        public double SupportSpaV { get; set; }

        public SlotDirection SupportVertSlot { get; set; }

        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// The only value carried into the panel zone record.
        /// </summary>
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
