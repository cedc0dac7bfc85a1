/*
 * Designs and reports a bolted moment end plate connection with the GB50017-2013 code classes. It
 * works on geometry records for the plate, support, beam, welds and bolts that the constructor
 * receives and that the optimizer later changes in place. Flange forces come from the column-face
 * moment, shifted by the axial load times a section-dependent arm, then divided by a lever arm
 * that depends on whether the beam is uniform, tapered or haunched. Bolt interaction and weld
 * stresses are computed by the design code object and paired with capacities through the
 * designer's reporting calls, with each report section wrapped in ReportBegin and ReportEnd.
 * Optimize adjusts the plate edge distance, then the bolt rows, then the three weld sizes, and
 * haunch data and the panel zone designer must be assigned before the paths that read them run.
 */
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Loads;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;
using System;
using System.Linq;

namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    /// This class handles design of Extended End Plates
    /// </summary>
    public class MomentEndPlateDesignGB : IDesignReport, IDesign
    {
        private const int MAX_ROWS_COUNT = 3;
        /// <summary>
        /// End plate record whose thickness, width, alignment and hole data drive the geometry
        /// checks; OptimizePlateWidth and SetMomentEndPlateThickness write back into it.
        /// </summary>
        private REndPlateInfo m_momentEndPlate;

        private RSupportBoltedDesignInfo m_supportDesignInfo;

        private RBeamIInfo m_beamDesignInfo;

        private RWeldsIInfo<RWeldInfoAlert> m_weldsDesignInfo;
        private RWeldsHaunchInfo<RWeldInfoAlert> m_weldsHaunchDesignInfo;
        /// <summary>
        /// Bolt layout split into inner and outer groups above and below the flanges; the optimizer
        /// changes its row counts and horizontal spacing.
        /// </summary>
        private RBoltsISectionInfo m_boltsDesignInfo;
        /// <summary>
        /// Set only by AssignBeamHaunchInfo; read by the haunched-section branches and the haunch
        /// helpers, so it must be assigned before they run for a haunched beam.
        /// </summary>
        private RHaunchInfo m_haunchInfo;
        private double m_connectionPlateThickness = 0;
        private double m_HSSSupportWeldFexx = 0;
        private readonly bool m_includeBeamStiffener = false;
        private double m_flushExtensionLength = 0;
        /// <summary>
        /// Cosine of the beam slope, computed once in the constructor; dividing by it turns a
        /// vertical depth into a length along a sloped beam, e.g. at 30° it is about 0.866, so 220
        /// mm becomes about 254 mm, and at 0° lengths are unchanged.
        /// </summary>
        private readonly double m_cosSlopeAngle;

        /// <summary>
        /// Assigned through the ColumnPanelZoneDesigner property; ReportColumnPanelZoneCapacities
        /// dereferences it for non-rectangular supports at moment positions.
        /// </summary>
        private ColumnPanelZoneDesignerGB m_columnPanelZoneDesigner;

        private readonly SupportBeamDesignLoadsMomentConnectionsGB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersGB m_designParameters;
        private readonly DesignCodeGB m_designCode;        
        /// <summary>
        /// Location index passed to every ReportCapacity call and returned by
        /// IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        #region Shared with External Class Reporting PlateEndBoltsMomentShear Capacity
        /// <summary>
        /// Base the Report Capacity.
        /// </summary>
        protected RCapacity ReportEndPlateBoltsMomentShearCapacity()
        {
            // Pairs the bolt capacity getter, which returns 1, with the tension-shear interaction
            // ratio, so the interaction value is reported against a capacity of 1.
            return m_designer.ReportCapacity(GetEndPlateBoltNvNtCapacity, GetBoltTensionShearInteraction, 45, m_location);
        }
        #endregion

        #region Shared with External Class Reporting Beam Side Weld Capacities

        /// <summary>
        /// The fillet strength looked up by the weld's name is paired with the normal stress from
        /// the top flange force; the bottom flange uses the same pairing, and the web uses a shear
        /// stress from the vertical load.
        /// </summary>
        protected RCapacity ReportBeamFlangeWeldCapacityTopFlange()
        {
            return m_designer.ReportCapacity(GetBeamTopFlangeWeldFfwCapacity, GetTopFlangetWeldShearStress, 7, m_location);
        }

        protected RCapacity ReportBeamFlangeWeldCapacityBottomFlange()
        {
            return m_designer.ReportCapacity(GetBeamBottomFlangeWeldFfwCapacity, GetBottomFlangetWeldShearStress, 5, m_location);
        }

        protected RCapacity ReportBeamWebWeldCapacityShear()
        {
            return m_designer.ReportCapacity(GetPlateSupportWeldShearCapacity, GetWebWeldShearStress, 8, m_location);
        }

        #endregion

        #region GetWarnings And WarningCriteria

        /// <summary>
        /// True when the largest negative-moment demand is at least the largest positive one; the
        /// MathEx.ZERO tolerance lets equal values, such as both zero, count as the top flange. The
        /// returned indices are discarded.
        /// </summary>
        private bool TopFlangeHasMaximumMoment()
        {
            int tmpIndex;
            double negativeMoment = m_designer.MaximumValue(GetConnectionRequiredMomentNegative, out tmpIndex);
            double positiveMoment = m_designer.MaximumValue(GetConnectionRequiredMomentPositive, out tmpIndex);

            return negativeMoment > positiveMoment - MathEx.ZERO;
        }

        private bool IsHaunchedBeam()
        {
            return m_beamDesignInfo.BeamType == MemberSectionType.HaunchedSection;
        }

        private bool IsSlipCriticalBoltsUsed()
        {
            return m_boltsDesignInfo.Bolt.IsPreStressed;
        }

        private double POnGetMomentEndPlateThickness()
        {
            return m_momentEndPlate.Thickness;
        }

        private double GetBoltsMaxDistance()
        {
            return m_boltsDesignInfo.BoltLength;
        }

        private double POnGetTopFlangeWeldSize()
        {
            return m_weldsDesignInfo.TopFlange.WeldSize;
        }

        private double POnGetBottomFlangeWeldSize()
        {
            return m_weldsDesignInfo.BottomFlange.WeldSize;
        }

        private double POnGetWebWeldSize()
        {
            return m_weldsDesignInfo.Web.WeldSize;
        }

        private double POnGetHaunchFlangeWeldSize()
        {
            return m_weldsHaunchDesignInfo.Flange.WeldSize;
        }

        private double POnGetHaunchWebToBeamWeldSize()
        {
            return m_weldsHaunchDesignInfo.WebToBeam.WeldSize;
        }

        private bool POnGetValidFlangeWeld()
        {
            return true;
        }

        private double POnGetConnectionPlateThickness()
        {
            return m_supportDesignInfo.BasicInfo.ConnectionPlateThickness;
        }

        private void SetMomentEndPlateThickness(double Value)
        {
            m_momentEndPlate.Thickness = Value;
        }

        /// <summary>
        /// The support info is read, changed and assigned back, the same read-modify-write the weld
        /// setters below use, which keeps the change if the property returns a value type.
        /// </summary>
        private void SetSupporConnectionPlateThickness(double Value)
        {
            RSupportInfo supportBasicInfo = m_supportDesignInfo.BasicInfo;
            supportBasicInfo.ConnectionPlateThickness = Value;
            m_supportDesignInfo.BasicInfo = supportBasicInfo;
        }

        private void SetWebWeldSize(double Value)
        {
            RWeldInfoAlert rWeldInfo = m_weldsDesignInfo.Web;
            rWeldInfo.WeldSize = Value;
            m_weldsDesignInfo.Web = rWeldInfo;
        }

        private void SetTopFlangeWeldSize(double Value)
        {
            RWeldInfoAlert rWeldInfo = m_weldsDesignInfo.TopFlange;
            rWeldInfo.WeldSize = Value;
            m_weldsDesignInfo.TopFlange = rWeldInfo;
        }

        private void SetBottomFlangeWeldSize(double Value)
        {
            RWeldInfoAlert rWeldInfo = m_weldsDesignInfo.BottomFlange;
            rWeldInfo.WeldSize = Value;
            m_weldsDesignInfo.BottomFlange = rWeldInfo;
        }

        private bool POnGetValidStep()
        {
            // Counts a step as valid only while the outer top group has fewer than three rows, so
            // two rows pass and three do not.
            return m_boltsDesignInfo.OuterTopBoltGroupInfo.RowCount < 3;
        }

        private double[] GetAllowedWeldSizes()
        {
            // Fourteen sizes from 3 mm to 16 mm in 1 mm steps, scaled into the global length unit.
            return new double[] { 3 * GlobalUnitSystem.Length.mm, 4 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 7 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm, 9 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 11 * GlobalUnitSystem.Length.mm, 12 * GlobalUnitSystem.Length.mm, 13 * GlobalUnitSystem.Length.mm, 14 * GlobalUnitSystem.Length.mm, 15 * GlobalUnitSystem.Length.mm, 16 * GlobalUnitSystem.Length.mm };
        }

        /// <summary>
        /// Web depth left below the lowest inner top bolt row: depth minus the first row's offset
        /// from the flange, minus the span of the remaining rows, minus kBot. E.g. 500 − 50 − (2 −
        /// 1)·80 − 30 = 340.
        /// </summary>
        private double GetWebLenghtToWeldCapacityGetInnerRowDistanceToFlange()
        {
            return m_beamDesignInfo.d - m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange -
                   (m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount - 1) * m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing - m_beamDesignInfo.kBot;
        }

        /// <summary>
        /// Half the depth between the k regions, measured along the slope: with d = 500, kTop =
        /// kBot = 30 and no slope, (250 − 30)/1 = 220.
        /// </summary>
        private double GetWebLenghtToWeldCapacityWeldedSide()
        {
            return ((m_beamDesignInfo.d / 2) - (m_beamDesignInfo.kTop + m_beamDesignInfo.kBot) / 2) / m_cosSlopeAngle;
        }

        /// <summary>
        /// Adds two bolt diameters to the web length below the inner rows, e.g. 340 + 2·20 = 380.
        /// </summary>
        private double GetWebLenghtToWeldCapacityBoltedSide()
        {
            return GetWebLenghtToWeldCapacityGetInnerRowDistanceToFlange() + 2 * m_boltsDesignInfo.Bolt.Diameter;
        }

        /// <summary>
        /// The shorter of the welded-side and bolted-side lengths governs; with the numbers above,
        /// min(220, 380) = 220.
        /// </summary>
        private double GetWebLenghtToWeldCapacity()
        {
            return Math.Min(GetWebLenghtToWeldCapacityWeldedSide(), GetWebLenghtToWeldCapacityBoltedSide());
        }

        /// <summary>
        /// Weld run around the flange (both faces and both edges) minus the part the web covers: tf
        /// = 16, bf = 200, tw = 10 gives 2·216 − 10 = 422.
        /// </summary>
        private double GetTotalBeamTopFlangeWeld()
        {
            return 2 * (m_beamDesignInfo.tftop + m_beamDesignInfo.bftop) - m_beamDesignInfo.tw;
        }

        private double GetTotalBeamBottomFlangeWeld()
        {
            return 2 * (m_beamDesignInfo.tfbot + m_beamDesignInfo.bfbot) - m_beamDesignInfo.tw;
        }

        /// <summary>
        /// Takes the smaller of half the clear web depth and the clear depth less the outer top
        /// bolt zone; with d = 500, flanges 16, no slope, offset 50 and 20 mm bolts: min(234, 468 −
        /// 90) = 234.
        /// </summary>
        private double GetShearColumnWeldLength()
        {
            return Math.Min(((m_beamDesignInfo.d / 2) - (m_beamDesignInfo.tftop / 2) - (m_beamDesignInfo.tfbot / 2)) / m_cosSlopeAngle,
                ((m_beamDesignInfo.d - m_beamDesignInfo.tftop - m_beamDesignInfo.tfbot) / m_cosSlopeAngle) - (m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange + 2 * m_boltsDesignInfo.Bolt.Diameter));
        }

        /// <summary>
        /// Outer top row offset from the flange plus two bolt diameters, e.g. 50 + 2·20 = 90.
        /// </summary>
        private double GetTensionColumnWeldLength()
        {
            return m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange + 2 * m_boltsDesignInfo.Bolt.Diameter;
        }

        /// <summary>
        /// Counts only the inner top and inner bottom groups; GetEndPlateBoltNumberTotal also adds
        /// the outer groups.
        /// </summary>
        private int GetTotalNumberOfBoltRows()
        {
            return GetTopFlangeBoltRows() + GetBottomFlangeBoltRows();
        }

        private int GetTopFlangeBoltRows()
        {
            return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount;
        }

        private int GetBottomFlangeBoltRows()
        {
            return m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount;
        }

        private double GetBoltVerticalSpacingAtTopFlange()
        {
            return m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing;
        }

        private double GetBoltVerticalSpacingAtBottomFlange()
        {
            return m_boltsDesignInfo.InnerBottomBoltGroupInfo.VerticalSpacing;
        }

        /// <summary>
        /// Non-rectangular supports get the warning when the horizontal bolt spacing is not below
        /// the connected width; rectangular supports get it when the spacing is not above that
        /// width. A null result means no warning.
        /// </summary>
        private int? CheckBoltSpaHOnSupport()
        {
            if (m_supportDesignInfo.BasicInfo.SectionShape != SectionShapes.Rectangular)
            {
                if (m_boltsDesignInfo.HorizontalSpacing < m_supportDesignInfo.BasicInfo.ConnectedWidth)
                {
                    return null;
                }

                return (int)LanguageStrings.ConnectionWarnings.HorizontalBoltsOutOfBeamFlange;
            }

            if (m_boltsDesignInfo.HorizontalSpacing > m_supportDesignInfo.BasicInfo.ConnectedWidth)
            {
                return null;
            }

            return (int)LanguageStrings.ConnectionWarnings.HorizontalBoltsOutOfBeamFlange;
        }

        /// <summary>
        /// Warns unless the plate width exceeds the wider of the two flanges; the MathEx.ZERO
        /// tolerance lets a width equal to that flange pass.
        /// </summary>
        private int? CheckBeamInsideExtendedPlate()
        {
            if (m_momentEndPlate.Width > Math.Max(m_beamDesignInfo.bftop, m_beamDesignInfo.bfbot) - MathEx.ZERO)
            {
                return null;
            }

            return (int)LanguageStrings.ConnectionWarnings.BeamFlangesOutsideOfConnectedPlate;
        }

        /// <summary>
        /// Distance between the flange force lines. For a uniform beam this is the depth less half
        /// of each flange, e.g. 500 − 8 − 8 = 484. Tapered and haunched beams correct for the
        /// flange slopes, and the haunched case adds the haunch depth. Other section types return
        /// 0.
        /// </summary>
        private double GetBeamFlangeForceLeverArm()
        {
            switch (m_beamDesignInfo.BeamType)
            {
                case MemberSectionType.UniformSection:
                    return m_beamDesignInfo.d - m_beamDesignInfo.tftop / 2 - m_beamDesignInfo.tfbot / 2;
                case MemberSectionType.TaperedSection:
                    return m_beamDesignInfo.d * m_cosSlopeAngle - m_beamDesignInfo.tftop / 2 - ((m_beamDesignInfo.tfbot * m_cosSlopeAngle) / 2) / MathEx.CosDeg(m_beamDesignInfo.SlopeAngleBottomFlange);
                case MemberSectionType.HaunchedSection:
                    return m_beamDesignInfo.d - m_beamDesignInfo.tftop / 2 + m_haunchInfo.InitialDepth * m_cosSlopeAngle - m_haunchInfo.SectionTf / 2 * m_cosSlopeAngle / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Flange force is the moment over the lever arm, scaled by the slope cosine: 242000 over
        /// an arm of 484 with cosine 1 gives 500. A lever arm of 0, from an unlisted section type,
        /// makes this division infinite.
        /// </summary>
        private double GetHorizontalBeamFlangeForce(double Moment)
        {
            return Moment * (m_cosSlopeAngle / GetBeamFlangeForceLeverArm());
        }

        private double GetColumnFaceMoment()
        {
            return m_loads.InPlaneMoment();
        }

        /// <summary>
        /// Wider flange plus 25 mm, e.g. flanges of 200 and 180 give 225.
        /// </summary>
        private double GetRecommendedPlateWidth()
        {
            return Math.Max(m_beamDesignInfo.bftop, m_beamDesignInfo.bfbot) + 25 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Each Check* helper pairs an actual dimension with its code limits in a
        /// SmallDimensionCheckConstrains. The vertical edge check passes the slot data whole; the
        /// horizontal one reduces it to whether the slot is vertical.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMEPlateVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_momentEndPlate.BoltHoleInfo.Lev, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckMEPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_momentEndPlate.BoltHoleInfo.Leh, m_designCode.GetMinLeH(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot.IsVertical()));
        }

        /// <summary>
        /// The support's horizontal edge distance is measured against the GetMinLeV minimum
        /// computed from the end plate's hole data.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_supportDesignInfo.BoltInfo.Leh, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckMEPlateTopFlangeSpaV()
        {
            return new SmallDimensionCheckConstrains(GetBoltVerticalSpacingAtTopFlange(), m_designCode.GetRecommendedSpacing(m_boltsDesignInfo.Bolt));
        }

        private SmallDimensionCheckConstrains CheckMEPlateBottomFlangeSpaV()
        {
            return new SmallDimensionCheckConstrains(GetBoltVerticalSpacingAtBottomFlange(), m_designCode.GetRecommendedSpacing(m_boltsDesignInfo.Bolt));
        }

        /// <summary>
        /// The haunch row spacing check reads the bottom-flange inner group spacing.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMEPlateHaunchFlangeSpaV()
        {
            return new SmallDimensionCheckConstrains(GetBoltVerticalSpacingAtBottomFlange(), m_designCode.GetRecommendedSpacing(m_boltsDesignInfo.Bolt));
        }

        private SmallDimensionCheckConstrains CheckMEPlateSpaH()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.HorizontalSpacing, m_designCode.GetRecommendedSpacing(m_boltsDesignInfo.Bolt));
        }

        /// <summary>
        /// Bolt diameter has no lower limit (null) and an upper limit that the design code derives
        /// from the plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMEPlateBoltDiameter()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.Bolt.Diameter, null, m_designCode.GetMaxBoltDiaByPlateThickness(m_momentEndPlate.Thickness));
        }

        /// <summary>
        /// Row offsets from each flange, inner and outer, are checked against the same minimum
        /// vertical edge distance used for the plate edge.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltOuterDistanceToTopFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckBoltInnerDistanceToTopFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckBoltOuterDistanceToHaunchFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.OuterHaunchBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckBoltInnerDistanceToHaunchFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.InnerHaunchBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckBoltOuterDistanceToBottomFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private SmallDimensionCheckConstrains CheckBoltInnerDistanceToBottomFlange()
        {
            return new SmallDimensionCheckConstrains(m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange, m_designCode.GetMinLeV(m_boltsDesignInfo.Bolt, m_momentEndPlate.BoltHoleInfo.HoleType, m_designParameters.ShearedEdges, m_momentEndPlate.BoltHoleInfo.VertSlot));
        }

        private void CollectWarningsConnectorBeamSide()
        {
            m_designer.AddWarning(this, CheckBeamInsideExtendedPlate(), WarningTypes.User);
        }

        /// <summary>
        /// Non-rectangular supports are checked only at moment positions; rectangular supports are
        /// always checked.
        /// </summary>
        private void CollectWarningsConnectorSupportSide()
        {
            if (m_supportDesignInfo.BasicInfo.SectionShape != SectionShapes.Rectangular)
            {
                if (m_supportDesignInfo.BasicInfo.PositionType == JointType.Moment)
                {
                    m_designer.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.User);
                }
            }
            else
            {
                m_designer.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.User);
            }
        }
        #endregion

        #region Add Procedures

        private void AddPlateThicknessTopFlangeProcedures(CapacityInfo Procedures)
        {
        }

        private void AddPlateThicknessBottomFlangeProcedures(CapacityInfo Procedures)
        {
        }

        /// <summary>
        /// Plate thickness bounds and step: 4 mm to 100 mm in 3 mm steps.
        /// </summary>
        private double GetMaximumPlateThickness()
        {
            return 100 * GlobalUnitSystem.Length.mm;
        }

        private double GetMinimumPlateThickness()
        {
            return 4 * GlobalUnitSystem.Length.mm;
        }

        private double GetPlateThicknessWorkableStep()
        {
            return 3 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Arm from mid-depth to the bottom flange force line, used to shift the moment by the
        /// axial load. Uniform beams divide by the slope cosine, tapered beams correct only the
        /// flange term by its own angle, and haunched beams add the haunch depth.
        /// </summary>
        private double GetArmDistanceForNegativeMomentModifiedByAxialLoad()
        {
            switch (m_beamDesignInfo.BeamType)
            {
                case MemberSectionType.UniformSection:
                    return (m_beamDesignInfo.d / 2 - m_beamDesignInfo.tfbot / 2) / m_cosSlopeAngle;
                case MemberSectionType.TaperedSection:
                    return m_beamDesignInfo.d / 2 - (m_beamDesignInfo.tfbot / 2) / MathEx.CosDeg(m_beamDesignInfo.SlopeAngleBottomFlange);
                case MemberSectionType.HaunchedSection:
                    return (m_beamDesignInfo.d / 2) / m_cosSlopeAngle + m_haunchInfo.InitialDepth - (m_haunchInfo.SectionTf / 2) / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Arm to the top flange line; haunched beams share the uniform formula because the haunch
        /// sits below the bottom flange.
        /// </summary>
        private double GetArmDistanceForPositiveMomentModifiedByAxialLoad()
        {
            switch (m_beamDesignInfo.BeamType)
            {
                case MemberSectionType.UniformSection:
                case MemberSectionType.HaunchedSection:
                    return (m_beamDesignInfo.d / 2 - m_beamDesignInfo.tftop / 2) / m_cosSlopeAngle;
                case MemberSectionType.TaperedSection:
                    return m_beamDesignInfo.d / 2 - (m_beamDesignInfo.tftop / 2) / m_cosSlopeAngle;
                default:
                    return 0;
            }
        }
        #endregion

        #region Boolean
        private bool IsBeamSpliceConnection()
        {
            return m_supportDesignInfo.BasicInfo.PositionType == JointType.BeamSplice;
        }

        /// <summary>
        /// Flange length along its slope, e.g. a member length of 1000 at 30° gives about 1154.7.
        /// </summary>
        private double HaunchFlangeBucklingLength()
        {
            return m_haunchInfo.MemberLength / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle);
        }

        /// <summary>
        /// Same perimeter rule as the beam flanges, applied to the haunch section dimensions.
        /// </summary>
        private double GetTotalHaunchFlangeWeld()
        {
            return 2 * (m_haunchInfo.SectionTf + m_haunchInfo.SectionBf) - m_haunchInfo.SectionTw;
        }

        /// <summary>
        /// In-plane moment divided by the distance between flange centroids, without slope
        /// correction.
        /// </summary>
        private double GetFactoredHaunchWebForceBottomBeamFlangeForce()
        {
            return m_loads.InPlaneMoment() / (m_beamDesignInfo.d - m_beamDesignInfo.tftop / 2 - m_beamDesignInfo.tfbot / 2);
        }

        /// <summary>
        /// Titles swap when the plate is normal-horizontal; GetSupportSideTitle returns the other
        /// title, so the two sections never share a heading.
        /// </summary>
        private string GetBeamSideTitle()
        {
            if (m_momentEndPlate.PlateAlignment != PlateDirection.PlateTypeNormalHorizontal)
            {
                return LanguageReport.Beam;
            }
            return LanguageReport.Support;
        }

        private string GetSupportSideTitle()
        {
            if (m_momentEndPlate.PlateAlignment != PlateDirection.PlateTypeNormalHorizontal)
            {
                return LanguageReport.Support;
            }
            return LanguageReport.Beam;
        }

        private void ReportSupportSideCapacitiesSectionI()
        {
        }

        /// <summary>
        /// Returns null for any non-fillet weld. For a fillet it uses the top-flange force, the top
        /// flange width and the top flange weld size, whatever flange record is passed in.
        /// </summary>
        private Double? GetWeldCapacityPerFlange(RWeldInfoAlert FlangeWeldData)
        {
            double? res = null;
            if (FlangeWeldData.WeldType == WeldTypeDraw.Fillet)
            {
                var Puf = m_loads.PufTop();

                res = m_designCode.GetFilletWeld2SideNormalStrength(Puf, m_beamDesignInfo.Section.bfTop, m_weldsDesignInfo.TopFlange.WeldSize);
            }

            return res;
        }
        /// <summary>
        /// Only a plate aligned along the beam reports the beam slope; other alignments report 0.
        /// m_cosSlopeAngle always uses the beam slope.
        /// </summary>
        protected double GetBeamSlopeAngle()
        {
            if (m_momentEndPlate.PlateAlignment == PlateDirection.PlateTypeAlongBeam)
            {
                return m_beamDesignInfo.SlopeAngle;
            }
            return 0;
        }

        /// <summary>
        /// Centroid-to-centroid flange distance along the slope, e.g. (500 − 8 − 8)/1 = 484.
        /// </summary>
        protected double GetDistanceBetweenBeamFlanges()
        {
            return (m_beamDesignInfo.d - m_beamDesignInfo.tftop / 2 - m_beamDesignInfo.tfbot / 2) / m_cosSlopeAngle;
        }

        #endregion

        #region Warnings And Notes

        /// <summary>
        /// Connected support thickness must lie between 5 mm and 100 mm.
        /// </summary>
        protected virtual SmallDimensionCheckConstrains CheckEEPlateColumnFlangeThickness()
        {
            return new SmallDimensionCheckConstrains(m_supportDesignInfo.BasicInfo.ConnectedThickness, 5.0 * GlobalUnitSystem.Length.mm, 100.0 * GlobalUnitSystem.Length.mm);
        }

        #endregion
        protected double GetBearingLengthTop()
        {
            return m_beamDesignInfo.tftop;
        }

        protected double GetBearingLengthBottom()
        {
            return m_beamDesignInfo.tfbot;
        }

        /// <summary>
        /// Fixed value of 1, used as the capacity that the interaction ratio is reported against.
        /// </summary>
        public double? GetEndPlateBoltNvNtCapacity()
        {
            return 1;
        }

        #region Weld Capacities Functions

        /// <summary>
        /// Flange force magnitude, flange width and weld size go to the two-sided fillet
        /// normal-strength formula, so the force's sign does not matter.
        /// </summary>
        private double GetTopFlangetWeldShearStress()
        {
            double Puf = Math.Abs(m_loads.PufTop());

            return m_designCode.GetFilletWeld2SideNormalStrength(Puf, m_beamDesignInfo.bftop, m_weldsDesignInfo.TopFlange.WeldSize);
        }

        private double GetBottomFlangetWeldShearStress()
        {
            double Puf = Math.Abs(m_loads.PufBottom());

            return m_designCode.GetFilletWeld2SideNormalStrength(Puf, m_beamDesignInfo.bfbot, m_weldsDesignInfo.BottomFlange.WeldSize);
        }

        /// <summary>
        /// Vertical load magnitude over the clear web depth, e.g. 500 − 16 − 16 = 468, with the web
        /// weld size, in the two-sided shear formula.
        /// </summary>
        private double GetWebWeldShearStress()
        {
            double Rup = Math.Abs(m_loads.Rup());

            return m_designCode.GetFilletWeld2SideShearStrength(Rup, m_beamDesignInfo.d - m_beamDesignInfo.tftop - m_beamDesignInfo.tfbot, m_weldsDesignInfo.Web.WeldSize);
        }

        /// <summary>
        /// Capacities are looked up by weld name alone, so flanges with the same weld material get
        /// the same capacity.
        /// </summary>
        private double? GetBeamTopFlangeWeldFfwCapacity()
        {
            return m_designCode.GetWeldFillet_ff(m_weldsDesignInfo.TopFlange.Weld.Name);
        }

        private double? GetBeamBottomFlangeWeldFfwCapacity()
        {
            return m_designCode.GetWeldFillet_ff(m_weldsDesignInfo.BottomFlange.Weld.Name);
        }

        private double? GetPlateSupportWeldShearCapacity()
        {
            return m_designCode.GetWeldFillet_ff(m_weldsDesignInfo.Web.Weld.Name);
        }
        #endregion

        /// <summary>
        /// Half of the signed flange force, split evenly between the two sides of the flange.
        /// </summary>
        protected double GetHalfFactoredBeamTopFlangeForce()
        {
            return GetFactoredBeamTopFlangeForce() / 2;
        }

        protected double GetHalfFactoredBeamBottomFlangeForce()
        {
            return GetFactoredBeamBottomFlangeForce() / 2;
        }

        /// <summary>
        /// Positive values count as tension (see the Max/Min splits below). A negative column-face
        /// moment puts the top flange in tension. Otherwise the top flange takes the
        /// positive-moment force as compression, with the axial load added.
        /// </summary>
        private double GetFactoredBeamTopFlangeForce()
        {
            if (GetColumnFaceMoment() < MathEx.ZERO)
            {
                return GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentNegative());
            }
            return -GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentPositive()) + m_loads.Axial();
        }

        /// <summary>
        /// Mirror of the top flange rule: a negative face moment gives compression plus axial here,
        /// otherwise tension from the positive moment.
        /// </summary>
        private double GetFactoredBeamBottomFlangeForce()
        {
            if (GetColumnFaceMoment() < MathEx.ZERO)
            {
                return -GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentNegative()) + m_loads.Axial();
            }
            return GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentPositive());
        }

        /// <summary>
        /// Splits the signed force into parts: a force of −300 gives tension 0 and compression
        /// −300, while +300 gives tension 300 and compression 0.
        /// </summary>
        private double GetFactoredBeamTopFlangeTensionForce()
        {
            return Math.Max(0, GetFactoredBeamTopFlangeForce());
        }

        private double GetFactoredBeamBottomFlangeTensionForce()
        {
            return Math.Max(0, GetFactoredBeamBottomFlangeForce());
        }

        private double GetFactoredBeamTopFlangeCompressionForce()
        {
            return Math.Min(0, GetFactoredBeamTopFlangeForce());
        }

        private double GetFactoredBeamBottomFlangeCompressionForce()
        {
            return Math.Min(0, GetFactoredBeamBottomFlangeForce());
        }

        /// <summary>
        /// Face moment less axial times the negative-moment arm, kept only if negative and returned
        /// as a magnitude: −100 − 20·2 = −140 gives 140, while a face moment of +50 with no axial
        /// gives 0.
        /// </summary>
        private double GetConnectionRequiredMomentNegative()
        {
            return Math.Abs(Math.Min(0, GetColumnFaceMoment() - m_loads.Axial() * GetArmDistanceForNegativeMomentModifiedByAxialLoad()));
        }

        /// <summary>
        /// Face moment plus axial times the positive-moment arm, floored at zero: 100 + (−20)·2 =
        /// 60, and any negative result gives 0.
        /// </summary>
        private double GetConnectionRequiredMomentPositive()
        {
            return Math.Max(0, GetColumnFaceMoment() + m_loads.Axial() * GetArmDistanceForPositiveMomentModifiedByAxialLoad());
        }

        /// <summary>
        /// Columns times all four row groups, e.g. 2 columns × (2 + 2 + 1 + 1) rows = 12 bolts.
        /// </summary>
        private int GetEndPlateBoltNumberTotal()
        {
            int NumColumns = m_boltsDesignInfo.NrCols;
            int NumRows = m_boltsDesignInfo.InnerBottomBoltGroupInfoRowCount + m_boltsDesignInfo.InnerTopBoltGroupInfoRowCount + m_boltsDesignInfo.OuterBottomBoltGroupInfoRowCount + m_boltsDesignInfo.OuterTopBoltGroupInfoRowCount; // rows under bottom flange + rows over top flange

            return NumColumns * NumRows;
        }
        /// <summary>
        /// Maximum bolt tension in the group, from the design code using the bolt layout, the beam
        /// section, the axial load and the in-plane moment.
        /// </summary>
        private double GetEndPlateBoltGroupMaxTension()
        {
            return m_designCode.EndPlateOutPlaneBoltGroupMaxTension(m_boltsDesignInfo, m_beamDesignInfo.Section, m_loads.Axial(), m_loads.InPlaneMoment());
        }

        /// <summary>
        /// Builds the four inputs (maximum bolt tension, tension capacity, shear per bolt, shear
        /// capacity) and passes their magnitudes to the bearing or friction interaction formula.
        /// </summary>
        private double GetBoltTensionShearInteraction()
        {
            double res = 0;
            double ftu = 0;
            double ftv = 0;

            double fnv = 0;

            double fvNumBolt = 0;
            ftu = GetEndPlateBoltGroupMaxTension();
            // A missing capacity becomes 0.01, so the interaction still gets a finite nonzero
            // divisor-sized value.
            ftv = GetSupportNvtCapacity() ?? 0.01;
            // Shear is shared equally over every bolt; with zero bolts this floating-point
            // division gives infinity or NaN rather than throwing.
            fvNumBolt = m_loads.Rup() / GetEndPlateBoltNumberTotal();
            fnv = GetSupportNvbCapacity() ?? 0.01;

            // A slip coefficient below 0.1 selects the bearing formula; anything else selects the
            // friction formula.
            if (m_designCode.BoltSlipCoefficient(m_boltsDesignInfo.Bolt.SlipClass) < 0.1)
            {
                // bear bolt
                res = m_designCode.BoltNormalTensionShearInteraction(Math.Abs(ftu), Math.Abs(ftv), Math.Abs(fvNumBolt), Math.Abs(fnv));
            }
            else
            {
                // friction bolt
                res = m_designCode.BoltFrictionTensionShearInteraction(Math.Abs(ftu), Math.Abs(ftv), Math.Abs(fvNumBolt), Math.Abs(fnv));
            }

            return res;
        }

        /// <summary>
        /// Single-plane shear capacity with the hole factor, reduced for long bolts.
        /// </summary>
        private double? GetSupportNvbCapacity()
        {
            int nShearPlanes = 1;
            Bolt bolt = m_boltsDesignInfo.Bolt;
            double hole_k = m_designCode.GetHoleFactorK(m_momentEndPlate.BoltHoleInfo.HoleType,
                m_momentEndPlate.BoltHoleInfo.VertSlot);

            double nvb = m_designCode.GetBoltNvb(bolt, nShearPlanes, hole_k);

            double boltholedim = m_designCode.BoltHoleDimension(m_boltsDesignInfo.Bolt.Diameter, m_momentEndPlate.BoltHoleInfo.HoleType, false,
                m_momentEndPlate.BoltHoleInfo.VertSlot, false);
            double l = GetBoltsMaxDistance();
            // The reduction applies only past 15 hole dimensions, e.g. with a 22 mm hole the limit
            // is 330, so a 350 bolt length is reduced and 330 is not.
            if (l > 15 * boltholedim)
            {
                return m_designCode.GetReductionBoltNvb(nvb, boltholedim, l);
            }
            return nvb;
        }

        /// <summary>
        /// Tension capacity of a high-strength bolt, taken from its minimum pretension.
        /// </summary>
        private double? GetSupportNvtCapacity()
        {
            double preTension = m_boltsDesignInfo.Bolt.MinimumPretension;

            return m_designCode.GetHSBoltNtb(preTension);
        }


        private bool GetIncludeBeamStiffener()
        {
            return m_includeBeamStiffener;
        }

        /// <summary>
        /// Fits the bolt lines inside the wider flange. The edge distance left by the current
        /// spacing is compared with the code minimum, and either the spacing or the edge distance
        /// is adjusted.
        /// </summary>
        private void OptimizePlateWidth()
        {
            double spaH = m_boltsDesignInfo.HorizontalSpacing;
            double maxBeamFlangeWidth = Math.Max(m_beamDesignInfo.bftop, m_beamDesignInfo.bfbot);
            double horizontalEdgeDistance = (maxBeamFlangeWidth - spaH) / 2;

            // Assumes the horizontal edge check always has a minimum; a null MinValue would throw
            // here.
            double minHLev = CheckMEPlateHorizontalEdgeDistance().MinValue.Value;

            // If the edge is short (or within 0.1 mm of the minimum), the edge distance is set
            // from the minimum and the spacing shrinks to fit. Otherwise the spacing is kept and
            // the edge distance follows from it.
            if (horizontalEdgeDistance < minHLev + 0.1 * GlobalUnitSystem.Length.mm)
            {
                RBoltHolesOptimizableInfo boltHoleInfo = m_momentEndPlate.BoltHoleInfo;
                boltHoleInfo.Leh = MathEx.Round(ERoundingType.Increment, minHLev, 5 * GlobalUnitSystem.Length.mm);
                m_momentEndPlate.BoltHoleInfo = boltHoleInfo;

                // E.g. flange 200 and minimum 32 give 200 − 64 = 136, rounded to the closest 5 mm
                // as 135.
                spaH = maxBeamFlangeWidth - 2 * minHLev;

                m_boltsDesignInfo.HorizontalSpacing = MathEx.Round(ERoundingType.Closest, spaH, 5 * GlobalUnitSystem.Length.mm);
            }
            else
            {
                RBoltHolesOptimizableInfo boltHoleInfo = m_momentEndPlate.BoltHoleInfo;
                boltHoleInfo.Leh = MathEx.Round(ERoundingType.Increment, horizontalEdgeDistance, 5 * GlobalUnitSystem.Length.mm);
                m_momentEndPlate.BoltHoleInfo = boltHoleInfo;

                m_boltsDesignInfo.HorizontalSpacing = spaH;
            }
        }

        /// <summary>
        /// Both inner groups are registered with the optimizer against the bolt interaction report,
        /// then solved in a single Run.
        /// </summary>
        private void OptimizeBoltsNumber()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportEndPlateBoltsMomentShearCapacity);

            int momentIndex;
            double maxMoment = m_designer.MaximumValue(m_loads.InPlaneMoment, out momentIndex);
            double minMoment = m_designer.MinimumValue(m_loads.InPlaneMoment, out momentIndex);

            // When the larger moment magnitude exceeds −MinimumMoment, the bottom inner group is
            // registered before the top; otherwise the top goes first.
            if (MathEx.MaxAbs(maxMoment, minMoment) > -DesignLimits.MinimumMoment)
            {
                OptimizeTopBoltsNumber(m_boltsDesignInfo.InnerBottomBoltGroupInfo, procedures);
                OptimizeTopBoltsNumber(m_boltsDesignInfo.InnerTopBoltGroupInfo, procedures);
            }
            else
            {
                OptimizeTopBoltsNumber(m_boltsDesignInfo.InnerTopBoltGroupInfo, procedures);
                OptimizeTopBoltsNumber(m_boltsDesignInfo.InnerBottomBoltGroupInfo, procedures);
            }

            m_optimizer.Run();
        }

        /// <summary>
        /// Gives the optimizer a getter and setter on the group's RowCount, plus a predicate
        /// allowing up to three rows.
        /// </summary>
        private void OptimizeTopBoltsNumber(RBoltGroupInfoAlert BoltsGroup, CapacityInfo procedures)
        {
            m_optimizer.OptimizeNRowBolts(null, () => BoltsGroup.RowCount, (rowCount) => { BoltsGroup.RowCount = rowCount; }, () => BoltsGroup.RowCount <= 3, procedures);
        }

        /// <summary>
        /// Weld size is stepped through the design code's allowed sizes, with no extra validity
        /// limit.
        /// </summary>
        private void OptimizeWeld(RWeldInfoAlert WeldInfo, CapacityInfo Procedures)
        {
            m_optimizer.OptimizeWeldSize(null, () => WeldInfo.WeldSize
                                  , (WeldSize) => { WeldInfo.WeldSize = WeldSize; }
                                  , () => true, Procedures
                                  , m_designCode.GetAllowedWeldSizes()
                                  );
        }

        /// <summary>
        /// Each weld gets its own CapacityInfo and its own Run, so the top flange, bottom flange
        /// and web welds are sized one after another.
        /// </summary>
        private void OptimizeTopFlangeWeld()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportBeamFlangeWeldCapacityTopFlange);
            OptimizeWeld(m_weldsDesignInfo.TopFlange, procedures);

            m_optimizer.Run();
        }

        private void OptimizeBottomFlangeWeld()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportBeamFlangeWeldCapacityBottomFlange);
            OptimizeWeld(m_weldsDesignInfo.BottomFlange, procedures);

            m_optimizer.Run();
        }


        private void OptimizeWebWeld()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportBeamWebWeldCapacityShear);
            OptimizeWeld(m_weldsDesignInfo.Web, procedures);

            m_optimizer.Run();
        }

        /// <summary>
        /// Haunch info, haunch welds and the panel zone designer are not set here; they come from
        /// the Assign methods and the ColumnPanelZoneDesigner property.
        /// </summary>
        public MomentEndPlateDesignGB(SupportBeamDesignLoadsMomentConnectionsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCodeGB, DesignParametersGB DesignParameters, REndPlateInfo MomentEndPlate, RSupportBoltedDesignInfo Support, RBeamIInfo Beam, RWeldsIInfo<RWeldInfoAlert> WeldsInfo, RBoltsISectionInfo BoltsInfo, int Location)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeGB;
            m_momentEndPlate = MomentEndPlate;
            m_boltsDesignInfo = BoltsInfo;
            m_supportDesignInfo = Support;
            m_beamDesignInfo = Beam;

            m_weldsDesignInfo = WeldsInfo;
            m_designParameters = DesignParameters;
            // The beam slope is read once here, so m_cosSlopeAngle keeps this value for the
            // object's lifetime.
            m_cosSlopeAngle = MathEx.CosDeg(m_beamDesignInfo.SlopeAngle);
            m_includeBeamStiffener = false;
            
            m_location = Location;
        }

        public void AssignConnectionPlate(double ConnectionPlateThickness, double HSSSupportWeldFexx)
        {
            m_connectionPlateThickness = ConnectionPlateThickness;
            m_HSSSupportWeldFexx = HSSSupportWeldFexx;
        }

        public void AssignFlushExtensionLength(double FlushExtensionLength)
        {
            m_flushExtensionLength = FlushExtensionLength;
        }

        /// <summary>
        /// Needed before any lever arm, arm distance or haunch helper runs for a haunched beam.
        /// </summary>
        public void AssignBeamHaunchInfo(RHaunchInfo HaunchInfo)
        {
            m_haunchInfo = HaunchInfo;
        }

        public void AssignHaunchWeldInfo(RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeld)
        {
            m_weldsHaunchDesignInfo = HaunchWeld;
        }

        #region Report Geometry
        /// <summary>
        /// Report connector geometry.
        /// </summary>
        public void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.Detail, LanguageReport.ExtendedEndPlate);

            // The finally block closes the paragraph even if a check throws, keeping ReportBegin
            // and ReportEnd paired.
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckMEPlateVerticalEdgeDistance, DataType.DistanceBoltAuto);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckMEPlateHorizontalEdgeDistance, DataType.DistanceBoltAuto);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report geometry of the beam side.
        /// </summary>
        public void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.Detail, GetBeamSideTitle());
            try
            {
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report geometry of the support side.
        /// </summary>
        public void ReportGeometrySupportSide()
        {
            // Splice connections have no support side to report.
            if (IsBeamSpliceConnection())
            {
                return;
            }

            // Rectangular supports get no support-side geometry section.
            if (m_supportDesignInfo.BasicInfo.SectionShape != SectionShapes.Rectangular)
            {
                m_designer.ReportBegin(EParagraphType.Detail, GetSupportSideTitle());
                try
                {
                    m_designer.ReportCheck(LanguageReport.FlangeThickness, CheckEEPlateColumnFlangeThickness, DataType.DistanceBoltAuto);
                    // Support edge distance is reported only when it is positive.
                    if (m_supportDesignInfo.BoltInfo.Leh > MathEx.ZERO)
                    {
                        m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.DistanceBoltAuto);
                    }
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }
        #endregion

        #region Report Capcities
        public void ReportConnectorBeamSideCapacities()
        {
        }

        public void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Data, GetSupportSideTitle());
            try
            {
                ReportEndPlateBoltsMomentShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Data, GetBeamSideTitle());
            try
            {
                ReportBeamWebWeldCapacityShear();
                // Full groove flange welds are left out of this report; the web weld is always
                // reported.
                if (m_weldsDesignInfo.TopFlange.WeldType != WeldTypeDraw.Full_groove)
                {
                    ReportBeamFlangeWeldCapacityTopFlange();
                }
                if (m_weldsDesignInfo.BottomFlange.WeldType != WeldTypeDraw.Full_groove)
                {
                    ReportBeamFlangeWeldCapacityBottomFlange();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportSupportSideCapacities()
        {
        }
        #endregion

        /// <summary>
        /// Runs only for non-rectangular supports at moment positions. Bearing lengths are set to
        /// the flange thicknesses before the panel zone report, which requires
        /// ColumnPanelZoneDesigner to be assigned.
        /// </summary>
        public void ReportColumnPanelZoneCapacities()
        {
            if (m_supportDesignInfo.BasicInfo.SectionShape != SectionShapes.Rectangular)
            {
                if (m_supportDesignInfo.BasicInfo.PositionType == JointType.Moment)
                {
                    m_columnPanelZoneDesigner.BearingLengthTop = m_beamDesignInfo.tftop;
                    m_columnPanelZoneDesigner.BearingLengthBottom = m_beamDesignInfo.tfbot;
                    m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
                }
            }
        }

        #region IDesignReport Members

        /// <summary>
        /// Report
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Report
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        /// <summary>
        /// Report Warnings
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            // Registers three plates for the slot-hole adequacy check, then adds this connection's
            // own geometry warnings.
            SupportBeamWarnings warningType = new SupportBeamWarnings(this, m_designer, null, m_loads, m_designCode.GetSlotsAdequateHoleType);
            // The first entry uses fixed standard holes, vertical slots and no pretension; the
            // other two take the support and end plate hole data and the bolt's pretension flag.
            warningType.AddPlateForSlotsHoleAdequacy(new RPlateSlotsAdequacyInfo(JointType.Moment, ConnectionTypes.Full, HoleTypes.Standard, SlotDirection.Vertical, false), PositionType.Plate);
            warningType.AddPlateForSlotsHoleAdequacy(new RPlateSlotsAdequacyInfo(JointType.Moment, ConnectionTypes.EndPlate, m_supportDesignInfo.BoltInfo.HoleType, m_supportDesignInfo.BoltInfo.VertSlot, m_boltsDesignInfo.Bolt.IsPreStressed), PositionType.Support);
            warningType.AddPlateForSlotsHoleAdequacy(new RPlateSlotsAdequacyInfo(JointType.Moment, ConnectionTypes.EndPlate, m_momentEndPlate.BoltHoleInfo.HoleType, m_momentEndPlate.BoltHoleInfo.VertSlot, m_boltsDesignInfo.Bolt.IsPreStressed), PositionType.Support);

            CollectWarningsConnectorBeamSide();
            CollectWarningsConnectorSupportSide();
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get
            {
                return m_location;
            }
        }
        #endregion

        /// <summary>
        /// Optimize member
        /// </summary>
        public void Optimize()
        {
            // Plate width runs first because it sets the spacing and edge distance that the bolt
            // check then uses; the welds come last.
            OptimizePlateWidth();
            OptimizeBoltsNumber();
            OptimizeTopFlangeWeld();
            OptimizeBottomFlangeWeld();
            OptimizeWebWeld();
        }

        #region Public Methods

        public ColumnPanelZoneDesignerGB ColumnPanelZoneDesigner
        {
            get
            {
                return m_columnPanelZoneDesigner;
            }
            set
            {
                m_columnPanelZoneDesigner = value;
            }
        }

        /// <summary>
        /// Bundles the plate thickness and the web, top flange and bottom flange weld sizes; the
        /// setter writes each value back through the Set* helpers.
        /// </summary>
        public ROptimizationData OptimizationData
        {
            get
            {
                return new ROptimizationData((double)m_momentEndPlate.Thickness, (double)m_weldsDesignInfo.Web.WeldSize, (double)m_weldsDesignInfo.TopFlange.WeldSize, (double)m_weldsDesignInfo.BottomFlange.WeldSize);
            }
            set
            {
                SetMomentEndPlateThickness((double)value.Thickness);
                SetTopFlangeWeldSize((double)value.FlangeTopWeldSize);
                SetBottomFlangeWeldSize((double)value.FlangeBottomWeldSize);
                SetWebWeldSize((double)value.WebWeldSize);
            }
        }

        /// <summary>
        /// Report
        /// </summary>
        public void Report()
        {
            // The design code header is always written, even when no loads are present.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads, only the header is reported.
            if (m_loads == null)
            {
                return;
            }

            // Builds the report template from the designer, this connection, fresh equation
            // nomenclature and the load table, then runs it.
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);

            template.Report();
        }
        #endregion
    }
}
