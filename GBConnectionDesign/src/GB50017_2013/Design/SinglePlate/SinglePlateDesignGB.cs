/*
 * Designs and reports a single-plate shear connection between a beam and its support, or between
 * beam ends when the joint is a splice, using the GB design code object for every limit and
 * strength. The constructor keeps the loads, report designer, optimizer and geometry info objects
 * in read-only fields. It copies the optimizable values (plate thickness, bolt rows and columns,
 * weld sizes) into mutable fields. Every check and capacity method reads those mutable fields, so
 * when Optimize hands the optimizer getters and setters through the public properties, each trial
 * value feeds straight into later checks. Reporting runs through the IDesignReport members, which
 * wrap bolt and weld checks in report paragraphs chosen by the beam-side and support-side
 * connection types.
 */
using General.Core;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;

namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The IDesignReport members are implemented explicitly, so ReportGeometry, ReportCapacities,
    /// CollectWarnings, CollectNotes and Location are reachable only through that interface, for
    /// example from the DesignTemplate built in Report.
    /// </summary>
    public class SinglePlateDesignGB: IDesign, SteelFrameConnectionElements.Design.IDesignReport, IOptimizationNotification
    {
        private readonly DesignCodeGB m_designCode;
        /// <summary>
        /// Rup() supplies the shear demand for every bolt and weld check here; InPlaneMoment() is
        /// read only to raise the moment warning.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
        /// <summary>
        /// Receives every report paragraph, check and capacity, and also registers warnings for
        /// this instance.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersGB m_designParameters;
        private readonly SteelFrameConnectionElements.JointType m_jointType;

        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly SinglePlateDesignInfo m_plateInfo;
        private readonly WeldDesignInfo m_supportWeldInfo;
        private readonly WeldDesignInfo m_beamWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;
        private readonly CopedDesignInfo m_copeInfo;
        private readonly bool m_isBeamEndInsideSupport;


        /// <summary>
        /// Passed to every ReportCapacity call and side heading, and returned as
        /// IDesignReport.Location.
        /// </summary>
        private int m_location;
        
        /// <summary>
        /// The fields from here down hold the optimizable values copied from OptimizableDesignInfo;
        /// the optimizer changes them through the matching properties.
        /// </summary>
        private double m_supportWeldSize;
        private double m_beamWeldSize;

        private int m_boltsRows;
        private int m_boltsColumns;

        private double m_plateTp;

        /// <summary>
        /// Returns null when the beam side is not bolted, so nothing is reported or counted.
        /// Otherwise it reports GetPlateBeamNvbCapacity as capacity against the bolt-group demand
        /// from GetSinglePlateBeamBoltShear.
        /// </summary>
        protected RCapacity ReportPlateBeamBoltShearCapacity()
        {
            if (m_plateInfo.BeamSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Bolted)
                return null;
            return m_designer.ReportCapacity(GetPlateBeamNvbCapacity,
                GetSinglePlateBeamBoltShear, LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear, m_location);
        }

        protected RCapacity ReportPlateBeamBoltBearingCapacity()
        {
            if (m_plateInfo.BeamSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Bolted)
                return null;
            // Demand here is the raw reaction m_loads.Rup, compared with the bearing of the whole
            // bolt group from GetBoltBearingAtBeam, not a per-bolt force.
            return m_designer.ReportCapacity(GetBoltBearingAtBeam, m_loads.Rup,
                LanguageStrings.CapacityDescriptors.ConnectorBeamBearing, m_location);
        }

        protected RCapacity ReportPlateSupportBoltShearCapacity()
        {
            if (m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Bolted)
                return null;
            return m_designer.ReportCapacity(GetPlateSupportNvbCapacity,
                GetSinglePlateSupportBoltShear, LanguageStrings.CapacityDescriptors.ConnectorSupportBoltShear, m_location);
        }

        /// <summary>
        /// Pure shear check of the support weld; it shares its strength with the shear-plus-moment
        /// check below, and only the demand differs.
        /// </summary>
        protected RCapacity ReportPlateSupportWeldShearCapacity()
        {
            if (m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
                return null;
            return m_designer.ReportCapacity(GetPlateSupportWeldShearStrength,
                GetPlateSupportWeldShearStress, LanguageStrings.CapacityDescriptors.ConnectorSupportWeldShear, m_location);
        }

        protected RCapacity ReportPlateSupportWeldShearMomentCapacity()
        {
            if (m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
                return null;
            return m_designer.ReportCapacity(GetPlateSupportWeldShearStrength,
                GetPlateSupportWeldShearMomentStress, LanguageStrings.CapacityDescriptors.ConnectorSupportWeldShearMoment, m_location);
        }

        /// <summary>
        /// Splice joints skip the support-side geometry reports and the support weld optimization.
        /// </summary>
        private bool IsSplice()
        {
            return m_jointType == SteelFrameConnectionElements.JointType.BeamSplice ||
                m_jointType == SteelFrameConnectionElements.JointType.BeamSplice;
        }

        /// <summary>
        /// Uses the absolute shear, so a negative reaction gives the same result, and counts all
        /// bolts as rows times columns.
        /// </summary>
        private double GetTensionPerBolt()
        {
            return m_designCode.GetAvailableTensionPerBolt(m_boltInfo.Area,
                Math.Abs(m_loads.Rup()), m_designCode.GetBoltFv(m_boltInfo.Bolt),
                m_designCode.GetBoltFt(m_boltInfo.Bolt), GetConnectorNumber(), BoltRows * BoltColumns);
        }

        /// <summary>
        /// A double plate returns 2, a single plate 1. The value is passed to the bolt shear
        /// capacity and the bolt-group demand.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!m_plateInfo.IsDoublePlate)
                return 1;
            return 2;
        }

        private double GetBeamBoltEccentricity()
        {
            return m_plateInfo.BoltsEccentricity;
        }

        /// <summary>
        /// The support side uses the distance from the first bolt line to the plate edge as its
        /// lever arm. That arm drives the support bolt demand and the support weld moment.
        /// </summary>
        private double GetSupportBoltEccentricity()
        {
            return m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
        }

        /// <summary>
        /// Bolted example: 4 rows at 70 spacing with LeV 35 gives 3*70 + 2*35 = 280. A welded beam
        /// side returns the beam weld side length instead.
        /// </summary>
        protected double GetSinglePlateLength()
        {
            if (m_plateInfo.BeamSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                return (m_boltsRows - 1) * m_boltInfo.LongitudinalSpacing + 2 * m_plateInfo.LeV;
            return m_beamWeldInfo.SideWeldLength;
        }

        /// <summary>
        /// Same as the plate length without the two end distances. With the example above this is
        /// 3*70 = 210, and it is used as the joint length in the long-joint reductions.
        /// </summary>
        protected double GetSinglePlateBeamSideEffectiveLength()
        {
            if (m_plateInfo.BeamSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                return (m_boltsRows - 1) * m_boltInfo.LongitudinalSpacing;
            return m_beamWeldInfo.SideWeldLength;
        }

        /// <summary>
        /// Example for FirstPartInBeam: Depth 400, DistTopEdge 50, Ktop 30, dc1 0 gives 400 - 50 -
        /// max(30, 0) = 320. On a gusset plate the limit is twice the current plate length, so that
        /// check always passes there. Any other position throws.
        /// </summary>
        protected double GetShearPlateMaximumLength()
        {
            if (!m_plateInfo.IsConnectedToGussetPlate)
            {
                switch (m_plateInfo.ConnectionPosition)
                {
                    case SteelFrameConnectionElements.ConnectionPosition.FirstPartInBeam:
                        return m_beamInfo.Depth - m_plateInfo.DistTopEdge - Math.Max(m_beamInfo.Ktop, m_copeInfo.dc1);
                    case SteelFrameConnectionElements.ConnectionPosition.SecondPartInBeam:
                    case SteelFrameConnectionElements.ConnectionPosition.FirstPartInSupport:
                        return m_beamInfo.Depth - m_beamInfo.Ktop - m_beamInfo.Kbottom - m_copeInfo.dc1 - m_copeInfo.dc2;
                    default:
                        throw new ArgumentException("Unknown connection position");
                }
            }
            return 2 * GetSinglePlateLength();
        }
        
        /// <summary>
        /// Each edge and spacing check carries the actual value, a minimum and, where given, a
        /// maximum from the design code. Here the maximum depends on the beam web thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.VerticalEdgeDistance,
                m_designCode.GetMinLeV(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_beamInfo.HoleType, m_boltInfo.Diameter, m_beamInfo.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.HorizontalEdgeDistance,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, false),
                m_designCode.MaximumEdgeDistance(m_beamInfo.HoleType, m_boltInfo.Diameter, Math.Min(PlateThickness, m_beamInfo.tw)));
        }
        
        private SmallDimensionCheckConstrains CheckPlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeV,
                m_designCode.GetMinLeV(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, false),
                m_designCode.MaximumEdgeDistance(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing,
                m_designCode.GetRecommendedSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.TransverseSpacing,
                m_designCode.GetRecommendedSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        /// <summary>
        /// The support-side edge checks carry only a minimum, so there is no upper limit on them.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeV, m_designCode.GetMinLeV(m_boltInfo.Bolt,
                m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection));
        }

        private SmallDimensionCheckConstrains CheckPlateSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, false));
        }

        /// <summary>
        /// The minimum for spacing is the code's recommended spacing, and the maximum grows with
        /// plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing,
                m_designCode.GetRecommendedSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateSupportSpaH()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.TransverseSpacing,
                m_designCode.GetRecommendedSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_plateInfo.HoleType, m_boltInfo.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckShearPlateLength()
        {
            // Null leaves the plate length without a minimum; the maximum is recomputed from the
            // current bolt rows on every call.
            return new SmallDimensionCheckConstrains(GetSinglePlateLength(), null, GetShearPlateMaximumLength());
        }

        /// <summary>
        /// The minimum plate thickness is derived from the support web thickness, its web height
        /// and the current plate length. So adding bolt rows can raise the thickness required.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSinglePlateSupportSideThickness()
        {
            var webThickness = m_supportInfo.tw;
            var webHigh = m_designCode.GetSectionWebHigh(m_supportInfo.D, m_supportInfo.tfTop);
            var plateLength = GetSinglePlateLength();
            return new SmallDimensionCheckConstrains(PlateThickness,
                m_designCode.GetMinimumSinglePlateThickness(webThickness, webHigh, plateLength));
        }

        private SmallDimensionCheckConstrains CheckSinglePlateBeamSideThickness()
        {
            var webThickness = m_beamInfo.tw;
            var webHigh = m_designCode.GetSectionWebHigh(m_beamInfo.Depth, m_beamInfo.tfTop);
            var plateLength = GetSinglePlateLength();
            return new SmallDimensionCheckConstrains(PlateThickness,
                m_designCode.GetMinimumSinglePlateThickness(webThickness, webHigh, plateLength));
        }

        /// <summary>
        /// Both the recommended minimum and the maximum weld size come from the current plate
        /// thickness. Changing PlateThickness moves these limits.
        /// </summary>
        protected SmallDimensionCheckConstrains CheckSupportWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_supportWeldSize,
                m_designCode.RecommendedSinglePlateWeldSize(m_plateTp),
                m_designCode.MaximumWeldSize(m_plateTp));
        }

        protected SmallDimensionCheckConstrains CheckSupportSideWeldLength()
        {
            // The minimum length follows the current support weld size, so a larger weld can make
            // this check fail.
            return new SmallDimensionCheckConstrains(m_supportWeldInfo.SideWeldLength,
                m_designCode.MinimumWeldLength(m_supportWeldSize));
        }

        /// <summary>
        /// Computes the single-bolt shear capacity with a hole factor for the beam hole type, then
        /// reduces it for a long joint. Example: a hole of 22 gives a threshold of 330. 4 rows at
        /// 70 (length 210) keep nvb, while 6 rows at 70 (length 350) take the reduced value.
        /// </summary>
        public double? GetPlateBeamNvbCapacity()
        {
            int boltsInConnector = GetConnectorNumber();
            var bolt = m_boltInfo.Bolt;
            var holeFactor = m_designCode.GetHoleFactorK(m_beamInfo.HoleType, m_beamInfo.SlotDirection);
            var nvb = m_designCode.GetBoltNvb(bolt, boltsInConnector, holeFactor);

            var holeDimension = m_designCode.BoltHoleDimension(m_boltInfo.Bolt.Diameter, m_beamInfo.HoleType, false,
                m_beamInfo.SlotDirection, false);
            var effectiveLength = GetSinglePlateBeamSideEffectiveLength();
            if (effectiveLength > 15 * holeDimension)
            {
                return m_designCode.GetReductionBoltNvb(nvb, holeDimension, effectiveLength);
            }
            return nvb;
        }

        protected double? GetBoltBearingAtBeam()
        {
            var bolt = m_boltInfo.Bolt;
            // Bearing is taken on the thinner of plate and beam web with the beam's ultimate
            // strength, over all rows times columns bolts.
            var rc = m_designCode.Bearing(bolt.Diameter, BoltRows * BoltColumns, Math.Min(PlateThickness, m_beamInfo.tw), m_beamInfo.Fu);
            
            var holeDimension = m_designCode.BoltHoleDimension(m_boltInfo.Bolt.Diameter, m_beamInfo.HoleType, false,
                m_beamInfo.SlotDirection, false);
            var effectiveLength = GetSinglePlateBeamSideEffectiveLength();
            // Same long-joint test as the shear capacity, applied to the group bearing value.
            if (effectiveLength > 15 * holeDimension)
            {
                return m_designCode.GetReductionBoltNcb(rc, holeDimension, effectiveLength);
            }
            return rc;
        }

        /// <summary>
        /// Unlike the beam side, no long-joint reduction is applied on the support side.
        /// </summary>
        public double? GetPlateSupportNvbCapacity()
        {
            int boltsInConnector = GetConnectorNumber();
            var bolt = m_boltInfo.Bolt;
            var holeFactor = m_designCode.GetHoleFactorK(m_plateInfo.HoleType, m_beamInfo.SlotDirection);
            var nvb = m_designCode.GetBoltNvb(bolt, boltsInConnector,holeFactor); 
            return nvb;
        }

        public double? GetPlateSupportWeldShearStrength()
        {
            // The strength is looked up by the support weld's name, so it does not depend on the
            // weld size.
            return m_designCode.GetWeldFillet_ff(m_supportWeldInfo.Weld.Name);
        }

        private double GetSinglePlateBeamBoltShear()
        {
            // Both bolt-group demands use the same pattern and the reaction; only the eccentricity
            // differs, which gives different maximum bolt forces on the two sides.
            return m_designCode.BoltGroupMaxShear(
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                BoltColumns, BoltRows,
                GetConnectorNumber(), m_loads.Rup(), GetBeamBoltEccentricity());
        }

        private double GetSinglePlateSupportBoltShear()
        {
            return m_designCode.BoltGroupMaxShear(
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                BoltColumns, BoltRows,
                GetConnectorNumber(), m_loads.Rup(), GetSupportBoltEccentricity());
        }

        private double GetPlateSupportWeldShearStress()
        {
            // Shear stress from the reaction spread over two side welds of length lw and the
            // current support weld size.
            var rup = m_loads.Rup();
            var lw = m_supportWeldInfo.SideWeldLength;
            return m_designCode.GetFilletWeld2SideShearStrength(rup, lw, m_supportWeldSize);
        }

        /// <summary>
        /// Combines the direct shear stress with bending. The moment is Rup times the edge
        /// distance; the section modulus takes two welds with a throat of 0.7 times the leg size
        /// over the revised length. The two stresses are combined with betaf.
        /// </summary>
        private double GetPlateSupportWeldShearMomentStress()
        {
            var betaf = m_designCode.GetWeldBetaf(false);
            var rup = m_loads.Rup();
            var lw = m_supportWeldInfo.SideWeldLength;
            var fwc = m_designCode.GetFilletWeld2SideShearStrength(rup, lw, m_supportWeldSize);
            var eccentricity = GetSupportBoltEccentricity();
            var arm = rup * eccentricity;
            var weldingSize = m_supportWeldSize;
            var rw = m_designCode.GetRectModulus(2.0, weldingSize * 0.7,
                m_designCode.FilletWeldLengthRevise(lw, weldingSize));
            var m = m_designCode.GetRectMaxMomentStress(arm, rw);
            return m_designCode.GetFilletWeldLocalStrength(m, betaf, fwc);
        }

        /// <summary>
        /// Each Report* call returns null when its connection type does not apply, so these
        /// wrappers simply trigger the reports.
        /// </summary>
        private void ReportBoltedConnectorSupportSideCapacities()
        {
            ReportPlateSupportBoltShearCapacity();
        }

        private void ReportWeldedConnectorSupportSideCapacities()
        {
            ReportPlateSupportWeldShearCapacity();
            ReportPlateSupportWeldShearMomentCapacity();
        }

        protected virtual void ReportConnectorBeamSideCapacities()
        {
            if (m_plateInfo.BeamSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Paragraph3, string.Format(
                    LanguageStrings.LanguageReport.ShearPlate,
                    LanguageStrings.LanguageReport.BeamSide(m_location)));
                // The try/finally makes sure ReportEnd closes the paragraph even if a capacity
                // calculation throws, so later paragraphs keep their nesting.
                try
                {
                    ReportPlateBeamBoltShearCapacity();
                    // Bearing at the beam is reported only for bearing-type bolts.
                    if (m_boltInfo.Bolt.SlipClass == BoltSlipClass.Bearing)
                        ReportPlateBeamBoltBearingCapacity();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            // The paragraph is opened for any support-side type. A type that is neither bolted nor
            // welded leaves it empty.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Paragraph3, string.Format(
                LanguageStrings.LanguageReport.PlateSupportSide,
                LanguageStrings.LanguageReport.SupportSide(m_location)));
            try
            {
                if (m_plateInfo.SupportSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                {
                    ReportBoltedConnectorSupportSideCapacities();
                }
                if (m_plateInfo.SupportSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ReportWeldedConnectorSupportSideCapacities();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The beam web is checked only for its horizontal edge distance; the plate's own checks
        /// are reported separately.
        /// </summary>
        private void ReportGeometryBoltedBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance,
                CheckBeamLeH, DataType.LargeDimension);
        }

        private void ReportGeometryBoltedConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance,
                CheckPlateBeamLeV, DataType.LargeDimension);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance,
                CheckPlateBeamLeH, DataType.LargeDimension);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing,
                CheckPlateBeamSpaV, DataType.LargeDimension);
            // Horizontal spacing exists only with more than one bolt column.
            if (BoltColumns > 1)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing,
                    CheckPlateBeamSpaH, DataType.LargeDimension);
            }
            m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness,
                CheckSinglePlateBeamSideThickness, DataType.LargeDimension);
        }

        /// <summary>
        /// Reports the plate's support-side edge distances, spacings and thickness when the support
        /// side is bolted.
        /// </summary>
        private void ReportGeometryBoltedConnectorSupportSide()
        {
            if (m_plateInfo.SupportSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance,
                    CheckPlateSupportLeV, DataType.LargeDimension);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance,
                    CheckPlateSupportLeH, DataType.LargeDimension);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing,
                    CheckPlateSupportSpaV, DataType.LargeDimension);
                if (BoltColumns > 1)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing,
                        CheckPlateSupportSpaH, DataType.LargeDimension);
                }
                if (m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness,
                        CheckSinglePlateSupportSideThickness, DataType.LargeDimension);
                }
            }
        }

        private void ReportGeometryWeldedConnectorSupportSide()
        {
            if(m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness,
                CheckSinglePlateSupportSideThickness, DataType.LargeDimension);
            }
        }

        /// <summary>
        /// Beam-side plate geometry appears only for a bolted beam side; a welded one gets no
        /// paragraph here.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            if (m_plateInfo.BeamSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Paragraph2, LanguageStrings.LanguageReport.PlateBeamSide);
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
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Paragraph2,
                string.Format(LanguageStrings.LanguageReport.PlateSupportSide,
                LanguageStrings.LanguageReport.SupportSide(m_location)));
            try
            {
                if (m_plateInfo.SupportSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedConnectorSupportSide();
                }
                if (m_plateInfo.SupportSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
                {
                    ReportGeometryWeldedConnectorSupportSide();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Uses the same PlateBeamSide heading as the connector paragraph, giving a second
        /// paragraph for the beam web check.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (m_plateInfo.BeamSideConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Paragraph2, LanguageStrings.LanguageReport.PlateBeamSide);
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

        /// <summary>
        /// The weld size and minimum length checks are reported without testing the connection
        /// type. ReportGeometry reaches this method only for non-splice joints.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize,
                CheckSupportWeldSize, DataType.LargeDimension);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.MinimumWeldLength,
                CheckSupportSideWeldLength, DataType.LargeDimension);    
        }

        /// <summary>
        /// Null means no warning. Any in-plane moment at or above DesignLimits.MinimumMoment in
        /// absolute value raises the warning that the connection does not carry moment.
        /// </summary>
        private int? CheckConnectionSupportsMoment()
        {
            if (Math.Abs(m_loads.InPlaneMoment()) < DesignLimits.MinimumMoment)
                return null;
            return LanguageStrings.ConnectionWarnings.ConnectionDoesNotSupportMoments;
        }

        /// <summary>
        /// The weld size is tried over the code's allowed sizes and read and written through
        /// SupportWeldSize. The candidates are judged by the weld shear capacity and the size check
        /// collected in weldInfo; the lambda that always returns true adds no further condition.
        /// </summary>
        protected virtual void OptimizeSupportWeld()
        {
            CapacityInfo weldInfo = new CapacityInfo();
            weldInfo.Reset();
            weldInfo.AddCapacity(ReportPlateSupportWeldShearCapacity);
            weldInfo.AddCheck(CheckSupportWeldSize);
            m_optimizer.OptimizeWeldSize(null, () => SupportWeldSize, (WeldSize) =>
            {
                SupportWeldSize = WeldSize;
            }, () => true, weldInfo, m_designCode.GetAllowedWeldSizes());
        }

        /// <summary>
        /// The row count is judged only by the beam-side bolt shear capacity. The condition passed
        /// becomes false once BoltRows reaches 20.
        /// </summary>
        private void OptimizeShearPlateBeamNrow()
        {
            CapacityInfo boltInfo = new CapacityInfo();
            boltInfo.Reset();
            boltInfo.AddCapacity(ReportPlateBeamBoltShearCapacity);
            m_optimizer.OptimizeNRowBolts(null, () => BoltRows, (value) =>
            {
                BoltRows = value;
            }, () => BoltRows < 20, boltInfo);
        }

        /// <summary>
        /// The support-side thickness check is left out when the support side is welded, so then
        /// only the beam-side thickness governs.
        /// </summary>
        private void OptimizePlateThickness()
        {
            CapacityInfo tpInfo = new CapacityInfo();
            tpInfo.Reset();
            if (m_plateInfo.SupportSideConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
            { 
                tpInfo.AddCheck(CheckSinglePlateSupportSideThickness);
            }
            tpInfo.AddCheck(CheckSinglePlateBeamSideThickness);
            // The three lengths are given in millimetres through the global unit system, so they
            // stay correct in any display units.
            var dimInfo = new SteelConnectionElements.Optimization.DimensionInfo("tp", 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () => PlateThickness, (value) => PlateThickness = value, tpInfo, dimInfo);
        }

        /// <summary>
        /// Reference arguments are stored as passed. The optimizable values are copied, so later
        /// changes go to these fields and not to optimizableInfo.
        /// </summary>
        public SinglePlateDesignGB(SupportBeamDesignLoadsShearConnectionsGB Loads, ConnectionDesignFramework.Design.ConnectionDesigner Designer,
            SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer Optimizer,
            DesignCodeGB DesignCodeGB, DesignParametersGB DesignParameters,
            SteelFrameConnectionElements.JointType jointType,
            BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo, 
            WeldDesignInfo supportWeldInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo,
            bool isBeamEndInsideSupport, int location)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeGB;
            m_designParameters = DesignParameters;
            m_jointType = jointType;
            m_location = location;

            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_plateInfo = plateInfo;
            m_copeInfo = copeInfo;
            m_supportWeldInfo = supportWeldInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_boltInfo = boltInfo;
            m_supportWeldSize = optimizableInfo.SupportWeldSize;
            m_beamWeldSize = optimizableInfo.BeamWeldSize;
            m_boltsRows = optimizableInfo.BoltRows;
            m_boltsColumns = optimizableInfo.BoltColumns;
            m_plateTp = optimizableInfo.PlateTp;
            
            // Starts equal to the plate's bolt eccentricity; the eccentricity used in the
            // calculations is read from m_plateInfo.
            this.ManualBoltEccentricity = m_plateInfo.BoltsEccentricity;
            m_isBeamEndInsideSupport = isBeamEndInsideSupport;
        }
        #region Implementation of IDesignReport

        /// <summary>
        /// Order of report sections: connector beam side, connector support side, beam side,
        /// support side. The support sections are skipped for splices.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportGeometry()
        {
            ReportGeometryConnectorBeamSide();
            if (!IsSplice())
                ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            if (!IsSplice())
                ReportGeometrySupportSide();
        }

        /// <summary>
        /// Both sides are always called; each checks its own connection type.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
        }

        void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
        {
            // Registers the moment check as a delegate; the designer decides when to run it.
            m_designer.AddCritialWarning(this, CheckConnectionSupportsMoment, WarningTypes.ConnectionSupportsMoment);
        }

        /// <summary>
        /// No notes are produced for this connection.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
        {
        }

        int SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            get { return m_location; }
        }

        #endregion

        /// <summary>
        /// The design code line and a blank line are written even without loads. With loads, a
        /// DesignTemplate is built with this instance as its report source and the load data table.
        /// </summary>
        public virtual void Report()
        {
            m_designer.ReportText("\t" + LanguageStrings.LanguageReport.DesignCode + @": " + m_designCode.Description);
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// Plate thickness is registered first, then bolt rows, then the support weld for
        /// non-splice joints. Run is called last, after every variable has been handed to the
        /// optimizer.
        /// </summary>
        public void Optimize()
        {
            OptimizePlateThickness();
            OptimizeShearPlateBeamNrow();
            if (!IsSplice())
            {
                OptimizeSupportWeld();
            }
            m_optimizer.Run();
        }

        /// <summary>
        /// The properties write the same fields the checks read, which is how optimizer trial
        /// values reach every check.
        /// </summary>
        public double PlateThickness
        {
            get { return m_plateTp; }
            set { m_plateTp = value; }
        }

        public int BoltRows
        {
            get { return m_boltsRows; }
            set { m_boltsRows = value; }
        }

        public int BoltColumns
        {
            get { return m_boltsColumns; }
            set { m_boltsColumns = value; }
        }

        public double SupportWeldSize
        {
            get { return m_supportWeldSize; }
            set { m_supportWeldSize = value; }
        }

        public double BeamWeldSize
        {
            get { return m_beamWeldSize; }
            set { m_beamWeldSize = value; }
        }

        /// <summary>
        /// Set from the plate's bolt eccentricity in the constructor and exposed for reading and
        /// writing.
        /// </summary>
        public double ManualBoltEccentricity { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

    }
}
