using System;
using Bentley.LorneRia.Constructs.PreviewReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// This class is used to hold all the actions for a report.
    /// </summary>
    internal class ReportCommands : IReportCommands
    {
        /// <summary>
        /// ReportDriver.Begin builds a new ReportCommands for each report, so an instance acts on
        /// the report that was current when it was made.
        /// </summary>
        private readonly PrintingSystemBase m_printingBase;
        private readonly PrintControl m_printControl;

        /// <summary>
        /// This class is used to hold all the actions for a report.
        /// </summary>
        /// <param name="prnsystem">Printing System.</param>
        /// <param name="printControl">Print Control object.</param>
        internal ReportCommands(PrintingSystemBase prnsystem, PrintControl printControl)
        {
            m_printingBase = prnsystem;
            m_printControl = printControl;
        }

        /// <summary>
        /// Export Report to RTF from commands API.
        /// </summary>
        /// <param name="filePath">FilePath .</param>
        public void ExportRtf(string filePath)
        {
            // Exports whatever document the printing system holds, so the report must have been
            // created first, as ReportDriver.End does.
            m_printingBase.ExportToRtf(filePath);
        }

        /// <summary>
        /// Export Report to PDF from commands API.
        /// </summary>
        /// <param name="filePath">FilePath .</param>
        public void ExportToPdf(string filePath)
        {
            m_printingBase.ExportToPdf(filePath);
        }

        /// <summary>
        /// This method is called when this item is to be located on the print control
        /// </summary>
        /// <param name="entity">Report entity to locate.</param>
        public void NavigateToBookmark(ReportEntity entity)
        {
            // With no document built the collection may be null, and the call then does nothing.
            IBookmarkNodeCollection bookmarks = m_printingBase.Document.BookmarkNodes;
            if (bookmarks != null)
            {
                FindAssociatedBookmark(bookmarks, entity);
            }
        }

        private bool FindAssociatedBookmark(IBookmarkNodeCollection bookmarks, ReportEntity entity)
        {
            // Only the top level of the bookmark tree is searched, and the first match wins.
            for (int i = 0; i < bookmarks.Count; i++)
            {
                BookmarkNode bookmark = bookmarks[i];
                // RenameBookmarks copies each label node's original text into its brick ID, so
                // that text must have been Title followed by Guid. For example, Title "Beams" with
                // Guid g matches the ID "Beams" + g.
                if (bookmark.Brick.ID == entity.Title + entity.Guid)
                {
                    m_printControl.ShowBrick(bookmark.Brick, bookmark.Page);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Navigate to first page.
        /// </summary>
        public void NavigateToFistPage()
        {
            m_printControl.SelectFirstPage();
        }

        /// <summary>
        /// Navigate to last page.
        /// </summary>
        public void NavigateToLastPage()
        {
            m_printControl.SelectLastPage();
        }

        /// <summary>
        /// Zooms the drawing area so that the whole page is displayed within its width.
        /// </summary>
        public void ZoomPageWidth()
        {
            throw new Exception("Not implemented yet");
        }

        /// <summary>
        /// Zooms the drawing area so that the whole page is displayed within its client area.
        /// </summary>
        public void ZoomFullPage()
        {
            throw new Exception("Not implemented yet");
        }

        /// <summary>
        ///		Change the zoom to display multiple pages at once.
        /// </summary>
        public void ZoomMultiplePages()
        {
            throw new Exception("Not implemented yet");
        }
    }
}
