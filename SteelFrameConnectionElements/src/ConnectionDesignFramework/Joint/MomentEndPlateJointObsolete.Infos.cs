/*
 * Builds the records the end plate, bolt, weld, support and panel zone designs read, each as a new
 * object filled from the joint's current property values on every call, so a record taken earlier
 * does not follow later changes to the joint. The plate configuration sets two flags that decide
 * whether a single outer bolt row sits above the top flange and below the bottom flange. Every
 * bolt group goes through one small helper. The support bolted record reuses the support record.
 * The plate and the support holes share the plate's edge distances.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Definitions.Elements;

    /// <summary>
    /// The design data the end plate and panel zone designs read, made from the joint's values.
    /// </summary>
    public partial class MomentEndPlateJointObsolete
    {
        /// <summary>
        /// The plate is extended beyond the top (bottom) flange and holds a bolt row there.
        /// </summary>
        private bool ExtendedAtTop => BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration
            || BEPlateType == ExtendedPlateConfiguration.ExtendedOneWayConfiguration
            || BEPlateType == ExtendedPlateConfiguration.BothFlangeExtended
            || BEPlateType == ExtendedPlateConfiguration.TopFlangeExtended;

        /// <summary>
        /// Unlike the top flag, this is false for ExtendedOneWayConfiguration and
        /// TopFlangeExtended. So ExtendedOneWayConfiguration gives one outer row at the top and
        /// none at the bottom.
        /// </summary>
        private bool ExtendedAtBottom => BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration
            || BEPlateType == ExtendedPlateConfiguration.BothFlangeExtended
            || BEPlateType == ExtendedPlateConfiguration.BottomFlangeExtended;

        /// <summary>
        /// Every dimension is copied from the SectionIInfo wrapper rather than from BeamSection
        /// itself, so the top and bottom flange values come from one source.
        /// </summary>
        public RBeamIInfo CreateBeamInfo()
        {
            SectionIInfo section = new SectionIInfo(BeamSection, BuiltUpIFlangePosition.None);
            // SlopeAngle is given to both flanges, so the bottom flange is taken as parallel to
            // the top.
            return new RBeamIInfo
            {
                BeamType = BeamType,
                Section = section,
                SlopeAngle = SlopeAngle,
                SlopeAngleBottomFlange = SlopeAngle,
                d = section.d,
                tw = section.tw,
                bftop = section.bfTop,
                bfbot = section.bfBot,
                tftop = section.tfTop,
                tfbot = section.tfBot,
                kTop = section.kTop,
                kBot = section.kBot
            };
        }

        /// <summary>
        /// The thickness is set after the constructor runs, so it overrides any value the
        /// constructor may have put there.
        /// </summary>
        public RSupportInfo CreateSupportInfo()
        {
            return new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType)
            {
                ConnectionPlateThickness = ConnectionPlateThickness
            };
        }

        /// <summary>
        /// A count of zero gives a group object that holds no rows; the outer haunch group is
        /// always built that way.
        /// </summary>
        private static RBoltGroupInfoAlert Group(int Rows, double Spacing, double DistanceToBeamFlange)
        {
            return new RBoltGroupInfoAlert { RowCount = Rows, VerticalSpacing = Spacing, DistanceToBeamFlange = DistanceToBeamFlange };
        }

        /// <summary>
        /// The rows inside the flanges (and the haunch) as given; one row outside each flange the
        /// plate is extended beyond.
        /// </summary>
        public RBoltsISectionInfo CreateBoltsInfoAlert()
        {
            // With ExtendedOneWayConfiguration, outerTop is 1 and outerBottom is 0; with
            // BothFlangeExtended, both are 1; with any configuration neither flag names, both are
            // 0.
            int outerTop = ExtendedAtTop ? 1 : 0;
            int outerBottom = ExtendedAtBottom ? 1 : 0;
            // BoltLength is the plate plus the support flange, for example 0.75 + 0.5 = 1.25; with
            // no support section it is the plate alone. Each group's row count is also set in its
            // own count field from the same value. The outer groups use SupportSpaV as their
            // spacing. The outer bottom group is built twice, as two separate objects.
            return new RBoltsISectionInfo
            {
                Bolt = BoltsSupport,
                NrCols = BoltColumns,
                HorizontalSpacing = SupportSpaH,
                BoltLength = PlateThickness + (SupportSection == null ? 0.0 : SupportSection.tf),
                InnerTopBoltGroupInfo = Group(InnerTopBoltRow, InnerTopBoltSpaV, InnerTopBoltBeamFlangeDistance),
                InnerTopBoltGroupInfoRowCount = InnerTopBoltRow,
                InnerBottomBoltGroupInfo = Group(InnerBottomBoltRow, InnerBottomBoltSpaV, InnerBottomBoltBeamFlangeDistance),
                InnerBottomBoltGroupInfoRowCount = InnerBottomBoltRow,
                InnerHaunchBoltGroupInfo = Group(InnerHaunchBoltRow, InnerHaunchBoltSpaV, InnerHaunchBoltBeamFlangeDistance),
                OuterTopBoltGroupInfo = Group(outerTop, SupportSpaV, OuterTopBoltBeamFlangeDistance),
                OuterTopBoltGroupInfoRowCount = outerTop,
                OuterBottomBoltGroupInfo = Group(outerBottom, SupportSpaV, OuterBottomBeamFlangeDistance),
                OuterBottomDesignBoltGroupInfo = Group(outerBottom, SupportSpaV, OuterBottomBeamFlangeDistance),
                OuterBottomBoltGroupInfoRowCount = outerBottom,
                OuterHaunchBoltGroupInfo = Group(0, SupportSpaV, OuterHaunchBoltBeamFlangeDistance)
            };
        }

        /// <summary>
        /// The plate: its thickness, its width over the bolt columns with an edge distance each
        /// side, its holes.
        /// </summary>
        public REndPlateInfo CreatePlateGeometryInfo()
        {
            // For example, 2 columns at SupportSpaH 5.5 with PlateLeH 1.5 give 1 × 5.5 + 2 × 1.5 =
            // 8.5. A count of 0 or 1 gives just 2 × PlateLeH.
            return new REndPlateInfo
            {
                Thickness = PlateThickness,
                Width = Math.Max(BoltColumns - 1, 0) * SupportSpaH + 2.0 * PlateLeH,
                PlateAlignment = PlateDirection.PlateTypeNormalHorizontal,
                BoltHoleInfo = new RBoltHolesOptimizableInfo { HoleType = PlateHoleType, VertSlot = PlateVertSlot, Leh = PlateLeH, Lev = PlateLeV }
            };
        }

        /// <summary>
        /// The support holes take their own hole type and slot, but the plate's PlateLeH and
        /// PlateLeV as edge distances.
        /// </summary>
        public RSupportBoltedDesignInfo CreateSupportBoltedDesignInfo()
        {
            return new RSupportBoltedDesignInfo
            {
                BasicInfo = CreateSupportInfo(),
                BoltInfo = new RBoltHolesOptimizableInfo { HoleType = SupportHoleType, VertSlot = SupportVertSlot, Leh = PlateLeH, Lev = PlateLeV }
            };
        }

        public RColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // Only the web stiffener type is set; the panel zone record's other values are left as
            // they are when the record is created.
            return new RColumnPanelZoneInfo { WebStiffenerType = WebPanelZoneStiffenersType };
        }

        /// <summary>
        /// The flanges' welds as given; the web is fillet welded.
        /// </summary>
        public RWeldsIInfo<RWeldInfoAlert> CreateWeldsIInfoAlert()
        {
            // The web weld's size is taken as given, but its type is always Fillet, whatever else
            // the joint holds.
            return new RWeldsIInfo<RWeldInfoAlert>
            {
                TopFlange = new RWeldInfoAlert { Weld = BeamTopFlangeWeld, WeldSize = BeamTopFlangeWeldSize, WeldType = BeamTopFlangeWeldType },
                BottomFlange = new RWeldInfoAlert { Weld = BeamBottomFlangeWeld, WeldSize = BeamBottomFlangeWeldSize, WeldType = BeamBottomFlangeWeldType },
                Web = new RWeldInfoAlert { Weld = BeamWebWeld, WeldSize = BeamWebWeldSize, WeldType = WeldTypeDraw.Fillet }
            };
        }
    }
}
