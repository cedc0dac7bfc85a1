/*
 * Builds the layout of a DevExpress XtraReports report from report descriptions: data tables,
 * images with title labels, a page header made of several named tables, a bottom-margin footer,
 * page breaks and vertical spacing. Each report item is keyed by a Guid, and the renderer finds or
 * creates a DetailReportBand tagged with a ReportItemInfo carrying that key, then fills its group
 * header, detail and group footer bands. AddTable sets CurrentItem's key, and EnterSpace and
 * ForcePageBreak then act on the detail band found through that key and on the CurPos offset
 * stored in its ReportItemInfo. Page setup comes from the driver's configuration through
 * SetPageDefaults, and ResizePageElements later shifts the named header tables when the printing
 * system's page width or margins differ from the report's. Header labels share m_pageIndex and
 * m_lastText so that a header repeated on a later page is marked "Continued", and
 * ResetCurrentPosition clears that shared state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Constructs.PreviewReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// Implements IReportRenderer over the Report held by the driver's preview control. Every
    /// layout method works on m_report, so m_report must follow the driver; the constructor and the
    /// Driver setter both refresh it.
    /// </summary>
    public class PreviewReportRenderer : IReportRenderer
    {
        /// <summary>
        /// Height of one spacing unit for EnterSpace, in report units; EnterSpace(3) advances the
        /// current position by 30.
        /// </summary>
        const int DefaultHt = 10;
        /// <summary>
        /// Gives access to the report (through PreviewControl.Report) and to the page configuration
        /// that SetPageDefaults reads.
        /// </summary>
        ReportDriver m_driver = null;
        /// <summary>
        /// Page index on which HeaderLabel_PrintOnPage last marked a label as continued. It starts
        /// at 0, so no label is marked on page index 0.
        /// </summary>
        int m_pageIndex = 0;

        /// <summary>
        /// Control names given to the page-header tables built by AddPageHeader. ResizeHeader finds
        /// the tables again by these names, so the two places must use the same values.
        /// </summary>
        const string TableFilename = "Filename";
        const string TableCreatedCheckedApproved = "CreatedCheckedApproved";
        const string TableTitlePartClient = "TitlePartClient";
        const string TableJobSheetRevision = "JobSheetRevision";
        const string TableUserBranding = "UserBranding";

        /// <summary>
        /// Vertical offset of every footer control inside the bottom margin band; the BeforePrint
        /// handlers reuse it when they reposition the labels.
        /// </summary>
        const int FooterTextTop = 1;

        /// <summary>
        /// Object associated with item being rendered
        /// </summary>
        internal object Tag { get; set; }

        /// <summary>
        /// Output unit formatting interceptor
        /// </summary>
        public FormatDescriptorCollection OutputFormatDescriptors = new FormatDescriptorCollection();

        /// <summary>
        /// Text of the last header label printed. HeaderLabel_PrintOnPage compares against it to
        /// detect that the same label is printing again on a later page.
        /// </summary>
        private string m_lastText = "";

        internal PreviewReportRenderer(ReportDriver driver)
        {
            // Sets m_driver and m_report directly rather than through the Driver setter.
            // CurrentItem starts as a new ReportItemInfo, so AddTablePreliminaries can assign its
            // Key straight away.
            m_driver = driver;
            m_report = m_driver.PreviewControl.Report;
            CurrentItem = new ReportItemInfo();
        }

        internal void ResetCurrentPosition()
        {
            // Clears the continuation-tracking state and collapses the main detail band to zero
            // height, so a later render starts with no pending "Continued" match and an empty main
            // detail band.
            m_pageIndex = 0;
            m_lastText = "";
            m_report.Detail.Height = 0;
        }

        internal ReportDriver Driver
        {
            get { return m_driver; }
            set
            {
                // The setter keeps m_report tied to the new driver's preview report; if only
                // m_driver changed, every band lookup would still use the old report.
                m_driver = value;
                m_report = m_driver.PreviewControl.Report;
            }
        }

        internal ReportItemInfo CurrentItem = null;
        Report m_report = null;

        /// <summary>
        /// Reads the running vertical offset kept in a band's ReportItemInfo tag. It returns 0 for
        /// a null band or for any other tag type, such as the bare Guid that GetFooterBand stores.
        /// </summary>
        static int GetCurrentPosition(Band band)
        {
            if (band == null || !(band.Tag is ReportItemInfo))
            {
                return 0;
            }
            return (band.Tag as ReportItemInfo).CurPos;
        }

        /// <summary>
        /// Adds to that offset in place. A null band, or a band without a ReportItemInfo tag, is
        /// left unchanged and nothing is reported.
        /// </summary>
        static void AddToCurrentPosition(Band band, int addition)
        {
            if ((band != null) && band.Tag is ReportItemInfo)
            {
                (band.Tag as ReportItemInfo).CurPos += addition;
            }
        }

        internal void SetPageDefaults()
        {
            // Copies margins, paper kind and orientation from the driver configuration. PaperName
            // takes the enum name of the paper kind, and Landscape is the inverse of Portrait.
            ReportConfiguration reportConfig = m_driver.Configuration;
            m_report.TopMargin.Height = reportConfig.TopMargin;
            m_report.BottomMargin.Height = reportConfig.BottomMargin;
            m_report.Margins.Left = reportConfig.LeftMargin;
            m_report.Margins.Right = reportConfig.RightMargin;
            m_report.PaperKind = reportConfig.Paper;
            m_report.PaperName = reportConfig.Paper.ToString();
            m_report.Landscape = !reportConfig.Portrait;
        }

        internal void ResizePageElements()
        {
            // Only the page header has content that depends on page size; nothing happens when the
            // report has no page header.
            if (m_report.PageHeader != null)
            {
                ResizeHeader(m_report.PageHeader);
            }
        }

        /// <summary>
        /// Adjusts the page-header tables when the printing system's page width or left and right
        /// margins differ from the report's own. prntWidth is the printable width the printing
        /// system will use, and paperWidth is the one the header was laid out for.
        /// </summary>
        void ResizeHeader(PageHeaderBand band)
        {
            int prntWidth = m_report.PrintingSystem.PageBounds.Width - m_report.PrintingSystem.PageMargins.Left - m_report.PrintingSystem.PageMargins.Right;
            int paperWidth = m_report.PageWidth - m_report.Margins.Left - m_report.Margins.Right;
            // Example: a report width of 850 with margins 100/100 gives paperWidth 650; a
            // printing-system width of 850 with margins 120/100 gives prntWidth 630, so diff is 20
            // and leftMarginDiff is 20.
            int diff = paperWidth - prntWidth;
            int leftMarginDiff = m_report.PrintingSystem.PageMargins.Left - m_report.Margins.Left;
            bool leftMarginChanged, rightMarginChanged;
            // When the page width itself changed, both sides are treated as changed. Otherwise
            // each side is flagged only when its own margin differs, so in the example only the
            // left flag is set.
            if (m_report.PrintingSystem.PageBounds.Width != m_report.PageWidth)
            {
                leftMarginChanged = true;
                rightMarginChanged = true;
            }
            else
            {
                leftMarginChanged = (m_report.PrintingSystem.PageMargins.Left != m_report.Margins.Left);
                rightMarginChanged = (m_report.PrintingSystem.PageMargins.Right != m_report.Margins.Right);
            }
            foreach (XRControl fd in band.Controls)
            {
                XRTable table = fd as XRTable;
                if (table != null)
                {
                    // With only the left side changed, the left-anchored branding and title tables
                    // shrink by the left-margin difference (20 in the example), and the
                    // right-anchored tables are moved so their right edge sits on prntWidth.
                    if (leftMarginChanged)
                    {
                        switch (table.Name)
                        {
                            case TableUserBranding:
                                if (!rightMarginChanged)
                                {
                                    table.Width -= leftMarginDiff;
                                }
                                break;
                            case TableTitlePartClient:
                                if (!rightMarginChanged)
                                {
                                    // The first column's width is captured before the table width
                                    // changes and written back to every row, so the label column
                                    // keeps its width.
                                    var width = table.Rows[0].Cells[0].Width;
                                    table.Width -= leftMarginDiff;
                                    for (int i = 0; i < table.Rows.Count; i++)
                                    {
                                        table.Rows[i].Cells[0].Width = width;
                                    }
                                }
                                break;
                            case TableJobSheetRevision:
                            case TableCreatedCheckedApproved:
                            case TableFilename:
                                // Right-anchored tables get x = prntWidth - width; with prntWidth
                                // 630 and width 300 they move to x 330.
                                fd.Location = new Point(prntWidth - table.Width, fd.Location.Y);
                                break;
                        }
                    }
                    // When the right side changed (alone or together with the page width), the
                    // left-anchored tables keep the same gap to the right edge. With both flags
                    // set, width becomes prntWidth - (paperWidth - width); with only the right
                    // flag, they shrink by diff.
                    if (rightMarginChanged)
                    {
                        switch (table.Name)
                        {
                            case TableUserBranding:
                                if (leftMarginChanged)
                                {
                                    // Example: paperWidth 650, table width 350 (a gap of 300) and
                                    // prntWidth 800 give a width of 500, still 300 short of the
                                    // right edge.
                                    table.Width = prntWidth - (paperWidth - table.Width);
                                }
                                else
                                {
                                    table.Width -= diff;
                                }
                                break;
                            case TableTitlePartClient:
                                var width = table.Rows[0].Cells[0].Width;
                                if (leftMarginChanged)
                                {
                                    table.Width = prntWidth - (paperWidth - table.Width);
                                }
                                else
                                {
                                    table.Width -= diff;
                                }
                                for (int i = 0; i < table.Rows.Count; i++)
                                {
                                    table.Rows[i].Cells[0].Width = width;
                                }
                                break;
                            case TableJobSheetRevision:
                            case TableCreatedCheckedApproved:
                            case TableFilename:
                                // When both flags are set, these tables were already placed by the
                                // first switch and receive the same location again.
                                fd.Location = new Point(prntWidth - table.Width, fd.Location.Y);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DetailReportBand whose ReportItemInfo key matches, and creates it with a
        /// zero-height DetailBand when none exists. The new band and its DetailBand share one
        /// ReportItemInfo object, so a CurPos change made through either is seen by both.
        /// </summary>
        DetailReportBand GetDetailReportBand(Guid key, string bandName, DetailBand parentDetail)
        {
            DetailReportBand detailRptBand = FindDetailReportBand(key);
            if (detailRptBand == null)
            {
                ReportItemInfo m_itemInfo = new ReportItemInfo { Key = key };
                detailRptBand = new DetailReportBand
                {
                    Tag = m_itemInfo,
                    Name = string.Format("{0}DRBand", bandName)
                };
                // The band goes into the bands of the report that owns parentDetail.
                // FindOwnerDetailBand supplies m_report.Detail for a key that has no band yet, so
                // for a new key this is m_report's own band list.
                parentDetail.Report.Bands.Add(detailRptBand);

                var det = new DetailBand
                {
                    Tag = m_itemInfo,
                    Name = string.Format("{0}Detail", bandName),
                    Height = 0
                };
                detailRptBand.Bands.Add(det);
            }
            return detailRptBand;
        }

        /// <summary>
        /// Returns the group header of the DetailReportBand, adding one when it is absent.
        /// RepeatEveryPage follows the default table style, and GroupUnion.WithFirstDetail keeps
        /// the header on the same page as the first detail row.
        /// </summary>
        private static GroupHeaderBand GetHeaderBand(Guid key, string bandName, DetailReportBand drBand)
        {
            var headerBand = (GroupHeaderBand) drBand.Bands.GetBandByType(typeof (GroupHeaderBand));
            if (headerBand == null)
            {
                ReportItemInfo m_ItemInfo = new ReportItemInfo { Key = key };
                headerBand = new GroupHeaderBand
                {
                    Tag = m_ItemInfo,
                    Name = string.Format("{0}Header", bandName),
                    Height = 0,
                    RepeatEveryPage =
                        StyleManager.DefaultTable.HeaderRepeat,
                    GroupUnion = GroupUnion.WithFirstDetail
                };
                drBand.Bands.Add(headerBand);
            }

            return headerBand;
        }

        /// <summary>
        /// Same find-or-create pattern for the DetailBand. The band starts at zero height and only
        /// grows as later steps add controls and set heights.
        /// </summary>
        private static DetailBand GetDetailBand(Guid key,string bandName, DetailReportBand drBand)
        {
            var detail = (DetailBand) drBand.Bands.GetBandByType(typeof (DetailBand));
            if (detail == null)
            {
                ReportItemInfo m_ItemInfo = new ReportItemInfo { Key = key };
                detail = new DetailBand
                             {
                                 Tag = m_ItemInfo,
                                 Name = string.Format("{0}Detail", bandName),
                                 Height = 0
                             };
                drBand.Bands.Add(detail);
            }

            return detail;
        }

        /// <summary>
        /// Footer variant. Unlike the other bands it is tagged with the bare Guid, so
        /// GetCurrentPosition and AddToCurrentPosition treat it as having no position.
        /// </summary>
        private static GroupFooterBand GetFooterBand(Guid key, string bandName, DetailReportBand drBand)
        {
            var footerBand = (GroupFooterBand) drBand.Bands.GetBandByType(typeof (GroupFooterBand));
            if (footerBand == null)
            {
                footerBand = new GroupFooterBand
                                 {
                                     Tag = key,
                                     Name = string.Format("{0}Footer", bandName),
                                     Height = 0
                                 };
                drBand.Bands.Add(footerBand);
            }

            return footerBand;
        }

        /// <summary>
        /// Add a table to the report
        /// </summary>
        /// <param name="table">Table to be added</param>
        public int AddTable(ReportGeneralTableEntity table)
        {
            // Passes on the entity's Guid, title, layout and bound rows. The int it returns is the
            // index of the body table in its detail band, or -1 when no body table was made.
            return AddTableCommon(table.Guid, table.Title, table.Layout, table.DataSource);
        }

        private int AddTableCommon(Guid id, string header, ReportTableLayout tableDef, ArrayList values)
        {
            // A null layout or null rows throw a bare Exception before any band is touched.
            if (tableDef == null || values == null)
            {
                throw new Exception();
            }

            // Character-based widths are converted to report units in place on tableDef, and
            // RowHeight is replaced, before any control reads them.
            if (tableDef.MeasureInCharacters)
            {
                ConvertColumnWidths(tableDef);
            }

            object tag = null;
            // Sets CurrentItem.Key to this table's id and makes sure its DetailReportBand and
            // DetailBand exist. The DetailReportBand is then fetched again by key so it can
            // receive the data and the sections.
            DetailBand detail = AddTablePreliminaries(id, header, ref tag);
            var table = FindDetailReportBand(id);
            tableDef.Position = new Point(tableDef.Position.X, tableDef.Position.Y);

            // Layout is suspended while the header, body and footer controls are added, and
            // resumed once after all sections exist.
            table.SuspendLayout();

            // The rows become the band's data source, so the detail band prints once per entry in
            // values; the body cells bind to the same list.
            table.DataSource = values;

            CreateHeadingSection(id, header, tableDef, values, table);

            int bodyHand = CreateBodySection(id, header, tableDef, values, table);

            // A footer band is made only for footer text that is neither null nor empty.
            if (tableDef.Footer != null && tableDef.Footer != string.Empty)
            {
                CreateFooterSection(tableDef, table);
            }

            table.ResumeLayout();

            return bodyHand;
        }

        private DetailBand AddTablePreliminaries(Guid id, string header, ref object tag)
        {
            // CurrentItem.Key changes here. Any header band created by CreateHeaderBand holds this
            // same object as its tag, so its key follows the change. Tag takes the value the
            // caller passed, which is null from AddTableCommon.
            CurrentItem.Key = id;
            Tag = tag;
            var masterDetail = FindOwnerDetailBand(id);
            string bandName = header + id;
            DetailReportBand detailRptBand = GetDetailReportBand(id, bandName, masterDetail);
            return GetDetailBand(id, bandName, detailRptBand);
        }

        /// <summary>
        /// Returns the DetailBand a new item should hang under: the report's main Detail, unless a
        /// DetailReportBand already exists for key, in which case its inner DetailBand (null if it
        /// has none).
        /// </summary>
        private DetailBand FindOwnerDetailBand(Guid key)
        {
            DetailBand detailBand = m_report.Detail;
            DetailReportBand detailRptBand = FindDetailReportBand(key);
            if (detailRptBand != null)
            {
                detailBand = (DetailBand)detailRptBand.Bands.GetBandByType(typeof(DetailBand));
            }
            return detailBand;
        }

        /// <summary>
        /// Scans the top-level bands from last to first, so with duplicate keys the most recently
        /// added DetailReportBand wins; returns null when none matches.
        /// </summary>
        private DetailReportBand FindDetailReportBand(Guid id)
        {
            DetailReportBand result = null;
            BandCollection bands = m_report.Bands;
            for (int i = (bands.Count - 1); i >= 0; i--)
            {
                var band = bands[i];
                var drb = band as DetailReportBand;
                var tag = band.Tag as ReportItemInfo;
                if ((drb != null) && (tag != null) && (tag.Key == id))
                {
                    result = (DetailReportBand)band;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Depth-first search that starts with the last band and descends into each
        /// DetailReportBand; a null searchInside means the report's top-level bands. A DetailBand
        /// matches only if its ReportItemInfo tag carries id.
        /// </summary>
        private DetailBand FindDetailBand(Guid id, BandCollection searchInside)
        {
            DetailBand detailBand = null;
            BandCollection bands = searchInside ?? m_report.Bands;
            for (int i = (bands.Count - 1); i >= 0; i--)
            {
                if (bands[i] is DetailBand)
                {
                    var tag = bands[i].Tag as ReportItemInfo;
                    if (tag == null || tag.Key != id)
                    {
                        continue;
                    }
                    detailBand = (DetailBand)bands[i];
                    break;
                }
                if (bands[i] is DetailReportBand)
                {
                    // A DetailReportBand that contains no match is passed over, and the scan
                    // continues with the earlier bands.
                    detailBand = FindDetailBand(id, ((DetailReportBand)bands[i]).Bands);
                    if (detailBand != null)
                    {
                        break;
                    }
                }
            }
            return detailBand;
        }

        private DetailBand GetCurrentDetailBand()
        {
            // CurrentItem's key, or Guid.Empty when CurrentItem is null, picks the band. The
            // result can be null: EnterSpace then changes nothing and ForcePageBreak skips the
            // break.
            Guid currKey = CurrentItem == null ? Guid.Empty : CurrentItem.Key;
            var ownerDetailBand = FindOwnerDetailBand(currKey);
            var result = FindDetailBand(currKey, ownerDetailBand.Report.Bands);
            return result;
        }

        /// <summary>
        /// Add a simple label - to use a custom style it is safer to add this to the
        /// table
        /// </summary>
        /// <param name="id"></param>
        /// <param name="header"></param>
        /// <param name="headerStyleName"></param>
        public int CreateHeaderLabel(Guid id, string header, ISxTextStyle headerStyleName)
        {
            // The initial 27 is replaced once the label exists.
            int bodyHeight = 27;
            var labelName = header + id;           
            
            int indent = GetIndent();
            // The label runs from the default table indent to the right edge of the printable
            // width, is 20 units tall and starts 22 units down.
            int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
            var size = new Size(docWidth - indent, 20);

            // The label's control name is "label" and its text is header followed by the id; it is
            // bottom-justified, multiline and can grow.
            var lbl = CreateLabel(headerStyleName, new Point(indent, 22), "label", size, labelName, TextAlignment.BottomJustify, true, true);

            var ownerBand = FindOwnerDetailBand(id);
            string bandName = header + id;
            // The label goes into the item's group header band, which is forced to repeat on every
            // page here whatever the style setting is.
            var table = GetDetailReportBand(id, bandName, ownerBand);
            GroupHeaderBand hdrRptBand = GetHeaderBand(id, bandName, table);
            hdrRptBand.RepeatEveryPage = true;
            var hdrBandControls = hdrRptBand.Controls;
            // The band height is the label's bottom plus 5: a 20-unit label at y 22 gives 47,
            // which is the value returned to the caller.
            bodyHeight = lbl.Height + lbl.Location.Y + 5;
            hdrRptBand.Height = bodyHeight;
            hdrBandControls.Add(lbl);
            // The bookmark makes the label an entry in the document map, nested under the first
            // control of the owner band when that band has any controls.
            lbl.Bookmark = header + id;
            lbl.BookmarkParent = (ownerBand.Controls.Count > 0) ? ownerBand.Controls[0] : null;

            // Hooked so that when this header repeats on a later page, " Continued" is appended to
            // it.
            lbl.PrintOnPage += HeaderLabel_PrintOnPage;

            return bodyHeight;
        }

        private int GetIndent()
        {
            // The style indent is scaled by 100 and rounded by Convert.ToInt32, which rounds
            // halves to even: 0.5 gives 50 and 0.125 gives 12.
            int nIndent = System.Convert.ToInt32(StyleManager.DefaultTable.Indent * 100);
            return nIndent;
        }

        void HeaderLabel_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Appends " Continued" when the label prints on a different page index than the last
            // mark and its text matches the last label seen. The state is shared by all header
            // labels, so any other header printed in between breaks the match. Trace: "Loads" on
            // page 0 only records its text; on page 1 m_pageIndex becomes 1 and the text becomes
            // "Loads Continued".
            if ((m_pageIndex != e.PageIndex)
                &&
                (m_lastText == ((XRLabel)sender).Text)
                )
            {
                m_pageIndex = e.PageIndex;
                // m_lastText keeps the text without the suffix, so the comparison uses the
                // original header text.
                m_lastText = ((XRLabel)sender).Text;
                ((XRLabel)sender).Text = ((XRLabel)sender).Text + " Continued";
            }
            else
            {
                m_lastText = ((XRLabel)sender).Text;
            }
        }

        private DetailBand GetTableDetailBand(Guid id, string header)
        {
            // Resolves the DetailBand for id, creating bands as needed, without touching
            // CurrentItem or Tag.
            var ownerBand = FindOwnerDetailBand(id);
            string bandName = header + id;
            var table = GetDetailReportBand(id, bandName, ownerBand);
            return GetDetailBand(id, bandName, table);
        }

        internal static BorderSide GetConvertedBorders(TableCellBorder border)
        {
            // None and All map directly. Any other combination is mapped flag by flag; for
            // example, Bottom|Left gives BorderSide.Bottom|BorderSide.Left.
            switch (border)
            {
                case TableCellBorder.None:
                    {
                        return BorderSide.None;
                    }
                case TableCellBorder.All:
                    {
                        return BorderSide.All;
                    }
            }
            var retVal = BorderSide.None;
            if ((border & TableCellBorder.Bottom) == TableCellBorder.Bottom)
            {
                retVal |= BorderSide.Bottom;
            }
            if ((border & TableCellBorder.Right) == TableCellBorder.Right)
            {
                retVal |= BorderSide.Right;
            }
            if ((border & TableCellBorder.Top) == TableCellBorder.Top)
            {
                retVal |= BorderSide.Top;
            }
            if ((border & TableCellBorder.Left) == TableCellBorder.Left)
            {
                retVal |= BorderSide.Left;
            }
            return retVal;
        }

        internal static TextAlignment ConvertToXtraTextAlignment(TextAlignType textAlignType)
        {
            // Maps each of the nine positions one to one; any other value falls back to
            // MiddleCenter.
            switch (textAlignType)
            {
                case TextAlignType.TopLeft:
                    {
                        return TextAlignment.TopLeft;
                    }
                case TextAlignType.TopCenter:
                    {
                        return TextAlignment.TopCenter;
                    }
                case TextAlignType.TopRight:
                    {
                        return TextAlignment.TopRight;
                    }
                case TextAlignType.MiddleLeft:
                    {
                        return TextAlignment.MiddleLeft;
                    }
                case TextAlignType.MiddleCenter:
                    {
                        return TextAlignment.MiddleCenter;
                    }
                case TextAlignType.MiddleRight:
                    {
                        return TextAlignment.MiddleRight;
                    }
                case TextAlignType.BottomLeft:
                    {
                        return TextAlignment.BottomLeft;
                    }
                case TextAlignType.BottomCenter:
                    {
                        return TextAlignment.BottomCenter;
                    }
                case TextAlignType.BottomRight:
                    {
                        return TextAlignment.BottomRight;
                    }
                default:
                    {
                        return TextAlignment.MiddleCenter;
                    }
            }
        }

        /// <summary>
        /// Adds table footer text to the report as a label
        /// </summary>
        /// <param name="tableDef">Table layout object</param>
        /// <param name="table">The table to which to add the footer</param>
        private static void CreateFooterSection(ReportTableLayout tableDef, DetailReportBand table)
        {
            // Reuses the band's group footer if it already has one; otherwise adds an untagged,
            // unnamed footer band.
            var footerBand = table.Bands.GetBandByType(typeof(GroupFooterBand));
            if (footerBand == null)
            {
                footerBand = new GroupFooterBand();
                table.Bands.Add(footerBand);
            }

            var footerText = new XRLabel
                   {
                       StyleName = "tableFooterStyle",
                       Text = tableDef.Footer
                   };
            // The footer label starts at the table's left x and 2 units down, is as wide as the
            // table and one row high. CanGrow lets long multi-line text extend it.
            var location = new Point(tableDef.Position.X, 2);
            footerText.Location = location;
            footerText.Width = tableDef.Width;
            footerText.Borders = BorderSide.None;
            footerText.CanGrow = true;
            footerText.CanShrink = false;
            footerText.TextAlignment = TextAlignment.BottomLeft;
            footerText.Multiline = true;
            footerText.Height = (int)tableDef.RowHeight;
            // The band height is set equal to the label height.
            footerBand.Height = footerText.Height;

            footerBand.Controls.Add(footerText);
        }

        /// <summary>
        /// Assists with the generation of the report
        /// </summary>
        /// <param name="tableDef">Table layout object</param>
        /// <param name="table">The table which will be expanded with the drawn data</param>
        private int CreateBodySection(Guid id, string header, ReportTableLayout tableDef, ArrayList values, DetailReportBand table)
        {
            // -1 is returned unless a body table is added.
            int bodyKey = -1;
            // Reuses the band's DetailBand or adds one; AddTablePreliminaries has normally created
            // it already.
            var detailBand = table.Bands.GetBandByType(typeof (DetailBand));
            if (detailBand == null)
            {
                detailBand = new DetailBand();
                table.Bands.Add(detailBand);
            }

            try
            {
                // For non-empty rows, a single-row XRTable acts as the template that prints once
                // per record through its data bindings.
                if (values != null && values.Count > 0)
                {
                    // create a table body to contain all of the lines that must be printed
                    XRTable dbTable = new XRTable {Name = header + id, Height = (int) tableDef.RowHeight};
                    try
                    {
                        // Borders come from the tableBodyStyle style with Top removed when Top and
                        // Bottom are both set, and UseBorders is turned off so these borders win
                        // over the style. If the style lookup or its Borders read throws,
                        // Left|Right|Bottom is used instead.
                        dbTable.StyleName = "tableBodyStyle";
                        var style = m_report.StyleSheet["tableBodyStyle"];
                        dbTable.StylePriority.UseBorders = false;
                        dbTable.Borders = FudgeBorders(style.Borders);
                    }
                    catch
                    {
                        dbTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                    }
                    // x comes from the layout; y is 0 within the detail band.
                    dbTable.Location = new Point(tableDef.Position.X, 0);
                    dbTable.Width = tableDef.Width;

                    // Column i is bound to the property at index i of the first row's type, in the
                    // order GetProperties returns them. More columns than properties throws, and
                    // the outer catch then shows "Table creation failed." in place of the table.
                    var pi = values[0].GetType().GetProperties();
                    XRTableRow valuesRow = new XRTableRow { Height = (int) tableDef.RowHeight };
                    for (int colIdx = 0; colIdx < tableDef.Columns.Descriptions.Count; colIdx++)
                    {
                        TableCell cell = new TableCell
                            {
                                Multiline = true,
                                Width = tableDef.Columns.Descriptions[colIdx].Width,
                                TextAlignment = ConvertToXtraTextAlignment(tableDef.Columns.Descriptions[colIdx].ColAlignment)
                            };
                        // A column with a UnitType uses the matching OutputFormatDescriptors
                        // entry, and gets no descriptor if that unit is not registered. A column
                        // with no UnitType but a double or float property gets a factor-1.0
                        // descriptor with the column's precision.
                        if (tableDef.Columns.Descriptions[colIdx].UnitType != null)
                        {
                            if (OutputFormatDescriptors.ContainsKey(tableDef.Columns.Descriptions[colIdx].UnitType))
                            {
                                cell.Descriptor =
                                    OutputFormatDescriptors[tableDef.Columns.Descriptions[colIdx].UnitType];
                            }
                        }
                        else if (pi[colIdx].PropertyType.Name == "Double" || pi[colIdx].PropertyType.Name == "Single")
                        {
                            FormatDescriptor descriptor = new FormatDescriptor(1.0, tableDef.Columns.Descriptions[colIdx].Precision, string.Empty);
                            cell.Descriptor = descriptor;
                        }
                        // Double and float properties bind to the cell's Tag and get a BeforePrint
                        // handler for their type; all other types bind straight to Text.
                        if (pi[colIdx].PropertyType.Name == "Double")
                        {
                            cell.DataBindings.Add(new XRBinding("Tag", values, pi[colIdx].Name));
                            cell.BeforePrint += Double_BeforePrint;
                        }
                        else if (pi[colIdx].PropertyType.Name == "Single")
                        {
                            cell.DataBindings.Add(new XRBinding("Tag", values, pi[colIdx].Name));
                            cell.BeforePrint += Single_BeforePrint;
                        }
                        else
                        {
                            cell.DataBindings.Add(new XRBinding("Text", values, pi[colIdx].Name));
                            cell.BeforePrint += Text_BeforePrint;
                        }
                        valuesRow.Cells.Add(cell);
                    }
                    dbTable.Rows.Add(valuesRow);

                    // The detail band is one row high, and the returned key is the table's index
                    // among the band's controls.
                    detailBand.Height = (int)tableDef.RowHeight;
                    bodyKey = detailBand.Controls.Add(dbTable);
                }
                else // there was no data
                {
                    // With no rows, the layout's NoDataMessage is shown instead, in a 20-unit
                    // label that runs from the table's x to the right edge of the printable width.
                    var dataMissing = new XRLabel
                                          {
                                              StyleName = "tableFooterStyle",
                                              Text = tableDef.NoDataMessage,
                                              Location = new Point(tableDef.Position.X, 0),
                                              Borders = BorderSide.None
                                          };

                    int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                    dataMissing.Size = new Size(docWidth - tableDef.Position.X, 20);
                    detailBand.Controls.Add(dataMissing);
                }
            }
            catch
            {
                // Any exception while building the body leaves a "Table creation failed." label in
                // the detail band, and bodyKey stays -1.
                var dataMissing = new XRLabel
                                      {
                                          StyleName = "tableFooterStyle",
                                          Text = "Table creation failed.",
                                          Location = new Point(tableDef.Position.X, 0),
                                          Borders = BorderSide.None
                                      };

                int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                dataMissing.Size = new Size(docWidth - tableDef.Position.X, 20);
                detailBand.Controls.Add(dataMissing);
            }

            return bodyKey;
        }

        /// <summary>
        /// Creates a header for a table
        /// </summary>
        /// <param name="id">ReportEntity Id</param>
        /// <param name="header">Table header object to add to the report</param>
        /// <param name="tableDef">Table layout object</param>
        /// <param name="table">The table which will be expanded with the created data</param>
        private void CreateHeadingSection(Guid id, string header, ReportTableLayout tableDef, ArrayList values, DetailReportBand table)
        {
            // put the heading into a header band
            string bandName = header + id;
            // The header band is reused or created; the heading controls go into it and its height
            // is set to fit them.
            GroupHeaderBand headerBand = (GroupHeaderBand)table.Bands.GetBandByType(typeof(GroupHeaderBand)) ??
                                         CreateHeaderBand(table, bandName);

            // pt tracks the y just below the optional table-name label; it stays at (0,0) when
            // there is no name.
            Point pt = new Point();
            // Only an exactly empty name is skipped; a null TableName still gets a label.
            if (tableDef.TableName != string.Empty)
            {
                AddTableName(tableDef, bandName, headerBand, ref pt);
            }

            table.DataSource = values;
            // Column headings appear only when there is data. Otherwise the band height is pt.Y,
            // which collapses the band to 0 when there is no table name either.
            if (values != null && values.Count > 0)
            {
                CreateTableForHeadingsInHeaderBand(tableDef, headerBand, pt);
            }
            else
            {
                headerBand.Height = pt.Y;
            }
        }

        private GroupHeaderBand CreateHeaderBand(DetailReportBand table, string bandName)
        {
            // The new header is tagged with the object CurrentItem holds, not a copy, so the
            // band's key changes whenever CurrentItem.Key is next set.
            var result = new GroupHeaderBand
                             {
                                 RepeatEveryPage = StyleManager.DefaultTable.HeaderRepeat,
                                 GroupUnion = GroupUnion.WithFirstDetail,
                                 Tag = CurrentItem,
                                 Name = string.Format("{0}Header", bandName),
                                 Font = StyleManager.DefaultText.Font
                             };
            table.Bands.Add(result);
            return result;
        }

        private void AddTableName(ReportTableLayout tableDef, string bandName, GroupHeaderBand headerBand, ref Point pt)
        {

            // first add table name
            var tableName = new XRLabel
                                {
                                    StyleName = "tableNameStyle",
                                    Text = tableDef.TableName,
                                    Bookmark = bandName,
                                };

            // The bookmark for the table name nests under the last control of the owner band, when
            // that band has any controls.
            var ownerBand = FindOwnerDetailBand(CurrentItem.Key);
            tableName.BookmarkParent = (ownerBand.Controls.Count > 0) ? ownerBand.Controls[ownerBand.Controls.Count -1] : null;

            int indent = 0;
            // Same indent rule as GetIndent: the style value times 100, rounded.
            indent = System.Convert.ToInt32(StyleManager.DefaultTable.Indent * 100);

            // The width runs from the indent to the right edge of the printable width, and the
            // label sits one row height down from the top of the band.
            tableName.Width = (m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right + indent));
            tableName.TextAlignment = TextAlignment.BottomJustify;
            tableName.Font = StyleManager.DefaultText.Font;
            int unitHt = (int)tableDef.RowHeight;
            tableName.Location = new Point(indent, unitHt);
            headerBand.Controls.Add(tableName);

            // pt.Y is set to the bottom of the label plus 2, so the headings table starts below
            // it; for example, a row height of 20 and a label height of 25 give 47.
            pt.Y = unitHt + tableName.Height + 2;

            // Uses the same "Continued" marking as the header labels.
            tableName.PrintOnPage += HeaderLabel_PrintOnPage;
        }

        /// <summary>
        /// Create a table single row (generally for headings) in the header band
        /// </summary>
        /// <param name="tableDef">Table layout object</param>
        /// <param name="headerBand">Header band within TABLE</param>
        /// <param name="pt">Offset</param>
        private void CreateTableForHeadingsInHeaderBand(ReportTableLayout tableDef, GroupHeaderBand headerBand, Point pt)
        {
            XRTable hdrTable;
            CreateTableForHeadingsCommon(tableDef, pt, out hdrTable);
            headerBand.Controls.Add(hdrTable);
            // The band height is set to the bottom of the headings table.
            headerBand.Height = hdrTable.Location.Y + hdrTable.Height;
        }

        /// <summary>
        /// Create a table row with a speified number of cells
        /// </summary>
        /// <param name="tableDef"></param>
        /// <param name="pt"></param>
        /// <param name="hdrTable"></param>
        private void CreateTableForHeadingsCommon(ReportTableLayout tableDef, Point pt, out XRTable hdrTable)
        {
            hdrTable = new XRTable
                {
                    StyleName = "tableHeadingStyle",
                    Width = tableDef.Width
                };

            // pt is a copy of the caller's struct, so these changes only set the table's location:
            // x from the layout, and y equal to the offset below the table name plus the layout's
            // y.
            pt.X = tableDef.Position.X;
            pt.Y = pt.Y + tableDef.Position.Y;
            hdrTable.Location = pt;

            // A second row for unit names is added only when at least one column has a UnitType.
            bool hasUnits = tableDef.Columns.Descriptions.Any(t => t.UnitType != null);

            XRTableRow hdrRow = new XRTableRow { Height = (int)tableDef.RowHeight };
            XRTableRow untRow = hasUnits ? new XRTableRow() : null;
            if (hasUnits)
            {
                untRow.Height = (int)tableDef.RowHeight;
                // we are now guaranteed to have the style, but we need to fudge it a bit as some borders get erased 
                try
                {
                    var style = m_report.StyleSheet["tableHeadingStyle"];
                    hdrRow.StylePriority.UseBorders = false;
                    untRow.StylePriority.UseBorders = false;
                    // The heading row loses its bottom border and the unit row its top border, so
                    // each column's two cells read as one heading. If the style lookup throws,
                    // fixed sides are used instead: Left|Top|Right and Left|Right|Bottom.
                    hdrRow.Borders = style.Borders & ~BorderSide.Bottom;
                    untRow.Borders = style.Borders & ~BorderSide.Top;
                }
                // this should never ever happen...
                catch
                {
                    hdrRow.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    untRow.Borders = BorderSide.All ^ BorderSide.Top;

                }
            }

            // One heading cell per column description, plus a unit cell when the unit row exists.
            for (int colIdx = 0; colIdx < tableDef.Columns.Descriptions.Count; colIdx++)
            {
                CreateHeaderCell(
                    tableDef.Columns.Descriptions[colIdx],
                    hdrRow,
                    untRow
                );
            }
            hdrTable.Rows.Add(hdrRow);
            if (untRow != null)
            {
                hdrTable.Rows.Add(untRow);
            }
        }

        /// <summary>
        /// Creates a header cell in a table heading
        /// </summary>
        /// <param name="columnDef">ColumnDescription object, itemised within table layout object</param>
        /// <param name="hdrRow">Header row object</param>
        /// <param name="unitRow">Unit Row</param>
        private void CreateHeaderCell(
            ColumnDescription columnDef,
            XRTableRow hdrRow,
            XRTableRow unitRow)
        {
            // The heading cell and the unit cell share the column width and the column's heading
            // alignment.
            XRTableCell headerCell = new XRTableCell
                                         {
                                             TextAlignment = ConvertToXtraTextAlignment(columnDef.HeadAlignment),
                                             Text = columnDef.Text,
                                             Width = columnDef.Width
                                         };
            hdrRow.Cells.Add(headerCell);
            if (unitRow != null)
            {
                XRTableCell unitCell = new XRTableCell
                                           {
                                               TextAlignment = ConvertToXtraTextAlignment(columnDef.HeadAlignment)
                                           };
                if (columnDef.UnitType != null)
                {
                    // The unit text is the registered descriptor's UnitName when the unit type is
                    // registered, the raw unit type string when it is not, and empty for columns
                    // without a unit.
                    if (OutputFormatDescriptors.ContainsKey(columnDef.UnitType))
                    {
                        unitCell.Text = OutputFormatDescriptors[columnDef.UnitType].UnitName;
                    }
                    else
                    {
                        unitCell.Text = columnDef.UnitType;
                    }
                }
                else
                {
                    unitCell.Text = string.Empty;
                }
                unitCell.Width = columnDef.Width;
                unitRow.Cells.Add(unitCell);
            }
        }

        private BorderSide FudgeBorders(BorderSide styleBorders)
        {
            // Removes Top only when Top and Bottom are both set: Top|Bottom|Left becomes
            // Bottom|Left, while Top|Left is returned unchanged.
            BorderSide borders = styleBorders;
            const BorderSide kFiddle = BorderSide.Top;
            if ((borders & BorderSide.Bottom) == BorderSide.Bottom &&
                (borders & BorderSide.Top) == BorderSide.Top)
            {
                borders = borders & (~kFiddle);
            }
            return borders;
        }

        void FindFontSizeInReportUnits(Font fMeasure, ref float fWidth, ref float fHeight)
        {
            // Estimates character width and line height from the font's point size. Width is
            // points × 1.38 for hundredths of an inch, or × 3.5052 for any other report unit, and
            // height is width × 1.8; a 10-point font in hundredths gives 13.8 and 24.84.
            fWidth = fMeasure.SizeInPoints;
            if (m_report.ReportUnit == ReportUnit.HundredthsOfAnInch)
            {
                fWidth = fWidth * 1.38f;
            }
            else
            {
                fWidth = fWidth * 3.5052f;
            }
            fHeight = fWidth * 1.8f;

        }

        void FindTableFontSizeInReportUnits(ref float fWidth, ref float fHeight)
        {
            // Uses the tableBodyStyle font when that style exists and has a font; otherwise,
            // including when the style has no font, it uses the report font.
            Font idealMeasureFont = m_report.Font;
            foreach (XRControlStyle s in m_report.StyleSheet)
            {
                if (s.Name == "tableBodyStyle")
                {
                    if (s.Font == null)
                    {
                        break;
                    }
                    idealMeasureFont = s.Font;
                    break;
                }
            }
            FindFontSizeInReportUnits(idealMeasureFont, ref fWidth, ref fHeight);
        }

        /// <summary>
        /// This converts the character widths into points based on the character width of the table font.
        /// Falls back on the default font if that style isn't found.
        /// </summary>
        /// <param name="tableDef"></param>
        void ConvertColumnWidths(ReportTableLayout tableDef)
        {
            // These starting values are overwritten by the measurement.
            float rowHeightInUi = 22.0f;
            float charWidthInUi = 13.0f;
            FindTableFontSizeInReportUnits(ref charWidthInUi, ref rowHeightInUi);
            // Example: a 10-point body font in hundredths of an inch gives 13.8 / 1.4 ≈ 9.857 per
            // character, so a 12-character column becomes (int)118.29 + 4 = 122, and RowHeight
            // becomes 24.84 × 0.5 = 12.42.
            charWidthInUi = charWidthInUi / 1.4f;

            for (int i = 0; i < tableDef.Columns.Descriptions.Count; i++)
            {
                // Widths are replaced in place on the caller's layout object, so from here on they
                // are in report units.
                tableDef.Columns.Descriptions[i].Width = ((int)(tableDef.Columns.Descriptions[i].Width * charWidthInUi)) + 4;
            }
            tableDef.RowHeight = rowHeightInUi * 0.5f;

        }

        void Double_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs before each printed cell; a cell whose bound value left Tag null is skipped.
            TableCell tc = sender as TableCell;
            if (tc != null && tc.Tag != null)
            {
                tc.ShowDoubleInCurrentUnits();
            }
        }

        void Single_BeforePrint(object sender, PrintEventArgs e)
        {
            // Float counterpart of the double handler; a null Tag is likewise skipped.
            TableCell tc = sender as TableCell;
            if (tc != null && tc.Tag != null)
            {
                tc.ShowFloatInCurrentUnits();
            }
        }
        void Text_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Add a diagram to the report
        /// </summary>
        /// <param name="id"></param>
        /// <param name="header"></param>
        /// <param name="img">Image to be added</param>
        /// <param name="wd">Width of the image to be added</param>
        /// <param name="ht">Height of the image to be added</param>
        /// <param name="align">Left, Centre or Right</param>
        /// <param name="indent">The gap between the sides of the page and the image. Alignment is relative to the indent.</param>
        /// <param name="hasFooter">No page break will occur unless this is false (this defeats the TOC)</param>
        public int AddImage(Guid id, string header, Image img, int wd, int ht, ItemAlignment align, int indent, bool hasFooter)
        {
            // The layout mode is fixed at FixedHorizontal, and this is the value CreateImageBody
            // receives as sizeType, so the image width follows the page width and the indent.
            const int dgType = (int)BandDiagram.FixedHorizontal; //fixed horizontal group. See BandDiagram enum

            // Creates or finds the item's bands; unlike AddTable, this does not change
            // CurrentItem.
            var ownerBand = FindOwnerDetailBand(id);
            string bandName = header + id;
            var table = GetDetailReportBand(id, bandName, ownerBand);
            var detail = GetDetailBand(id, bandName, table);

            if (dgType == (int)BandDiagram.Separate)
            {
                table.PageBreak = PageBreak.BeforeBand;
            }
            // Adds the title label to the group header. The band height it returns is passed on so
            // the image height leaves room for the title.
            int tHt = CreateHeaderLabel(id, header, StyleManager.DefaultText);

            // The picture gets its own ReportItemInfo as its tag, separate from the band tags.
            var itemInfo = new ReportItemInfo { Key = id };

            var pb = CreateImageBody(img, itemInfo, wd, ht, dgType, align, indent, detail, tHt, header + id);
            detail.Controls.Add(pb);

            // Returns the picture's index among the detail band's controls.
            return pb.Index;
        }

        private XRPictureBox CreateImageBody(Image prnImage, object tag, float width, float height, int sizeType, ItemAlignment diagramAlignment, int nIndent, DetailBand detail, int titleHeight, string bandName)
        {
            Size diagSize = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
            // pgSize is the printable width, and the height left after the top and bottom margins
            // and the page header, which must exist.
            Size pgSize = new Size((m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right)), (m_report.PageHeight - (m_report.Margins.Top + m_report.Margins.Bottom + m_report.PageHeader.Height)));
            // The image top is the detail band's running position, so calling EnterSpace before
            // AddImage pushes the image down.
            int curPos = GetCurrentPosition(detail);
            // BestFit clamps the height to the page height minus the title, and the width to the
            // page width minus one indent; smaller requested sizes are kept.
            if (sizeType == (int)BandDiagram.BestFit) //across in fixed horiz (title is included)
            {
                if (diagSize.Height >= pgSize.Height - titleHeight)
                {
                    diagSize.Height = pgSize.Height - titleHeight;
                }
                //size to avoid generating horiz scroll bar
                if (diagSize.Width >= (pgSize.Width - nIndent))
                {
                    diagSize.Width = pgSize.Width - nIndent;
                }
            }
            else if (sizeType == (int)BandDiagram.FixedHorizontal)
            {
                //size to avoid title slop over if needed ie if pg height deducting title less than diag height
                if (diagSize.Height >= pgSize.Height - titleHeight)
                {
                    // FixedHorizontal clamps the height the same way, but ignores the requested
                    // width and uses the page width minus two indents: 650 with an indent of 50
                    // gives 550.
                    diagSize.Height = pgSize.Height - titleHeight;
                }
                //size to avoid generating horiz scroll bar (flush with indent each side)
                diagSize.Width = (pgSize.Width - (2 * nIndent));
            }
            else if (sizeType == (int)BandDiagram.Separate)
            {
                // Separate uses the full width minus both indents, draws the image from the top of
                // the band and breaks the page after it.
                diagSize.Width = pgSize.Width - (2 * nIndent);
                curPos = 0;
                detail.PageBreak = PageBreak.AfterBand;
            }
            float xPos;
            switch (diagramAlignment)
            {
                case ItemAlignment.Centre:
                    {
                        // Centre uses integer division: a page width of 650 and an image width of
                        // 551 give 49. Right places the image one indent from the right edge, and
                        // any other value starts it at the indent.
                        xPos = ((pgSize.Width - diagSize.Width) / 2);
                        break;
                    }
                case ItemAlignment.Right:
                    {
                        //size to avoid generating horiz scroll bar (flush with indent at right)
                        xPos = (pgSize.Width - nIndent - diagSize.Width);
                        break;
                    }
                default:
                    {
                        xPos = nIndent;
                        break;
                    }
            }
            // added border for images preferences
            bool hasBorder = StyleManager.DefaultImage.HasBorder;
            // The border goes on all sides only when the default image style asks for one; its
            // width and colour come from the same style.
            int borderWidth = StyleManager.DefaultImage.BorderWidth;
            BorderSide borderSidesImg = hasBorder ? BorderSide.All : BorderSide.None;
            Color borderColorImg = StyleManager.DefaultImage.BorderColor; 

            // ZoomImage keeps the image's aspect ratio within diagSize.
            var retPoint = CreateImage(new Point((int)xPos, curPos), prnImage, diagSize, ImageSizeMode.ZoomImage, bandName, borderSidesImg, tag);
            retPoint.BorderWidth = borderWidth;
            retPoint.BorderColor = borderColorImg;
            // delegates to handle page break behaviour
            if (sizeType == (int)BandDiagram.Separate)
            {
                retPoint.PrintOnPage += diagram_PrintOnPage;
            }
            return retPoint;
        }

        void diagram_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// Begins initialization of the new table, so the caller must call EndInit after adding
        /// rows, as the page-header builders do. A dummy table comes back with only its location
        /// set; otherwise UseBorders is turned off so the table's own borders win over the parent
        /// style.
        /// </summary>
        static XRTable CreateTable(Point location, string name, Size size, object tag, bool isDummy)
        {
            XRTable table = new XRTable();
            ((System.ComponentModel.ISupportInitialize)(table)).BeginInit();
            table.Location = location;
            if (isDummy)
            {
                return table;
            }
            table.Name = name;
            table.Size = size;
            table.ParentStyleUsing.UseBorders = false;
            table.Tag = tag;
            return (table);
        }

        /// <summary>
        /// Float-geometry variant of the overload above, with the same BeginInit and dummy rules.
        /// </summary>
        static XRTable CreateTable(PointF location, string name, SizeF size, object tag, bool isDummy)
        {
            XRTable table = new XRTable();
            ((System.ComponentModel.ISupportInitialize)(table)).BeginInit();
            table.LocationF = location;
            if (isDummy)
            {
                return table;
            }
            table.Name = name;
            table.SizeF = size;
            table.ParentStyleUsing.UseBorders = false;
            table.Tag = tag;
            return table;
        }

        static XRTableRow CreateRow(string name, Size size, object tag)
        {
            return new XRTableRow
            {
                Name = name,
                Size = size,
                Tag = tag
            };
        }

        static XRTableRow CreateRow(string name, SizeF size, object tag)
        {
            return new XRTableRow
            {
                Name = name,
                SizeF = size,
                Tag = tag
            };
        }


        /// <summary>
        /// Styled cell: font and fore colour come from the default text style, inheriting the back
        /// colour and font from the parent is turned off, and the padding is 3 left and right and 0
        /// top and bottom.
        /// </summary>
        static XRTableCell CreateCell(PointF location, string name, SizeF size, bool isMultiline, object tag)
        {
            return new XRTableCell
            {
                LocationF = location,
                Name = name,
                SizeF = size,
                Font = StyleManager.DefaultText.Font,
                ForeColor = StyleManager.DefaultText.ForeColor,
                Multiline = isMultiline,
                ParentStyleUsing = { UseBackColor = false, UseFont = false },
                Tag = tag,
                Padding = new PaddingInfo(3, 3, 0,0)
            };
        }

        /// <summary>
        /// Same as CreateCell, but with integer geometry and with the back colour also taken from
        /// the default text style.
        /// </summary>
        static XRTableCell CreateCellUnstyled(Point location, string name, Size size, bool isMultiline, object tag)
        {
            return new XRTableCell
            {
                Location = location,
                Name = name,
                Size = size,
                Font = StyleManager.DefaultText.Font,
                ForeColor = StyleManager.DefaultText.ForeColor,
                BackColor = StyleManager.DefaultText.BackColor,
                Multiline = isMultiline,
                ParentStyleUsing = { UseBackColor = false, UseFont = false },
                Tag = tag,
                Padding = new PaddingInfo(3, 3, 0, 0)
            };
        }

        /// <summary>
        /// Uses an explicit font and colours. StylePriority.UseFont false makes the given font win
        /// over any style, and CanShrink lets the label shrink when its text is short.
        /// </summary>
        static XRLabel CreateLabel(System.Drawing.Font font, PointF location, string name, SizeF size, string text, TextAlignment textAlign, bool multiline, bool canGrow, Color backColor, Color foreColor)
        {
            var retVal = new XRLabel
            {
                CanShrink = true,
                CanGrow = canGrow,
                Font = font,
                BackColor = backColor,
                ForeColor = foreColor,

                LocationF = location,
                Name = name,
                StylePriority = { UseFont = false },
                SizeF = size,
                Text = text,
                Multiline = multiline,
                TextAlignment = textAlign
            };
            return (retVal);
        }

        /// <summary>
        /// Takes the font and colours from an ISxTextStyle; otherwise the same as the overload
        /// above.
        /// </summary>
        static XRLabel CreateLabel(ISxTextStyle style, PointF location, string labelName, SizeF size, string text, TextAlignment textAlign, bool multiline, bool canGrow)
        {
            var retVal = new XRLabel
                             {
                                 Font = style.Font,
                                 BackColor = style.BackColor,
                                 ForeColor = style.ForeColor,
                                 CanShrink = true,
                                 CanGrow = canGrow,
                                 LocationF = location,
                                 Name = labelName,
                                 StylePriority = { UseFont = false },
                                 SizeF = size,
                                 Text = text,
                                 Multiline = multiline,
                                 TextAlignment = textAlign
                             };
            return (retVal);
        }

        static XRPictureBox CreateImage(Point location, Image image, Size size, ImageSizeMode mode, string name, BorderSide borderSide, object tag)
        {
            var retVal = new XRPictureBox
            {
                Location = location,
                Image = image,
                Size = size,
                Sizing = mode,
                Name = name,
                Borders = borderSide,
                Tag = tag
            };
            return (retVal);
        }

        static XRPictureBox CreateImage(PointF location, Image image, SizeF size, ImageSizeMode mode, string name, BorderSide borderSide, object tag)
        {
            var retVal = new XRPictureBox
            {
                LocationF = location,
                Image = image,
                SizeF = size,
                Sizing = mode,
                Name = name,
                Borders = borderSide,
                Tag = tag
            };
            return (retVal);
        }


        /// <summary>
        /// Set the page header content. 
        /// </summary>
        /// <param name="pgHeader"></param>
        public void AddPageHeader(PageHeader pgHeader)
        {
            // Clears the existing controls, so calling this again rebuilds the header instead of
            // stacking duplicates.
            if (m_report.PageHeader.Controls != null)
            {
                m_report.PageHeader.Controls.Clear();
            }
            Font smallFont = StyleManager.DefaultText.Font;
            int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
            var pad = new PaddingInfo(3, 3, 0, 0);

            float fWidth = 0, fHeight = 0;
            // unitHeight is the estimated line height plus 1, truncated: a 10-point font in
            // hundredths gives 24.84 + 1 → 25.
            FindFontSizeInReportUnits(smallFont, ref fWidth, ref fHeight);
            int unitHeight = (int)(fHeight) + 1;
            int firstColWidth = CalculateFirstColWidth(fWidth);

            // The right-hand column is a fixed 300 units wide and the left-hand column takes the
            // rest: a printable width of 650 gives 350.
            int tWidth = docWidth - 300;
            // Long-form layout in rows of unitHeight: on the left, branding (rows 0–2) then job,
            // part and client (rows 3–5); on the right, job, sheet and revision (rows 0–1), the
            // approvals (rows 2–4) and the file name (row 5). Short form keeps the branding and
            // the job/sheet/revision table, and puts the file name at row 2.
            var userBrandingTable = AddUserBranding(new Point(0, 0), pgHeader.Header, pgHeader.Logo, smallFont, ref pad, unitHeight, tWidth);
            m_report.PageHeader.Controls.Add(userBrandingTable);

            var jobSheetRevTable = AddJobNoSheetNoRevision(pgHeader, new Point(tWidth, 0), smallFont, ref pad, unitHeight, 300);
            m_report.PageHeader.Controls.Add(jobSheetRevTable);

            var filenameTable = AddFilename(new Point(tWidth, (pgHeader.ShortForm ? 2 : 5)* unitHeight), ref pad, unitHeight, 300, pgHeader.Header);
            m_report.PageHeader.Controls.Add(filenameTable);

            if (!pgHeader.ShortForm)
            {
                var titlePartClientTable = AddTitlePartClient(pgHeader, new Point(0, 3 * unitHeight), ref pad, unitHeight, tWidth, firstColWidth);
                m_report.PageHeader.Controls.Add(titlePartClientTable);

                var creatCheckedApprovedTable = AddCreatedCheckedApproved(pgHeader, new Point(tWidth, 2 * unitHeight), ref pad, unitHeight, 300);
                m_report.PageHeader.Controls.Add(creatCheckedApprovedTable);
            }
            // The height covers 6 rows (3 in short form) plus 5: 25-unit rows give 155 or 80.
            m_report.PageHeader.Height = ((pgHeader.ShortForm ? 3: 6) * unitHeight) + 5;
        }
        
        /// <summary>
        /// Width of the label column in the job/part/client table: the longest of the three
        /// strings, "Client :" at 8 characters, times the character width divided by 1.4. A width
        /// of 13.8 gives 8 × 9.857 ≈ 78.86, truncated to 78.
        /// </summary>
        int CalculateFirstColWidth(float fWidth)
        {
            int firstCharLength = "Job :".Length;
            if ("Part :".Length > firstCharLength)
            {
                firstCharLength = "Part :".Length;
            }
            if ("Client :".Length > firstCharLength)
            {
                firstCharLength = "Client :".Length;
            }
                fWidth = fWidth / 1.4f;
            
            return (int)(firstCharLength * fWidth);
        }

        private XRTable AddFilename(Point location, ref PaddingInfo padding, int unitHeight, int tableWidth, string header)
        {
            // One-cell table with right and bottom borders that shows "File :" followed by the
            // header text.
            var filename = CreateTable(location, TableFilename, new Size(tableWidth, unitHeight), null, false);
            filename.Font = StyleManager.DefaultText.Font;
            filename.BackColor = StyleManager.DefaultText.BackColor;
            filename.Padding = padding;
            
            var row = CreateRow("", new Size(tableWidth, unitHeight), null);
            var cell = CreateCellUnstyled(new Point(0, 0), "", new Size(tableWidth, unitHeight), true, null);
            cell.Borders = BorderSide.Right | BorderSide.Bottom;
            cell.ParentStyleUsing.UseBorders = false;
            cell.TextAlignment = TextAlignment.MiddleLeft;
            cell.ParentStyleUsing.UseTextAlignment = false;
            cell.Text = string.Format("{0} {1}", "File :", header);

            row.Cells.Add(cell);
            filename.Rows.Add(row);
            ((System.ComponentModel.ISupportInitialize)filename).EndInit();
            return filename;
        }

        private XRTable AddCreatedCheckedApproved(PageHeader pgHeader, Point location, ref PaddingInfo padding, int unitHeight, int tableWidth)
        {
            // Three rows (title, name, date) by three columns. The widths are t/3, t/3 and the
            // remainder, so rounding lands in the last column: 300 gives 100/100/100 and 301 gives
            // 100/100/101.
            var creatCheckedApproved = CreateTable(location, TableCreatedCheckedApproved, new Size(tableWidth, 3 * unitHeight), null, false);
            creatCheckedApproved.Font = StyleManager.DefaultText.Font;
            creatCheckedApproved.ForeColor = StyleManager.DefaultText.ForeColor;
            creatCheckedApproved.BackColor = StyleManager.DefaultText.BackColor;
            creatCheckedApproved.Padding = padding;

            var topRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            var middleRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            var bottomRow = CreateRow("", new Size(tableWidth, unitHeight), null);

            int[] colWidths = { tableWidth / 3, tableWidth / 3, tableWidth - 2 * (tableWidth / 3) };
            
            for (int i = 0; i < 3; i++)
            {
                // Each column starts at a multiple of the first column's width.
                int xPos = i * colWidths[0];

                var title = CreateCellUnstyled(new Point(xPos, 0), "", new Size(colWidths[i], unitHeight), true, null);
                title.Borders = BorderSide.Right;
                title.ParentStyleUsing.UseBorders = false;
                title.TextAlignment = TextAlignment.MiddleLeft;
                title.ParentStyleUsing.UseTextAlignment = false;

                var person = CreateCellUnstyled(new Point(xPos, 0), "", new Size(colWidths[i], unitHeight), true, null);
                person.Borders = BorderSide.Right;
                person.ParentStyleUsing.UseBorders = false;
                person.TextAlignment = TextAlignment.MiddleCenter;
                person.ParentStyleUsing.UseTextAlignment = false;

                var date = CreateCellUnstyled(new Point(xPos, 0), "", new Size(colWidths[i], unitHeight), true, null);
                date.Borders = BorderSide.Right | BorderSide.Bottom;
                date.ParentStyleUsing.UseBorders = false;
                date.TextAlignment = TextAlignment.MiddleCenter;
                date.ParentStyleUsing.UseTextAlignment = false;

                switch (i)
                {
                    // In each column the date is filled only when the person's name is not empty.
                    case 0:
                        title.Text = "Prepared By: ";
                        person.Text = pgHeader.PreparedBy;
                        // set the date only if the person has a name
                        if (person.Text != string.Empty)
                        {
                            date.Text = pgHeader.PreparedDate;
                        }
                        else
                        {
                            date.Text = string.Empty;
                        }
                       
                        break;
                    case 1:
                        title.Text = "Checked By: ";
                        person.Text = pgHeader.CheckedBy; 
                         // set the date only if the person has a name
                        if (person.Text != string.Empty)
                        {
                            date.Text = pgHeader.CheckedDate;
                        }
                        else
                        {
                            date.Text = string.Empty;
                        }
                        break;
                    case 2:
                        title.Text = "Approved By: ";
                        person.Text = pgHeader.ApprovedBy;
                        // set the date only if the person has a name
                        if (person.Text != string.Empty)
                        {
                            date.Text = pgHeader.ApprovedDate;
                        }
                        else
                        {
                            date.Text = string.Empty;
                        }
                        break;
                }
                topRow.Cells.Add(title);
                middleRow.Cells.Add(person);
                bottomRow.Cells.Add(date);
            }
            creatCheckedApproved.Rows.Add(topRow);
            creatCheckedApproved.Rows.Add(middleRow);
            creatCheckedApproved.Rows.Add(bottomRow);
            ((System.ComponentModel.ISupportInitialize)creatCheckedApproved).EndInit();
            return creatCheckedApproved;
        }

        private XRTable AddTitlePartClient(PageHeader pgHeader, Point location, ref PaddingInfo padding, int unitHeight, int tableWidth, int firstColWidth)
        {
            // Three rows of label and value; the labels use firstColWidth and the values take the
            // rest of the table width.
            var titlePartClient = CreateTable(location, TableTitlePartClient, new Size(tableWidth, 3 * unitHeight), null, false);
            titlePartClient.Font = StyleManager.DefaultText.Font;
            titlePartClient.ForeColor = StyleManager.DefaultText.ForeColor;
            titlePartClient.BackColor = StyleManager.DefaultText.BackColor;
            titlePartClient.Padding = padding;

            // Add row
            var rowTop = CreateRow("", new Size(tableWidth, unitHeight), null);
            var cellTopOne = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
            cellTopOne.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
          
            cellTopOne.ParentStyleUsing.UseBorders = false;
            cellTopOne.TextAlignment = TextAlignment.MiddleLeft;
            cellTopOne.ParentStyleUsing.UseTextAlignment = false;
            cellTopOne.Text = "Job: ";

            var cellTopTwo = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
            cellTopTwo.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            cellTopTwo.ParentStyleUsing.UseBorders = false;
            cellTopTwo.TextAlignment = TextAlignment.MiddleCenter;
            cellTopTwo.ParentStyleUsing.UseTextAlignment = false;
            cellTopTwo.Text = pgHeader.JobTitle;

            rowTop.Cells.Add(cellTopOne);
            rowTop.Cells.Add(cellTopTwo);
            titlePartClient.Rows.Add(rowTop);


            // Add Middle Row
            var rowMiddle = CreateRow("", new Size(tableWidth, unitHeight), null);
            var cellMiddleOne = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
            cellMiddleOne.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            cellMiddleOne.ParentStyleUsing.UseBorders = false;
            cellMiddleOne.TextAlignment = TextAlignment.MiddleLeft;
            cellMiddleOne.ParentStyleUsing.UseTextAlignment = false;
            cellMiddleOne.Text = "Part: ";

            var cellMiddleTwo = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
            cellMiddleTwo.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            cellMiddleTwo.ParentStyleUsing.UseBorders = false;
            cellMiddleTwo.TextAlignment = TextAlignment.MiddleCenter;
            cellMiddleTwo.ParentStyleUsing.UseTextAlignment = false;
            cellMiddleTwo.Text = pgHeader.Part;

            rowMiddle.Cells.Add(cellMiddleOne);
            rowMiddle.Cells.Add(cellMiddleTwo);
            titlePartClient.Rows.Add(rowMiddle);

            //add Bottom Row
            var rowBottom = CreateRow("", new Size(tableWidth, unitHeight), null);
            var cellBottomOne = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
            cellBottomOne.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            cellBottomOne.ParentStyleUsing.UseBorders = false;
            cellBottomOne.TextAlignment = TextAlignment.MiddleLeft;
            cellBottomOne.ParentStyleUsing.UseTextAlignment = false;
            cellBottomOne.Text = "Client: ";

            var cellBottomTwo = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
            cellBottomTwo.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right;
            cellBottomTwo.ParentStyleUsing.UseBorders = false;
            cellBottomTwo.TextAlignment = TextAlignment.MiddleCenter;
            cellBottomTwo.ParentStyleUsing.UseTextAlignment = false;
            cellBottomTwo.Text = pgHeader.Client;

            rowBottom.Cells.Add(cellBottomOne);
            rowBottom.Cells.Add(cellBottomTwo);
            titlePartClient.Rows.Add(rowBottom);

            ((System.ComponentModel.ISupportInitialize)titlePartClient).EndInit();
            return titlePartClient;
        }

        private XRTable AddJobNoSheetNoRevision(PageHeader pgHeader, Point location, Font smallFont, ref PaddingInfo padding, int unitHeight, int tableWidth)
        {
            // Two rows over three columns sized as in the approvals table: labels with top and
            // right borders, values with right and bottom borders.
            var tableJobSheetRevision = CreateTable(location, TableJobSheetRevision, new Size(tableWidth, 2 * unitHeight), null, false);
            tableJobSheetRevision.Font = StyleManager.DefaultText.Font;
            tableJobSheetRevision.ForeColor = StyleManager.DefaultText.ForeColor;
            tableJobSheetRevision.BackColor = StyleManager.DefaultText.BackColor;
            tableJobSheetRevision.Padding = padding;

            var titleRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            var cellRow = CreateRow("", new Size(tableWidth, unitHeight), null);

            int[] colWidths = {tableWidth/3, tableWidth/3, tableWidth - 2*(tableWidth/3)};

            for (int i = 0; i < 3; i++)
            {
                int xPos = i * colWidths[0];
                var label = CreateCellUnstyled(new Point(xPos, 0), "", new Size(colWidths[i], unitHeight), true, null);
                label.Borders = BorderSide.Top | BorderSide.Right;
                label.ParentStyleUsing.UseBorders = false;
                label.TextAlignment = TextAlignment.MiddleLeft;
                label.ParentStyleUsing.UseTextAlignment = false;

                var value = CreateCellUnstyled(new Point(xPos, 0), "", new Size(colWidths[i], unitHeight), true, null);
                value.Borders = BorderSide.Right | BorderSide.Bottom;
                value.ParentStyleUsing.UseBorders = false;
                value.TextAlignment = TextAlignment.MiddleCenter;
                value.ParentStyleUsing.UseTextAlignment = false;

                switch (i)
                {
                    case 0:
                        label.Text = "Job: ";
                        value.Text = pgHeader.JobNo;
                        break;
                    case 1:
                        //For dynamic seq. no of pages
                        label.Text = "Sheet: ";
                        // Instead of static text, the sheet value holds an XRPageInfo sized to the
                        // cell that shows the page number with the total.
                        var pageInfo = new XRPageInfo
                                           {
                                               Size = value.Size,
                                               PageInfo = PageInfo.NumberOfTotal,
                                               Format = "Short: "
                                           };
                        value.Controls.Add(pageInfo);
                        break;
                    case 2:
                        label.Text = "Rev: ";
                        value.Text = pgHeader.RevisionNo;
                        break;
                }
                titleRow.Cells.Add(label);
                cellRow.Cells.Add(value);
            }
            tableJobSheetRevision.Rows.Add(titleRow);
            tableJobSheetRevision.Rows.Add(cellRow);

            ((System.ComponentModel.ISupportInitialize)tableJobSheetRevision).EndInit();
            return tableJobSheetRevision;
        }

        private XRTable AddUserBranding(Point location, string header, Image appLogo, Font smallFont, ref PaddingInfo padding, int unitHeight, int tableWidth)
        {
            // A single cell three rows tall holds the logos and two labels. CanGrow is off on that
            // cell so its content cannot push it past the header rows.
            var tableUserBranding = CreateTable(location, TableUserBranding, new SizeF(tableWidth, 3 * unitHeight), null, false);
            tableUserBranding.Borders = BorderSide.All;
            tableUserBranding.ParentStyleUsing.UseBorders = false;
            tableUserBranding.Padding = padding;

            // user branding
            var logoRow = CreateRow("", new SizeF(tableWidth, 3 * unitHeight), null);
            logoRow.Borders = BorderSide.All;
            int rowIndex = tableUserBranding.Rows.Add(logoRow);
            var logoCell = CreateCell(new PointF(0, 0), "", new SizeF(tableWidth, 3 * unitHeight), true, null);
            logoCell.Borders = BorderSide.All;
            logoCell.CanGrow = false; // do not overflow logo into inner headings

            float xLeft;                      // starting point 
            // Half the cell height plus a half unit: a unitHeight of 25 gives 38.
            float yAppLogo = ((3 * unitHeight + 1) / 2.0f);

            if (appLogo != null)
            {
                // The application logo is a square whose side is that half-height converted from
                // pixels to hundredths of an inch, placed at the top of the cell's lower half.
                float prtWidth = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert((float)(3 * unitHeight + 1) / (float)2, DevExpress.XtraPrinting.GraphicsDpi.Pixel, 100);    //unitHeight is in pixels
                var imgSize = new SizeF(prtWidth, prtWidth);
                var xrPicAppLogo = CreateImage(new PointF(0, yAppLogo), appLogo, imgSize, ImageSizeMode.ZoomImage, string.Empty, BorderSide.All, null);
                logoCell.Controls.Add(xrPicAppLogo);
            }
            xLeft = 0;

            // A logo file named in the general style is drawn as a full-height square starting at
            // x = yAppLogo, and the header text starts after it; without that file the text starts
            // at x 0.
            if (!String.IsNullOrEmpty(StyleManager.DefaultGeneral.LogoPath))
            {
                float prtWidth = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert((3 * unitHeight + 1), DevExpress.XtraPrinting.GraphicsDpi.Pixel, 100);    //unitHeight is in pixels
                var imgSize = new SizeF(prtWidth, prtWidth);
                // Image.FromFile throws when the file cannot be loaded, and nothing here catches
                // the exception.
                Image img = Image.FromFile(StyleManager.DefaultGeneral.LogoPath);
                var xOffset = logoCell.LocationF.X + yAppLogo;
                XRPictureBox xrPicSecond = CreateImage(new PointF(xOffset, 0), img, imgSize, ImageSizeMode.StretchImage, string.Empty, BorderSide.All, null);
                logoCell.Controls.Add(xrPicSecond);
                xLeft = xOffset + imgSize.Width;
            }

            var xrClientLabelPoint = new PointF(xLeft, 0);
            // The text label takes the whole cell height when header is empty, or the top 70% when
            // a header line is shown beneath it.
            float labelHeight = string.IsNullOrEmpty(header) ? logoCell.HeightF : (logoCell.HeightF * 0.7f);
            var xrClientLabelSize = new SizeF(logoCell.WidthF - xrClientLabelPoint.X, labelHeight);

            var hta = StyleManager.DefaultGeneral.HeaderTextAlign;
            var textAlignment = TextAlignment.MiddleLeft;
            // Left, Centre and Right map to middle-aligned positions; any other value keeps
            // MiddleLeft.
            switch (hta)
            {
                case HeaderTextAlignment.Left:
                    {
                        textAlignment = TextAlignment.MiddleLeft;
                        break;
                    }
                case HeaderTextAlignment.Centre:
                    {
                        textAlignment = TextAlignment.MiddleCenter;
                        break;
                    }
                case HeaderTextAlignment.Right:
                    {
                        textAlignment = TextAlignment.MiddleRight;
                        break;
                    }
            }
            var xrClientLabel = CreateLabel(StyleManager.DefaultText, xrClientLabelPoint, "Client_Label", xrClientLabelSize, StyleManager.DefaultGeneral.HeaderText, textAlignment, true, false);
            xrClientLabel.Padding = new PaddingInfo(4, 4, 4, 4);
            xrClientLabel.Borders = BorderSide.None;
            logoCell.Controls.Add(xrClientLabel);

            if (!string.IsNullOrEmpty(header))
            {
                const int fixedLabelOffset = 2;
                // The header line sits 2 units below the text label (y = 2 + label height + 2), 5
                // units in from the left, and is 30% of the cell height minus 4 tall.
                var xrFixedLabelPoint = new PointF(5, fixedLabelOffset + xrClientLabelSize.Height + fixedLabelOffset);
                var xrFixedLabelSize = new SizeF(logoCell.SizeF.Width - 5, (logoCell.HeightF * 0.3f) - 4);
                XRLabel xrFixedLabel = CreateLabel(smallFont, xrFixedLabelPoint, "Fixedlabel", xrFixedLabelSize, header, TextAlignment.BottomLeft, false, false, Color.Transparent, Color.Black);
                xrFixedLabel.Borders = BorderSide.None;
                logoCell.Controls.Add(xrFixedLabel);
            }
            logoRow.Cells.Add(logoCell);
            ((System.ComponentModel.ISupportInitialize)tableUserBranding).EndInit();
            return tableUserBranding;
        }

        internal void AddPageFooter(PageFooter footer)
        {
            // The bottom margin is rebuilt from scratch each time.
            if (m_report.BottomMargin.Controls != null)
            {
                m_report.BottomMargin.Controls.Clear();
            }
            Font smallFont = StyleManager.DefaultText.Font;
            int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);

            // The date is captured once, when the footer is built, and printed in the current
            // culture's short date format.
            DateTime dt = DateTime.Now;
            // Footer layout in the bottom margin: a 150-unit date at the left, a 150-unit page
            // number at the right and the footer text between them. With a printable width of 650,
            // the text is at x 153 and 350 wide, and the page number is at x 500.
            var dateSize = new Size(150, 30);
            var datePt = new Point(1, FooterTextTop);
            string dateText = "Date: " + dt.ToString("d");
            XRLabel xrDateLabel = CreateLabel(smallFont, datePt, "", dateSize, dateText, TextAlignment.TopLeft,
                                              false, true, StyleManager.DefaultText.BackColor,
                                              StyleManager.DefaultText.ForeColor);

            var xrPageInfo = new XRPageInfo
            {
                Location = new System.Drawing.Point(docWidth - 150, FooterTextTop),
                Size = new System.Drawing.Size(150, 30),
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight,
                Font = smallFont,
                ForeColor = StyleManager.DefaultText.ForeColor,
                BackColor = StyleManager.DefaultText.BackColor,
                Format = "Page: ",
                Name = "pageInfo"
            };

            // BeforePrint recomputes the position from the current page width, so the page number
            // stays at the right edge if the width or margins change after the footer was built.
            xrPageInfo.BeforePrint += pageInfo_OnBeforePrint;

            Size textSize = new Size(docWidth - (2 * dateSize.Width), 30);
            var textPt = new Point(datePt.X + dateSize.Width + 2, FooterTextTop);
            var xrTextLabel = CreateLabel(smallFont, textPt, "textLabel", textSize, StyleManager.DefaultGeneral.FooterText, TextAlignment.TopCenter, false, true, StyleManager.DefaultText.BackColor, StyleManager.DefaultText.ForeColor);

            // Removing the handler before adding it keeps it attached only once.
            xrTextLabel.BeforePrint -= textLabel_OnBeforePrint;
            xrTextLabel.BeforePrint += textLabel_OnBeforePrint;

            m_report.BottomMargin.Controls.Add(xrDateLabel);
            m_report.BottomMargin.Controls.Add(xrTextLabel);
            m_report.BottomMargin.Controls.Add(xrPageInfo);
        }

        void textLabel_OnBeforePrint(object sender, PrintEventArgs e)
        {
            // Finds the footer text label by name and reapplies the width and x that AddPageFooter
            // computes, using the current page width.
            var label = m_report.BottomMargin.Controls["textLabel"];
            if (label != null)
            {
                int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                var datePt = new Point(1, FooterTextTop);
                var dateSize = new Size(150, 30);
                
                var textSize = new Size(docWidth - (2 * dateSize.Width), 30);
                var textPt = new Point(datePt.X + dateSize.Width + 2, FooterTextTop);
                label.Width = textSize.Width;
                label.Location = textPt;
            }
        }

        void pageInfo_OnBeforePrint(object sender, PrintEventArgs e)
        {
            // Finds the page-number control by name and puts it 150 units in from the right edge
            // of the current printable width.
            var label = m_report.BottomMargin.Controls["pageInfo"];
            if (label != null)
            {
                int docWidth = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                label.Location = new Point(docWidth - 150, FooterTextTop);
            }
        }

        /// <summary>
        /// Push the current position down by the specified number of default heights
        /// </summary>
        /// <param name="unit"></param>
        public void EnterSpace(int unit)
        {
            // A unit of 0 or less still advances by one default height (10), and a unit of 3
            // advances by 30. The offset is stored in the ReportItemInfo of CurrentItem's detail
            // band; when there is no such band, nothing changes.
            int newSpaceHeight = unit > 0 ? (DefaultHt * unit) : DefaultHt;
            var detail = GetCurrentDetailBand();
            AddToCurrentPosition(detail, newSpaceHeight);
        }

        /// <summary>
        /// Force the report to page break from the current position
        /// </summary>
        public void ForcePageBreak()
        {
            // The break is placed at the running position of CurrentItem's detail band.
            var detail = GetCurrentDetailBand();

            if (detail != null)
            {
                InsertPageBreak(detail);
            }
        }

        void InsertPageBreak(DetailBand detail)
        {
            // At position 0 the whole band is set to break before it; otherwise an XRPageBreak is
            // placed at that position, at x equal to the left margin.
            int pos = GetCurrentPosition(detail);

            // only the very top of the page can be assigned page break this way (page break is added on top of detail band)
            if (pos == 0)
            {
                detail.PageBreak = PageBreak.BeforeBand;
            }
            else
            {
                var xrPageBreak = new XRPageBreak { Location = new System.Drawing.Point(m_report.Margins.Left, pos) };
                detail.Controls.Add(xrPageBreak);
            }
        }
    }
}
