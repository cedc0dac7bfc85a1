/*
 * Designs one side of a web cover plate splice: the bolt group fastening the plate to one member's
 * web. It holds the bolt and plate data along with the shallower section's dimensions supplied by
 * its owner. From these it derives plate length limits, row-count limits, and spacing and
 * edge-distance checks through the design code. It also compares bolt shear capacity with the bolt
 * group demand taken from the loads. These checks and that capacity guide the optimizer's sizing
 * of bolt columns, rows and plate thickness, and they fill the geometry and capacity sections of
 * the report. PlateLength, PlateThickness and the bolt counts are public settable state that the
 * owner and the optimizer rewrite.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using GBConnectionDesign.LanguageStrings;

using MathExtensions;

using SteelConnectionElements.Optimization;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using System;

namespace GBConnectionDesign.GB50017_2013.Design.WebCoverPlate
{
    internal class WebCoverPlateDesign : IDesignReport
    {
        #region Fields

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly WebPlateDesignInfo m_webPlate;
        private readonly MemberDesignInfo m_member;
        /// <summary>
        /// Location number used for this half's capacity report and its support-side heading.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Chooses how GetSpliceLength measures the joint.
        /// </summary>
        private readonly JointType m_jointType;
        private double m_packingThickness;
        /// <summary>
        /// Section data of the shallower member, filled by AssignSmallerSectionData. Depth and the
        /// two K values set the plate length limits and the available web height.
        /// </summary>
        private double m_smallerDepth;
        private double m_smallerKTop;
        private double m_smallerKBottom;
        private double m_smallerArea;
        private double m_smallerIxx;
        private double m_smallerIyy;
        private double m_smallerThickestElement;
        private double m_smallerFy;
        private double m_smallerE;
        #endregion

        #region Internal methods

        /// <summary>
        /// Reports the design of the bolts shear capacity.
        /// </summary>
        protected RCapacity ReportBoltsShearCapacity()
        {
            // Pairs the capacity from GetPlateBeamNvbCapacities with the demand from
            // GetWebPlateBoltShear. Both bolt optimizers use this same pairing as their only
            // criterion.
            return m_designer.ReportCapacity(new CapacityValueDelegate(this.GetPlateBeamNvbCapacities), new SimpleFunctionDelegate(this.GetWebPlateBoltShear), LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear, m_location);
        }

        /// <summary>
        /// Two shear planes when the plate is doubled, otherwise one. This count feeds the bolt
        /// capacity, the group shear and the minimum thickness.
        /// </summary>
        private int GetNumberOfShearPlates()
        {
            if (!m_webPlate.DoublePlate) return 1;
            return 2;
        }
        /// <summary>
        /// Length of the bolted joint: column splices span the columns at transverse spacing, and
        /// beam splices span the rows at longitudinal spacing. Example: 3 columns at 80 give 160,
        /// and a single column gives 0. Any other joint type throws ArgumentException.
        /// </summary>
        private double GetSpliceLength()
        {
            switch (m_jointType)
            {
                case JointType.ColumnSplice:
                    {
                        return (BoltsColumns - 1) * m_bolts.TransverseSpacing;
                    }
                case JointType.BeamSplice:
                    {
                        return (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
                    }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Plate length needed for a given row count with this half's own edges and spacing. The
        /// owner may still set a longer PlateLength taken from the other half.
        /// </summary>
        private double GetCalculatedPlateLength(int rows)
        {
            return m_webPlate.VerticalTopEdgeDistance + m_webPlate.VerticalBottomEdgeDistance + (rows - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Distance from the member's top edge to the first bolt row: the plate offset plus the
        /// plate's top edge distance.
        /// </summary>
        private double GetMemberBoltEndDistance()
        {
            return m_webPlate.DistanceBeamTopEdge + m_webPlate.VerticalTopEdgeDistance;
        }

        /// <summary>
        /// Web height the plate can occupy in the shallower section: depth less the plate offset
        /// and the larger K value. Example: depth 400, offset 50 and K values 30 and 35 give 400 −
        /// 50 − 35 = 315.
        /// </summary>
        private double GetAvailableBeamWebHeight()
        {
            return m_smallerDepth - m_webPlate.DistanceBeamTopEdge - System.Math.Max(m_smallerKTop, m_smallerKBottom);
        }

        private int GetMaximumNumberOfBoltRows()
        {
            // Example: available height 315, edges 40 and 40, spacing 70 give (315 − 80) / 70 =
            // 3.36, truncated to 3, plus 1 for 4 rows. The length is then 290.
            int nRows = MathEx.Trunc((GetAvailableBeamWebHeight() - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            // Drops one row when the plate for that count would exceed the maximum from
            // CheckPlateLength, which is the same available height. The result is never below 2.
            if (GetCalculatedPlateLength(nRows).IsGreaterThan(CheckPlateLength().MaxValue.Value)) nRows--;
            return System.Math.Max(2, nRows);
        }

        private int GetMinimumNumberOfBoltRows()
        {
            // Smallest row count whose plate reaches the minimum length of half the shallower
            // depth. Example: depth 400 gives 200, and (200 − 80) / 70 = 1.71 truncates to 1, plus
            // 1 for 2 rows.
            int nRows = MathEx.Trunc((CheckPlateLength().MinValue.Value - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            // Truncation can leave the plate short, so one row is added back. In the example, 2
            // rows give 150, which is below 200, so 3 rows (length 220) are returned; the result
            // is never below 2.
            if (GetCalculatedPlateLength(nRows).IsLessThan(CheckPlateLength().MinValue.Value)) nRows++;
            return System.Math.Max(2, nRows);
        }

        /// <summary>
        /// Gets the minimum beam shear plate thickness for a bolted connection.
        /// </summary>
        /// <returns>The minimum beam shear plate thickness.</returns>
        private double GetMinimumPlateThickness()
        {
            bool singlePlate = true;
            // The flag handed to MinimumCoverPlateThickness is true only when the plate is
            // doubled.
            if (GetNumberOfShearPlates() == 1) singlePlate = false;
            return m_designCode.MinimumCoverPlateThickness(singlePlate, PlateThickness);
        }


        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // Only a minimum is supplied for thickness; the maximum is passed as null.
            return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness(),null);
        }

        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // Plate length must be at least half the shallower depth and at most the available web
            // height. The two row-limit methods read these same bounds.
            return new SmallDimensionCheckConstrains(PlateLength, .5 * m_smallerDepth, GetAvailableBeamWebHeight());
        }

        private SmallDimensionCheckConstrains CheckBoltsPlateLongitudinalSpacing()
        {
            // Spacing limits depend on hole type and bolt diameter. The maximum also depends on
            // the current PlateThickness, so these checks give different results as the thickness
            // search changes it.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter), m_designCode.MaximumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckBoltsPlateTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter), m_designCode.MaximumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            // Only the top edge distance is checked longitudinally. The minimum edge call passes
            // true here and false for the transverse edge.
            return new SmallDimensionCheckConstrains( m_webPlate.VerticalTopEdgeDistance, m_designCode.MinimumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, true),m_designCode.MaximumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance, m_designCode.MinimumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, false), m_designCode.MaximumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckBoltsWebLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter), m_designCode.MaximumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckBoltsWebTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter), m_designCode.MaximumBoltSpacing(m_webPlate.HoleType, m_bolts.Diameter, PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckWebTransverseInternalEdgeDistance()
        {
            // The member-side internal edge distance has only a minimum; its maximum is null.
            return new SmallDimensionCheckConstrains(m_bolts.InternalEdgeDistance, m_designCode.MinimumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, false),null);
        }

        #endregion

        #region GetCapacities

        /// <summary>
        /// Calculates the resistance of the connector web plate.
        /// </summary>
        /// <returns>The resistance of the connector web plate.</returns>
        public double? GetPlateBeamNvbCapacities()
        {

            // Per-bolt shear capacity for the number of shear planes and the hole factor of this
            // hole type and slot direction.
            int colij = GetNumberOfShearPlates();
            var bolt = m_bolts.Bolt;
            double khole = m_designCode.GetHoleFactorK(m_webPlate.HoleType, m_webPlate.SlotDirection);
            double nvb = m_designCode.GetBoltNvb(bolt, colij, khole);
            double holeDiam = m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType, false, m_webPlate.SlotDirection, false);
            double splLen = GetSpliceLength();
            // A long joint uses the reduced value from GetReductionBoltNvb. Example: a hole of 22
            // sets the threshold at 330, and 3 columns at 80 give a splice of 160, so the
            // unreduced capacity is returned.
            if (splLen > 15 * holeDiam)
            {
                return m_designCode.GetReductionBoltNvb(nvb, holeDiam, splLen);
            }
            return nvb;
        }

        private double GetWebPlateBoltShear()
        {
            // Demand from the code's bolt-group calculation, using the current column and row
            // counts, the shear plane count and the vertical shear Rup. It is re-evaluated on
            // every call, so it follows the optimizer's candidates.
            return m_designCode.BoltGroupMaxShear(m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing, BoltsColumns, BoltsRows, GetNumberOfShearPlates(), m_loads.Rup(), 0);
        }

        private double GetDesignShear()
        {
            return m_loads.Rup();
        }

        private double GetAxial()
        {
            return m_loads.Axial();
        }

        private double GetMoment()
        {
            return m_loads.InPlaneMoment();
        }
        #endregion

        #region Geometry

        /// <summary>
        /// Displays the geometry of the beam connector.
        /// </summary>
        private void ReportGeometryConnector()
        {
            // ReportBegin is paired with ReportEnd in finally, so the subsection is closed even if
            // a check throws.
            m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.ShearPlate);
            try
            {
				m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, General.Core.DataType.Thickness);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckBoltsPlateLongitudinalSpacing, General.Core.DataType.Thickness);
				// Horizontal spacing exists only with more than one column, so it is reported only
				// then.
				if (BoltsColumns > 1) m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBoltsPlateTransverseSpacing, General.Core.DataType.Thickness);
				m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckPlateLongitudinalEdgeDistance, General.Core.DataType.Thickness);
				m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckPlateTransversalEdgeDistance, General.Core.DataType.Thickness);
			}
			finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMemberSide()
        {
            // The member-side heading is chosen from this half's location.
            m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.SupportSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckBoltsWebLongitudinalSpacing, General.Core.DataType.Thickness);
				if (BoltsColumns > 1) m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBoltsWebTransverseSpacing, General.Core.DataType.Thickness);
				m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckWebTransverseInternalEdgeDistance, General.Core.DataType.Thickness);
			}
            finally
            {
                m_designer.ReportEnd();
            }
        }


        /// <summary>
        /// Column splices get the column heading; beam splices and any other joint type get the
        /// beam heading.
        /// </summary>
        private string MemberTitle()
        {
            switch (m_jointType)
            {
                case JointType.BeamSplice:
                    {
                        return LanguageReport.Beam;
                    }
                case JointType.ColumnSplice:
                    {
                        return LanguageReport.Column;
                    }
            }
            return LanguageReport.Beam;
        }

        #endregion

        #region Capacities

        /// <summary>
        /// Displays the capacity of the connector.
        /// </summary>
        private void ReportConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Subsubsection, LanguageReport.ShearPlate);
            try
            {
                ReportBoltsShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Displays the capacity of the member.
        /// </summary>
        private void ReportMemberCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Subsubsection, MemberTitle());
            try
            {
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of <see cref="WebCoverPlateDesign" />.
        /// </summary>
        public WebCoverPlateDesign(SupportBeamDesignLoadsShearConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, BoltGroupDesignInfo bolts, WebPlateDesignInfo webPlate, MemberDesignInfo member, int location, JointType positionType)
        {
            // Only stores references here. Section data, plate length, thickness and bolt counts
            // stay at zero until the owner assigns them, so CheckPlateLength and the row limits
            // work from a zero depth until AssignSmallerSectionData is called.
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;
            m_jointType = positionType;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
        }

        #region Set data

        public void AssignPackingThickness( double packingThickness)
        {
            m_packingThickness = packingThickness;
        }


        public void AssignSmallerSectionData(double depth, double KTop, double KBot, double area, double Ixx, double Iyy, double thickestElement, double Fy, double E)
        {
            m_smallerDepth = depth;
            m_smallerKTop = KTop;
            m_smallerKBottom = KBot;
            m_smallerArea = area;
            m_smallerIxx = Ixx;
            m_smallerIyy = Iyy;
            m_smallerThickestElement = thickestElement;
            m_smallerFy = Fy;
            m_smallerE = E;
        }
        #endregion

        #region Optimization and checks

        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
                // Every check registered here reads PlateThickness in its value or its limits, so
                // each candidate thickness is checked again.
                procedures.AddCheck(CheckPlateThickness);
                procedures.AddCheck(CheckBoltsPlateLongitudinalSpacing);
                procedures.AddCheck(CheckBoltsPlateTransverseSpacing);
                procedures.AddCheck(CheckPlateLongitudinalEdgeDistance);
                procedures.AddCheck(CheckPlateTransversalEdgeDistance);
        }

        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
        }

        public void OptimizeBoltColumns()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltsShearCapacity));
            // Bolt shear capacity against demand is the only criterion, and the limit delegate
            // passed is BoltsColumns < 5. No update callback is passed, since the column count
            // does not enter the shared plate length.
            m_optimizer.OptimizeNRowBolts(null, () => BoltsColumns, delegate (int value) { BoltsColumns = value; }, () => BoltsColumns < 5, procedures);
        }

        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltsShearCapacity));
            // The row limit calls GetMaximumNumberOfBoltRows on each evaluation. The owner's
            // update callback is passed so the shared PlateLength follows each new row count.
            m_optimizer.OptimizeNRowBolts(update, () => BoltsRows, delegate (int value) { BoltsRows = value; }, () => BoltsRows <= GetMaximumNumberOfBoltRows(), procedures);
        }
        #endregion

        #region Report
        /// <summary>
        /// Displays the information about the design and its content.
        /// </summary>
        public void Report()
        {
            // Stand-alone report of this half with the same header as the owner's report. It stops
            // after the header when there are no loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null) return;
            DesignTemplate load = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            load.Report();
        }
        #endregion

        #region Reporting

        /// <summary>
        /// Displays the geometry of the connection.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryMemberSide();
        }

        /// <summary>
        /// Displays the capacities of the elements of the connection.
        /// </summary>
        public void ReportCapacities()
        {
            // Only the connector's bolt shear capacity is reported.
            ReportConnectorCapacities();
        }

        /// <summary>
        /// Collects the warnings of each element of the connection.
        /// </summary>
        public void CollectWarnings()
        {
        }

        /// <summary>
        /// Collects the notes of each element of the connection.
        /// </summary>
        public void CollectNotes()
        {
            m_designer.AddNote("Some verifications for this connection are not available in GB 50017_2013 and thus, they have been calculated with GANGJIEGOU JIEDIAN SHEJI SHOUCE (SECOND)");
        }

        #endregion

        #region IDesignReport
        /// <summary>
        /// Location of the design.
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set by the owner to the larger length both halves need; it is not computed here.
        /// CheckPlateLength compares it with the limits.
        /// </summary>
        public double PlateLength { get; set; }

        /// <summary>
        /// The owner keeps this equal in both halves.
        /// </summary>
        public double PlateThickness { get; set; }

        public int BoltsColumns { get; set; }

        /// <summary>
        /// Enters the splice length for beam splices, the group shear demand and, through the
        /// owner, the shared plate length.
        /// </summary>
        public int BoltsRows { get; set; }
        #endregion

    }
}
