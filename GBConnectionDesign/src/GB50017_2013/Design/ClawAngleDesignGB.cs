/*
 * Checks and reports the design of a claw angle bolted connection between a brace plate and a
 * gusset under the GB rules held in DesignCodeGB. Capacity getters (bolt shear, tension yielding
 * and rupture, and bolt bearing on the angle, brace and gusset) are passed as lambdas to the
 * ConnectionDesigner, together with the matching amplified load from AxialDesignLoadsGB. Geometry
 * checks compare edge distances and bolt spacing with code limits. All methods read one shared
 * TClawAngleConnector, and several of them flip an angle with Transpose(true) for the length of a
 * calculation. Report hands this object to a SimpleDesignTemplate, and Optimize changes the
 * section, then the bolts, and then runs the optimizer.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Loads;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.GB50017_2013.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Warnings;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class ClawAngleDesignGB : IDesign, IDesignReport
    {
        private readonly AxialDesignLoadsGB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        /// <summary>
        /// Connector geometry shared by every check; the Transpose calls below change it
        /// temporarily, so any new code that reads AngleBeam or AngleSupport must know which
        /// orientation it is in.
        /// </summary>
        private readonly TClawAngleConnector m_connector;
        private readonly DesignParametersGB m_designParameters;

        public ClawAngleDesignGB(AxialDesignLoadsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCode, TClawAngleConnector ClawAngle, DesignParametersGB DesignParameters)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCode;
            m_connector = ClawAngle;
            m_designParameters = DesignParameters;
        }

        #region Capacities
        /// <summary>
        /// Each Report method passes the capacity and the demand as lambdas, so the designer
        /// evaluates them when it builds the entry; shear and bearing use the signed amplified
        /// axial load, while the yielding and rupture entries use the tension load.
        /// </summary>
        private ConnectionDesignFramework.Design.RCapacity ReportBoltShearStrength()
        {
            return m_designer.ReportCapacity(() => GetBoltShearStrength(), () => m_loads.AmplifiedAxial(), CapacityDescriptors.BraceFlangeConnectorBeamBoltShear, m_connector.Location);
        }

        private ConnectionDesignFramework.Design.RCapacity ReportTensionYielding()
        {
            return m_designer.ReportCapacity(() => GetTensionYielding(), () => m_loads.AmplifiedAxialTension(), CapacityDescriptors.BraceFlangeConnectorBeamTensileYielding, m_connector.Location);
        }

        private RCapacity ReportTensionRupture()
        {
            return m_designer.ReportCapacity(() => GetTensionRupture(), () => m_loads.AmplifiedAxialTension(), CapacityDescriptors.BraceFlangeConnectorBeamTensileRupture, m_connector.Location);
        }

        private RCapacity ReportBoltBearing()
        {
            return m_designer.ReportCapacity(() => GetBoltBearing(), () => m_loads.AmplifiedAxial(), CapacityDescriptors.BraceFlangeConnectorBeamBearing, m_connector.Location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(() => GetBoltBearingAtGusset(), () => m_loads.AmplifiedAxial(), CapacityDescriptors.BraceFlangeGussetBearing, m_connector.Location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(() => GetBoltBearingAtBrace(), () => m_loads.AmplifiedAxial(), CapacityDescriptors.BraceFlangeBearing, m_connector.Location);
        }
        #endregion Capacities

        #region Capacities GetValue Functions
        private double GetTimesFactorForBuckling()
        {
            return m_connector.BeamPlate.Section.Shape != default(SectionShapes) ? 1.0 : 2.0;
        }

        /// <summary>
        /// Matches the centroid of an L section measured from the back of the free leg: legs from
        /// GetLengthOverGusset and GetFreeLength, thickness tp. Example: over-gusset leg 100, free
        /// leg 75, tp 10 gives (65*100 + 10*10000) / (2*(750 + 1000 - 100)) = 106500 / 3300 ≈ 32.3.
        /// </summary>
        private double GetX()
        {
            return ((this.GetFreeLength() - this.m_connector.AngleSupport.tp) * Math.Pow(m_connector.AngleSupport.tp, 2.0) + m_connector.AngleSupport.tp * Math.Pow(this.GetLengthOverGusset(), 2.0)) / (2.0 * (this.GetFreeLength() * m_connector.AngleSupport.tp + this.GetLengthOverGusset() * m_connector.AngleSupport.tp - Math.Pow(m_connector.AngleSupport.tp, 2.0)));
        }

        /// <summary>
        /// A slip class above zero marks a friction (slip-critical) bolt, which selects the
        /// friction branch of GetTensionRupture.
        /// </summary>
        private bool IsFrictionBolt(Bolt bolt)
        {
            if (bolt.SlipClass > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Net area of the support angle: the hole size comes from bolt diameter, hole type and
        /// slot direction, and the hole count is 1, or 2 for a double connector.
        /// </summary>
        private double GetAn()
        {
            double dimension = m_designCode.BoltHoleDimension(m_connector.AngleSupport.Bolt.Diameter, m_connector.AngleSupport.HoleType, false, m_connector.AngleSupport.VertSlot, true);
            return m_designCode.GetSectionNetArea(m_connector.AngleSupport.Section.Area, m_connector.AngleSupport.tp, dimension, GetNofHoles());
        }

        /// <summary>
        /// Buckling length spans two horizontal edge distances plus the plate setback, for example
        /// LeH 40 and setback 10 give 90.
        /// </summary>
        private double GetClawAngleLengthForBuckling()
        {
            return 2.0 * this.m_connector.AngleSupport.LeH + this.m_connector.BeamPlate.Setback;
        }

        /// <summary>
        /// GetLengthOverGusset and GetFreeLength always split the two legs a and b between them:
        /// with a = 100, b = 75 and LongSideOverGusset true, 100 lies over the gusset and 75 is
        /// free; with the flag false the two swap.
        /// </summary>
        private double GetLengthOverGusset()
        {
            return this.m_connector.LongSideOverGusset ? Math.Max(this.m_connector.AngleSupport.Section.a, this.m_connector.AngleSupport.Section.b) : Math.Min(this.m_connector.AngleSupport.Section.a, this.m_connector.AngleSupport.Section.b);
        }

        private double GetFreeLength()
        {
            return this.m_connector.LongSideOverGusset ? Math.Min(this.m_connector.AngleSupport.Section.a, this.m_connector.AngleSupport.Section.b) : Math.Max(this.m_connector.AngleSupport.Section.a, this.m_connector.AngleSupport.Section.b);
        }

        /// <summary>
        /// Bolt line length along the angle: (ncol - 1) spacings plus an edge distance at each end,
        /// for example ncol 3, SpaH 70, LeH 40 gives 220; a single column gives just 2*LeH.
        /// </summary>
        private double GetLength()
        {
            double correspLength = 0.0;
            if (this == null)
            {
                return correspLength;
            }
            correspLength = (m_connector.AngleSupport.ncol - 1) * m_connector.AngleSupport.SpaH + 2.0 * m_connector.AngleSupport.LeH;
            return correspLength;
        }

        private int GetNofHoles()
        {
            return m_connector.DoubleConnector ? 2 : 1;
        }

        private double GetBlockShearRuptureInGussetIBrace()
        {
            return 1.0;
        }

        private double GetBlockShearRuptureInGussetTBrace()
        {
            return 1.0;
        }

        private void SetPlateSection(Section Value)
        {
            m_connector.Section = Value;
        }

        private Section GetPlateSection()
        {
            return m_connector.Section;
        }

        /// <summary>
        /// Each Check method builds a constraint of actual value, minimum and maximum; edge
        /// distances take their minimum from the code with the sheared-edge setting and their
        /// maximum from hole type, bolt diameter and plate thickness.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.AngleSupport.LeV, m_designCode.GetMinLeV(m_connector.AngleSupport, m_designParameters.ShearedEdges), m_designCode.MaximumEdgeDistance(m_connector.AngleSupport.HoleType, m_connector.AngleSupport.Bolt.Diameter, m_connector.AngleSupport.tp));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.AngleBeam.LeV, m_designCode.GetMinLeV(m_connector.AngleBeam, m_designParameters.ShearedEdges), m_designCode.MaximumEdgeDistance(m_connector.AngleBeam.HoleType, m_connector.AngleBeam.Bolt.Diameter, m_connector.AngleBeam.tp));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckAngleLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.AngleBeam.LeH, m_designCode.GetMinLeH(m_connector.AngleBeam, m_designParameters.ShearedEdges), m_designCode.MaximumEdgeDistance(m_connector.AngleBeam.HoleType, m_connector.AngleBeam.Bolt.Diameter, m_connector.AngleBeam.tp));
        }

        /// <summary>
        /// Bolt spacing uses the code's recommended spacing as its lower bound, not an absolute
        /// minimum, and the maximum spacing for this angle and bolt as its upper bound.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckAngleSpaH()
        {
            return new SmallDimensionCheckConstrains(m_connector.AngleBeam.SpaH, m_designCode.GetRecommendedSpacing(m_connector.AngleBeam.Bolt), m_designCode.GetMaximumBoltSpacing(m_connector.AngleBeam, m_connector.AngleBeam.Bolt));
        }
        #endregion Capacities GetValue Functions
        #region Beam Sections

        /// <summary>
        /// Multiplies the bolt group shear in GetBoltShearStrength: a double connector doubles the
        /// number of shear planes counted.
        /// </summary>
        protected int GetConnectorNumber()
        {
            return this.m_connector.DoubleConnector ? 2 : 1;
        }

        /// <summary>
        /// Scales the amplified axial load by the ratio of the member area to the plate area tp*b.
        /// Example: load 500, BeamSectionArea 6000, plate 20 x 200 gives 500*6000/4000 = 750.
        /// </summary>
        private double GetTotalAxial()
        {
            return m_loads.AmplifiedAxial() * m_connector.BeamSectionArea / (m_connector.BeamPlate.tp * m_connector.BeamPlate.b);
        }

        /// <summary>
        /// For a one-sided connection the tension load is used directly; otherwise the scaled axial
        /// load is clamped at zero, so a compressive (negative) total yields no tension.
        /// </summary>
        private double GetTotalAxialTension()
        {

            return this.m_connector.JustOneSide ? m_loads.AmplifiedAxialTension() : Math.Max(0.0, GetTotalAxial());
        }

        /// <summary>
        /// Compression is doubled when the connection is not one-sided.
        /// </summary>
        private double GetDoubleAxialCompression()
        {
            return m_loads.AmplifiedAxialCompression() * (m_connector.JustOneSide ? 1.0 : 2.0);
        }

        private double GetAvailableEdgeBoltBearingStrengthAtGusset()
        {
            m_connector.AngleSupport.Transpose(true);
            try
            {
                double bn = 1.0;
                return bn;
            }
            finally
            {
                m_connector.AngleSupport.Transpose(true);
            }
        }

        private double GetAvailableEdgeBoltBearingStrengthClawAngle()
        {
            m_connector.AngleSupport.Transpose(true);
            try
            {
                double bn = 1.0;
                return bn;
            }
            finally
            {
                m_connector.AngleSupport.Transpose(true);
            }
        }

        private double GetAvailableAngleEdgeBoltBearingStrengthAtBrace()
        {
            m_connector.AngleBeam.Transpose(true);
            try
            {
                double bn = 1.0;
                return bn;
            }
            finally
            {
                m_connector.AngleBeam.Transpose(true);
            }
        }

        /// <summary>
        /// Smallest of the three edge bearing values: gusset, claw angle and brace.
        /// </summary>
        private double GetMinimumAvailableEdgeBoltBearingStrength()
        {
            return 
                Math.Min(Math.Min(GetAvailableEdgeBoltBearingStrengthAtGusset(), GetAvailableEdgeBoltBearingStrengthClawAngle()),
                    GetAvailableAngleEdgeBoltBearingStrengthAtBrace());
        }
        #endregion BeamSections
        #region Capacities
        /// <summary>
        /// Shear capacity of the bolt group on the brace-side angle, computed while AngleBeam is
        /// transposed; the finally block repeats Transpose(true) so that call runs even if a code
        /// call throws.
        /// </summary>
        public double? GetBoltShearStrength()
        {
            this.m_connector.AngleBeam.Transpose(true);
            try
            {
                int connectorNumber;
                Bolt bolt1;
                int ncol;
                int nrow;
                double holeFactorK;
                double boltGroupNvb;
                double usedDimension;
                double num_angle;

                connectorNumber = this.GetConnectorNumber();
                bolt1 = this.m_connector.AngleBeam.Bolt;
                ncol = this.m_connector.AngleBeam.ncol;
                nrow = this.m_connector.AngleBeam.nrow;
                // The hole factor uses the connector's hole type but the support angle's slot
                // direction.
                holeFactorK = this.m_designCode.GetHoleFactorK(this.m_connector.HoleType, this.m_connector.AngleSupport.VertSlot);
                boltGroupNvb = this.m_designCode.GetBoltGroupNvb(ncol * nrow, bolt1, connectorNumber, holeFactorK);
                usedDimension = this.m_designCode.BoltHoleDimension(this.m_connector.Bolt.Diameter, this.m_connector.HoleType, false, this.m_connector.AngleSupport.VertSlot, false);
                // Joint length is the distance between the outer bolt columns; beyond 15 hole
                // diameters the group value is reduced. Example: hole 22 allows 330, and ncol 5 at
                // SpaH 90 gives 360, so the reduced value is returned.
                num_angle = (ncol - 1) * this.m_connector.AngleBeam.SpaH;
                if (num_angle > 15.0 * usedDimension)
                {
                    return new double?(this.m_designCode.GetReductionBoltNvb(boltGroupNvb, usedDimension, num_angle));
                }
                return new double?(boltGroupNvb);
            }
            finally
            {
                this.m_connector.AngleBeam.Transpose(true);
            }
        }

        /// <summary>
        /// Returns null when the amplified tension is zero, so the entry has no capacity value;
        /// otherwise the angle's gross area goes with a strength chosen from its thickness T and
        /// its Fu.
        /// </summary>
        private double? GetTensionYielding()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
                return null;
            double fy = m_designCode.GetSteelStrengthF(m_connector.AngleSupport.Section.T, m_connector.AngleSupport.Material.Fu);
            return m_designCode.TensileYielding(fy, m_connector.AngleSupport.Section.Area);
        }

        private double? GetTensionRupture()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
                return null;
            // Friction bolts use a rupture formula that also takes the bolts per row and the total
            // bolt count on the angle; bearing bolts use Fu and net area alone.
            if (IsFrictionBolt(m_connector.AngleBeam.Bolt))
            {
                int nrow = m_connector.AngleBeam.nrow;
                int noflinebearing = m_connector.AngleBeam.ncol * m_connector.AngleBeam.nrow;
                return this.m_designCode.TensileRuptureFrictionConnection(m_connector.AngleBeam.Material.Fu, GetAn(), nrow, noflinebearing);
            }
            return this.m_designCode.TensileRupture(m_connector.AngleBeam.Material.Fu, GetAn());
        }

        /// <summary>
        /// The three bearing getters share one pattern and differ only in the ply that bears: the
        /// angle's own thickness T and Fu here, BeamPlate thickness and Fu at the brace,
        /// SupportPlate thickness with SupportMaterialFu at the gusset.
        /// </summary>
        private double? GetBoltBearing()
        {
            m_connector.AngleSupport.Transpose(true);
            try
            {
                return m_designCode.GetBoltBearing(m_connector.AngleSupport.Bolt.Diameter, m_connector.AngleSupport.Section.T, m_designCode.GetBoltFc(m_connector.AngleSupport.Material.Fu));
            }
            finally
            {
                m_connector.AngleSupport.Transpose(true);
            }
        }

        private double? GetBoltBearingAtBrace()
        {
            m_connector.AngleBeam.Transpose(true);
            try
            {
                return m_designCode.GetBoltBearing(m_connector.AngleBeam.Bolt.Diameter, m_connector.BeamPlate.tp, m_designCode.GetBoltFc(m_connector.BeamPlate.Material.Fu));
            }
            finally
            {
                m_connector.AngleBeam.Transpose(true);
            }
        }

        private double? GetBoltBearingAtGusset()
        {
            m_connector.AngleSupport.Transpose(true);
            try
            {
                return m_designCode.GetBoltBearing(m_connector.AngleSupport.Bolt.Diameter, m_connector.SupportPlate.tp, m_designCode.GetBoltFc(m_connector.SupportMaterialFu));
            }
            finally
            {
                m_connector.AngleSupport.Transpose(true);
            }
        }
        #endregion Capacities
        #region IDesign
        /// <summary>
        /// Report sections open with ReportBegin and close in finally, so a check that throws still
        /// ends its paragraph and later sections keep their nesting.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.Input, LanguageReport.Angle);
            try
            {
                // Longitudinal checks read AngleBeam values, while the brace-side and gusset-side
                // sections below check the transverse edge distance of AngleBeam and AngleSupport
                // separately.
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, () => CheckAngleLeH());
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, () => CheckAngleSpaH());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.Input, string.Format(LanguageReport.AngleTitle, LanguageReport.Brace));
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, () => CheckBeamLeV());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.Input, string.Format(LanguageReport.AngleTitle, LanguageReport.Gusset));
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, () => CheckSupportLeV());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
        }

        private void ReportGeometrySupportSide()
        {
        }

        /// <summary>
        /// Brace-side angle capacities: shear, yielding and rupture are reported for every bolt
        /// type, and bearing on the angle only when the slip class is the enum default (zero).
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, string.Format(LanguageReport.AngleTitle,LanguageReport.Brace));
            try
            {
                this.ReportBoltShearStrength();
                this.ReportTensionYielding();
                this.ReportTensionRupture();
                // Friction bolts, with a nonzero slip class, skip bearing here and in the brace
                // and gusset sections below.
                if (m_connector.Bolt.SlipClass == default(BoltSlipClass)) // standard bolts
                {
                    this.ReportBoltBearing();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.BeamSide(m_connector.Location));
            try { 
                if (m_connector.Bolt.SlipClass == default(BoltSlipClass))
                {
                    this.ReportBoltBearingAtBrace();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.SupportSide(m_connector.Location));
            try
            {
                if (m_connector.Bolt.SlipClass == default(BoltSlipClass))
                {
                    this.ReportBoltBearingAtGusset();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        /// <summary>
        /// Geometry is reported in a fixed order: angle spacing first, then brace-side and
        /// gusset-side edge distances, then the beam-side and support-side sections.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity sections follow the load path: the angle, then the brace, then the gusset.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        /// <summary>
        /// Checks slot-hole adequacy for both angles, tagging the brace-side angle as Beam and the
        /// gusset-side angle as Support, using the code's rule for which hole types suit slots.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            var pSupportBeamWarnings = new SupportBeamWarnings(this, m_designer, m_connector, m_loads,m_designCode.GetSlotsAdequateHoleType);
            pSupportBeamWarnings.AddPlateForSlotsHoleAdequacy(m_connector.AngleBeam, PositionType.Beam);
            pSupportBeamWarnings.AddPlateForSlotsHoleAdequacy(m_connector.AngleSupport, PositionType.Support);
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return m_connector.Location; }
        }

        /// <summary>
        /// Section optimization runs before bolt optimization, and only then does the optimizer
        /// run.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeSection();
            this.OptimizeBolts();
            m_optimizer.Run();
        }

        /// <summary>
        /// Without loads nothing is reported; the template takes the designer, this object as the
        /// report source, and the loads' data table.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            new SimpleDesignTemplate(this.m_designer, this, m_loads.DataTable).Report();
        }
        #endregion
    }
}
