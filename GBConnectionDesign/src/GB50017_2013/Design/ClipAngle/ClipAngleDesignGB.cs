/*
 * Checks and sizes a clip-angle shear connection between a beam and its support under the GB
 * design code. It reports edge-distance, spacing and thickness checks, bolt shear, tension and
 * interaction capacities, and tunes the angle section and bolt row counts. The constructor copies
 * fixed design info into read-only fields and the tunable values (angle section, bolt rows and
 * columns, weld sizes, user length) into mutable fields. Every geometry helper and check reads
 * those mutable fields, and the optimizer writes to them through setter lambdas. Checks and
 * capacities are handed over as delegates, so they are re-evaluated against the current values.
 * Optimize queues three tasks, runs them, then sets both bolt rows to the larger count.
 */
using System;
using ConnectionDesignFramework.Design;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelConnectionElements.Optimization;
using MathExtensions;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.GB50017_2013.Design.ClipAngle
{
    /// <summary>
    /// Clip angle design following the GB design code
    /// </summary>
    public class ClipAngleDesignGB : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Receives every report call; each ReportBegin below is paired with a ReportEnd in a
        /// finally block so report paragraphs stay balanced.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Collects optimization tasks registered by the Optimize* methods; they only execute when
        /// Run is called.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeGB m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
        private readonly DesignParametersGB m_designParameters;
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly ClipAngleDesignInfo m_angleInfo;
        private readonly BoltGroupDesignInfo m_beamBolts;
        private readonly BoltGroupDesignInfo m_supportBolts;
        private readonly WeldDesignInfo m_beamWeldInfo;
        private readonly WeldDesignInfo m_supportWeldInfo;
        private readonly CopedDesignInfo m_copedInfo;
        private readonly bool m_isContinuous;
        /// <summary>
        /// Passed to each ReportCapacity call, used to format side titles, and exposed through
        /// IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Tunable state seeded from the optimizable design info; the optimizer replaces the
        /// section and both row counts, while columns, weld sizes and user length are only set by
        /// the constructor.
        /// </summary>
        private Section m_angleSection;
        /// <summary>
        /// Used as the angle length and bolt span only when both sides are welded.
        /// </summary>
        private double m_angleUserLength;
        private int m_beamBoltsRows;
        private int m_beamBoltsColumns;
        private int m_supportBoltsRows;
        private int m_supportBoltsColumns;
        private int m_beamWeldD;
        private int m_supportWeldD;

        /// <summary>
        /// Pairs the per-bolt capacity from GetAngleBeamNvbCapacities with the per-bolt demand from
        /// GetAngleBeamPerBoltMaxShear. It is also registered with the optimizer, so it is re-run
        /// as the beam row count changes.
        /// </summary>
        protected RCapacity ReportAngleBeamBoltShearCapacity()
        {
            RCapacity result = null;
            // Null is returned when the beam side is not ConnectionTypes.Bolted, and callers must
            // accept a null capacity.
            if (m_angleInfo.BeamSideConnectionType != ConnectionTypes.Bolted) return result;
            result = m_designer.ReportCapacity(GetAngleBeamNvbCapacities, (SimpleFunctionDelegate)GetAngleBeamPerBoltMaxShear, LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear, m_location);
            return result;
        }

        protected RCapacity ReportAngleSupportBoltShearCapacity()
        {
            RCapacity result = null;
            // Each support-side report returns null unless the support side is
            // ConnectionTypes.Bolted.
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted) return result;
            result = m_designer.ReportCapacity(GetAngleSupportNvbCapacities, GetAngleSupportPerBoltMaxShear, LanguageStrings.CapacityDescriptors.ConnectorSupportBoltShear, m_location);
            return result;
        }

        /// <summary>
        /// Compares the tensile capacity derived from bolt pretension with the largest per-bolt
        /// tension from axial load and setback moment.
        /// </summary>
        protected RCapacity ReportAngleSupportBoltTensileCapacity()
        {
            RCapacity result = null;
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted) return result;
            result = m_designer.ReportCapacity(GetAngleSupportNtbCapacities, GetAngleSupportPerBoltMaxTension, LanguageStrings.CapacityDescriptors.ConnectorSupportBoltTensile, m_location);
            return result;
        }

        /// <summary>
        /// The demand here is the combined tension-shear interaction value, measured against the
        /// constant capacity of 1.0 from GetAngleSupportNvNtCapacities.
        /// </summary>
        protected RCapacity ReportAngleSupportBoltTensionShearCapacity()
        {
            RCapacity result = null;
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted) return result;
            result = m_designer.ReportCapacity(GetAngleSupportNvNtCapacities, GetBoltTensionShearInteraction, LanguageStrings.CapacityDescriptors.ConnectorSupportBoltShearTensile, m_location);
            return result;
        }

        /// <summary>
        /// Thinner of the angle leg and the beam ply it bolts to: the gusset thickness when the
        /// angle is on a gusset plate, otherwise the beam web. With T = 10 and tw = 8 this gives 8,
        /// which sets the maximum beam edge distance.
        /// </summary>
        private double GetBeamSideThinnerThickness()
        {
            return Math.Min(m_angleSection.T, m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw);
        }

        /// <summary>
        /// Support ply comes from GetSupportConnectedThickness, so an unsupported joint type raises
        /// its ArgumentException here too.
        /// </summary>
        private double GetSupportSideThinnerThickness()
        {
            return Math.Min(m_angleSection.T, GetSupportConnectedThickness());
        }

        private double GetAngleThickness()
        {
            return m_angleSection.T;
        }

        /// <summary>
        /// IsShorSideConnectedToBeam decides which leg faces the beam; this helper and
        /// GetAngleWidthOnSupport always return opposite legs (b and a, or a and b).
        /// </summary>
        private double GetAngleWidthOnBeam()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.b;
            return m_angleSection.a;
        }

        private double GetAngleWidthOnSupport()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.a;
            return m_angleSection.b;
        }

        /// <summary>
        /// A rectangular support uses its wall thickness T for any joint type. Otherwise a
        /// column-flange joint returns tw, a column-web or girder joint returns tfBot, and any
        /// other joint type throws.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            if (m_supportInfo.Shape == SectionShapes.Rectangular)
                return m_supportInfo.T;
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.tw;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return m_supportInfo.tfBot;
                default:
                    throw new ArgumentException(@"Wrong joint type for this connection");
            }
        }

        /// <summary>
        /// For a girder joint only the angle thickness is used; other joints take the thinner of
        /// the angle and the support ply.
        /// </summary>
        private double GetSupportSideThinnerConnectedThickness()
        {
            if (m_jointType == JointType.BeamToGirder)
            {
                return GetAngleThickness();
            }
            return Math.Min(GetSupportConnectedThickness(), GetAngleThickness());
        }

        /// <summary>
        /// Each bolted side needs (rows - 1) × pitch + 2 × vertical edge distance, and the longer
        /// side governs. Example: 3 rows at 70 with leV 40 gives 140 + 80 = 220. A welded side
        /// contributes 0, so a bolted side governs a mixed connection. When both sides are welded
        /// the user length is returned instead.
        /// </summary>
        private double GetAngleLength()
        {
            double beamLength = 0.0;
            double supportLength = 0.0;
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                beamLength = (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + (2 * m_angleInfo.BeamSideLeV);
            }
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                supportLength = (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing + (2 * m_angleInfo.SupportSideLeV);
            }
            if ((m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) && (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded))
            {
                return m_angleUserLength;
            }
            return Math.Max(beamLength, supportLength);
        }

        /// <summary>
        /// Same rule as GetAngleLength but without edge distances, giving the bolt-group span used
        /// for the long-joint reduction. Example: 3 rows at 70 gives 140. When both sides are
        /// welded it returns the user length.
        /// </summary>
        private double GetMaxBoltDistance()
        {
            double beamLength = 0.0;
            double supportLength = 0.0;
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                beamLength = (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing;
            }
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                supportLength = (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing;
            }
            if ((m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) && (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded))
            {
                return m_angleUserLength;
            }
            return Math.Max(beamLength, supportLength);
        }

        /// <summary>
        /// Two angles for a double connector, otherwise one; this scales bolt counts and is passed
        /// to the shear capacity and demand formulas.
        /// </summary>
        private int GetConnectorNumber()
        {
            return m_angleInfo.IsDoubleConnector ? 2 : 1;
        }

        private int GetBeamTotalBoltNumber()
        {
            return m_beamBoltsRows * m_beamBoltsColumns;
        }

        private int GetSupportTotalBoltNumber()
        {
            return m_supportBoltsColumns * m_supportBoltsRows;
        }

        private double GetBeamBoltEccentricity()
        {
            // Distance from the bolt-group centre line to the outer edge of the beam leg. Example:
            // leg 90, 2 columns at 60, leH 30 gives 90 - 30 - 30 = 30.
            var beamEccentricity = GetAngleWidthOnBeam() - (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing / 2 - m_angleInfo.BeamSideLeH;
            // A single column with eccentricity of three inches or less, in the current unit
            // system, is treated as concentric and returns 0.
            if (m_beamBoltsColumns <= 1 && beamEccentricity <= 3 * GlobalUnitSystem.Length.In)
                return 0.0;
            return beamEccentricity;
        }

        /// <summary>
        /// Bolted support side: leg width minus half the column spread minus the derived horizontal
        /// edge distance, plus half the beam ply thickness. Welded side: leg width minus the weld
        /// group's X centroid plus half the ply. A double connector always returns 0, and any other
        /// connection type leaves 0.
        /// </summary>
        private double GetSupportBoltEccentricity()
        {
            double boltEccentricity = 0.0;
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                boltEccentricity = GetAngleWidthOnSupport() - (m_supportBoltsColumns - 1) * m_supportBolts.TransverseSpacing / 2 - GetAngleSupporSideLeH() + 0.5 * (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw);
            }
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
            {
                boltEccentricity = GetAngleWidthOnSupport() - m_angleInfo.SupportSideGravityCenterX + 0.5 * (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw);
            }

            return m_angleInfo.IsDoubleConnector ? 0.0 : boltEccentricity;
        }

        private double GetBeamDepthAtConnection()
        {
            if (m_angleInfo.IsConnectedToGussetPlate)
                return m_beamInfo.SupportingMemberDepth;
            return m_beamInfo.Depth;
        }

        /// <summary>
        /// On a gusset plate the minimum length is the gusset depth from GetBeamDepthAtConnection;
        /// otherwise the beam's T value is used.
        /// </summary>
        private double GetMinAngleLength()
        {
            return m_angleInfo.IsConnectedToGussetPlate ? GetBeamDepthAtConnection() : m_beamInfo.T;
        }

        /// <summary>
        /// Maximum length is the angle limit on a gusset, else beam depth less the top fillet
        /// allowance twice. Example: Depth 400, Ktop 30 gives 340.
        /// </summary>
        private double GetMaxAngleLength()
        {
            return m_angleInfo.IsConnectedToGussetPlate ? m_angleInfo.MaxAngleLength : (m_beamInfo.Depth - 2 * m_beamInfo.Ktop);
        }

        private double GetAngleSupporSideLeH()
        {
            // For a double angle with a positive gage, the edge distance is derived from the gage
            // across both legs: (2 × leg + ply - gage) / 2. Example: leg 90, tw 8, gage 140 gives
            // (180 + 8 - 140) / 2 = 24. Without a gage the stored SupportSideLeH is used.
            if (m_angleInfo.IsDoubleConnector && m_supportBolts.Gage > MathEx.ZERO)
                return (2 * GetAngleWidthOnSupport() + (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw) - m_supportBolts.Gage) / 2;
            return m_angleInfo.SupportSideLeH;
        }

        // Calculates the beam horizontal edge distance, including the horizontal spacing
        private double GetBeamHorizontalEdgeDistance()
        {
            // The result is clamped at zero so an oversized bolt layout never yields a negative
            // edge distance. Example: leg 90, leH 30, one column, setback 12 gives 90 - 42 = 48.
            return Math.Max(GetAngleWidthOnBeam() - (m_angleInfo.BeamSideLeH + (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing + m_beamInfo.Setback), 0.0);
        }

        /*
         * Equation checks begin here
         */
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            // The actual beam edge distance is bounded below by the code minimum for the beam bolt
            // and hole, and above by the maximum for the thinner beam-side ply.
            return new SmallDimensionCheckConstrains(m_beamInfo.VerticalEdgeDistance, m_designCode.GetMinLeV(m_beamBolts.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection), m_designCode.MaximumEdgeDistance(m_beamInfo.HoleType, m_beamBolts.Bolt.Diameter, GetBeamSideThinnerThickness()));
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(GetBeamHorizontalEdgeDistance(), m_designCode.GetMinLeH(m_beamBolts.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, (m_beamInfo.SlotDirection == SlotDirection.Horizontal)), m_designCode.MaximumEdgeDistance(m_beamInfo.HoleType, m_beamBolts.Bolt.Diameter, GetBeamSideThinnerThickness()));
        }

        private SmallDimensionCheckConstrains CheckSupportLeV()
        {
            // The support edge checks pass only a minimum; no maximum edge distance is given for
            // the support.
            return new SmallDimensionCheckConstrains(m_supportInfo.leV, m_designCode.GetMinLeV(m_supportBolts.Bolt, m_supportInfo.HoleType, m_designParameters.ShearedEdges, m_supportInfo.SlotDirection));
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.leH, m_designCode.GetMinLeH(m_supportBolts.Bolt, m_supportInfo.HoleType, m_designParameters.ShearedEdges, m_supportInfo.SlotDirection == SlotDirection.Horizontal));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeV()
        {
            // The angle-leg checks use the angle's own hole type and slot direction, whereas the
            // beam and support checks use the member's hole data.
            return new SmallDimensionCheckConstrains(m_angleInfo.BeamSideLeV, m_designCode.GetMinLeV(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_designParameters.ShearedEdges, m_angleInfo.BeamSideSlotDirection));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_angleInfo.BeamSideLeH, m_designCode.GetMinLeH(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_designParameters.ShearedEdges, m_angleInfo.BeamSideSlotDirection == SlotDirection.Horizontal));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaV()
        {
            // Spacing is bounded below by the code's recommended spacing and above by the maximum
            // spacing for the angle thickness; the transverse and support variants follow the same
            // pattern.
            return new SmallDimensionCheckConstrains(m_beamBolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_beamBolts.Bolt), m_designCode.GetMaximumBoltSpacing(m_angleInfo.BeamSideHoleType, m_beamBolts.Diameter, GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_beamBolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_beamBolts.Bolt), m_designCode.GetMaximumBoltSpacing(m_angleInfo.BeamSideHoleType, m_beamBolts.Diameter, GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_angleInfo.SupportSideLeV, m_designCode.GetMinLeV(m_supportBolts.Bolt, m_angleInfo.SupportSideHoleType, m_designParameters.ShearedEdges, m_angleInfo.SupportSideSlotDirection));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeH()
        {
            return new SmallDimensionCheckConstrains(GetAngleSupporSideLeH(), m_designCode.GetMinLeH(m_supportBolts.Bolt, m_angleInfo.SupportSideHoleType, m_designParameters.ShearedEdges, m_angleInfo.SupportSideSlotDirection == SlotDirection.Horizontal));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_supportBolts.Bolt), m_designCode.GetMaximumBoltSpacing(m_angleInfo.SupportSideHoleType, m_supportBolts.Diameter, GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaH()
        {
            return new SmallDimensionCheckConstrains(m_supportBolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_supportBolts.Bolt), m_designCode.GetMaximumBoltSpacing(m_angleInfo.SupportSideHoleType, m_supportBolts.Diameter, GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamThickness()
        {
            double thickness = GetAngleThickness();
            double height = m_designCode.GetSectionWebHigh(m_beamInfo.Depth, m_beamInfo.bfTop);
            double length = GetAngleLength();

            // The minimum thickness depends on angle length, which in turn depends on bolt rows,
            // so this check changes as the optimizer varies rows or the section.
            return new SmallDimensionCheckConstrains(thickness, m_designCode.GetMinimumClipAngleThickness(thickness, height, length));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportThickness()
        {
            double thickness = GetAngleThickness();
            double height = m_designCode.GetSectionWebHigh(m_supportInfo.Depth, m_supportInfo.bfTop);
            double length = GetAngleLength();

            // Same rule as the beam side but with the web height taken from the support depth and
            // top flange width.
            return new SmallDimensionCheckConstrains(thickness, m_designCode.GetMinimumClipAngleThickness(thickness, height, length));
        }

        /// <summary>
        /// A bolted support uses the bolt-group span, a welded support the full angle length, and
        /// any other connection type uses 0.
        /// </summary>
        private double GetBearingLengthForSupportWebCrippling()
        {
            switch (m_angleInfo.SupportSideConnectionType)
            {
                case ConnectionTypes.Bolted:
                    return (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing;
                case ConnectionTypes.Welded:
                    return GetAngleLength();
            }
            return 0.0;
        }

        private int? CheckAngleSupportBoltsTransversalPosition()
        {
            // Clear distance from the outer support bolt line to the angle fillet (leg - leH -
            // column spread - k) must exceed half the bolt's width across corners. Example: leg
            // 90, leH 30, one column, k 15 leaves 45. Null means the position passes; otherwise
            // the invalid-location warning id is returned.
            if (MathEx.IsGreaterThan((GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH - m_supportBolts.TransverseSpacing * (m_supportBoltsColumns - 1) - m_angleSection.k), (m_supportBolts.Bolt.WidthAcrossCorners / 2)))
                return null;
            return LanguageStrings.ConnectionWarnings.InvalidBoltLocation;
        }

        /*
         * Equation checks end here
         */

        #region Beam Side Connector Checks

        public double? GetAngleBeamNvbCapacities()
        {
            // Capacity per bolt from the bolt data, the connector count and the hole factor for
            // the beam hole type.
            int n = GetConnectorNumber();
            Bolt fNvb = m_beamBolts.Bolt;
            double K = m_designCode.GetHoleFactorK(m_beamInfo.HoleType, m_beamInfo.SlotDirection);
            double Nvb = m_designCode.GetBoltNvb(fNvb, n, K);
            double holeMax = m_designCode.BoltHoleDimension(m_beamBolts.Bolt.Diameter, m_beamInfo.HoleType, false, m_beamInfo.SlotDirection, false);
            // The span comes from GetMaxBoltDistance, which takes the longer side, so both sides
            // share the same long-joint test. Beyond 15 hole dimensions the reduced value is
            // returned. Example: hole 22 and span 400 exceed 330, so the reduction applies.
            double L = GetMaxBoltDistance();
            if (L > 15.0 * holeMax) return m_designCode.GetReductionBoltNvb(Nvb, holeMax, L);
            return Nvb;
        }
        public double? GetAngleSupportNvbCapacities()
        {
            // The support side always passes one connector to the capacity formula and takes its
            // hole factor from the support hole type.
            int n = 1;
            Bolt fNvb = m_supportBolts.Bolt;
            double K = m_designCode.GetHoleFactorK(m_supportInfo.HoleType, m_supportInfo.SlotDirection);
            double Nvb = m_designCode.GetBoltNvb(fNvb, n, K);
            double holeMax = m_designCode.BoltHoleDimension(m_supportBolts.Bolt.Diameter, m_supportInfo.HoleType, false, m_supportInfo.SlotDirection, false);
            double L = GetMaxBoltDistance();
            if (L > 15.0 * holeMax) return m_designCode.GetReductionBoltNvb(Nvb, holeMax, L);
            return Nvb;
        }

        public double? GetAngleSupportNtbCapacities()
        {
            // Tensile capacity is derived only from the bolt's minimum pretension, independent of
            // row or column counts.
            double fNtb = m_supportBolts.Bolt.MinimumPretension;
            return m_designCode.GetHSBoltNtb(fNtb);
        }
        public double? GetAngleSupportNvNtCapacities()
        {
            // The constant 1.0 is the limit the interaction ratio from
            // GetBoltTensionShearInteraction is compared against.
            return 1.0;
        }

        private double GetAngleBeamPerBoltMaxShear()
        {
            // Demand per bolt from the group geometry and the connector count under the Rup load;
            // the support variant uses the same load with the support bolt layout.
            return m_designCode.BoltGroupMaxShear(m_beamBolts.TransverseSpacing, m_beamBolts.LongitudinalSpacing,
              m_beamBoltsColumns, m_beamBoltsRows, GetConnectorNumber(), m_loads.Rup());
        }

        private double GetAngleSupportPerBoltMaxShear()
        {
            return m_designCode.BoltGroupMaxShear(m_supportBolts.TransverseSpacing, m_supportBolts.LongitudinalSpacing,
              m_supportBoltsColumns, m_supportBoltsRows, GetConnectorNumber(), m_loads.Rup());
        }


        private double GetAngleSupportPerBoltMaxTension()
        {
            // Moment on the support bolts is Rup times the beam setback. Example: Rup 100 and
            // setback 12 give 1200. The column count is multiplied by the connector count so the
            // bolts of both angles share the axial load and this moment.
            double HuxPMpl = m_loads.Rup() * m_beamInfo.Setback;
            return m_designCode.BoltGroupMaxTension(m_supportBoltsRows, (m_supportBoltsColumns * GetConnectorNumber()),
              m_supportBolts.LongitudinalSpacing, m_loads.Axial(), HuxPMpl);
        }

        private double GetBoltTensionShearInteraction()
        {
            double mfMaxTension = 0.0;
            double ftb = 0.0;
            double mfMaxShear = 0.0;
            double fvb = 0.0;

            mfMaxTension = GetAngleSupportPerBoltMaxTension();
            // A null capacity falls back to 0.01 so the interaction formula always receives a
            // number; absolute values make the result independent of load sign.
            ftb = GetAngleSupportNtbCapacities() ?? 0.01;

            // Required shear capacity per bolt
            mfMaxShear = GetAngleSupportPerBoltMaxShear();
            fvb = GetAngleSupportNvbCapacities() ?? 0.01;

            return m_designCode.BoltFrictionTensionShearInteraction(Math.Abs(mfMaxTension), Math.Abs(ftb), Math.Abs(mfMaxShear), Math.Abs(fvb));

        }

        /// <summary>
        /// The returned capacity is discarded; the report entry is recorded by ReportCapacity
        /// itself.
        /// </summary>
        private void ReportBoltedConnectorBeamSideCapacities()
        {
            ReportAngleBeamBoltShearCapacity();
        }

        private void ReportBoltedConnectorSupportSideCapacities()
        {
            // Shear, tension and their interaction are reported in this order inside the
            // support-side paragraph.
            ReportAngleSupportBoltShearCapacity();
            ReportAngleSupportBoltTensileCapacity();
            ReportAngleSupportBoltTensionShearCapacity();
        }

        /// <summary>
        /// Performs all the connector beam side capacity calculations
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            // The paragraph is opened only for a bolted beam side. The finally block closes it
            // even if a capacity call throws, for example from an unsupported joint type.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                string reportParagraph = string.Format(LanguageReport.AngleBeamSide, LanguageReport.BeamSide(m_location));
                m_designer.ReportBegin(EParagraphType.Capacity, reportParagraph);
                try
                {
                    ReportBoltedConnectorBeamSideCapacities();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Performs all the connector support side capacity calculations
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                string reportParagraph = string.Format(LanguageReport.AngleSupportSide, LanguageReport.SupportSide(m_location));
                m_designer.ReportBegin(EParagraphType.Capacity, reportParagraph);
                try
                {
                    ReportBoltedConnectorSupportSideCapacities();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        #endregion

        #region Beam and Column Capacity Checks

        private void ReportBeamSideCapacities()
        {
        }

        private void ReportSupportSideCapacities()
        {
        }
        #endregion

        #region Connector Geometry Checks

        private void ReportGeometryBoltedConnectorBeamSide()
        {
            // Edge distances, vertical spacing and thickness are always checked for the bolted
            // beam leg.
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleBeamLeV, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleBeamLeH, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleBeamSpaV, DataType.PlainText);
            // Horizontal spacing is checked only with two or more columns, since a single column
            // has no transverse spacing.
            if (m_beamBoltsColumns > 1)
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleBeamSpaH, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.Thickness, CheckAngleBeamThickness, DataType.PlainText);
        }

        private void ReportGeometryBoltedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleSupportLeV, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleSupportLeH, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleSupportSpaV, DataType.PlainText);
            if (m_supportBoltsColumns > 1)
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleSupportSpaH, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.Thickness, CheckAngleSupportThickness, DataType.PlainText);
        }


        private void ReportGeometryBoltedBeamSide()
        {
            // The beam web vertical edge distance is reported for column flange and column web
            // joints only; beam-to-girder joints report just the horizontal edge distance.
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.BeamToColumnWeb)
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamLeV, DataType.PlainText);
            }
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamLeH, DataType.PlainText);
        }

        private void ReportGeometryBoltedSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckSupportLeV, DataType.PlainText);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH, DataType.PlainText);
        }

        private void ReportGeometryConnectorBeamSide()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(EParagraphType.Geometry, LanguageReport.AngleBeamSide);
                try
                {
                    ReportGeometryBoltedConnectorBeamSide();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                // The support-side title is formatted with the location, while the beam-side
                // geometry paragraph above uses the plain title.
                string reportParagraph = string.Format(LanguageReport.AngleSupportSide, LanguageReport.SupportSide(m_location));
                m_designer.ReportBegin(EParagraphType.Geometry, reportParagraph);
                try
                {
                    ReportGeometryBoltedConnectorSupportSide();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportGeometryBeamSide()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                // A second geometry paragraph with the same beam-side title holds the checks on
                // the beam web itself.
                m_designer.ReportBegin(EParagraphType.Geometry, LanguageReport.AngleBeamSide);
                try
                {
                    ReportGeometryBoltedBeamSide();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportGeometrySupportSide()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(EParagraphType.Geometry, LanguageReport.SupportSide(m_location));
                try
                {
                    ReportGeometryBoltedSupportSide();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        #endregion

        #region Warnings and Notes

        private int? CheckConnectionSupportsMoment()
        {
            // The magnitude of the in-plane moment is compared, so a moment of either sign at or
            // above the limit produces the warning id; otherwise null.
            if (Math.Abs(m_loads.InPlaneMoment()) >= DesignLimits.MinimumMoment)
                return LanguageStrings.ConnectionWarnings.ConnectionDoesNotSupportMoments;
            return null;
        }

        #endregion

        #region Automatic Connection Optimization

        #region Minimum Angle Length
        private SmallDimensionCheckConstrains CheckAngleLength()
        {
            // Actual angle length is bounded by GetMinAngleLength and GetMaxAngleLength; the
            // bolt-row optimizers read its Value and MaxValue.
            return new SmallDimensionCheckConstrains(GetAngleLength(), GetMinAngleLength(), GetMaxAngleLength());
        }
        #endregion

        #region Minimum Beam Bolt Rows

        private IntegerCheckConstrains CheckMinumumBeamBoltRows()
        {
            // Bolts also have axial capacity check
            return new IntegerCheckConstrains(BeamBoltsRows, 2, null);
        }

        private IntegerCheckConstrains CheckMinumumSupportBoltRows()
        {
            // Reads the field directly, while the beam check reads the same kind of value through
            // the BeamBoltsRows property.
            return new IntegerCheckConstrains(m_supportBoltsRows, 2, null);
        }
        #endregion

        #region Minimum Angle Length With Flange Or Web Length
        private SmallDimensionCheckConstrains CheckAngleLengthWithoutUserLength()
        {
            // Returns exactly the same check as CheckAngleLength.
            return CheckAngleLength();
        }
        #endregion

        #region Angle Section Optimization

        /// <summary>
        /// Optimizes the angle section.
        /// </summary>
        private void OptimizeAngleSection()
        {
            // The angle section governs both thickness checks and the horizontal edge distances on
            // support and beam, so these four checks are registered. The getter and setter lambdas
            // let the optimizer swap m_angleSection, which every geometry helper reads.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckAngleBeamThickness);
            capacityInfo.AddCheck(CheckAngleSupportThickness);
            capacityInfo.AddCheck(CheckSupportLeH);
            capacityInfo.AddCheck(CheckBeamLeH);
            m_optimizer.OptimizePlateSection(null, () => m_angleSection, value => m_angleSection = value, capacityInfo);
        }
        #endregion


        #region Beam Bolt Rows Optimization

        /// <summary>
        /// Optimizes the beam bolts number.
        /// </summary>
        private void OptimizeAngleBeamBoltsNumber()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportAngleBeamBoltShearCapacity);
            capacityInfo.AddCheckInteger(CheckMinumumBeamBoltRows);
            // The predicate is false at one row or less; otherwise it holds only while the angle
            // length stays below its maximum. Example: 3 rows at 70 with leV 40 give 220 against a
            // maximum of 340, so it is true. CheckAngleLength is evaluated twice per call.
            m_optimizer.OptimizeNRowBolts(null, () => m_beamBoltsRows, value => m_beamBoltsRows = value, () => m_beamBoltsRows > 1 ? CheckAngleLength().Value < CheckAngleLength().MaxValue : false, capacityInfo);
        }


        /// <summary>
        /// Optimizes the support bolts number.
        /// </summary>
        private void OptimizeAngleSupportBoltsNumber()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            // Support rows must satisfy shear, tension and the interaction together, plus the
            // two-row minimum.
            capacityInfo.AddCapacity(ReportAngleSupportBoltShearCapacity);
            capacityInfo.AddCapacity(ReportAngleSupportBoltTensileCapacity);
            capacityInfo.AddCapacity(ReportAngleSupportBoltTensionShearCapacity);
            capacityInfo.AddCheckInteger(CheckMinumumSupportBoltRows);
            m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltsRows, value => m_supportBoltsRows = value, () => m_supportBoltsRows > 1 ? CheckAngleLength().Value < CheckAngleLength().MaxValue : false, capacityInfo);
        }

        #endregion
        #endregion

        private void EqualizeNumberOfBolts()
        {
            // Both sides take the larger row count. Example: beam 3 and support 4 both become 4,
            // which can lengthen the angle through GetAngleLength.
            var equalBoltNumber = Math.Max(m_beamBoltsRows, m_supportBoltsRows);
            m_beamBoltsRows = equalBoltNumber;
            m_supportBoltsRows = equalBoltNumber;
        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ClipAngleDesignGB"/> class.
        /// </summary>
        /// <param name="loads">The loads.</param>
        /// <param name="designer">The designer.</param>
        /// <param name="optimizer">The optimizer.</param>
        /// <param name="designCodeGB">The design code.</param>
        /// <param name="beamInfo">The beam information.</param>
        /// <param name="supportInfo">The support information.</param>
        /// <param name="angleInfo">The angle information.</param>
        /// <param name="beamWeldInfo">The beam weld information.</param>
        /// <param name="beamBoltInfo">The beam bolt information.</param>
        /// <param name="supportBoltInfo">The support bolt information.</param>
        /// <param name="optimizableDesignInfo">The optimizable design information.</param>
        /// <param name="jointType">Type of the joint.</param>
        /// <param name="designParameters">The design parameters.</param>
        /// <param name="isContinuous">if set to <c>true</c> [is continuous].</param>
        /// <param name="location">The location.</param>
        public ClipAngleDesignGB(SupportBeamDesignLoadsShearConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCodeGB, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, ClipAngleDesignInfo angleInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo beamBoltInfo, WeldDesignInfo supportWeldInfo, BoltGroupDesignInfo supportBoltInfo, CopedDesignInfo copedInfo, ClipAngleOptimizableDesignInfo optimizableDesignInfo, JointType jointType, DesignParametersGB designParameters, bool isContinuous, int location)
        {
            // Read-only inputs are stored as given. The tunable values are copied into mutable
            // fields, so optimization changes these fields and the results are read back through
            // the public properties.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCodeGB;
            m_designParameters = designParameters;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_beamBolts = beamBoltInfo;
            m_supportWeldInfo = supportWeldInfo;
            m_supportBolts = supportBoltInfo;
            m_copedInfo = copedInfo;
            m_isContinuous = isContinuous;
            m_location = location;
            m_angleSection = optimizableDesignInfo.AngleSection;
            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;
            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;
            m_beamWeldD = optimizableDesignInfo.BeamWeldD;
            m_supportWeldD = optimizableDesignInfo.SupportWeldD;
            m_angleUserLength = optimizableDesignInfo.AngleUserLength;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClipAngleDesignGB"/> class.
        /// </summary>
        /// <param name="loads">The loads.</param>
        /// <param name="designer">The designer.</param>
        /// <param name="optimizer">The optimizer.</param>
        /// <param name="designCodeGB">The design code.</param>
        /// <param name="beamInfo">The beam information.</param>
        /// <param name="supportInfo">The support information.</param>
        /// <param name="angleInfo">The angle information.</param>
        /// <param name="beamWeldInfo">The beam weld information.</param>
        /// <param name="beamBoltInfo">The beam bolt information.</param>
        /// <param name="supportBoltInfo">The support bolt information.</param>
        /// <param name="optimizableDesignInfo">The optimizable design information.</param>
        /// <param name="jointType">Type of the joint.</param>
        /// <param name="designParameters">The design parameters.</param>
        /// <param name="limits">The limits.</param>
        /// <param name="compatibilityMethod">The compatibility method.</param>
        /// <param name="fitInBeamMethod">The fit in beam method.</param>
        /// <param name="isContinuous">if set to <c>true</c> [is continuous].</param>
        /// <param name="location">The location.</param>
        public ClipAngleDesignGB(SupportBeamDesignLoadsShearConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCodeGB, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, ClipAngleDesignInfo angleInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo beamBoltInfo, WeldDesignInfo supportWeldInfo, BoltGroupDesignInfo supportBoltInfo, ClipAngleOptimizableDesignInfo optimizableDesignInfo, JointType jointType, DesignParametersGB designParameters, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, bool isContinuous, int location)
        {
            // Makes the same assignments as the other constructor except that no coped info is
            // passed in, so m_copedInfo is not assigned here.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCodeGB;
            m_designParameters = designParameters;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_beamBolts = beamBoltInfo;
            m_supportWeldInfo = supportWeldInfo;
            m_supportBolts = supportBoltInfo;
            m_isContinuous = isContinuous;
            m_location = location;
            m_angleSection = optimizableDesignInfo.AngleSection;
            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;
            m_beamWeldD = optimizableDesignInfo.BeamWeldD;
            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;
            m_supportWeldD = optimizableDesignInfo.SupportWeldD;
            m_angleUserLength = optimizableDesignInfo.AngleUserLength;
        }
        #endregion

        #region IConnectionCapacityCheck Interface Implementation
        void IDesignReport.ReportGeometry()
        {
            // Geometry is reported in this order: angle beam leg, angle support leg, beam web,
            // support.
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            // Capacities follow the same side order; the beam and support member steps add nothing
            // to the report.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {

        }

        void IDesignReport.CollectNotes()
        {

        }

        int IDesignReport.Location
        {
            get { return m_location; }
        }

        public virtual void Report()
        {
            // The code description and a blank line are always written. Without loads the method
            // stops there.
            m_designer.ReportText(String.Format("\t{0}: {1}", (LanguageReport.DesignCode), m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (null == m_loads)
                return;
            // The template gets this object as the report source, together with the loads data
            // table.
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }
        #endregion

        #region IOptimizableClipAngleConnectionDesign Interface Implementation

        /// <summary>
        /// Automatic connection optimization
        /// </summary>
        public void Optimize()
        {
            // Support bolts, beam bolts and the section are only queued here; Run executes them.
            // Equalizing afterwards makes both sides end with the final larger row count.
            OptimizeAngleSupportBoltsNumber();
            OptimizeAngleBeamBoltsNumber();
            OptimizeAngleSection();
            m_optimizer.Run();
            EqualizeNumberOfBolts();
        }

        #region IClipAngleConnectionDesign Interface Implementation

        /// <summary>
        /// These properties expose the optimized state read by callers after Optimize.
        /// </summary>
        public int BeamBoltsRows
        {
            get { return m_beamBoltsRows; }
        }

        public int SupportBoltsRows
        {
            get { return m_supportBoltsRows; }
        }

        public int BeamWeldD
        {
            get { return m_beamWeldD; }
        }

        public int SupportWeldD
        {
            get { return m_supportWeldD; }
        }

        public Section AngleSection
        {
            get { return m_angleSection; }
        }

        public double AngleUserLength
        {
            get { return m_angleUserLength; }
        }
        #endregion

        #endregion

        #region IOptimizationNotification Implementation
        /// <summary>
        /// An event hook settable by callers; nothing shown here raises it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion
    }
}
