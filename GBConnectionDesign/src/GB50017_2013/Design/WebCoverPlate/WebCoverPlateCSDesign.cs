/*
 * Designs a web cover plate splice between an upper and a lower member by driving two
 * WebCoverPlateDesign halves that share one plate. The constructor builds both halves as column
 * splices and gives each the packing for the difference in web thickness. It also passes both
 * halves the section data of the shallower member and writes the same plate length into each.
 * Optimize first sizes bolt columns and rows half by half, with a callback that rewrites the
 * shared length after row changes. It then searches one plate thickness written to both halves and
 * finally runs the optimizer. Reporting and note or warning collection pass through to the top
 * half and then the bottom half.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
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
    /// <summary>
    /// Reports as location 0 while its halves report as 3 and 4. Plate thickness and plate length
    /// must stay equal in both halves, and only this class writes them to both together.
    /// </summary>
    internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebCoverPlateDesign m_topDesign;
        private readonly WebCoverPlateDesign m_bottomDesign;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
        private readonly DesignCodeGB m_designCode;
        /// <summary>
        /// Vertical edge distances and longitudinal bolt spacing of each half are copied from the
        /// plate and bolt data at construction. They let the shared length be recomputed whenever a
        /// row count changes.
        /// </summary>
        private readonly double m_topLeftLev;
        private readonly double m_topRightLev;
        private readonly double m_bottomLeftLev;
        private readonly double m_bottomRightLev;
        private readonly double m_topSpaV;
        private readonly double m_bottomSpaV;

        #endregion

        #region Internal methods
        /// <summary>
        /// Length that nrwos bolt rows need: both edge distances plus one spacing for each gap
        /// between rows. Example: edges 40 and 40, spacing 70 and 4 rows give 40 + 40 + 3 × 70 =
        /// 290. A single row gives just the two edge distances.
        /// </summary>
        private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
        {
            return leftEdgeDistance + rightEdgeDistance + (nrwos - 1) * spacing;
        }

        /// <summary>
        /// Packing makes up the gap when the top web is thinner than the bottom one, and the result
        /// is never negative. Example: a top web of 10 and a bottom web of 14 give 4 here and 0
        /// from the bottom method below.
        /// </summary>
        private double GetTopTotalPackingThickness(double topWebThickness, double bottomWebThickness)
        {
            return System.Math.Max(bottomWebThickness - topWebThickness, 0.0);
        }

        /// <summary>
        /// Mirror of the top packing: it is nonzero only when the top web is thicker, so at most
        /// one half gets packing and equal webs give none.
        /// </summary>
        private double GetBottomTotalPackingThickness(double topWebThickness, double bottomWebThickness)
        {
            return System.Math.Max(topWebThickness - bottomWebThickness, 0.0);
        }

        /// <summary>
        /// The cover plate is shared, so its length is the larger of the lengths each half's rows,
        /// edges and spacing would need.
        /// </summary>
        private double GetPlateLength()
        {
            // Example: if the top half needs 290 and the bottom half needs 220, both halves get
            // 290.
            return System.Math.Max(GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows), GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows));
        }

        /// <summary>
        /// Passed to bolt row optimization. Changing rows on either half can change the shared
        /// maximum, so both halves are rewritten after each change.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            // Both halves are written even when only one half's rows changed, because the other
            // half's length follows the same maximum.
            this.m_topDesign.PlateLength = GetPlateLength();
            this.m_bottomDesign.PlateLength = GetPlateLength();
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of <see cref="WebCoverPlateCSDesign" />.
        /// </summary>
        public WebCoverPlateCSDesign(SupportBeamDesignLoadsShearConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, BoltGroupDesignInfo boltsTop, WebPlateDesignInfo webPlateTop, MemberDesignInfo memberTop, BoltGroupDesignInfo boltsBottom, WebPlateDesignInfo webPlateBottom, MemberDesignInfo memberBottom, WebCoverPlateOptimizableDesignInfo optimizableParameters)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            m_designCode = designCode;
            // Both halves are built as column splices, so GetSpliceLength takes the splice length
            // from column count and transverse spacing. The top half reports as location 3 and the
            // bottom half as 4.
            this.m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsTop, webPlateTop, memberTop, 3, JointType.ColumnSplice);
            this.m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsBottom, webPlateBottom, memberBottom, 4, JointType.ColumnSplice);
            // Left optimizable values seed the top half and right values the bottom half. Both
            // start from the same plate thickness.
            m_topDesign.AssignPackingThickness(GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
            m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_bottomDesign.AssignPackingThickness(GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
            m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            // The shallower member sets the plate length limits and available web height of both
            // halves. When the depths are equal, IsLessThan is false and the bottom member is
            // used.
            MemberDesignInfo smallerSectionData;
            if (memberTop.Depth.IsLessThan(memberBottom.Depth))
            {
                smallerSectionData = memberTop;
            }
            else
            {
                smallerSectionData = memberBottom;
            }
            m_topDesign.AssignSmallerSectionData(smallerSectionData.Depth, smallerSectionData.KTop, smallerSectionData.KBottom, smallerSectionData.Area, smallerSectionData.Ixx, smallerSectionData.Iyy, smallerSectionData.ThickestElement, smallerSectionData.Fyn, smallerSectionData.E);
            m_bottomDesign.AssignSmallerSectionData(smallerSectionData.Depth, smallerSectionData.KTop, smallerSectionData.KBottom, smallerSectionData.Area, smallerSectionData.Ixx, smallerSectionData.Iyy, smallerSectionData.ThickestElement, smallerSectionData.Fyn, smallerSectionData.E);
            // These copies, and the row counts assigned above, must be in place before
            // GetPlateLength runs below. The length reads the edges, the spacing and TopBoltsRows
            // and BottomBoltsRows through the halves.
            this.m_topLeftLev = webPlateTop.VerticalTopEdgeDistance;
            this.m_topRightLev = webPlateTop.VerticalBottomEdgeDistance;
            this.m_bottomLeftLev = webPlateBottom.VerticalTopEdgeDistance;
            this.m_bottomRightLev = webPlateBottom.VerticalBottomEdgeDistance;
            this.m_topSpaV = boltsTop.LongitudinalSpacing;
            this.m_bottomSpaV = boltsBottom.LongitudinalSpacing;
            m_topDesign.PlateLength = GetPlateLength();
            m_bottomDesign.PlateLength = GetPlateLength();
        }

        #region Optimization and checks
        /// <summary>
        /// Collects the plate checks of both halves into one procedure set, so a thickness passes
        /// only if it satisfies both halves. The getter reads the top half, and the setter writes
        /// each candidate into both halves so their thicknesses never drift apart during the
        /// search.
        /// </summary>
        private void OptimizeThickness()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            m_topDesign.AddChecksForPlateThicknessOptimization(procedures);
            m_topDesign.AddCapacitiesForPlateThicknessOptimization(procedures);
            m_bottomDesign.AddChecksForPlateThicknessOptimization(procedures);
            m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(procedures);
            DimensionInfo dimension = new DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm, 6.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () => PlateThickness, delegate (double value)
            {
                m_topDesign.PlateThickness = value;
                m_bottomDesign.PlateThickness = value;
            }, procedures, dimension);
        }

        /// <summary>
        /// Each half sizes its columns before its rows, and the top half finishes before the bottom
        /// half starts. Only the row search gets the synchronizer, since rows enter the shared
        /// plate length and columns do not.
        /// </summary>
        private void OptimizeBolts()
        {
            m_topDesign.OptimizeBoltColumns();
            m_topDesign.OptimizeBoltRows(new UpdateDataDelegate(OptimizationSynchronizerHandler));
            m_bottomDesign.OptimizeBoltColumns();
            m_bottomDesign.OptimizeBoltRows(new UpdateDataDelegate(OptimizationSynchronizerHandler));
        }

        /// <summary>
        /// Optimizes the connection.
        /// </summary>
        public void Optimize()
        {
            // Bolt counts are settled before the thickness search is set up, and Run is called
            // only after both steps have been handed to the optimizer.
            OptimizeBolts();
            OptimizeThickness();
            m_optimizer.Run();
        }
        #endregion

        #region Report
        /// <summary>
        /// Displays the information about the design and its content.
        /// </summary>
        public void Report()
        {
            // The design code header is written even without loads. With loads, one DesignTemplate
            // reports both halves against the load table.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null) return;
            DesignTemplate load = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new EquationNomenclature(), m_loads.DataTable);
            load.Report();
        }
        #endregion

        #region Reporting

        /// <summary>
        /// Displays the geometry of the connection.
        /// </summary>
        public void ReportGeometry()
        {
            m_topDesign.ReportGeometry();
            m_bottomDesign.ReportGeometry();
        }

        /// <summary>
        /// Displays the capacities of the elements of the connection.
        /// </summary>
        public void ReportCapacities()
        {
            m_topDesign.ReportCapacities();
            m_bottomDesign.ReportCapacities();
        }

        /// <summary>
        /// Collects the warnings of each element of the connection.
        /// </summary>
        public void CollectWarnings()
        {
            m_topDesign.CollectWarnings();
            m_bottomDesign.CollectWarnings();
        }

        /// <summary>
        /// Collects the notes of each element of the connection.
        /// </summary>
        public void CollectNotes()
        {
            m_topDesign.CollectNotes();
            m_bottomDesign.CollectNotes();
        }

        #endregion

        #region IDesignReport
        /// <summary>
        /// Location of the design (0- connection).
        /// </summary>
        public int Location
        {
            // The combined design reports as location 0, distinct from the 3 and 4 given to its
            // halves.
            get { return 0; }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read from the top half only; the constructor and OptimizeThickness keep the bottom half
        /// at the same value.
        /// </summary>
        public double PlateThickness
        {
            get { return m_topDesign.PlateThickness; }
        }

        /// <summary>
        /// Row and column counts are read live from the halves, so GetPlateLength always sees the
        /// optimizer's current values.
        /// </summary>
        public int TopBoltsRows
        {
            get { return m_topDesign.BoltsRows; }
        }

        public int TopBoltsColumns
        {
            get { return m_topDesign.BoltsColumns; }
        }

        public int BottomBoltsRows
        {
            get { return m_bottomDesign.BoltsRows; }
        }

        public int BottomBoltsColumns
        {
            get { return m_bottomDesign.BoltsColumns; }
        }

        /// <summary>
        /// Required by IOptimizationNotification and stored as given.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

    }

    /// <summary>
    /// Structure with the design data of the web cover plate.
    /// </summary>
    internal struct WebCoverPlateOptimizableDesignInfo
    {
        /// <summary>
        /// Holds the starting values for optimization, fixed at construction. The left pair seeds
        /// the top half, the right pair seeds the bottom half, and the single thickness seeds both.
        /// </summary>
        private readonly double m_plateThickness;
        private readonly int m_leftBoltsColumns;
        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsColumns;
        private readonly int m_rightBoltsRows;

        /// <summary>
        /// Initializes a new instance of <see cref="WebCoverPlateOptimizableDesignInfo" />.
        /// </summary>
        public WebCoverPlateOptimizableDesignInfo( double plateThickness, int leftBoltsColumns, int leftBoltsRows, int rightBoltsColumns, int rightBoltsRows)
        {
            this.m_plateThickness = plateThickness;
            this.m_leftBoltsColumns = leftBoltsColumns;
            this.m_leftBoltsRows = leftBoltsRows;
            this.m_rightBoltsColumns = rightBoltsColumns;
            this.m_rightBoltsRows = rightBoltsRows;
        }

        #region Properties

        public double PlateThickness
        {
            get { return m_plateThickness; }
        }

        public int LeftBoltsColumns
        {
            get { return m_leftBoltsColumns; }
        }

        public int LeftBoltsRows
        {
            get { return m_leftBoltsRows; }
        }

        public int RightBoltsColumns
        {
            get { return m_rightBoltsColumns; }
        }

        public int RightBoltsRows
        {
            get { return m_rightBoltsRows; }
        }
        #endregion
    }
}
