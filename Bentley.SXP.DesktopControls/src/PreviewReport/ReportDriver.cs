using System.Collections;
using Bentley.LorneRia.Constructs.PreviewReport;
using DevExpress.XtraPrinting;
using Document = DevExpress.XtraPrinting.Document;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// This class contains all the commands and the report to which command has to be applied.
    /// </summary>
    internal class ReportDriver
    {
        /// <summary>
        /// The driver owns the report lifecycle: Initialize once, then for each build Begin,
        /// content through Renderer, and End.
        /// </summary>
        private readonly PreviewReportControl m_ctrl;
        private PreviewReportRenderer m_renderer;
        private readonly ReportConfiguration m_config;

        private ReportCommands m_command;

        /// <summary>
        /// Constructor. This class contains all the commands and the report to which command has to be applied.
        /// </summary>
        /// <param name="ctrl">Report control.</param>
        /// <param name="config">ReportConfiguration  structure containing Report configurations. </param>
        internal ReportDriver(PreviewReportControl ctrl, ReportConfiguration config)
        {
            m_ctrl = ctrl;
            m_config = config;

            // Initialize runs here, so a report exists and Renderer is set before Begin. Commands
            // stays null until the first Begin.
            Initialize();
        }

        /// <summary>
        /// Method to Initialize the page header information and renderer.
        /// </summary>
        internal void Initialize()
        {
            // initialize the report object with page configurations
            m_ctrl.CreateReport();
            // The configuration goes onto the report created here. Begin later replaces this
            // report with a new one.
            m_ctrl.Report.PreviewReportConfiguration = m_config;

            // Create renderer instance
            m_renderer = new PreviewReportRenderer(this);
        }

        /// <summary>
        /// Method is used clear the content of print control area and begin the report.
        /// By adding the header.
        /// </summary>
        internal void Begin()
        {
            // Dispose old report
            if (m_ctrl.Report != null)
            {
                // The old report is disposed before CreateReport replaces it, so nothing may keep
                // using it afterwards.
                m_ctrl.Report.Dispose();
            }

            // create new report
            m_ctrl.CreateReport();
            m_ctrl.Report.PreviewReportConfiguration = m_config;
            // The renderer outlives each report, so it is pointed at this driver again and its
            // position reset before new content.
            m_renderer.Driver = this;
            m_renderer.SetPageDefaults();
            m_renderer.ResetCurrentPosition();
            // Clears the previous preview before the new document is built.
            m_ctrl.PrintControl.PrintingSystem.ClearContent();
            m_ctrl.Invalidate();
            m_ctrl.Update();

            // Clear any data if present to avoid insertion of data twice or more times.
            m_renderer.OutputFormatDescriptors.Clear();
            
            // Add page header
            m_renderer.AddPageHeader(m_config.PageHeader);
            // Rebuilt on every Begin so the commands use the print system of the new report.
            m_command = new ReportCommands(m_ctrl.PrintSystem, m_ctrl.PrintControl);
        }

        /// <summary>
        /// Method to End the report generation by adding the footer.
        /// </summary>
        internal void End()
        {
            // Add Page footer
            m_renderer.AddPageFooter(m_config.PageFooter);
          
            // The footer must be added before EndReport, because the document is created there
            // from the bands as they stand.
            EndReport();
        }

        private void EndReport()
        {
          
            // Bookmark nodes exist only once the document is created, so the document map must
            // follow this call.
            m_ctrl.Report.CreateDocument();
            CreateDocumentMap(m_ctrl.PrintSystem.Document);
            m_ctrl.PrintControl.SetDocumentMapVisibility(false);
        }

        #region Public Properties for this class

        /// <summary>
        /// Preview report control object.
        /// </summary>
        internal PreviewReportControl PreviewControl
        {
            get
            {
                return m_ctrl;
            }
        }

        /// <summary>
        /// Object containing the page configurations.
        /// </summary>
        internal ReportConfiguration Configuration
        {
            get
            {
                return m_config;
            }
        }

        /// <summary>
        /// Renderer object responsible for rendering and formatting the content of the report.
        /// </summary>
        internal PreviewReportRenderer Renderer
        {
            get
            {
                return m_renderer;
            }
        }

        /// <summary>
        /// Commands object contains the report commands.
        /// </summary>
        internal IReportCommands Commands
        {
            get
            {
                return m_command;
            }
        }
        #endregion


        internal void CreateDocumentMap(Document document)
        {
            // Create the Document Map for the document.
            IBookmarkNodeCollection nodes = document.BookmarkNodes;
            // Duplicates are found by node text, and RenameBookmarks changes that text, so
            // removing duplicates must come first.
            RemoveDuplicateEntries(nodes);
            RenameBookmarks(nodes);
        }

        /// <summary>
        /// This method is used to remove the duplicate entries in the printed document, when we click
        /// on the document tree view.
        /// </summary>
        /// <param name="bookmarkNodes">This parameter holds the different type of bookmark present in the document.</param>
        private static void RemoveDuplicateEntries(IBookmarkNodeCollection bookmarkNodes)
        {
            // Holds one entry per distinct text among these siblings only. The list is local to
            // each call, so equal texts at different levels are not merged.
            ArrayList bookmarklist = new ArrayList();

            for (int i = 0; i < bookmarkNodes.Count; i++)
            {
                BookmarkNode bookmarknode = bookmarkNodes[i];

                // Check whether the bookmarklist already contains the bookmarknode.text. 
                int currentrenamedpageindex = IsNodeIncluded(bookmarklist, bookmarknode);
                // The first node with a given text is kept unless a later one sits on an earlier
                // page. For example, "Beams" seen on page 4 and then on page 2 keeps the page 2
                // node.
                if (currentrenamedpageindex == -1)
                {
                    // Not include, hence create new bookmark list and add it to the bookmarklist.
                    bookmarklist.Add(new BookmarkList(bookmarknode, bookmarknode.Page.Index, bookmarknode.Text));
                }
                else
                {
                    // Include, hence check and copy the page to renamed node, if the page is moved.
                    if (((BookmarkList)bookmarklist[currentrenamedpageindex]).Page > bookmarknode.Page.Index)
                    {
                        ((BookmarkList)bookmarklist[currentrenamedpageindex]).Node = bookmarknode;
                        ((BookmarkList)bookmarklist[currentrenamedpageindex]).Page = bookmarknode.Page.Index;
                        ((BookmarkList)bookmarklist[currentrenamedpageindex]).Name = bookmarknode.Text;
                    }
                }

                // Recursive calls for the subnodes of each bookmarknode present in the collection of the bookmarks.
                if (bookmarknode.Nodes.Count > 0)
                {
                    // Children are deduplicated before the merge below. Children moved in from a
                    // removed duplicate are therefore not checked against the kept node's own
                    // children.
                    RemoveDuplicateEntries(bookmarknode.Nodes);
                }
            }

            // Delete all other nodes with the same name and copy its child nodes into the valid node.
            for (int i = 0; i < bookmarkNodes.Count; i++)
            {
                BookmarkNode bookmarknode = bookmarkNodes[i];
                // This is never -1, because the first loop recorded every text at this level.
                int index = IsNodeIncluded(bookmarklist, bookmarknode);
                if (((BookmarkList)bookmarklist[index]).Node != bookmarknode)
                {
                    for (int j = 0; j < bookmarknode.Nodes.Count; j++)
                    {
                        ((BookmarkList)bookmarklist[index]).Node.Nodes.Add(bookmarknode.Nodes[j]);
                    }

                    // Cleared after copying so the moved children are no longer held by the node
                    // being removed.
                    bookmarknode.Nodes.Clear();
                    bookmarkNodes.RemoveAt(i);
                    // RemoveAt shifts later nodes down by one, so the index steps back to avoid
                    // skipping the next node.
                    i--;
                }
            }
        }

        /// <summary>
        /// This method is used to check whether the bookmark is included or not in the bookmarklist.
        /// </summary>
        /// <param name="bookmarklist">List containing the bookmarlists.</param>
        /// <param name="bookmarkNode">Bookmarknodes, which is to be checked in the list.</param>
        /// <returns>Index of the matching entry in the list, or -1 if there is none.</returns>
        private static int IsNodeIncluded(ArrayList bookmarklist, BookmarkNode bookmarkNode)
        {
            foreach (BookmarkList bookmark in bookmarklist)
            {
                // Uses an ordinal, case-sensitive comparison and returns the first matching entry.
                if (bookmark.Name == bookmarkNode.Text)
                {
                    return bookmarklist.IndexOf(bookmark);
                }
            }
            return -1;
        }

        private static void RenameBookmarks(IBookmarkNodeCollection bookmarkNodes)
        {
            for (int i = 0; i < bookmarkNodes.Count; i++)
            {
                BookmarkNode bookmarknode = bookmarkNodes[i];
                // Only label bricks are renamed; other nodes keep their text and brick ID.
                var brick = bookmarknode.Brick as LabelBrick;
                if (brick != null)
                {
                    // The brick ID keeps the node's original text, which NavigateToBookmark
                    // matches against Title + Guid. The map then shows the brick's visible text.
                    brick.ID = bookmarknode.Text;
                    bookmarknode.Text = brick.Text;
                }
                if (bookmarknode.Nodes.Count > 0)
                {
                    RenameBookmarks(bookmarknode.Nodes);
                }
            }
        }
    }

    /// <summary>
    /// This is an Internal Class.
    /// This class holds the reportnode as "Node", which contains the name of the report entity
    /// and the page number on which the entity is located. This class is used in document map.
    /// </summary>
    public class BookmarkList
    {
        /// <summary>
        ///  Node containing the document or report with its name and page index.
        /// </summary>
        public BookmarkNode Node { get; set; }

        /// <summary>
        /// Page number on which the report entity occurs.
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Name of the report entity.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This is an Internal Class.
        /// This class holds the reportnode as "Node", which contains the name of the report entity
        /// and the page number on which the entity is located. This class is used in document map.
        /// </summary>
        /// <param name="nodeRenamed">Node containing the document or report with its name and page index.</param>
        /// <param name="pageRenamed">Page number on which the report entity occurs.</param>
        /// <param name="nameRenamed">Name of the report entity.</param>
        public BookmarkList(BookmarkNode nodeRenamed, int pageRenamed, string nameRenamed)
        {
            // Node, Page and Name are always replaced together, so Name stays the text of Node and
            // Page stays its page index.
            Node = nodeRenamed;
            Page = pageRenamed;
            Name = nameRenamed;
        }
    }
}
