/*
 * Builds a DevExpress report that carries seven bands, page settings and four named table styles
 * for the preview. The constructor creates and registers the bands.
 * PreviewReportControl.CreateReport then calls SetReportStyles, and ReportDriver assigns
 * PreviewReportConfiguration to the new report. The band properties at the end return the same
 * band objects that InitBands registered, and the configuration setter writes margin heights
 * through two of them, so the bands must exist before a configuration is assigned.
 */
using System.Drawing;
using System.Drawing.Printing;
using Bentley.LorneRia.Constructs.PreviewReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// This class is used to hold all the attributes of a report.
    /// </summary>
    internal class Report : XtraReport
    {
        #region Private Members

        /// <summary>
        /// Each field is assigned once by InitBands from the constructor and is returned unchanged
        /// by the matching property below.
        /// </summary>
        private ReportHeaderBand m_reportHeader;
        private ReportFooterBand m_reportFooter;
        private PageHeaderBand m_pageHeader;
        private PageFooterBand m_pageFooter;
        private TopMarginBand m_topMargin;
        private BottomMarginBand m_bottomMargin;
        private DetailBand m_reportDetail;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor. This class is used to hold all the attributes of a report.
        /// It contains header,footer and detail bands.
        /// </summary>
        internal Report()
        {
            InitBands();
        }

        private void InitBands()
        {
            m_reportHeader = new ReportHeaderBand {Name = "reportHeader"};
            m_reportFooter = new ReportFooterBand {Name = "reportFooter"};
            m_pageHeader = new PageHeaderBand {Name = "pageHeader"};
            m_topMargin = new TopMarginBand();
            m_pageFooter = new PageFooterBand { Name = "pageFooter" };
            m_bottomMargin = new BottomMarginBand();
            m_reportDetail = new DetailBand { Name = "reportDetail" };

            // PageFooter, TopMargin, BottomMargin and Detail resolve here to this class's own
            // properties, which return the fields assigned just above, so all seven new bands are
            // registered; the assignments must stay above this call.
            Bands.AddRange(new Band[] { m_reportHeader, m_reportFooter, m_pageHeader, PageFooter, TopMargin, BottomMargin, Detail });
        }

        #endregion

        #region PreviewReportConfiguration
        
        /// <summary>
        /// Write-only: it copies a whole configuration into the report in one step, and there is no
        /// getter to read it back.
        /// </summary>
        internal ReportConfiguration PreviewReportConfiguration
        {
            set
            {
                ReportConfiguration report = value;

                // Left and right margins go to the page Margins, while top and bottom become the
                // heights of the margin bands created in InitBands.
                Margins.Left = report.LeftMargin;
                Margins.Right = report.RightMargin;
                TopMargin.Height = report.TopMargin;
                BottomMargin.Height = report.BottomMargin;

                PaperKind = report.Paper;
                // The paper name is the enum member's name, so PaperKind.A4 gives "A4".
                PaperName = report.Paper.ToString();

                // Landscape is the inverse of Portrait, so a configuration with portrait false
                // prints landscape.
                Landscape = !report.Portrait;
            }
        }
        #endregion

        /// <summary>
        /// This method is used to Initialize formatting related with table and default printing
        /// </summary>
        internal void SetReportStyles()
        {
            // These fonts must be set before PrepareStyles runs, because PrepareControlStyle
            // copies each text style's Font at the moment the control style is created.
            StyleManager.DefaultTableHeaderText.Font = new Font("Arial", 10, FontStyle.Bold);
            StyleManager.DefaultTableColumnText.Font = new Font("Arial", 9);
            StyleManager.DefaultTableCellText.Font = new Font("Arial", 8);

            PrepareStyles();
        }

        private void PrepareStyles()
        {
            XRControlStyle nameStyle = PrepareControlStyle("tableNameStyle", StyleManager.DefaultTableHeaderText, BorderSide.None);
            XRControlStyle headingStyle = PrepareControlStyle("tableHeadingStyle", StyleManager.DefaultTableColumnText, BorderSide.All);
            XRControlStyle bodyStyle = PrepareControlStyle("tableBodyStyle", StyleManager.DefaultTableCellText, BorderSide.All);
            // The footer style takes its font and colours from the default page footer text style
            // and has no borders.
            XRControlStyle footerStyle = PrepareControlStyle("tableFooterStyle", StyleManager.DefaultPageFooter, BorderSide.None);
            footerStyle.TextAlignment = TextAlignment.BottomJustify;

            StyleSheet.AddRange(new[] { nameStyle, headingStyle, bodyStyle, footerStyle });
        }

        private static XRControlStyle PrepareControlStyle(string styleName, ISxTextStyle txtStyle, BorderSide borders)
        {

            var controlStyle = new XRControlStyle
            {
                Name = styleName,
                Font = txtStyle.Font,
                BackColor = txtStyle.BackColor,
                ForeColor = txtStyle.ForeColor,
                Borders = borders
            };

            // Only bordered styles get a border width and colour; the name and footer styles pass
            // BorderSide.None and keep the defaults.
            if (borders != BorderSide.None)
            {
                controlStyle.BorderWidth = StyleManager.DefaultTable.BorderWeight;
                controlStyle.BorderColor = Color.Black;
            }

            // Padding is 3 on the left and right and 0 on the top and bottom, measured at 100 dpi,
            // so 3 units are 0.03 inch.
            controlStyle.Padding = new PaddingInfo(3, 3, 0, 0, 100);
            return controlStyle;
        }

        /// <summary>
        /// Report header object.
        /// </summary>
        internal ReportHeaderBand ReportHeader
        {
            get
            {
                return m_reportHeader;
            }
        }

        /// <summary>
        /// Report footer object.
        /// </summary>
        internal ReportFooterBand ReportFooter
        {
            get
            {
                return m_reportFooter;
            }
        }

        /// <summary>
        /// Page header object.
        /// </summary>
        internal PageHeaderBand PageHeader
        {
            get
            {
                return m_pageHeader;
            }
        }

        /// <summary>
        /// Top margin object.
        /// </summary>
        internal TopMarginBand TopMargin
        {
            get
            {
                return m_topMargin;
            }
        }

        /// <summary>
        /// Bottom margin object.
        /// </summary>
        internal BottomMarginBand BottomMargin
        {
            get
            {
                return m_bottomMargin;
            }
        }

        /// <summary>
        /// Page footer object.
        /// </summary>
        public PageFooterBand PageFooter
        {
            get
            {
                return m_pageFooter;
            }
        }

        /// <summary>
        /// Report detail object.
        /// </summary>
        public DetailBand Detail
        {
            get
            {
                return m_reportDetail;
            }
        }
    }
}
