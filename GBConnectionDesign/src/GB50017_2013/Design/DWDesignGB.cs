/*
 * Builds the GB 50017-2013 design report for a moment connection where the beam is joined to the
 * support by a full-penetration weld, with an extension plate welded to an I-section column
 * flange. Report writes the design-code header. When loads exist, it passes this object as the
 * IDesignReport to a DesignTemplate together with the load table. The geometry, capacity and
 * warning members then run size and fit checks through the shared ConnectionDesigner. All inputs
 * are fixed in the constructor. The column panel-zone designer is the exception: it is supplied
 * later through ColumnPanelZoneDesigner.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public class DWDesignGB : IDesign, IDesignReport
    {
        #region Fields

        /// <summary>
        /// Solved connector.
        /// </summary>
        private readonly ConnectorInfoObsolete m_connector;

        /// <summary>
        /// Data with designer loads.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentConnectionsGB m_loads;

        /// <summary>
        /// Solved connector design code method.
        /// </summary>
        private readonly DesignCodeGB m_designCode;

        /// <summary>
        /// Solved connector designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Solved connector optimizer.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Solved connector design parameters.
        /// </summary>
        private readonly DesignParametersGB m_designParameters;
        
        /// <summary>
        /// Set only through the ColumnPanelZoneDesigner property. It must be assigned before
        /// reporting when the support is an I-section column web, because the stiffener and
        /// panel-zone report methods call it directly in that case.
        /// </summary>
        private ColumnPanelZoneDesignerGB m_columnPanelZoneDesigner;

        /// <summary>
        /// This and the two delegates below are only stored here and forwarded to
        /// SupportBeamWarnings2 when warnings are collected.
        /// </summary>
        private readonly SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns null without reporting anything unless the beam side is welded. Otherwise the
        /// ConnectionDesigner evaluates GetFullPenetrationWeldBearing against the positive in-plane
        /// moment for this connector location.
        /// </summary>
        protected RCapacity ReportFullPenetrationWeldStrength()
        {
            if (!m_connector.IsBeamSideWelded())
                return null;
            return m_designer.ReportCapacity(GetFullPenetrationWeldBearing, m_loads.InPlaneMomentPositive, 57, m_connector.Location);
        }

        /// <summary>
        /// Delegates to the design code, which derives the extension plate's calculation length
        /// from the extension width and the beam plate's b.
        /// </summary>
        private double GetDesignLength()
        {
            return m_designCode.GetExtensionPlateCalcLength(m_connector.ExtentionWidth, m_connector.BeamPlate.b);
        }

        /// <summary>
        /// True only when the extension plate is wider than the beam plate's b.
        /// </summary>
        private bool IsPlateBendingNeedToBeCheecked()
        {
            return m_connector.ExtentionWidth > m_connector.BeamPlate.b;
        }

        /// <summary>
        /// Returns null when the beam flange fits inside the support width. The width taken up is
        /// the flange width divided by CosSkew(), plus the absolute horizontal eccentricity. For
        /// example, with bf = 200, CosSkew() = 1 and an eccentricity of -10, the width taken up is
        /// 210; against a support width of 250 the result is null. Otherwise it returns the code
        /// 20, which CollectWarnings passes to AddWarning.
        /// </summary>
        private int? CheckBeamFlangeInSupport()
        {
            if (m_connector.BeamPlate.Section.bf / m_connector.CosSkew() + Math.Abs(m_connector.HorizontalEccentricity) < m_connector.SupportPlate.Width)
                return null;
            return 20;
        }


        /// <summary>
        /// The minimum extension plate thickness comes from the design code and depends on the beam
        /// flange thickness tf. The actual plate tp is checked against it.
        /// </summary>
        private SmallDimensionCheckConstrains CheckExtentionPlateThickness()
        {
            double min = m_designCode.GetMinimumExtesionPlateThickness(m_connector.BeamPlate.Section.tf);
            
            return new SmallDimensionCheckConstrains(m_connector.ExtentionPlate.tp, min);
        }

        /// <summary>
        /// The minimum fillet weld size is taken from whichever of the extension plate tp and the
        /// support flange tf is thinner; when they are equal, tf is used. For example, tp = 12 and
        /// tf = 20 gives MinimumSizeOfFilletWelds(12).
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportFlangeWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_connector.ExtentionPlate.WeldSize
                , m_connector.ExtentionPlate.tp < m_connector.SupportPlate.Section.tf ?
                m_designCode.MinimumSizeOfFilletWelds(m_connector.ExtentionPlate.tp)
                : m_designCode.MinimumSizeOfFilletWelds(m_connector.SupportPlate.Section.tf));
        }

        /// <summary>
        /// Same rule as the flange weld check, but it compares the plate with the support web
        /// thickness tw and checks the separate extension-plate-to-column-web weld size.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportWebWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_connector.ExtentionPlateColumnWebWeldSize,
                m_connector.ExtentionPlate.tp < m_connector.SupportPlate.Section.tw ?
                m_designCode.MinimumSizeOfFilletWelds(m_connector.ExtentionPlate.tp)
                : m_designCode.MinimumSizeOfFilletWelds(m_connector.SupportPlate.Section.tw));
        }

        private void FinalizeOptimization()
        {
        }

        /// <summary>
        /// The extension plate checks are reported only for a column flange support with an
        /// I-section. Other supports add no paragraph here.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            if (m_connector.SupportPositionType == JointType.BeamToColumnFlange &&
                m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam)
            {
                m_designer.ReportBegin(EParagraphType.Category, LanguageStrings.LanguageReport.ExtentionPlate);

                // The finally block ensures ReportEnd closes the category opened by ReportBegin,
                // even if one of the checks throws.
                try
                {

                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckExtentionPlateThickness);

                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SupportFlangeWeldSize,
                    CheckSupportFlangeWeldSize);

                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SupportWebWeldSize,
                    CheckSupportWebWeldSize);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        #region BeamSide

        private string GetGeometryBeamSideTitle()
        {
            return LanguageStrings.LanguageReport.BeamSide(m_connector.Location);
        }

        #endregion

        #region SupportSide

        private string GetGeometrySupportSideTitle()
        {
            return LanguageStrings.LanguageReport.SupportSide(m_connector.Location);
        }

        #endregion

        #endregion

        #region Capacities

        #region BeamSide

        private void ReportBeamSideCapacities()
        {
            
        }

        private void ReportConnectorCapacities()
        {
            ReportFullPenetrationWeldStrength();
        }

        private string GetBeamSideCapacitiesTitle()
        {
            return LanguageStrings.LanguageReport.BeamSide(m_connector.Location);
        }
        
        #endregion

        #region SupportSide

        private void ReportSupportSideCapacities()
        {
            
        }

        #endregion

        /// <summary>
        /// Panel-zone geometry is reported only for an I-section column when the beam frames into
        /// the web.
        /// </summary>
        protected virtual void ReportGeometryStiffeners()
        {
            if (m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam)
            {
                if (m_connector.SupportPositionType == JointType.BeamToColumnWeb)
                    m_columnPanelZoneDesigner.ReportGeometryColumnPanelZone();
            }
        }

        protected virtual void ReportColumnPanelZoneCapacities()
        {
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb && m_connector.SupportPlate.Section.Shape == SectionShapes.IBeam)
            {
                // Both bearing lengths are set to the beam flange thickness before the panel-zone
                // report runs. Without this, the report would use whatever values the shared
                // panel-zone designer last held.
                m_columnPanelZoneDesigner.BearingLengthTop = m_connector.BeamSectionTf;
                m_columnPanelZoneDesigner.BearingLengthBottom = m_connector.BeamSectionTf;
                m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
            }
        }

        /// <summary>
        /// Gives the moment the full-penetration weld can carry. It first gets an axial strength
        /// from the design code, then converts it into a moment using the distance between flange
        /// centroids.
        /// </summary>
        protected virtual double? GetFullPenetrationWeldBearing()
        {
            double strengthFactor;


            // For a column web or angle support, the weld strength is based on the beam plate
            // itself. For any other support, it is based on the extension plate's weld, thickness,
            // extension width, yield strength and weld name.
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb || m_connector.SupportPlate.Section.Shape == SectionShapes.Angle)
                strengthFactor = m_designCode.FullPenetrationWeldStrength(m_connector.BeamPlate);
            else
                strengthFactor = m_designCode.FullPenetrationWeldStrength(m_connector.ExtentionPlate.Weld, m_connector.ExtentionPlate.tp, m_connector.ExtentionWidth, m_connector.ExtentionPlate.Material.Fy, m_connector.ExtentionPlate.Weld.Name);

            // The lever arm is beam depth minus one flange thickness. For example, D = 400 and tf
            // = 16 gives 384.
            return m_designCode.GetMomentFromAxial(strengthFactor, m_connector.BeamSectionD - m_connector.BeamSectionTf);
        }
        #endregion

        #region Optimization

        /// <summary>
        /// The capacity holds a single constraint, the extension plate thickness check. The
        /// optimizer changes ExtentionPlate's thickness and uses the connector's UpdateData to
        /// refresh the connector between trials.
        /// </summary>
        protected void OptimizePlate()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();

            capacity.AddCheck(CheckExtentionPlateThickness);

            m_optimizer.OptimizePlateThickness(m_connector.UpdateData, m_connector.ExtentionPlate, capacity);
        }

        protected void OptimizeSupportWeld()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
        }

        #endregion

        #region Ctor

        public DWDesignGB(SupportBeamDesignLoadsMomentConnectionsGB loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeGB designCodeGB, ConnectorInfoObsolete directlyWelded,
            DesignParametersGB designParameters, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod)
        {
            #region Fields

            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_connector = directlyWelded;
            
            m_designCode = designCodeGB;

            m_limits = limits;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;

            #endregion
        }

        #endregion

        public ColumnPanelZoneDesignerGB ColumnPanelZoneDesigner
        {
            get { return m_columnPanelZoneDesigner; }
            set { m_columnPanelZoneDesigner = value; }
        }

        public void Optimize()
        {
            
        }

        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads, the report ends after the design-code header and a blank line, and no
            // template is built.
            if (m_loads == null)
                return;

            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        #region IDesignReport Members

        void IDesignReport.ReportGeometry()
        {
            // Support-side extension plate geometry is reported first, then the column web panel
            // zone.
            ReportGeometryConnectorSupportSide();            
            ReportGeometryStiffeners();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
            ReportColumnPanelZoneCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // Gives the warning helper the connector, loads, limits, both delegates, support type,
            // support section width and the design code's slot-adequacy check.
            SupportBeamWarnings2 supportWarnings = new SupportBeamWarnings2(this, m_designer, m_connector, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_connector.SupportPositionType, m_connector.SupportPlate.Section.Width, m_designCode.GetSlotsAdequateHoleType);

            supportWarnings.AddCompatibilityWarnings();

            // CheckBeamFlangeInSupport yields null when the flange fits and 20 when it does not.
            m_designer.AddWarning(this, CheckBeamFlangeInSupport());
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            // Reports under the connector's location, the same value used by the capacity calls
            // above.
            get { return m_connector.Location; }
        }

        #endregion
    }
}
