using System.Drawing;
using System.Drawing.Printing;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{

    /// <summary>
    /// Panel containing footer contents.
    /// </summary>
    public struct PageFooter
    {
        /// <summary>
        /// The default struct value leaves Footer null.
        /// </summary>
        private readonly string m_footer;

        /// <summary>
        /// Footer for each report page.
        /// </summary>
        public string Footer
        {
            get
            {
                return m_footer;
            }
        }

        /// <summary>
        /// Constructor. Panel containing footer contents.
        /// </summary>
        /// <param name="footer">Footer for each report page.</param>
        public PageFooter(string footer)
        {
            m_footer = footer;
        }
    }

    /// <summary>
    /// Panel containing Header Information.
    /// </summary>
    public struct PageHeader
    {
        #region Private Fields

        /// <summary>
        /// All values are fixed at construction. The default struct value leaves every string and
        /// Logo null and ShortForm false, so readers must allow for null.
        /// </summary>
        private readonly string m_company;
        private readonly string m_header;
        private readonly string m_part;
        private readonly string m_revision;
        private readonly string m_jobTitle;
        private readonly string m_jobNo;
        private readonly string m_client;
        private readonly string m_reference;
        private readonly string m_fileName;
        private readonly string m_preparedBy;
        /// <summary>
        /// Dates are kept as text exactly as given; nothing here parses or formats them.
        /// </summary>
        private readonly string m_preparedDt;
        private readonly string m_checkedBy;
        private readonly string m_checkedDt;
        private readonly string m_approvedBy;
        private readonly string m_approvedDt;
        private readonly bool m_shortForm;
        /// <summary>
        /// Logo holds the caller's Image by reference. Every copy of this struct shares it, so
        /// disposing it affects all copies.
        /// </summary>
        private readonly Image m_logo;

        #endregion

        /// <summary>
        /// Constructor. Panel containing Header Information.
        /// </summary>
        /// <param name="company">The name of the company.</param>
        /// <param name="header">First line of the header.</param>
        /// <param name="part">Name of the Part.</param>
        /// <param name="revision">Revision number of the part.</param>
        /// <param name="jobTitle">Job title for this part.</param>
        /// <param name="jobNo">Job Number for this part.</param>
        /// <param name="client">Name of the client.</param>
        /// <param name="reference">Reference for the part.</param>
        /// <param name="filename">Name of the file containing current design.</param>
        /// <param name="preparedBy">Engineer details.</param>
        /// <param name="preparedDt">Date on which the report is prepared.</param>
        /// <param name="checkedBy">Engineer details.</param>
        /// <param name="checkedDt">Date on which the report is checked.</param>
        /// <param name="approvedBy">Engineer details.</param>
        /// <param name="approvedDt">Date on which the report is approved.</param>
        /// <param name="shortForm">Is it short form or not.</param>
        /// <param name="logo">Logo details.</param>
        public PageHeader(string company, string header, string part, string revision, string jobTitle, string jobNo,
                          string client, string reference, string filename, string preparedBy, string preparedDt,
                          string checkedBy, string checkedDt, string approvedBy, string approvedDt, bool shortForm,
                          Image logo)
        {
            // The constructor takes fifteen strings by position. The compiler cannot catch two
            // swapped arguments, such as preparedBy and preparedDt.
            m_company = company;
            m_header = header;
            m_part = part;
            // The revision field is exposed as RevisionNo, and the date fields as PreparedDate,
            // CheckedDate and ApprovedDate.
            m_revision = revision;
            m_jobTitle = jobTitle;
            m_jobNo = jobNo;
            m_client = client;
            m_reference = reference;
            m_fileName = filename;
            m_preparedBy = preparedBy;
            m_preparedDt = preparedDt;
            m_checkedBy = checkedBy;
            m_checkedDt = checkedDt;
            m_approvedBy = approvedBy;
            m_approvedDt = approvedDt;
            m_shortForm = shortForm;
            m_logo = logo;
        }

        /// <summary>
        /// Company which hold the report.
        /// </summary>
        public string Company
        {
            get
            {
                return m_company;
            }
        }

        /// <summary>
        /// Entered Header
        /// </summary>
        public string Header
        {
            get
            {
                return m_header;
            }
        }

        /// <summary>
        /// Part number.
        /// </summary>
        public string Part
        {
            get
            {
                return m_part;
            }
        }

        /// <summary>
        /// Revision number.
        /// </summary>
        public string RevisionNo
        {
            get
            {
                return m_revision;
            }
        }

        /// <summary>
        /// Job title.
        /// </summary>
        public string JobTitle
        {
            get
            {
                return m_jobTitle;
            }
        }

        /// <summary>
        /// Job number.
        /// </summary>
        public string JobNo
        {
            get
            {
                return m_jobNo;
            }
        }

        /// <summary>
        /// Client name.
        /// </summary>
        public string Client
        {
            get
            {
                return m_client;
            }
        }

        /// <summary>
        /// Reference numbers.
        /// </summary>
        public string Reference
        {
            get
            {
                return m_reference;
            }
        }

        /// <summary>
        /// File name.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_fileName;
            }
        }

        /// <summary>
        /// Engineer initials.
        /// </summary>
        public string PreparedBy
        {
            get
            {
                return m_preparedBy;
            }
        }

        /// <summary>
        /// Engineer initials.
        /// </summary>
        public string CheckedBy
        {
            get
            {
                return m_checkedBy;
            }
        }

        /// <summary>
        /// Engineer initials.
        /// </summary>
        public string ApprovedBy
        {
            get
            {
                return m_approvedBy;
            }
        }

        /// <summary>
        /// Date of report preparation.
        /// </summary>
        public string PreparedDate
        {
            get
            {
                return m_preparedDt;
            }
        }

        /// <summary>
        /// Date when the report is checked.
        /// </summary>
        public string CheckedDate
        {
            get
            {
                return m_checkedDt;
            }
        }

        /// <summary>
        /// Date when the report is approved.
        /// </summary>
        public string ApprovedDate
        {
            get
            {
                return m_approvedDt;
            }
        }

        /// <summary>
        /// It contains whether the report design is LongForm or ShortForm.
        /// </summary>
        public bool ShortForm
        {
            get
            {
                return m_shortForm;
            }

        }

        /// <summary>
        /// Logo for the company.
        /// </summary>
        public Image Logo
        {
            get
            {
                return m_logo;
            }
        }
    }

    /// <summary>
    /// Structure containing the report configuration.
    /// </summary>
    public struct ReportConfiguration
    {
        /// <summary>
        /// Margins are plain integers passed straight to the report: left and right to its Margins,
        /// top and bottom to the margin band heights. Nothing checks their range.
        /// </summary>
        private readonly int m_leftMargin;
        private readonly int m_rightMargin;
        private readonly int m_bottomMargin;
        private readonly int m_topMargin;
        /// <summary>
        /// PageHeader and PageFooter are structs, so they are copied in and out by value, apart
        /// from the shared Logo image.
        /// </summary>
        private readonly PageHeader m_pageHeader;
        private readonly PageFooter m_pageFooter;
        /// <summary>
        /// The default struct value has PaperKind.Custom, which is zero, and all margins zero. Its
        /// Portrait is false, which the report turns into landscape.
        /// </summary>
        private readonly PaperKind m_paperKind;
        private readonly bool m_portrait;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pgHeader">Page Header of the report</param>
        /// <param name="pgFooter">Page footer for the report.</param>
        /// <param name="paperKind">The kind of paper to print on.</param>
        /// <param name="left">Left margin of the report.</param>
        /// <param name="right">Right margin of the report.</param>
        /// <param name="bottom">Bottom margin of the report.</param>
        /// <param name="top">Top margin of the report.</param>
        /// <param name="portrait">Whether the report is printed in portrait orientation.</param>
        public ReportConfiguration(PageHeader pgHeader, PageFooter pgFooter, PaperKind paperKind, int left, int right,
                                   int bottom, int top, bool portrait)
        {
            m_pageHeader = pgHeader;
            m_pageFooter = pgFooter;
            m_paperKind = paperKind;
            m_leftMargin = left;
            m_rightMargin = right;
            // The constructor takes bottom before top, and the assignments go by name. A caller
            // passing top then bottom in the usual order swaps them.
            m_topMargin = top;
            m_bottomMargin = bottom;
            m_portrait = portrait;
        }

        /// <summary>
        /// Returns the Page header of the Report.
        /// </summary>
        public PageHeader PageHeader
        {
            get
            {
                return m_pageHeader;
            }
        }

        /// <summary>
        /// Returns the Page footer of the Report.
        /// </summary>
        public PageFooter PageFooter
        {
            get
            {
                return m_pageFooter;
            }
        }

        /// <summary>
        /// Returns the Paper kind for the Report.
        /// </summary>
        public PaperKind Paper
        {
            get
            {
                return m_paperKind;
            }
        }

        /// <summary>
        /// Returns the Left margin of the Report.
        /// </summary>
        public int LeftMargin
        {
            get
            {
                return m_leftMargin;
            }
        }

        /// <summary>
        /// Returns the Right margin of the Report.
        /// </summary>
        public int RightMargin
        {
            get
            {
                return m_rightMargin;
            }
        }

        /// <summary>
        /// Returns the Top margin of the Report.
        /// </summary>
        public int TopMargin
        {
            get
            {
                return m_topMargin;
            }
        }

        /// <summary>
        /// Returns the Bottom margin of the Report.
        /// </summary>
        public int BottomMargin
        {
            get
            {
                return m_bottomMargin;
            }
        }
        /// <summary>
        /// Returns the whether portrait orientation is true or false.
        /// </summary>
        public bool Portrait
        {
            get
            {
                return m_portrait;
            }
        }
    }
}
