/*
 * Checks, reports and sizes the top and bottom flange plates of a moment connection under the GB
 * design code held in m_designCode. The injected connector is the shared state. Check methods read
 * its plates and dimensions, and capacity methods pair a code capacity with a load demand from
 * m_loads and hand both to m_designer. Optimisation methods write new thicknesses, bolt row counts
 * and weld sizes back into it through setter delegates. The report entry points switch on the
 * joint type, so beam-to-girder joints skip every bottom-plate item and splices skip one side.
 */
using System;

using Bentley.Structural.Units;
using GBConnectionDesign.GB50017_2013;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using SteelConnectionElements.Optimization;
using GBConnectionDesign.GB50017_2013.DesignCode;


namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    /// Summary description for FlangePlateDesignBase.
    /// </summary>
    public class FlangePlateDesignBaseGB : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Connector describing the plates, bolts, welds and joint geometry; every check, capacity
        /// and optimiser setter reads or writes it, so it must be set at construction.
        /// </summary>
        private readonly ConnectorInfoObsolete m_connector                = null;
        /// <summary>
        /// Code object supplying every capacity, dimension limit and allowed weld size used in this
        /// class.
        /// </summary>
        private readonly DesignCodeGB m_designCode                        = null;
        /// <summary>
        /// Source of the flange forces PufTop and PufBottom used as demands; Report tolerates null
        /// here, but the demand methods dereference it without a check.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentConnectionsGB m_loads = null;
        /// <summary>
        /// Receives every report chapter, check, capacity and warning; each ReportBegin on it below
        /// is closed by ReportEnd in a finally block, so Begin and End stay balanced even if a
        /// check throws.
        /// </summary>
        private readonly ConnectionDesigner m_designer                    = null;
        /// <summary>
        /// Optimiser that receives the dimension, bolt-row and weld-size searches set up in the
        /// optimisation methods.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer        = null;
        /// <summary>
        /// Only its ShearedEdges value is read, as an input to the edge-distance minimums.
        /// </summary>
        private readonly DesignParametersGB m_designParameters            = null;

        /// <summary>
        /// Assigned only through the ColumnPanelZoneDesigner property; it must be set before
        /// ReportCapacities runs for an I-shape support in a BeamToColumnWeb joint.
        /// </summary>
        private ColumnPanelZoneDesignerGB mColumnPanelZoneDesigner        = null;
        /// <summary>
        /// Passed on unchanged to the warnings collector in CollectWarnings.
        /// </summary>
        private RGeometricLimits m_limits                                 = null;

        /// <summary>
        /// Both delegates are only forwarded to SupportBeamWarnings2 in CollectWarnings; this class
        /// never invokes them itself.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod         = null;
        private readonly GetBooleanDelegate m_fitInBeamMethod             = null;

        #region Constructor

        /// <summary>
        /// Stores the collaborators without validation; the connector, code, designer and optimiser
        /// are dereferenced later without null checks, so callers must pass them set.
        /// </summary>
        public FlangePlateDesignBaseGB(SupportBeamDesignLoadsMomentConnectionsGB loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCodeGB, ConnectorInfoObsolete flangePlate,
            DesignParametersGB designParameters, RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod)
        {
            m_loads               = loads;
            m_designer            = designer;
            m_optimizer           = optimizer;
            m_designParameters    = designParameters;
            m_connector           = flangePlate;
            m_designCode          = designCodeGB;
            m_limits              = limits;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod     = fitInBeamMethod;
        }

        #endregion

        #region Protected Methods - Capacities

        /// <summary>
        /// Returns null without reporting when the beam side is not bolted; otherwise hands the
        /// code capacity and the bolt-group demand to the designer as a pair. It also serves as the
        /// capacity delegate in OptimizeTopPlateBoltNumber, so that search sees null for a beam
        /// side that is not bolted.
        /// </summary>
        protected RCapacity ReportTopFlangePlateBeamBoltCapacity()
        {
            if(!m_connector.IsBeamSideBolted())return null;

            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetTopFlangePlateBeamBoltNvbCapacity),
                new SimpleFunctionDelegate(GetTopPlateBeamMaxBoltShear),
                67,
                m_connector.Location);
        }

        /// <summary>
        /// Same pattern as the bolt report, guarded by whether the support side is welded; the
        /// capacity is the fillet weld strength and the demand is the two-sided weld stress on the
        /// support.
        /// </summary>
        protected RCapacity ReportTopFlangePlateWeldCapacity()
        {
            if(!m_connector.IsSupportSideWelded())return null;

            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetTopFlangePlateWeldFfwCapacity),
                new SimpleFunctionDelegate(GetTopPlateSupportWeldShearStress),
                68,
                m_connector.Location);
        }

        /// <summary>
        /// Bottom-plate counterpart of the top bolt report; OptimizeBottomPlateBoltNumber uses it
        /// as its capacity delegate.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateBeamBoltCapacity()
        {
            if(!m_connector.IsBeamSideBolted())return null;

            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetBottomFlangePlateBeamBoltNvbCapacity),
                new SimpleFunctionDelegate(GetBottomPlateBeamMaxBoltShear),
                13,
                m_connector.Location);
        }

        /// <summary>
        /// Bottom-plate counterpart of the top weld report, pairing the bottom plate's fillet
        /// strength with its support weld stress.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateWeldCapacity()
        {
            if(!m_connector.IsSupportSideWelded())return null;

            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetBottomFlangePlateWeldFfwCapacity),
                new SimpleFunctionDelegate(GetBottomPlateSupportWeldShearStress),
                15,
                m_connector.Location);
        }

        #endregion

        #region Private Methods - Intermidiate Service Parameters
        /// <summary>
        /// Returns 2 for a double connector and 1 otherwise; the value feeds both the bolt capacity
        /// (GetBoltNvb) and the bolt demand (BoltGroupMaxShear), so both sides of each bolt check
        /// use the same count.
        /// </summary>
        private int GetConnectorNumber()
        {
            return m_connector.DoubleConnector ? 2 : 1;
        }

        private double GetBoltReducedArea(TGenericPlate Plate, bool LF)
        {
            return
                m_designCode.BoltHoleDimension(Plate.Bolt.Diameter, Plate.HoleType, LF, Plate.VertSlot, true);
        }

        /// <summary>
        /// Length of the bolt group along the plate: the gaps between rows times the vertical
        /// spacing. For example 4 rows at 80 give 3 × 80 = 240; a single row gives 0.
        /// </summary>
        private double GetTopFlangeMaxBoltsDistance()
        {
            return (m_connector.TopFlangePlate.nrow - 1) * m_connector.TopFlangePlate.SpaV;
        }

        private double GetBottomFlangeMaxBoltsDistance()
        {
            return (m_connector.BottomFlangePlate.nrow - 1) * m_connector.BottomFlangePlate.SpaV;
        }


        #endregion

        #region Private Methods - Minimum dimensions
        /// <summary>
        /// Limits come from the thinner of the bottom flange plate and the beam. When the plate is
        /// strictly thinner, its thickness drives both the minimum and maximum fillet size;
        /// otherwise the beam plate overloads are used, so equal thicknesses take the beam branch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_connector.BottomFlangePlate.WeldSize,
                (m_connector.BottomFlangePlate.tp < m_connector.BeamPlate.tp) ?
                    m_designCode.MinimumSizeOfFilletWelds(m_connector.BottomFlangePlate.tp) :
                    m_designCode.MinimumSizeOfFilletWelds(m_connector.BeamPlate),
                (m_connector.BottomFlangePlate.tp < m_connector.BeamPlate.tp) ?
                    m_designCode.MaximumSizeOfFilletWelds(m_connector.BottomFlangePlate.tp) :
                    m_designCode.MaximumSizeOfFilletWelds(m_connector.BeamPlate));
        }
        #endregion

        #region Private Methods - Support+Beam warnings
        /// <summary>
        /// Each warning check here returns a warning number when its condition holds and null
        /// otherwise, and CollectWarnings passes the result straight to AddWarning. Here the
        /// condition is a top-plate horizontal bolt spacing at least as wide as the beam flange
        /// width bf.
        /// </summary>
        private int? CheckBoltSpaHOnBeam()
        {
            if (m_connector.TopFlangePlate.SpaH >= m_connector.BeamPlate.Section.bf)
            {
                return 13;
            }
            return null;
        }

        /// <summary>
        /// Returns its warning number when the bottom plate width is at most the beam plate length
        /// L.
        /// </summary>
        private int? CheckBottomPlateWidthOnBeam()
        {
            if (m_connector.BottomFlangePlateWidth <= m_connector.BeamPlate.L)
            {
                return 5;
            }
            return null;
        }

        private int? CheckBottomPlateWidthOnSupport()
        {
            return null;
        }

        /// <summary>
        /// Returns its warning number when the top plate width is at least the beam plate length L.
        /// </summary>
        private int? CheckTopPlateWidthOnBeam()
        {
            if (m_connector.TopFlangePlateWidth >= m_connector.BeamPlate.L)
            {
                return 18;
            }
            return null;
        }

        private int? CheckTopPlateWidthOnSupport()
        {
            return null;
        }

        /// <summary>
        /// Compares the beam setback with the shorter of the two flange plates; the comparison is
        /// inclusive, so plates of 300 and 280 with a setback of exactly 280 trigger the warning.
        /// </summary>
        private int? CheckBeamSetback()
        {
            if (m_connector.BeamPlate.Setback >= Math.Min(m_connector.TopFlangePlate.L, m_connector.BottomFlangePlate.L))
            {
                return 7;
            }
            return null;
        }
        #endregion

        #region Private Methods - Minimum dimensions

        /// <summary>
        /// Both thickness checks compare against a fixed 4 mm floor, given in the global unit
        /// system by GetSupportMinThicknessForWelding and GetBeamMinThicknessForWelding.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportThickness()
        {
            return new SmallDimensionCheckConstrains
            (
                m_connector.SupportPlate.tp,
                GetSupportMinThicknessForWelding());
        }

        private SmallDimensionCheckConstrains CheckBeamThickness()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.tp,
                GetBeamMinThicknessForWelding());
        }

        /// <summary>
        /// The minimum for both plate-to-beam-edge distances comes only from the beam plate and the
        /// sheared-edges parameter, so the top and bottom checks share one limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopFlangePlateDistToBeamEdge()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.TopFlangePlateDistToBeamEdge,
                m_designCode.GetMinLeV(m_connector.BeamPlate, m_designParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBottomFlangePlateDistToBeamEdge()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BottomFlangePlateDistToBeamEdge,
                m_designCode.GetMinLeV(m_connector.BeamPlate, m_designParameters.ShearedEdges));
        }

        /// <summary>
        /// The maximum spacing uses the thinnest connected ply. For example beam 10, top plate 12
        /// and bottom plate 8 give tpmin 8; a beam-to-girder joint leaves the bottom plate out, so
        /// the same sizes give 10. The maximum is always taken for standard holes, whatever hole
        /// type the plates use.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpaH()
        {
            double tpmin = Math.Min(m_connector.BeamPlate.tp,
                Math.Min(m_connector.TopFlangePlate.tp, m_connector.BottomFlangePlate.tp));
            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                tpmin = Math.Min(m_connector.BeamPlate.tp, m_connector.TopFlangePlate.tp);
            }
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.SpaH,
                m_designCode.GetRecommendedSpacing(m_connector.BeamPlate.Bolt),
                m_designCode.GetMaximumBoltSpacing(HoleTypes.Standard, m_connector.BeamPlate.Bolt.Diameter, tpmin));
        }

        /// <summary>
        /// Same limits as CheckBeamSpaH, applied to the vertical spacing SpaV; the recommended
        /// spacing depends only on the beam plate bolt.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpaV()
        {
            double tpmin = Math.Min(m_connector.BeamPlate.tp,
                Math.Min(m_connector.TopFlangePlate.tp, m_connector.BottomFlangePlate.tp));

            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                tpmin = Math.Min(m_connector.BeamPlate.tp, m_connector.TopFlangePlate.tp);
            }

            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.SpaV,
                m_designCode.GetRecommendedSpacing(m_connector.BeamPlate.Bolt),
                m_designCode.GetMaximumBoltSpacing(HoleTypes.Standard, m_connector.BeamPlate.Bolt.Diameter, tpmin));
        }

        /// <summary>
        /// The horizontal edge-distance minimum depends on the bolt, the hole type, the sheared
        /// edges and whether the slot is vertical; the vertical check below passes the slot object
        /// itself instead of that boolean.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopFlangePlateBeamLeH()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.TopFlangePlate.LeH,
                m_designCode.GetMinLeH(
                    m_connector.TopFlangePlate.Bolt,
                    m_connector.TopFlangePlate.HoleType,
                    m_designParameters.ShearedEdges,
                    m_connector.TopFlangePlate.VertSlot.IsVertical()));
        }

        private SmallDimensionCheckConstrains CheckTopFlangePlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.TopFlangePlate.LeV,
                m_designCode.GetMinLeV(
                    m_connector.TopFlangePlate.Bolt,
                    m_connector.TopFlangePlate.HoleType,
                    m_designParameters.ShearedEdges,
                    m_connector.TopFlangePlate.VertSlot));
        }

        /// <summary>
        /// Bottom-plate version of the horizontal edge-distance check, built from the bottom
        /// plate's bolt, hole type and slot.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomFlangePlateBeamLeH()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BottomFlangePlate.LeH,
                m_designCode.GetMinLeH(
                    m_connector.BottomFlangePlate.Bolt,
                    m_connector.BottomFlangePlate.HoleType,
                    m_designParameters.ShearedEdges,
                     m_connector.BottomFlangePlate.VertSlot.IsVertical()));
        }

        private SmallDimensionCheckConstrains CheckBottomFlangePlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BottomFlangePlate.LeV,
                m_designCode.GetMinLeV(
                    m_connector.BottomFlangePlate.Bolt,
                    m_connector.BottomFlangePlate.HoleType,
                    m_designParameters.ShearedEdges,
                    m_connector.BottomFlangePlate.VertSlot));
        }

        /// <summary>
        /// The cope depth dc1 is limited to between zero and half the beam section depth, so d =
        /// 400 allows up to 200.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.Coped.dc1,
                0.0, m_connector.BeamPlate.Section.d / 2.0);
        }

        /// <summary>
        /// The cope length ct is limited to between zero and twice the section depth, so d = 400
        /// allows up to 800.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.Coped.ct,
                0.0, 2.0 * m_connector.BeamPlate.Section.d);
        }

        /// <summary>
        /// The minimum weld comes from the thinner of the top plate and the support: the plate
        /// through MinimumWeldSize, the support through MinimumSizeOfFilletWelds. The maximum
        /// always comes from the support thickness. The value checked is the connector's
        /// ShearPlateWeldSize.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportTopFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.ShearPlateWeldSize,
                (m_connector.TopFlangePlate.tp < m_connector.SupportPlate.tp)?
                    m_designCode.MinimumWeldSize(m_connector.TopFlangePlate.tp) :
                    m_designCode.MinimumSizeOfFilletWelds(m_connector.SupportPlate.tp),
                m_designCode.MaximumWeldSize(m_connector.SupportPlate.tp));
        }

        /// <summary>
        /// Bottom-plate counterpart; when the plate and the support are equally thick, the support
        /// branch sets the minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportBottomFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(
                m_connector.ShearPlateWeldSize,
                (m_connector.BottomFlangePlate.tp < m_connector.SupportPlate.tp)?
                    m_designCode.MinimumWeldSize(m_connector.BottomFlangePlate.tp) :
                    m_designCode.MinimumSizeOfFilletWelds(m_connector.SupportPlate.tp),
                m_designCode.MaximumWeldSize(m_connector.SupportPlate.tp));
        }

        /// <summary>
        /// 4 mm scaled into the global length unit, so the limit stays 4 mm whatever unit system is
        /// active.
        /// </summary>
        private double GetBeamMinThicknessForWelding()
        {
            return 4 * GlobalUnitSystem.Length.mm;
        }

        private double GetSupportMinThicknessForWelding()
        {
            return 4 * GlobalUnitSystem.Length.mm;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// True only for a non-null support section of rectangular shape; ReportGeometrySupportSide
        /// skips the support thickness check in that case.
        /// </summary>
        private bool IsValidFlangePlateSupportSectionHSS()
        {
            return m_connector.SupportPlate.Section != null &&m_connector.SupportPlate.Section.Shape == SectionShapes.Rectangular;
        }

        /// <summary>
        /// Get the weld lenghts from plates to Support
        /// </summary>
        private double GetPlateWeldLengthToSupport(double FlangePlateWidth)
        {
            // Stays 0 for joint types not listed in the switch, such as splices.
            double n = 0.0;

            switch (m_connector.SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // Girder and column-web supports derive the length from the plate width passed
                    // in.
                    n = m_designCode.PlateWeldLengthToSupportBCF_BG(FlangePlateWidth);
                    break;

                case JointType.BeamToColumnFlange:
                    // Column-flange supports derive it from the support section's bf and k1, so
                    // the plate width argument has no effect here.
                    n = m_designCode.PlateWeldLengthToSupportBCW(m_connector.SupportPlate.Section.bf, m_connector.SupportPlate.Section.k1);
                    break;
            }
            return n;
        }

        private int GetNumberOfPlates()
        {
            return m_connector.DoubleConnector ? 2 : 1;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Estimates double-shear capacity for the bolt de Top Flange Plate
        /// </summary>
        public double? GetTopFlangePlateBeamBoltNvbCapacity()
        {
            // The connector count n and the hole factor k from the hole type and slot feed the
            // code's basic bolt capacity Vbasic.
            int n = GetConnectorNumber();

            Bolt bolt   = m_connector.TopFlangePlate.Bolt;

            double k      = m_designCode.GetHoleFactorK(m_connector.TopFlangePlate.HoleType, m_connector.TopFlangePlate.VertSlot);
            double Vbasic = m_designCode.GetBoltNvb(bolt, n, k);

            //Calculate Av For long grip
            double Av_00  = m_designCode.BoltHoleDimension(m_connector.TopFlangePlate.Bolt.Diameter,
                            m_connector.TopFlangePlate.HoleType, false, m_connector.TopFlangePlate.VertSlot, false);

            // A reduction applies when the bolt group length exceeds 15 times the hole dimension
            // Av_00. For example, with Av_00 = 22 the threshold is 330: 5 rows at 80 give 320 and
            // keep Vbasic, while 6 rows give 400 and go through GetReductionBoltNvb. The
            // comparison is strict, so a length of exactly 330 is not reduced.
            double Max_Cordin = GetTopFlangeMaxBoltsDistance();

            if (Max_Cordin > 15 * Av_00)
            {
                return m_designCode.GetReductionBoltNvb(Vbasic, Av_00, Max_Cordin);
            }
            else
            {
                return Vbasic;
            }
        }

        /// <summary>
        /// Estimates double-shear capacity for the bolt de Bottom Flange Plate
        /// </summary>
        public double? GetBottomFlangePlateBeamBoltNvbCapacity()
        {
            // Same calculation as the top-plate version, using the bottom plate's bolt, hole type,
            // slot and rows; both branches return a double, so the result is never null despite
            // the nullable type.
            int n = GetConnectorNumber();

            Bolt bolt   = m_connector.BottomFlangePlate.Bolt;

            double k      = m_designCode.GetHoleFactorK(m_connector.BottomFlangePlate.HoleType, m_connector.BottomFlangePlate.VertSlot);
            double Vbasic = m_designCode.GetBoltNvb(bolt, n, k);

            //Calculate Av For long grip
            double Av_00  = m_designCode.BoltHoleDimension(m_connector.BottomFlangePlate.Bolt.Diameter,
               m_connector.BottomFlangePlate.HoleType, false, m_connector.BottomFlangePlate.VertSlot, false);

            double Max_Cordin = GetBottomFlangeMaxBoltsDistance();

            if (Max_Cordin > 15*Av_00)
            {
                return m_designCode.GetReductionBoltNvb(Vbasic, Av_00, Max_Cordin);
            }
            else
            {
                return Vbasic;
            }
        }

        /// <summary>
        /// Estimates the Top plate weld capacity for fillet welding.
        /// </summary>
        public double? GetTopFlangePlateWeldFfwCapacity()
        {
            // For a welded beam connection the plate's own weld material sets the fillet strength;
            // otherwise the support plate's weld is used.
            if(m_connector.BeamConnectionType == ConnectionTypes.Welded)
            {
                return m_designCode.GetWeldFillet_ff(m_connector.TopFlangePlate.Weld.Name);
            }
            else
            {
                return m_designCode.GetWeldFillet_ff(m_connector.SupportPlate.Weld.Name);
            }
        }

        /// <summary>
        /// Estimates the Bottom plate weld capacity for fillet welding.
        /// </summary>
        public double? GetBottomFlangePlateWeldFfwCapacity()
        {
            // Same weld selection as the top plate, taking the bottom plate's weld when the beam
            // connection is welded.
            if (m_connector.BeamConnectionType == ConnectionTypes.Welded)
            {
                return m_designCode.GetWeldFillet_ff(m_connector.BottomFlangePlate.Weld.Name);
            }
            else
            {
                return m_designCode.GetWeldFillet_ff(m_connector.SupportPlate.Weld.Name);
            }
        }

        public virtual void ReportSeismicActingLoads()
        {
        }

        /// <summary>
        /// Runs the six optimisations in a fixed order: thicknesses, then bolt rows, then welds.
        /// Each step returns early where it does not apply: welded plates skip the thickness and
        /// bolt steps, bolted plates skip the weld step, and beam-to-girder joints skip every
        /// bottom-plate step.
        /// </summary>
        public void Optimize()
        {
            OptimizeTopPlateThickness();
            OptimizeBottomPlateThickness();
            OptimizeTopPlateBoltNumber();
            OptimizeBottomPlateBoltNumber();
            OptimizeTopPlateWeld();
            OptimizeBottomPlateWeld();
        }

        /// <summary>
        /// Writes the design code line and a blank line first, so the report names the code even
        /// when there are no loads.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads there is no data table for the template, so the calculation part is
            // skipped.
            if (m_loads == null)
            {
                return;
            }

            // Builds the report template from the designer, this object and the loads' data table,
            // then lets it write the report.
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }
        #endregion

        #region IDesignReport Members - Geometry
        /// <summary>
        /// Bolted beam-side geometry covers the beam bolt spacings, then the top-plate edge
        /// distances, then the bottom-plate edge distances.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportBoltedSide()
        {
            m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.PlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaV), DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaH), DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.TopFlangePlateData);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, new DoubleCheckDelegate(CheckTopFlangePlateBeamLeV), DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckTopFlangePlateBeamLeH), DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // Beam-to-girder joints leave out the bottom-plate chapter, in line with the rest of
            // this class.
            if (m_connector.SupportPositionType != JointType.BeamToGirder)
            {
                m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.BottomFlangePlateData);
                try
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, new DoubleCheckDelegate(CheckBottomFlangePlateBeamLeV), DataType.Length);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckBottomFlangePlateBeamLeH), DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// A welded beam side checks the beam-side weld size of the top plate, and of the bottom
        /// plate only outside beam-to-girder joints.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportWeldedSide()
        {
            m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.PlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BeamSideTopFlangePlateWeldSize, new DoubleCheckDelegate(CheckBeamTopFlangePlateWeldSize), DataType.Length);
                if (m_connector.SupportPositionType != JointType.BeamToGirder)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BeamSideBottomFlangePlateWeldSize, new DoubleCheckDelegate(CheckBeamBottomFlangePlateWeldSize), DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Decides whether the beam chapter is opened. It is true exactly when at least one item
        /// inside ReportGeometryBeamSide will be reported, so the chapter is never empty.
        /// </summary>
        private bool ReportGeometryBeamSideReportBeamTitle()
        {
            return (m_connector.BeamPlate.HasCoped && m_connector.SupportPositionType == JointType.BeamToGirder)|| m_connector.BeamPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Adds its checks to whichever chapter the caller has opened; it opens none itself.
        /// </summary>
        private	void ReportGeometryBeamSideReportBoltedSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangePlateDistToBeamEdge, new DoubleCheckDelegate(CheckTopFlangePlateDistToBeamEdge), DataType.Length);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangePlateDistToBeamEdge, new DoubleCheckDelegate(CheckBottomFlangePlateDistToBeamEdge), DataType.Length);
        }

        /// <summary>
        /// Only a welded beam plate gets the flange-plate thickness chapter, where
        /// CheckBeamThickness compares against the fixed 4 mm minimum.
        /// </summary>
        private void ReportGeometryConnector()
        {
            if (m_connector.BeamPlate.PlateType == ConnectionTypes.Welded)
            {
                m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.FlangePlate);
                try
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, new DoubleCheckDelegate(CheckBeamThickness), DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Support-side weld size checks are shown only for fillet welds, and the bottom plate is
        /// again skipped in beam-to-girder joints. The chapter is opened even when no check ends up
        /// inside it.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.PlateSupportSide);
            try
            {
                if (m_connector.TopFlangePlate.WeldType == WeldTypeDraw.Fillet)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangePlateWeldSize, new DoubleCheckDelegate(CheckSupportTopFlangePlateWeldSize), DataType.Length);
                }

                if (m_connector.SupportPositionType != JointType.BeamToGirder)
                {
                    if (m_connector.BottomFlangePlate.WeldType == WeldTypeDraw.Fillet)
                    {
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangePlateWeldSize, new DoubleCheckDelegate(CheckSupportBottomFlangePlateWeldSize), DataType.Length);
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Chooses bolted or welded beam-side geometry from the top plate's type; a plate of any
        /// other type reports nothing here.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
            {
                ReportGeometryConnectorBeamSideReportBoltedSide();
            }

            if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Welded)
            {
                ReportGeometryConnectorBeamSideReportWeldedSide();
            }
        }

        private void ReportGeometryBeamSide()
        {
            if (!ReportGeometryBeamSideReportBeamTitle())
            {
                return;
            }

            m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.Beam);
            try
            {
                if (m_connector.BeamPlate.HasCoped && m_connector.SupportPositionType == JointType.BeamToGirder)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeLength, new DoubleCheckDelegate(CheckTopCopeLength), DataType.Length);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeDepth, new DoubleCheckDelegate(CheckTopCopeDepth), DataType.Length);
                }

                if (m_connector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBeamSideReportBoltedSide();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Girder supports get no support-side chapter. Otherwise the support thickness check
        /// appears when at least one flange plate is not full-penetration welded and the support is
        /// not a rectangular section.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                return;
            }

            if ((!GetTopFlangeFullPenetrationWeld() || !GetBottomFlangeFullPenetrationWeld()) && !IsValidFlangePlateSupportSectionHSS())
            {
                m_designer.ReportBegin(EParagraphType.Chapter, LanguageStrings.LanguageReport.SupportSide(m_connector.Location));
                try
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, new DoubleCheckDelegate(CheckSupportThickness), DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        #endregion

        #region IDesignReport Members - Capacities
        private void ReportTopConnectorBeamSideCapacitiesBolted()
        {
            ReportTopFlangePlateBeamBoltCapacity();
        }

        /// <summary>
        /// Beam-to-girder joints report no bottom bolt capacity.
        /// </summary>
        private void ReportBottomConnectorBeamSideCapacitiesBolted()
        {
            if (m_connector.SupportPositionType != JointType.BeamToGirder)
            {
                ReportBottomFlangePlateBeamBoltCapacity();
            }
        }

        private void ReportTopConnectorBeamSideCapacitiesWelded()
        {
        }

        private void ReportBottomConnectorBeamSideCapacitiesWelded()
        {
        }

        private void ReportBeamSideCapacitiesReportBoltedSide()
        {
        }

        /// <summary>
        /// Opens the top-plate beam-side section; only a bolted top plate adds its bolt capacity
        /// inside it.
        /// </summary>
        private void ReportBeamSideTopFlange()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.TopPlateBeamSide);
            try
            {
                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportTopConnectorBeamSideCapacitiesBolted();
                }

                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Welded)
                {
                    ReportTopConnectorBeamSideCapacitiesWelded();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Opens the bottom-plate beam-side section; the bolt capacity inside it is skipped for
        /// beam-to-girder joints.
        /// </summary>
        private void ReportBeamSideBottomFlange()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.BottomPlateBeamSide);
            try
            {
                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBottomConnectorBeamSideCapacitiesBolted();
                }

                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Welded)
                {
                    ReportBottomConnectorBeamSideCapacitiesWelded();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            ReportBeamSideTopFlange();
            ReportBeamSideBottomFlange();
        }

        /// <summary>
        /// A full-penetration top weld skips the fillet weld capacity, so the section then holds no
        /// capacity line.
        /// </summary>
        private void ReportSupportSideTopFlange()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.TopPlateSupportSide);
            try
            {
                if (!GetTopFlangeFullPenetrationWeld())
                {
                    ReportTopFlangePlateWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Same rule for the bottom plate: a full-penetration weld skips the fillet weld capacity.
        /// </summary>
        private void ReportSupportSideBottomFlange()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.BottomPlateSupportSide);
            try
            {
                if (!GetBottomFlangeFullPenetrationWeld())
                {
                    ReportBottomFlangePlateWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            ReportSupportSideTopFlange();
            ReportSupportSideBottomFlange();
        }

        private void ReportBeamSideCapacities()
        {
            if (m_connector.BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.Beam);
                try
                {
                    ReportBeamSideCapacitiesReportBoltedSide();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportSupportSideCapacities()
        {
        }

        /// <summary>
        /// Only I-shape supports framed on the column web get panel zone capacities, delegated to
        /// mColumnPanelZoneDesigner, which must have been assigned through the
        /// ColumnPanelZoneDesigner property beforehand.
        /// </summary>
        private void ReportColumnPanelZoneCapacities()
        {
            if (m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam && m_connector.SupportPositionType == JointType.BeamToColumnWeb)
            {
                mColumnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
            }
        }

        #endregion

        #region IDesignReport Members

        /// <summary>
        /// Picks the geometry sections per joint type. Beam-to-support joints report the connector,
        /// both of its sides and both members. Column splices report only the connector's support
        /// side and the beam side, and beam splices leave out everything on the support side. Any
        /// other joint type reports no geometry.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            switch (m_connector.SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    ReportGeometryConnector();
                    ReportGeometryConnectorBeamSide();
                    ReportGeometryConnectorSupportSide();
                    ReportGeometryBeamSide();
                    ReportGeometrySupportSide();
                    break;

                case JointType.ColumnSplice:
                    ReportGeometryConnectorSupportSide();
                    ReportGeometryBeamSide();
                    break;

                case JointType.BeamSplice:
                    ReportGeometryConnector();
                    ReportGeometryConnectorBeamSide();
                    ReportGeometryBeamSide();
                    break;
            }
        }

        /// <summary>
        /// Picks the capacity sections per joint type. Beam-to-girder joints leave out the
        /// connector's support-side welds, and column-web and column-flange joints report every
        /// part. Column splices report only the support side and beam splices only the beam side.
        /// The panel-zone step runs last and filters further by support shape.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            switch (m_connector.SupportPositionType)
            {
                case JointType.BeamToGirder:
                    ReportConnectorBeamSideCapacities();
                    ReportBeamSideCapacities();
                    ReportSupportSideCapacities();
                    ReportColumnPanelZoneCapacities();
                    break;

                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    ReportConnectorBeamSideCapacities();
                    ReportConnectorSupportSideCapacities();
                    ReportBeamSideCapacities();
                    ReportSupportSideCapacities();
                    ReportColumnPanelZoneCapacities();
                    break;

                case JointType.ColumnSplice:
                    ReportConnectorSupportSideCapacities();
                    ReportSupportSideCapacities();
                    break;

                case JointType.BeamSplice:
                    ReportConnectorBeamSideCapacities();
                    ReportBeamSideCapacities();
                    break;
            }
        }

        /// <summary>
        /// The warnings helper is given the support section Width, so the support section must be
        /// set even when only beam-side warnings apply.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            SupportBeamWarnings2 warnings = new SupportBeamWarnings2(this, m_designer, m_connector, m_loads,
                m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_connector.SupportPositionType,
                m_connector.SupportPlate.Section.Width,
                new DelegateSlotsAdequateHoleType(m_designCode.GetSlotsAdequateHoleType));

            // Slot adequacy is checked for both flange plates at the beam position, against the
            // beam connection type.
            warnings.AddInfoForSlotsHoleAdequacy(m_connector.BeamConnectionType, m_connector.TopFlangePlate.HoleType,
                m_connector.TopFlangePlate.VertSlot, m_connector.TopFlangePlate.Bolt.IsPreStressed, PositionType.Beam);
            warnings.AddInfoForSlotsHoleAdequacy(m_connector.BeamConnectionType, m_connector.BottomFlangePlate.HoleType,
                m_connector.BottomFlangePlate.VertSlot, m_connector.TopFlangePlate.Bolt.IsPreStressed, PositionType.Beam);

            // Bolted beams are warned on bolt spacing against the flange width; any other beam
            // connection type is warned on the top plate width instead.
            if (m_connector.BeamConnectionType == ConnectionTypes.Bolted)
            {
                m_designer.AddWarning(this, CheckBoltSpaHOnBeam(), WarningTypes.Warning);
            }
            else
            {
                m_designer.AddWarning(this, CheckTopPlateWidthOnBeam(), WarningTypes.Warning);
            }

            // The bottom-plate width and setback warnings apply only to welded beams outside
            // beam-to-girder joints.
            if (m_connector.BeamConnectionType == ConnectionTypes.Welded && m_connector.SupportPositionType != JointType.BeamToGirder)
            {
                m_designer.AddWarning(this, CheckBottomPlateWidthOnBeam(), WarningTypes.Warning);
                m_designer.AddWarning(this, CheckBeamSetback(), WarningTypes.Warning);
            }

            // Column-web supports also add the plate-width-on-support checks.
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb)
            {
                m_designer.AddWarning(this, CheckTopPlateWidthOnSupport(), WarningTypes.Warning);
                m_designer.AddWarning(this, CheckBottomPlateWidthOnSupport(), WarningTypes.Warning);
            }
        }

        void IDesignReport.CollectNotes()
        {
        }

        /// <summary>
        /// The same location that the capacity reports pass to ReportCapacity.
        /// </summary>
        int IDesignReport.Location
        {
            get { return m_connector.Location; }
        }

        #endregion

        #region Calcultaion methods
        /// <summary>
        /// Demand on the top bolt group, computed by BoltGroupMaxShear from the top flange force
        /// PufTop, the beam plate and the connector count.
        /// </summary>
        private double GetTopPlateBeamMaxBoltShear()
        {
            double puf = m_loads.PufTop();
            return
                m_designCode.BoltGroupMaxShear(m_connector.BeamPlate, GetConnectorNumber(), puf);
        }

        /// <summary>
        /// Demand on the bottom bolt group, computed the same way from PufBottom.
        /// </summary>
        private double GetBottomPlateBeamMaxBoltShear()
        {
            double puf = m_loads.PufBottom();
            return
                m_designCode.BoltGroupMaxShear(m_connector.BeamPlate, GetConnectorNumber(), puf);
        }

        /// <summary>
        /// Stress on the two-sided support weld from the top flange force, using the plate length L
        /// and the support plate's weld size.
        /// </summary>
        private double GetTopPlateSupportWeldShearStress()
        {
            double puf =  m_loads.PufTop();
            return
                m_designCode.GetFilletWeld2SideNormalStrength(puf, m_connector.TopFlangePlate.L, m_connector.SupportPlate.WeldSize);
        }

        /// <summary>
        /// Stress on the bottom plate's support weld, computed the same way from PufBottom and the
        /// bottom plate length.
        /// </summary>
        private double GetBottomPlateSupportWeldShearStress()
        {
            double puf =  m_loads.PufBottom();
            return
                m_designCode.GetFilletWeld2SideNormalStrength(puf, m_connector.BottomFlangePlate.L, m_connector.SupportPlate.WeldSize);
        }

        private double GetTopPlateBeamWeldShearStress()
        {
            double puf =  m_loads.PufTop();

            return
                m_designCode.GetFilletWeldShearStrength(puf, m_connector.TopFlangePlate.L, m_connector.TopFlangePlate.WeldSize);
        }

        private double GetBottomPlateBeamWeldShearStress()
        {
            double puf =  m_loads.PufBottom();
            return
                m_designCode.GetFilletWeldShearStrength(puf, m_connector.BottomFlangePlate.L, m_connector.BottomFlangePlate.WeldSize);
        }
        #endregion

        #region Optimization methods

        /// <summary>
        /// Thickness is searched only for a top plate that is not welded, with the top-plate edge
        /// distance checks as the criteria. The getter reads through TopFlangePlateThickness and
        /// the setter writes the plate's tp directly.
        /// </summary>
        private void OptimizeTopPlateThickness()
        {
            CapacityInfo info = new CapacityInfo();

            info.Reset();

            if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Welded)
            {
                return;
            }

            info.AddCheck(new DoubleCheckDelegate(CheckTopFlangePlateBeamLeH));
            info.AddCheck(new DoubleCheckDelegate(CheckTopFlangePlateBeamLeV));

            // The three lengths are 50, 10 and 2 mm in the global unit system; DimensionInfo
            // defines their roles.
            DimensionInfo dimension = new DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm,
                10.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null,
                new GetDoubleDelegate(delegate() { return TopFlangePlateThickness; }),
                new SetDoubleDelegate(delegate(double value) { m_connector.TopFlangePlate.tp = value; }),
                info, dimension);
        }

        /// <summary>
        /// Bottom-plate counterpart, limited to bolted bottom plates outside beam-to-girder joints.
        /// </summary>
        private void OptimizeBottomPlateThickness()
        {
            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                return;
            }

            if (m_connector.BottomFlangePlate.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }

            CapacityInfo info = new CapacityInfo();

            info.Reset();
            info.AddCheck(new DoubleCheckDelegate(CheckBottomFlangePlateBeamLeH));
            info.AddCheck(new DoubleCheckDelegate(CheckBottomFlangePlateBeamLeV));

            DimensionInfo dimension = new DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm,
                10.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null,
                new GetDoubleDelegate(delegate() { return BottomFlangePlateThickness; }),
                new SetDoubleDelegate(delegate(double value) { m_connector.BottomFlangePlate.tp = value; }),
                info, dimension);
        }

        /// <summary>
        /// Row-count search for a bolted top plate, with the bolt capacity report as the criterion.
        /// The setter writes nrow, which changes GetTopFlangeMaxBoltsDistance and so whether the
        /// long-group reduction applies. The last delegate reports whether the current row count is
        /// below 15.
        /// </summary>
        private void OptimizeTopPlateBoltNumber()
        {
            if (m_connector.TopFlangePlate.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }

            CapacityInfo info = new CapacityInfo();

            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBeamBoltCapacity));

            BoltOptimizationData data = new BoltOptimizationData();

            data.Reset();
            data.AddValidCols(2);
            data.AddValidRows(1, 10, 1);

            m_optimizer.OptimizeNRowBolts(null,
                new GetIntegerDelegate(delegate() { return m_connector.TopFlangePlate.nrow; }),
                new SetIntegerDelegate(delegate(int value) { m_connector.TopFlangePlate.nrow = value; }),
                new GetBooleanDelegate(delegate() { return m_connector.TopFlangePlate.nrow < 15; }),
                info);
        }

        /// <summary>
        /// Bottom-plate counterpart, skipped for beam-to-girder joints and for bottom plates that
        /// are not bolted.
        /// </summary>
        private void OptimizeBottomPlateBoltNumber()
        {
            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                return;
            }

            if (m_connector.BottomFlangePlate.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }

            CapacityInfo info = new CapacityInfo();

            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBeamBoltCapacity));

            BoltOptimizationData data = new BoltOptimizationData();

            data.Reset();
            data.AddValidCols(2);
            data.AddValidRows(1, 10, 1);

            m_optimizer.OptimizeNRowBolts(null,
                new GetIntegerDelegate(delegate() { return m_connector.BottomFlangePlate.nrow; }),
                new SetIntegerDelegate(delegate(int value) { m_connector.BottomFlangePlate.nrow = value; }),
                new GetBooleanDelegate(delegate() { return m_connector.BottomFlangePlate.nrow < 15; }),
                info);
        }

        /// <summary>
        /// Weld-size search for a welded top plate over the code's allowed sizes. It passes
        /// m_connector.UpdateData as the update callback and an acceptance predicate that always
        /// returns true, then calls Run on the optimiser.
        /// </summary>
        private void OptimizeTopPlateWeld()
        {
            if (m_connector.TopFlangePlate.PlateType != ConnectionTypes.Welded)
            {
                return;
            }

            CapacityInfo info = new CapacityInfo();

            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateWeldCapacity));

            m_optimizer.OptimizeWeldSize(new UpdateDataDelegate(m_connector.UpdateData),
                new GetDoubleDelegate(delegate() { return m_connector.TopFlangePlate.WeldSize; }),
                new SetDoubleDelegate(delegate(double weldSize) { m_connector.TopFlangePlate.WeldSize = weldSize; }),
                new GetBooleanDelegate(delegate() { return true; }),
                info, m_designCode.GetAllowedWeldSizes());
            m_optimizer.Run();
        }

        /// <summary>
        /// Bottom-plate counterpart, skipped for beam-to-girder joints and for bottom plates that
        /// are not welded.
        /// </summary>
        private void OptimizeBottomPlateWeld()
        {
            if (m_connector.SupportPositionType == JointType.BeamToGirder)
            {
                return;
            }

            if (m_connector.BottomFlangePlate.PlateType != ConnectionTypes.Welded)
            {
                return;
            }

            CapacityInfo info = new CapacityInfo();

            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateWeldCapacity));

            m_optimizer.OptimizeWeldSize(new UpdateDataDelegate(m_connector.UpdateData),
                new GetDoubleDelegate(delegate() { return m_connector.BottomFlangePlate.WeldSize; }),
                new SetDoubleDelegate(delegate(double weldSize) { m_connector.BottomFlangePlate.WeldSize = weldSize; }),
                new GetBooleanDelegate(delegate() { return true; }),
                info, m_designCode.GetAllowedWeldSizes());
            m_optimizer.Run();
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Overridable; by default the length comes from GetPlateWeldLengthToSupport with the top
        /// plate width, which that method ignores for column-flange supports.
        /// </summary>
        protected virtual double GetTopWeldLenghtToSupport()
        {
            return GetPlateWeldLengthToSupport(m_connector.TopFlangePlateWidth);
        }

        protected virtual double GetBottomWeldLenghtToSupport()
        {
            return GetPlateWeldLengthToSupport(m_connector.BottomFlangePlateWidth);
        }

        /// <summary>
        /// Twice the bottom plate length left after the larger of the weld setback and the beam
        /// setback. For example L = 300, weld setback 15 and beam setback 12 give 2 × (300 − 15) =
        /// 570.
        /// </summary>
        protected virtual double GetTotalBottomWeldLength()
        {
            double setback = Math.Max(m_connector.BottomFlangePlateWeldSetback, m_connector.BeamPlate.Setback);
            return 2.0 * (m_connector.BottomFlangePlate.L - setback);
        }

        /// <summary>
        /// True only for a BeamToColumnWeb joint on an I-shape support whose bottom plate is
        /// flagged as full-penetration welded. Every other case returns false, which lets the
        /// fillet weld capacity and the support thickness check apply.
        /// </summary>
        protected virtual bool GetBottomFlangeFullPenetrationWeld()
        {
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb)
            {
                if (m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam)
                {
                    return m_connector.IsBottomFlangePlateFullPenetrationWeld;
                }
            }

            return false;
        }

        /// <summary>
        /// Same rule for the top plate: true only for an I-shape column-web support with the top
        /// plate flagged as full-penetration welded.
        /// </summary>
        protected virtual bool GetTopFlangeFullPenetrationWeld()
        {
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb)
            {
                if (m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam)
                {
                    return m_connector.IsTopFlangePlateFullPenetrationWeld;
                }
            }

            return false;
        }

        protected virtual double GetHSSTensileLengthBottom()
        {
            return 0;
        }

        protected virtual double GetHSSTensileLengthTop()
        {
            return 0;
        }

        /// <summary>
        /// Beam splices use the plate end distance LeV alone; other joints take the smaller of LeV
        /// and the beam-edge distance plus the setback. For example LeV 40, distance 35 and setback
        /// 10 give min(40, 45) = 40.
        /// </summary>
        protected virtual double GetTopDistToFailureEdge()
        {
            return m_connector.SupportPositionType == JointType.BeamSplice ? m_connector.TopFlangePlate.LeV :
                Math.Min(m_connector.TopFlangePlate.LeV, m_connector.TopFlangePlateDistToBeamEdge + m_connector.BeamPlate.Setback); 
        }

        /// <summary>
        /// Bottom-plate version of the same rule, using the bottom plate's LeV and beam-edge
        /// distance.
        /// </summary>
        protected virtual double GetBottomDistToFailureEdge()
        {
            return m_connector.SupportPositionType == JointType.BeamSplice ? m_connector.BottomFlangePlate.LeV :
                Math.Min(m_connector.BottomFlangePlate.LeV, m_connector.BottomFlangePlateDistToBeamEdge + m_connector.BeamPlate.Setback);
        }

        /// <summary>
        /// Same formula as the bottom total weld length, using the top plate's length and weld
        /// setback; for example L = 250 with setbacks 10 and 20 gives 2 × 230 = 460.
        /// </summary>
        protected virtual double GetLongitudinalTopWeldLength()
        {
            double setback = Math.Max(m_connector.TopFlangePlateWeldSetback, m_connector.BeamPlate.Setback);
            return 2.0 * (m_connector.TopFlangePlate.L - setback);
        }

        /// <summary>
        /// The base length is the bottom plate's beam-edge distance plus the setback when the top
        /// plate is bolted, or the larger setback otherwise; the joint type then scales it.
        /// </summary>
        protected virtual double GetBottomLengthOfCompression()
        {
            double lcompr;
            if(m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
            {
                lcompr = m_connector.BottomFlangePlateDistToBeamEdge + m_connector.BeamPlate.Setback;
            }
            else
            {
                lcompr = Math.Max(m_connector.BottomFlangePlateWeldSetback, m_connector.BeamPlate.Setback);
            }

            switch(m_connector.SupportPositionType)
            {
                case JointType.BeamToGirder:
                    return lcompr;

                case JointType.BeamToColumnWeb:
                    return lcompr;

                case JointType.BeamToColumnFlange:
                    // Column-flange joints multiply by 1.2 / 0.65, about 1.846, so a base length
                    // of 100 becomes about 184.6.
                    return lcompr * 1.2 / 0.65;

                case JointType.BeamSplice:
                    // Beam splices double the base length, so 100 becomes 200.
                    return 2.0*lcompr;

                default:
                    return lcompr;
            }
        }

        /// <summary>
        /// Beam splices return the bottom plate width b unchanged. For column-flange joints with a
        /// bolted top plate, the width is rebuilt from the horizontal bolt spacing plus twice an
        /// effective edge width; every other case also returns b.
        /// </summary>
        protected virtual double GetBottomFirstBoltConnectorWidth()
        {
            double b1;
            double bef1;

            //If G4 != from continuos or null return end plate with
            b1 = m_connector.BottomFlangePlate.b;
            if (m_connector.SupportPositionType == JointType.BeamSplice)
            {
                return b1;
            }

            double hf      = m_connector.SupportPlate.Section.d;
            double tfbeamf = m_connector.SupportPlate.Section.tf;

            if (m_connector.SupportPositionType == JointType.BeamToColumnFlange)
            {
                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
                {
                    double share;
                    double ecc;

                    // share is the support's clear depth left beyond the plate width, divided by
                    // twice the plate length: hf 400, tf 20, b 200 and L 300 give (400 − 40 − 200)
                    // / 600 ≈ 0.267.
                    share = (hf - 2 * tfbeamf - m_connector.BottomFlangePlate.b) / (2 * m_connector.BottomFlangePlate.L);
                    // ecc runs from the plate end to the last bolt row: LeV 40, SpaV 80 and 3 rows
                    // give 40 + 160 = 200.
                    ecc   = m_connector.BottomFlangePlate.LeV + m_connector.BottomFlangePlate.SpaV * (BottomFlangePlateBoltRows - 1);

                    bef1  = ecc * share + m_connector.BottomFlangePlate.LeH;
                    // With LeH 40 and SpaH 100, the example gives bef1 = 200 × 0.267 + 40 ≈ 93.3
                    // and b1 = 100 + 2 × 93.3 ≈ 286.7. A plate wider than the clear depth makes
                    // share negative and narrows the result.
                    b1    = m_connector.BottomFlangePlate.SpaH + 2.0 * bef1;
                }
            }
            return b1;
        }

        /// <summary>
        /// Top-plate counterpart with the same formula and conditions, using the top plate's
        /// dimensions and TopFlangePlateBoltRows.
        /// </summary>
        protected virtual double GetTopFirstBoltConnectorWidth()
        {
            double b0;
            double bef0;

            //If G4 != from continuos or null return end plate with
            b0 = m_connector.TopFlangePlate.b;
            if (m_connector.SupportPositionType == JointType.BeamSplice)
            {
                return b0;
            }

            double hf      = m_connector.SupportPlate.Section.d;
            double tfbeamf = m_connector.SupportPlate.Section.tf;

            if (m_connector.SupportPositionType == JointType.BeamToColumnFlange)
            {
                if (m_connector.TopFlangePlate.PlateType == ConnectionTypes.Bolted)
                {
                    double share;
                    double ecc;

                    share = (hf - 2 * tfbeamf - m_connector.TopFlangePlate.b) / (2 * m_connector.TopFlangePlate.L);
                    ecc   = m_connector.TopFlangePlate.LeV + m_connector.TopFlangePlate.SpaV * (TopFlangePlateBoltRows - 1);

                    bef0 = ecc * share + m_connector.TopFlangePlate.LeH;
                    b0   = m_connector.TopFlangePlate.SpaH + 2.0 * bef0;
                }
            }
            return b0;
        }

        /// <summary>
        /// Rounds the weld size up to a whole number of internal length units (5.2 becomes 6)
        /// before comparing. Both limits follow the thinner of the top plate and the beam, and
        /// equal thicknesses use the beam.
        /// </summary>
        protected SmallDimensionCheckConstrains CheckBeamTopFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(
                Math.Ceiling(m_connector.TopFlangePlate.WeldSize),
                (m_connector.TopFlangePlate.tp < m_connector.BeamPlate.tp) ?
                    m_designCode.MinimumWeldSize(m_connector.TopFlangePlate.tp) :
                    m_designCode.MinimumWeldSize(m_connector.BeamPlate.tp),
                (m_connector.TopFlangePlate.tp < m_connector.BeamPlate.tp) ?
                    m_designCode.MaximumWeldSize(m_connector.TopFlangePlate.tp) :
                    m_designCode.MaximumWeldSize(m_connector.BeamPlate.tp));
        }

        protected virtual void OptimizeTopFlangePlateBeamWeldSize()
        {
            CapacityInfo info = new CapacityInfo();

            info.Reset();
        }

        protected virtual void OptimizeBottomFlangePlateBeamWeldSize()
        {
            CapacityInfo info = new CapacityInfo();

            info.Reset();
        }		

        protected virtual void OptimizeTopFlangePlateSupportWeldSize()
        {

            CapacityInfo info = new CapacityInfo();

            if(m_connector.TopFlangePlate.WeldType == WeldTypeDraw.Fillet)
            {
                info.Reset();
            }
        }

        protected virtual void OptimizeBottomFlangePlateSupportWeldSize()
        {
            CapacityInfo info = new CapacityInfo();

            if(m_connector.BottomFlangePlate.WeldType == WeldTypeDraw.Fillet)
            {
                info.Reset();
            }
        }

        protected virtual void OptimizeTopFlangePlateThickness()
        {
            CapacityInfo info = new CapacityInfo();

            info.Reset();
        }

        protected virtual void OptimizeBottomFlangePlateThickness()
        {
            CapacityInfo info = new CapacityInfo();

            info.Reset();
        }

        protected virtual void OptimizeFlangePlateBeamBoltsNumber()
        {
            CapacityInfo info = new CapacityInfo();
            BoltOptimizationData data = new BoltOptimizationData();

            if (m_connector.BeamConnectionType != ConnectionTypes.Bolted)
            {
                return;
            }

            data.Reset();
            data.AddValidCols(2);
            data.AddValidRows(1, 10, 1);

            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBeamBoltCapacity));
            info.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBeamBoltCapacity));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read-only views onto the overridable length methods and connector values;
        /// TopFlangePlateThickness and BottomFlangePlateThickness serve as the optimiser getters
        /// above.
        /// </summary>
        public double TotalBottomWeldLength
        {
            get { return GetTotalBottomWeldLength(); }
        }

        public double TopWeldLengthToSupport
        {
            get { return GetTopWeldLenghtToSupport(); }
        }

        public double BottomWeldLengthToSupport
        {
            get { return GetBottomWeldLenghtToSupport(); }
        }

        public ColumnPanelZoneDesignerGB ColumnPanelZoneDesigner
        {
            get { return mColumnPanelZoneDesigner; }
            set { mColumnPanelZoneDesigner = value; }
        }

        /// <summary>
        /// The row counts also feed the first-bolt connector width formulas, where each extra row
        /// adds one SpaV to ecc.
        /// </summary>
        public int TopFlangePlateBoltRows
        {
            get { return m_connector.TopFlangePlate.nrow; }
        }

        public int BottomFlangePlateBoltRows
        {
            get { return m_connector.BottomFlangePlate.nrow; }
        }

        public double TopFlangePlateThickness
        {
            get { return m_connector.TopFlangePlate.tp; }
        }

        public double BottomFlangePlateThickness
        {
            get { return m_connector.BottomFlangePlate.tp; }
        }

        public double TopFlangePlateWeldSize
        {
            get { return m_connector.TopFlangePlate.WeldSize; }
        }

        public double BottomFlangePlateWeldSize
        {
            get { return m_connector.BottomFlangePlate.WeldSize; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
