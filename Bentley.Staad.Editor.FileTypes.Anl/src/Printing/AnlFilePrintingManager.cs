/*
 * Turns an editor document whose parse result is AnlFileData, or the text selected in its view,
 * into a WPF FixedDocument for printing. Lines come either from the parse tree's top-level nodes,
 * each paginated on its own so a node starts a fresh page, or from one flat list of lines; they
 * are cut into pages of at most MaxLinesPerPage colored TextBlocks. One static PageSettings
 * instance is recomputed at the start of each print call and then read by the page, header,
 * watermark and footer builders, so InitPageSettings must run first. Each page is framed on a
 * Canvas and added as a FixedPage.
 */
#region

using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using Bentley.Staad.Editor.FileTypes.Anl.Text;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Helpers;
using Bentley.Staad.Editor.Shared.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using Bentley.Staad.Editor.FileTypes.Anl.IO;
using Bentley.Staad.Utils.Helpers;

#endregion

namespace Bentley.Staad.Editor.FileTypes.Anl.Printing
{
    public class AnlFilePrintingManager
    {
        /// <summary>
        /// Page geometry in WPF device-independent units (96 per inch): the paper size, the
        /// margins, the heights reserved for header and footer, the area inside the margins, the
        /// area left for text, and how many text lines fit there.
        /// </summary>
        public class PageSettings
        {
            public Size PageSize;
            public Thickness PageMargin;
            public double HeaderHeight;
            public double FooterHeight;
            public Size NetPrintArea;
            public Size NetDocumentArea;
            public int MaxLinesPerPage;

            public PageSettings()
            {
                // 72 units is three quarters of an inch on every side; this default lasts only
                // until InitPageSettings replaces it from the print settings.
                PageMargin = new Thickness(72.0);
            }

            /// <summary>
            /// Recomputes every field from the paper size, the editor font and the print options;
            /// the derived areas at the end depend on the margins and header and footer heights set
            /// before them, so the order inside matters.
            /// </summary>
            public void InitPageSettings(Size pageSize, AnlFileTypeSettings settings,
                                         IEditorPrintSettings editorPrintSettings)
            {
                PageSize = pageSize;

                // Each margin value is multiplied by 96, so the settings are taken as inches: a
                // 0.5 margin becomes 48 units.
                PageMargin = new Thickness
                {
                    Left = editorPrintSettings.MarginLeft * 96.0,
                    Right = editorPrintSettings.MarginRight * 96.0,
                    Top = editorPrintSettings.MarginTop * 96.0,
                    Bottom = editorPrintSettings.MarginBottom * 96.0
                };

                // The height of one line is measured from a fixed sample string in the configured
                // font and size, and every reserved height below is a whole number of these lines.
                var template = GetFormattedText(_TestText, settings.FontSettings.FontFamily, settings.FontSettings.FontSize);

                if (editorPrintSettings.PrintPageHeader)
                {
                    HeaderHeight = template.Height * 2; // 2 Lines for Page Header
                }
                else
                {
                    HeaderHeight = 0;
                }
                if (editorPrintSettings.PrintPageFooter)
                {
                    FooterHeight = template.Height * 2; // 2 Lines for Page Footer
                }
                else
                {
                    FooterHeight = 0;
                }

                // Worked example: an 816 x 1056 page with 72-unit margins leaves a 672 x 912 print
                // area; with a 16-unit line, header and footer take 32 each, leaving 848 for text,
                // and 848 / 16 gives 53 lines per page.
                NetPrintArea.Height = pageSize.Height - (PageMargin.Top + PageMargin.Bottom);
                NetPrintArea.Width = pageSize.Width - (PageMargin.Left + PageMargin.Right);
                NetDocumentArea.Height = NetPrintArea.Height - (HeaderHeight + FooterHeight);
                NetDocumentArea.Width = NetPrintArea.Width;
                // The cast truncates, so a leftover fraction of a line goes unused: an 850-unit
                // text area with 16-unit lines still yields 53.
                MaxLinesPerPage = (int)(NetDocumentArea.Height / template.Height);
            }
        }

        /// <summary>
        /// Sample text used only to measure line height through GetFormattedText; it is never
        /// printed.
        /// </summary>
        const string _TestText = "ij = I::oO(0xB81l);";
        /// <summary>
        /// Shared by every print call: both public entry points overwrite it through
        /// InitPageSettings before building pages, and CreatePageView and
        /// GetOptimumFontSizeToFitPage read it afterwards.
        /// </summary>
        private static readonly PageSettings _sPageSettings = new PageSettings();

        /// <summary>
        /// Returns null when the parse data is not AnlFileData, when the tree root has no children,
        /// or when no page view is produced; otherwise the document holds one FixedPage per page
        /// view, numbered from 1.
        /// </summary>
        public static FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings,
                                                        IEditorPrintSettings editorPrintSettings, IFileTypeModule fileTypeModule)
        {
            // The document is cast to ICodeDocument to reach its parse result; the as-cast turns
            // an absent or other kind of parse result into an early null return rather than an
            // exception.
            var parseData = ((ICodeDocument)document).ParseData as AnlFileData;
            if (parseData == null)
                return null;

            if (parseData.FileDataTree.Root.Children.Count == 0)
                return null;

            //Get the list of TreeNodes of the FileDataTree.
            var pageNodes = parseData.FileDataTree.Root.Children.OfType<AnlFileDataTreeNode>().ToList();

            //Update Page Properties.
            _sPageSettings.InitPageSettings(printSettings.PageSize, AnlFileTypeModule.FileTypeSettings, editorPrintSettings);

            // With page breaks kept, each node is paginated separately, so every node starts on a
            // new page and may leave its last page short; with page breaks ignored, all node
            // lines, minus each node's first line, flow continuously across pages.
            List<UIElement> pageViews = null;
            //Create a list of page views. Each Page view will be added to a FixedPage Later
            if (!editorPrintSettings.IgnorePageBreak)
            {
                //Create a list of Font Views for each Node
                pageViews = CreateTextViews(pageNodes, fileTypeModule, _sPageSettings.MaxLinesPerPage);
            }
            else
            {
                //Create Font Views for lines in one node and create page views based on number of line elements in one node instead os several node objects
                pageViews = CreateTextViews(GetLineListAll(pageNodes), fileTypeModule, _sPageSettings.MaxLinesPerPage);

            }

            // Zero page views happens, for example, when every node has no data lines; the caller
            // then gets null instead of an empty document.
            if (pageViews.Count == 0)
                return null;

            // The paginator page size set below is also what AddPageViewToDocument uses as the
            // width and height of every FixedPage.
            var fixedDocument = new FixedDocument();

            //Set the selected page size.
            fixedDocument.DocumentPaginator.PageSize = printSettings.PageSize;

            // The total is known before any page is built, so each footer can print the page
            // number against the final count.
            int totalPageCount = pageViews.Count;
            int pageCount = 0;
            //Add all TextViews to FixedDocument
            foreach (UIElement pageview in pageViews)
            {
                // Incremented before use, so page numbers run from 1 to totalPageCount.
                pageCount++;
                AddPageViewToDocument(CreatePageView(pageview, document, pageCount, totalPageCount, editorPrintSettings), fixedDocument);
            }
            return fixedDocument;
        }

        /// <summary>
        /// Returns List of Lines from Node list
        /// This function calls "GetDataLineList" from each node object in nodelist
        /// So all line elements in each node will be converted as IEnumerable<string> and
        /// then all the emueration will be converted as great big List
        /// </summary>
        /// <param name="pageNodes"></param>
        /// <returns></returns>
        private static List<string> GetLineListAll(List<AnlFileDataTreeNode> pageNodes, bool ignorePageBreakLine = true)
        {
            var lines = new List<string>();
            // Nodes whose line list is null are skipped; with two nodes of 3 and 2 lines and the
            // default flag, the result holds 2 + 1 = 3 lines.
            foreach (var node in pageNodes)
            {
                var linelist = node.GetDataLineList();
                if (linelist != null)
                {
                    // ToList builds a new list, so the RemoveAt below does not change the node's
                    // own lines.
                    var dataLines = linelist.ToList();
                    //remove first line all the time - it is PageBreakLine - Its just Format Character, not needed for display and in fact it 
                    //forces the whole nodelist to start in new page always.
                    if (ignorePageBreakLine && dataLines.Count > 0)
                        dataLines.RemoveAt(0);
                    lines.AddRange(dataLines);

                }
            }
            return lines;
        }


        /// <summary>
        /// This function takes the text selected in the editor view and Creates Printable content
        /// </summary>
        /// <param name="printSettings"></param>
        /// <param name="fileTypeModule"></param>
        /// <param name="editorPrintSettings"></param>
        /// <returns></returns>
        public static FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document,
                                                IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings, AnlFileTypeModule anlFileTypeModule)
        {
            // A null or empty selection yields null before the shared page settings are touched.
            var fileText = editorView.SelectedText;
            if (string.IsNullOrEmpty(fileText))
                return null;

            //Lines 
            IEnumerable<string> lines = StringHelper.GetLines(fileText, false);

            //Update Page Properties.
            _sPageSettings.InitPageSettings(printSettings.PageSize, AnlFileTypeModule.FileTypeSettings, editorPrintSettings);

            //Create a list of page views. Each Page view will be added to a FixedPage Later
            var pageViews = CreateTextViews(lines, anlFileTypeModule, _sPageSettings.MaxLinesPerPage);

            // The selection always goes through the flat line overload, so it is paged
            // continuously whatever IgnorePageBreak says and is never grouped by node; zero pages
            // gives null.
            if (pageViews.Count == 0)
                return null;

            var fixedDocument = new FixedDocument();

            //Set the selected page size.
            fixedDocument.DocumentPaginator.PageSize = printSettings.PageSize;

            // Same numbering as CreateFixedDocument: the total is fixed up front and pages are
            // counted from 1.
            int totalPageCount = pageViews.Count;
            int pageCount = 0;
            //Add all TextViews to FixedDocument
            foreach (UIElement pageview in pageViews)
            {
                pageCount++;
                AddPageViewToDocument(CreatePageView(pageview, document, pageCount, totalPageCount, editorPrintSettings), fixedDocument);
            }
            return fixedDocument;
        }


        /// <summary>
        /// Create a list of page views. Each Page view will be added to a FixedPage Later.
        /// This function returns Textblock views from Node
        /// In case of ignorepagebreak, this function cannot be used, GetLineListAll() should be used
        /// to get list of lines and alognwith those lines, MaxLinesPerPage should be set to the next function override
        /// to generate textviews.
        /// </summary>
        /// <param name="pageNodes"></param>
        /// <param name="fileTypeModule"></param>
        /// <param name="maxLinesPerPage"></param>
        /// <returns></returns>
        private static List<UIElement> CreateTextViews(List<AnlFileDataTreeNode> pageNodes, IFileTypeModule fileTypeModule, int maxLinesPerPage)
        {
            // Concatenates each node's own pages in node order; a node with no data lines
            // contributes nothing because its overload returns null.
            var pageViews = new List<UIElement>();

            foreach (var pageNode in pageNodes)
            {
                var textViews = CreateTextViews(pageNode, fileTypeModule, maxLinesPerPage);
                if (textViews != null)
                    pageViews.AddRange(textViews); //there can be more than one text view for a page node
            }
            return pageViews;
        }

        /// <summary>
        /// Create a list of page views. Each Page view will be added to a FixedPage Later.
        /// This function returns TextView from list
        /// This can be used to directly creating textblock views from any line list
        /// </summary>
        /// <param name="lines"></param>
        /// <param name="fileTypeModule"></param>
        /// <param name="maxLinesPerPage"></param>
        /// <returns></returns>
        private static List<UIElement> CreateTextViews(IEnumerable<string> lines, IFileTypeModule fileTypeModule, int maxLinesPerPage)
        {
            var pageViews = new List<UIElement>();
            // Materializes the sequence once, reusing it when it is already an array, so the
            // counting and indexing below do not enumerate it again.
            string[] dataLinesToPrint = lines as string[] ?? lines.ToArray();
            // Example: 120 lines with 53 per page give Ceiling(120 / 53.0) = 3 pages holding 53,
            // 53 and 14 lines; an empty sequence gives 0 pages and an empty list.
            int pageCount = (int)Math.Ceiling(dataLinesToPrint.Count() / (double)maxLinesPerPage);
            // The configured font size is used as is; the per-node overload obtains its size from
            // GetOptimumFontSizeToFitPage instead.
            double fontSize = AnlFileTypeModule.FileTypeSettings.FontSettings.FontSize;
            int pageCountRef = pageCount;
            // Index of the first line for the next page; it advances only when a page fills, so
            // the last page simply runs out of lines.
            int pageNode = 0;
            while (pageCountRef > 0)
            {
                // Each page is a Border wrapping a vertical StackPanel with one TextBlock per
                // line.
                var pageView = new Border();
                var tempTextPanel = new StackPanel();   //TestPanel to be added
                var pageMaxLineCount = 0;
                for (int dataIndex = pageNode; dataIndex < dataLinesToPrint.Count(); dataIndex++)
                {
                    var lineItem = dataLinesToPrint[dataIndex];
                    // The line's classified type chooses its foreground brush through
                    // GetBrushFromLineType.
                    var lineType = AnlFileLineReaderHelper.DetermineLineType(lineItem);
                    var tb = new TextBlock { Foreground = GetBrushFromLineType(lineType, fileTypeModule) };

                    AddTextToTextView(lineItem, AnlFileTypeModule.FileTypeSettings.FontSettings.FontFamily, fontSize, tb);
                    tempTextPanel.Children.Add(tb);
                    pageMaxLineCount += 1;
                    // Stopping at exactly maxLinesPerPage keeps a page within the text height
                    // PageSettings allowed.
                    if (pageMaxLineCount == maxLinesPerPage)
                    {
                        pageNode = dataIndex + 1; //start from next data line
                        break;
                    }
                }
                pageView.Child = tempTextPanel;
                pageViews.Add(pageView);
                pageCountRef--;
            }


            return pageViews;
        }

        /// <summary>
        /// Lays out one printed page on a Canvas whose margin equals the page margin, so vertical
        /// positions are measured from the top of the printable area: header at 0, watermark and
        /// text at HeaderHeight, footer at NetPrintArea.Height.
        /// </summary>
        private static UIElement CreatePageView(UIElement textView, IEditorDocument document, int currentPage, int totalPageCount, IEditorPrintSettings editorPrintSettings)
        {
            //Current Page Width and Height
            var canvas = new Canvas { Margin = _sPageSettings.PageMargin };

            #region Header View

            if (editorPrintSettings.PrintPageHeader)
            {
                // The header is as wide as the printable area and receives the document's file
                // name, which CreateHeaderView uses to look up file times.
                var pageHeader = CreateHeaderView(_sPageSettings.NetPrintArea.Width, document.FileName, editorPrintSettings);
                Canvas.SetTop(pageHeader, 0); //Because Canvas is already positioned with Top-Margin
                canvas.Children.Add(pageHeader);
            }
            #endregion

            #region Watermark

            if (editorPrintSettings.ShowWatermark)
            {
                // The watermark is given the full NetPrintArea size but starts below the header.
                var watermark = PrintingHelper.CreateWatermark(_sPageSettings.NetPrintArea.Width,
                                                               _sPageSettings.NetPrintArea.Height, editorPrintSettings.WatermarkMessage);
                Canvas.SetTop(watermark, _sPageSettings.HeaderHeight);
                canvas.Children.Add(watermark);
            }
            #endregion

            #region Editor View

            // When no header is printed HeaderHeight is 0, so the text starts at the top of the
            // printable area.
            Canvas.SetTop(textView, _sPageSettings.HeaderHeight);
            canvas.Children.Add(textView);

            #endregion

            #region Footer View

            if (editorPrintSettings.PrintPageFooter)
            {
                var pageFooter = CreateFooterView(_sPageSettings.NetPrintArea.Width, document.FileName, currentPage,
                                                  totalPageCount, editorPrintSettings);
                // The footer's top edge is placed NetPrintArea.Height below the canvas origin.
                Canvas.SetTop(pageFooter, _sPageSettings.NetPrintArea.Height);
                canvas.Children.Add(pageFooter);
            }

            #endregion

            return canvas;
        }

        /// <summary>
        /// Wraps a page view in a FixedPage sized to the paper and appends it; PageContent takes
        /// the FixedPage as its child through IAddChild, and pages keep the order of the calls.
        /// </summary>
        private static void AddPageViewToDocument(UIElement pageView, FixedDocument fixedDocument)
        {
            var fixedPage = new FixedPage
            {
                Width = fixedDocument.DocumentPaginator.PageSize.Width,
                Height = fixedDocument.DocumentPaginator.PageSize.Height
            };

            fixedPage.Children.Add(pageView);

            var pageContent = new PageContent();
            ((IAddChild)pageContent).AddChild(fixedPage);
            fixedDocument.Pages.Add(pageContent);
        }

        /// <summary>
        /// Paginates one node's data lines, starting the node on a page of its own; returns null
        /// for a node without data lines so the caller can skip it. The page count comes from
        /// GetDataLineCount while the loop walks GetDataLineList, so both must report the same
        /// lines.
        /// </summary>
        private static List<UIElement> CreateTextViews(AnlFileDataTreeNode pageNode, IFileTypeModule fileTypeModule, int maxLinesPerPage)
        {
            if (pageNode.GetDataLineCount() == 0)
                return null;

            var dataLinesToPrint = pageNode.GetDataLineList().ToList();

            var pageViews = new List<UIElement>();

            // Example: 60 lines with 53 per page give 2 pages holding 53 and 7 lines.
            var pageCount = (int)Math.Ceiling(pageNode.GetDataLineCount() / (double)maxLinesPerPage);

            var fontSize = AnlFileTypeModule.FileTypeSettings.FontSettings.FontSize;

            if (pageCount > 0)
            {
                // A copy of pageCount is passed by reference and is recomputed inside the called
                // method, so the page count here still matches the lines per page at the font used.
                var optimumPageCount = pageCount;
                fontSize = GetOptimumFontSizeToFitPage(pageNode.GetDataLineCount(), AnlFileTypeModule.FileTypeSettings, ref optimumPageCount);
            }

            int pageCountRef = pageCount;
            // Unlike the flat overload's shared stream, this index starts at 0 for each node, so a
            // page never mixes lines of two nodes.
            int pageNodeIndex = 0;
            while (pageCountRef > 0)
            {
                var pageView = new Border();

                var tempTextPanel = new StackPanel();

                var pageMaxLineCount = 0;
                for (int dataIndex = pageNodeIndex; dataIndex < dataLinesToPrint.Count(); dataIndex++)
                {
                    var lineItem = dataLinesToPrint[dataIndex];
                    var lineType = AnlFileLineReaderHelper.DetermineLineType(lineItem);

                    var tb = new TextBlock { Foreground = GetBrushFromLineType(lineType, fileTypeModule) };

                    AddTextToTextView(lineItem, AnlFileTypeModule.FileTypeSettings.FontSettings.FontFamily, fontSize, tb);
                    tempTextPanel.Children.Add(tb);

                    pageMaxLineCount += 1;
                    if (pageMaxLineCount == maxLinesPerPage)
                    {
                        pageNodeIndex = dataIndex + 1; //start from next data line
                        break;
                    }
                }
                pageView.Child = tempTextPanel;
                pageViews.Add(pageView);
                pageCountRef--;
            }
            return pageViews;
        }


        private static void AddTextToTextView(string textToAdd, string fontfamily,
                                              double fontSize, TextBlock tb)
        {
            var treader = new StringTextBufferReader(textToAdd);



            var unicodeData = new StringBuilder();


            // Tracks whether a 0x17 has opened a Symbol span; a second 0x17 inside a span, or a
            // 0x19 outside one, is kept as an ordinary character.
            var formatCharFound = false;
            while (!treader.IsAtEnd)
            {
                char charRead = treader.Read();
                if (charRead == Convert.ToChar(0x0017) && !formatCharFound)
                {
                    unicodeData.Append(charRead);
                    tb.Inlines.Add(new Run(unicodeData.ToString()) { FontFamily = new System.Windows.Media.FontFamily(fontfamily), FontSize = fontSize });
                    unicodeData.Clear();
                    formatCharFound = true;
                    continue;
                }
                else if (charRead == Convert.ToChar(0x0019) && formatCharFound)
                {
                    tb.Inlines.Add(new Run(unicodeData.ToString()) { FontFamily = new FontFamily("Symbol"), FontSize = fontSize });
                    unicodeData.Clear();
                    formatCharFound = false;
                }
                // Reached for every character except an opening 0x17, which was already appended
                // and skipped by continue.
                unicodeData.Append(charRead);
            }
            // Whatever remains is added in the configured font, even when the line ends inside an
            // unclosed span and even when the remainder is empty.
            tb.Inlines.Add(new Run(unicodeData.ToString()) { FontFamily = new FontFamily(fontfamily), FontSize = fontSize });
        }

        /// <summary>
        /// Builds the header strip: a bottom border line and one right-aligned italic 11-point time
        /// stamp across the given width.
        /// </summary>
        private static Border CreateHeaderView(double width, string documentPath, IEditorPrintSettings editorPrintSettings)
        {
            var currentDateTime = DateTime.Now;

            var border = new Border
            {
                BorderBrush = Brushes.Black,
                Width = width,
                BorderThickness = new Thickness(0, 0, 0, 1)
            };

            var grid = new Grid { Width = width };

            var row0 = new RowDefinition();
            grid.RowDefinitions.Add(row0);

            // Format "f" is the long date with short time in the current culture; the current time
            // stays when neither file-time option is set.
            var timeString = currentDateTime.ToString("f");

            // PrintAnalysisTime wins when both options are set; it uses the creation time of the
            // document's own file.
            if (editorPrintSettings.PrintAnalysisTime)
            {
                timeString = System.IO.File.GetCreationTime(documentPath).ToString("f");
            }
            else if (editorPrintSettings.PrintFileTime)
            {
                // The companion file shares the document's path with the extension replaced, so
                // frame.anl becomes frame.std.
                string stdFileName = System.IO.Path.ChangeExtension(documentPath, "std");
                timeString = System.IO.File.GetCreationTime(stdFileName).ToString("f");
            }


            var dateLabel = new TextBlock
            {
                Text = timeString,
                HorizontalAlignment = HorizontalAlignment.Right,
                Foreground = Brushes.Black,
                FontSize = 11,
                FontFamily = new FontFamily(AnlFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(dateLabel, 0);
            grid.Children.Add(dateLabel);

            border.Child = grid;

            return border;
        }

        /// <summary>
        /// Builds the footer strip: a top border line, the file path in an auto-width left column,
        /// and the page label in the remaining column aligned right.
        /// </summary>
        private static Border CreateFooterView(double width, string documentPath, int pageNumber, int pageCount, IEditorPrintSettings editorPrintSettings)
        {
            var border = new Border
            {
                BorderBrush = Brushes.Black,
                Width = width,
                BorderThickness = new Thickness(0, 1, 0, 0)
            };

            var grid = new Grid { Width = width };
            var row0 = new RowDefinition();
            grid.RowDefinitions.Add(row0);

            var firstColumn = new ColumnDefinition { Width = GridLength.Auto };
            var secondColumn = new ColumnDefinition();
            grid.ColumnDefinitions.Add(firstColumn);
            grid.ColumnDefinitions.Add(secondColumn);

            var fileLabel = new TextBlock
            {
                Text = editorPrintSettings.PrintDocumentInformation ? documentPath : string.Empty,
                TextAlignment = TextAlignment.Left,
                Foreground = Brushes.Black,
                FontSize = 10,
                FontFamily = new FontFamily(AnlFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(fileLabel, 0);
            Grid.SetColumn(fileLabel, 0);
            grid.Children.Add(fileLabel);

            var pageLabel = new TextBlock
            {
                Text = editorPrintSettings.PrintPageNumber ? string.Format("Page {0} of {1}", pageNumber, pageCount) : string.Empty,
                TextAlignment = TextAlignment.Right,
                Foreground = Brushes.Black,
                FontSize = 11,
                FontFamily = new FontFamily(AnlFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(pageLabel, 0);
            Grid.SetColumn(pageLabel, 1);
            grid.Children.Add(pageLabel);

            border.Child = grid;

            return border;
        }

        /// <summary>
        /// Steps the size down one point at a time from the configured size, storing back through
        /// pageCount how many pages the lines need at each size, and stops once the size drops
        /// below 6; it reads _sPageSettings.NetDocumentArea, so InitPageSettings must have run.
        /// With a configured size of 10 it measures at 9, 8, 7 and 6, stops at 5, and returns the
        /// configured size.
        /// </summary>
        private static double GetOptimumFontSizeToFitPage(int dataLinesToPrint, AnlFileTypeSettings settings, ref int pageCount)
        {
            var targetFontSize = settings.FontSettings.FontSize;
            double currentSize = targetFontSize;

            while (pageCount > 0)
            {
                --currentSize;

                if (currentSize < 6)
                    break;

                var template = GetFormattedText(_TestText, settings.FontSettings.FontFamily, currentSize);

                var maxDataLinesLineCount = (int)(_sPageSettings.NetDocumentArea.Height / template.Height);

                pageCount = (int)Math.Ceiling(dataLinesToPrint / (double)maxDataLinesLineCount);
            }
            return targetFontSize;
        }

        /// <summary>
        /// Maps the text, note, warning and error line types to the language's highlighting styles
        /// of those classification names; any other type, a module whose language is not
        /// AnlFileLanguage, or a missing style gives black.
        /// </summary>
        public static Brush GetBrushFromLineType(AnlFileLineTypes lineType, IFileTypeModule module)
        {
            var anlLanguage = module.GetLanguage() as AnlFileLanguage;
            if (anlLanguage == null)
                return Brushes.Black;

            HighlightingStyle lineTypeHighlighting = null;
            switch (lineType)
            {
                case AnlFileLineTypes.TextLine:
                    lineTypeHighlighting = anlLanguage.ClassificationTypeProvider
                        .GetHighlightingStyleFromClassificationType("Text");
                    break;
                case AnlFileLineTypes.NotesLine:
                    lineTypeHighlighting = anlLanguage.ClassificationTypeProvider
                        .GetHighlightingStyleFromClassificationType("Note");
                    break;
                case AnlFileLineTypes.WarningLine:
                    lineTypeHighlighting = anlLanguage.ClassificationTypeProvider
                        .GetHighlightingStyleFromClassificationType("Warning");
                    break;
                case AnlFileLineTypes.ErrorLine:
                    lineTypeHighlighting = anlLanguage.ClassificationTypeProvider
                        .GetHighlightingStyleFromClassificationType("Error");
                    break;
            }

            if (lineTypeHighlighting == null)
                return Brushes.Black;

            // The style's foreground is passed as a string to ColorConverterHelper to produce the
            // brush.
            return ColorConverterHelper.GetBrush(lineTypeHighlighting.Foreground.ToString());
        }

        /// <summary>
        /// Lays out the text in the given font with invariant culture, left-to-right flow and a
        /// pixels-per-dip of 1; this class reads only its Height, as the height of one printed
        /// line.
        /// </summary>
        public static FormattedText GetFormattedText(string textToFormat, string fontFamily, double fontSize)
        {
            var template = new FormattedText(textToFormat, CultureInfo.InvariantCulture, FlowDirection.LeftToRight,
                                             new Typeface(fontFamily), fontSize, Brushes.Black, 1.00);
            return template;
        }
    }
}
