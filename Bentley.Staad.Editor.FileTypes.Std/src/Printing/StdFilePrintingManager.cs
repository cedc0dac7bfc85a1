/*
 * Turns selected editor text into a WPF FixedDocument for printing, with one fixed page per block
 * of lines. CreateFixedDocumentFromSelectedText splits the selection into lines, sizes the page
 * through the shared PageSettings instance, cuts the lines into blocks of at most MaxLinesPerPage
 * TextBlocks, and places each block on a canvas with an optional header and footer. PageSettings
 * measures a fixed sample string in the editor font to get the line height, from which it derives
 * the header and footer heights and the lines per page. InitPageSettings must therefore run before
 * any page is built.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Printing {
    public class StdFilePrintingManager {
        /// <summary>
        /// Sample text measured in the editor font only for its line height; it is never printed.
        /// </summary>
        private const string _TestText = "ij = I::oO(0xB81l);";

        public static FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings,
            IEditorPrintSettings editorPrintSettings, IFileTypeModule fileTypeModule)
        {
            return null;
        }

        /// <summary>
        /// Returns null when the selection is empty or no pages result; otherwise each page is
        /// numbered in its footer against the total page count.
        /// </summary>
        public static FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document,
            IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings, IFileTypeModule fileTypeModule)
        {
            var selectedText = editorView.SelectedText;
            if (string.IsNullOrEmpty(selectedText))
                return null;
            var textLines = StringHelper.GetLines(selectedText, false);
            // Must run before CreateTextViews and CreatePageView, which read MaxLinesPerPage,
            // HeaderHeight and the print area from this shared instance.
            _sPageSettings.InitPageSettings(printSettings.PageSize, StdFileTypeModule.FileTypeSettings, editorPrintSettings);
            var pageViews = CreateTextViews(textLines, fileTypeModule, _sPageSettings.MaxLinesPerPage);
            if (pageViews.Count == 0)
                return null;
            // The paginator's page size is set here so that AddPageViewToDocument can size each
            // FixedPage to match it.
            var fixedDocument = new FixedDocument { DocumentPaginator = { PageSize = printSettings.PageSize } };
            var totalPageCount = pageViews.Count;
            // Page numbers start at 1 for the footer's "Page n of total".
            var currentPage = 0;
            foreach (var pageView in pageViews) {
                currentPage++;
                AddPageViewToDocument(CreatePageView(pageView, document, currentPage, totalPageCount, editorPrintSettings),
                    fixedDocument);
            }
            return fixedDocument;
        }

        /// <summary>
        /// Lays out one page on a canvas inset by the page margin: the header at the top, the text
        /// below the header height, and the footer with its top edge at the net print area height.
        /// </summary>
        private static UIElement CreatePageView(UIElement textView, IEditorDocument document,
            int currentPage, int totalPageCount, IEditorPrintSettings editorPrintSettings) {
            var page = new Canvas {
                Margin = _sPageSettings.PageMargin
            };

            if (editorPrintSettings.PrintPageHeader) {
                var headerView = CreateHeaderView(_sPageSettings.NetPrintArea.Width, document.FileName, editorPrintSettings);
                Canvas.SetTop(headerView, 0);
                page.Children.Add(headerView);
            }

            // HeaderHeight is 0 when no header is printed, so the text then starts at the top of
            // the print area.
            Canvas.SetTop(textView, _sPageSettings.HeaderHeight);
            page.Children.Add(textView);

            if (editorPrintSettings.PrintPageFooter) {
                var footerView = CreateFooterView(_sPageSettings.NetPrintArea.Width, document.FileName, currentPage, totalPageCount,
                    editorPrintSettings);
                Canvas.SetTop(footerView, _sPageSettings.NetPrintArea.Height);
                page.Children.Add(footerView);
            }

            return page;
        }

        /// <summary>
        /// Wraps the page view in a FixedPage of the document's page size and adds it through a
        /// PageContent, the form in which a FixedDocument holds its pages.
        /// </summary>
        private static void AddPageViewToDocument(UIElement pageView, FixedDocument fixedDocument) {
            var fixedPage = new FixedPage {
                Width = fixedDocument.DocumentPaginator.PageSize.Width,
                Height = fixedDocument.DocumentPaginator.PageSize.Height
            };
            fixedPage.Children.Add(pageView);
            var pageContent = new PageContent();
            ((IAddChild)pageContent).AddChild(fixedPage);
            fixedDocument.Pages.Add(pageContent);
        }

        private static List<UIElement> CreateTextViews(IEnumerable<string> lines,
            IFileTypeModule fileTypeModule, int maxLinesPerPage) {
            var pageViews = new List<UIElement>();
            // Reuses the sequence when it is already an array, so it is not enumerated again.
            var enumerable = lines as string[] ?? lines.ToArray();
            // e.g. 120 lines with 53 per page give ceil(120 / 53) = 3 pages.
            var totalPages = (int) Math.Ceiling(((double) enumerable.Count()/maxLinesPerPage));
            var fontSize = StdFileTypeModule.FileTypeSettings.FontSettings.FontSize;
            var startLine = 0;
            // The counter only sets how many pages are made; startLine carries where the next page
            // begins.
            for (var i = totalPages; i > 0; i--) {
                var page = new Border {};
                var panel = new StackPanel();

                var linesOnPage = 0;
                // Each page takes lines from startLine until it holds maxLinesPerPage, while the
                // last page runs to the end; with 120 lines and 53 per page the pages hold 53, 53
                // and 14 lines.
                for (var j = startLine; j < enumerable.Count( ); j++) {
                    var text = enumerable[j];
                    var view = new TextBlock {
                        Text = text,
                        Foreground = Brushes.Black,
                        FontSize = fontSize,
                        FontFamily = new FontFamily(StdFileTypeModule.FileTypeSettings.FontSettings.FontFamily)
                    };
                    panel.Children.Add(view);
                    linesOnPage++;
                    // Breaking here and saving the next start line is what splits the text across
                    // pages.
                    if (linesOnPage == maxLinesPerPage) {
                        startLine = j + 1;
                        break;
                    }
                }
                page.Child = panel;
                pageViews.Add(page);
            }
            return pageViews;
        }

        /// <summary>
        /// The right-aligned header shows a date in the "f" format: the current time when
        /// PrintSystemTime is set, otherwise the creation time of the file at documentPath; the
        /// bottom border sets it off from the text.
        /// </summary>
        private static Border CreateHeaderView(double width, string documentPath, IEditorPrintSettings editorPrintSettings) {
            var dateTime = DateTime.Now;
            var headerView = new Border {
                BorderBrush = Brushes.Black,
                Width = width,
                BorderThickness = new Thickness(0, 0, 0, 1)
            };

            var headerGrid = new Grid { Width = width };
            var headerRowDef = new RowDefinition();
            headerGrid.RowDefinitions.Add(headerRowDef);

            var headerRight = new TextBlock {
                Text = editorPrintSettings.PrintSystemTime ? dateTime.ToString("f") : File.GetCreationTime(documentPath).ToString("f"),
                HorizontalAlignment = HorizontalAlignment.Right,
                Foreground = Brushes.Black,
                FontSize = 11,
                FontFamily = new FontFamily(StdFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(headerRight, 0);
            headerGrid.Children.Add(headerRight);

            headerView.Child = headerGrid;

            return headerView;
        }

        /// <summary>
        /// The footer puts the file path in an auto-width left column and "Page n of m"
        /// right-aligned in the remaining column, under a top border.
        /// </summary>
        private static Border CreateFooterView(double width, string documentPath, int pageNumber, int pageCount,
            IEditorPrintSettings editorPrintSettings) {
            var footerView = new Border {
                BorderBrush = Brushes.Black,
                Width = width,
                BorderThickness = new Thickness(0, 1, 0, 0)
            };

            var footerGrid = new Grid { Width = width };
            var footerRowDef = new RowDefinition();
            footerGrid.RowDefinitions.Add(footerRowDef);

            var footerLeftColDef = new ColumnDefinition { Width = GridLength.Auto };
            var footerRightColDef = new ColumnDefinition();
            footerGrid.ColumnDefinitions.Add(footerLeftColDef);
            footerGrid.ColumnDefinitions.Add(footerRightColDef);

            var footerLeft = new TextBlock {
                Text = documentPath,
                TextAlignment = TextAlignment.Left,
                Foreground = Brushes.Black,
                FontSize = 10,
                FontFamily = new FontFamily(StdFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(footerLeft, 0);
            Grid.SetColumn(footerLeft, 0);
            footerGrid.Children.Add(footerLeft);

            var footerRight = new TextBlock {
                Text = string.Format("Page {0} of {1}", pageNumber, pageCount),
                TextAlignment = TextAlignment.Right,
                Foreground = Brushes.Black,
                FontSize = 11,
                FontFamily = new FontFamily(StdFileTypeModule.FileTypeSettings.FontSettings.FontFamily),
                FontStyle = FontStyles.Italic
            };
            Grid.SetRow(footerRight, 0);
            Grid.SetColumn(footerRight, 1);
            footerGrid.Children.Add(footerRight);

            footerView.Child = footerGrid;

            return footerView;
        }

        /// <summary>
        /// Measures text in the given font family and size with a pixels-per-DIP value of 1;
        /// PageSettings uses its Height as the line height.
        /// </summary>
        public static FormattedText GetFormattedText(string textToFormat, string fontFamily,
            double fontSize) {
            return new FormattedText(textToFormat,
                CultureInfo.InvariantCulture,
                FlowDirection.LeftToRight,
                new Typeface(fontFamily),
                fontSize,
                Brushes.Black,
                1);
        }

        /// <summary>
        /// Shared by all print calls; CreateFixedDocumentFromSelectedText reinitialises it before
        /// each use.
        /// </summary>
        private static readonly PageSettings _sPageSettings = new PageSettings( );

        /// <summary>
        /// Page geometry in WPF device-independent units, 96 per inch.
        /// </summary>
        public class PageSettings {
            public Size PageSize;
            public Thickness PageMargin;
            public double HeaderHeight;
            public double FooterHeight;
            /// <summary>
            /// Page size minus margins; NetDocumentArea is this minus the header and footer
            /// heights.
            /// </summary>
            public Size NetPrintArea;
            public Size NetDocumentArea;
            public int MaxLinesPerPage;

            public PageSettings() {
                // A margin of 72 units per side applies until InitPageSettings replaces it.
                PageMargin = new Thickness(72);
            }

            public void InitPageSettings(Size pageSize, StdFileTypeSettings settings, IEditorPrintSettings editorPrintSettings) {
                PageSize = pageSize;

                // Each margin is scaled by 96, the number of device-independent units per inch, so
                // the settings are read as inches; e.g. 1.0 becomes 96.
                PageMargin = new Thickness {
                    Left = editorPrintSettings.MarginLeft* 96,
                    Right = editorPrintSettings.MarginRight* 96,
                    Top = editorPrintSettings.MarginTop* 96,
                    Bottom = editorPrintSettings.MarginBottom* 96
                };

                var suggestedText = StdFilePrintingManager.GetFormattedText(_TestText,
                    settings.FontSettings.FontFamily, settings.FontSettings.FontSize);

                HeaderHeight = 0;
                FooterHeight = 0;
                if (editorPrintSettings.PrintPageHeader) {
                    // The header and the footer each take two sample line heights, which leaves
                    // room for their borders.
                    HeaderHeight = suggestedText.Height*2; //Increasing header height for moreble bottom border.
                }

                if (editorPrintSettings.PrintPageFooter) {
                    FooterHeight = suggestedText.Height*2; //Increasing footer height for moreble top border.
                }

                NetPrintArea.Height = pageSize.Height - (PageMargin.Top + PageMargin.Bottom);
                NetPrintArea.Width = pageSize.Width - (PageMargin.Left + PageMargin.Right);

                NetDocumentArea.Height = NetPrintArea.Height - (HeaderHeight + FooterHeight);
                NetDocumentArea.Width = NetPrintArea.Width;

                // Counts whole lines that fit, rounded down by the cast: a page height of 1056
                // with top and bottom margins of 96 leaves 864, less 30 each for the header and
                // footer at a line height of 15 leaves 804, and 804 / 15 = 53.6 becomes 53.
                MaxLinesPerPage = (int) (NetDocumentArea.Height/suggestedText.Height);
            }
        }
    }
}
