namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using System.Linq;
    using System.Text.RegularExpressions;

    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Parsing;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;
    using Bentley.Staad.Editor.Shared.FileTypes.Text;
    using Bentley.Staad.Editor.Shared.UI;

    /// <summary>
    /// Parses an analysis output file into pages. A page starts at a form feed line (the first
    /// page also at the first line) and runs to the line before the next one. Each page becomes a
    /// node of the data tree holding its lines, a region when it spans more than one line, and an
    /// entry of the document map holding its warning, error and note lines. The data tree ends
    /// with a DocumentEnd node.
    /// </summary>
    public class AnlFileSemanticParser : IParser
    {
        public AnlFileTypeModule OwnerModule { get; set; }

        public IParseData Parse(IParseRequest request)
        {
            this.ReportProgress("Parsing started...");

            var fileData = new AnlFileData(request.Snapshot);
            var dataRoot = fileData.FileDataTree.Root;
            var mapRoot = ((AnlFileDocumentMapTree)fileData.DocumentMapTree).Root;
            ITextSnapshotReader reader = request.Snapshot.GetReader(0);

            AnlFileDataTreeNode page = null;
            AnlFileDocumentMapTreeNode pageMapNode = null;
            int pageStartOffset = 0;
            int pageStartLine = 0;
            int lastLineEndOffset = 0;
            int lastLine = 0;

            while (!reader.IsAtSnapshotEnd)
            {
                var lineType = AnlFileLineReaderHelper.DetermineLineType(reader);
                var position = reader.Position;
                int lineStartOffset = reader.Offset;
                string lineText = FileLineReaderHelper.GetCurrentLineText(reader, false);

                if (page == null || lineType == AnlFileLineTypes.FormfeedLine)
                {
                    this.EndPage(fileData, page, pageMapNode, pageStartOffset, lastLineEndOffset, lastLine > pageStartLine);

                    page = new AnlFileDataTreeNode(AnlFileTokenIdProvider.Text);
                    dataRoot.Children.Add(page);
                    pageMapNode = new AnlFileDocumentMapTreeNode { StartPosition = position };
                    mapRoot.Children.Add(pageMapNode);
                    pageStartOffset = lineStartOffset;
                    pageStartLine = position.Line;
                }

                page.AddDataLine(lineText);
                if (string.IsNullOrEmpty(page.Name))
                {
                    page.Name = GetDisplayText(lineText);
                }

                if (lineType == AnlFileLineTypes.WarningLine || lineType == AnlFileLineTypes.ErrorLine || lineType == AnlFileLineTypes.NotesLine)
                {
                    pageMapNode.Children.Add(new AnlFileDocumentMapTreeNode { StartPosition = position, DocumentMapText = GetDisplayText(lineText) });
                }

                lastLineEndOffset = reader.Offset;
                lastLine = position.Line;
                FileLineReaderHelper.GoToNextLineStart(reader);
            }

            this.EndPage(fileData, page, pageMapNode, pageStartOffset, lastLineEndOffset, lastLine > pageStartLine);
            dataRoot.Children.Add(new AnlFileDataTreeNode(AnlFileTokenIdProvider.DocumentEnd) { Name = "End" });

            this.ReportProgress("Parsing completed");
            return fileData;
        }

        /// <summary>
        /// Names a page that has no text "Page n", folds it when it has several lines, and puts
        /// its name in the document map.
        /// </summary>
        private void EndPage(AnlFileData fileData, AnlFileDataTreeNode page, AnlFileDocumentMapTreeNode pageMapNode, int startOffset, int endOffset, bool hasMultipleLines)
        {
            if (page == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(page.Name))
            {
                page.Name = "Page " + fileData.FileDataTree.Root.Children.Count;
            }

            pageMapNode.DocumentMapText = page.Name;
            if (hasMultipleLines)
            {
                fileData.OutliningSource.AddOutliningNode(startOffset, endOffset, page.Name);
            }
        }

        /// <summary>
        /// The line without its control codes (form feed, symbol and results markers) and with
        /// runs of white space made one space.
        /// </summary>
        private static string GetDisplayText(string lineText)
        {
            var text = new string(lineText.Where(ch => !char.IsControl(ch)).ToArray());
            return Regex.Replace(text, @"\s+", " ").Trim();
        }

        /// <summary>
        /// Kept apart from Parse so that the module type is only touched when there is a module.
        /// </summary>
        private void ReportProgress(string status)
        {
            if (this.OwnerModule != null)
            {
                this.OwnerModule.ReportProgressStatus(new ProgressReport { CurrentStatus = status });
            }
        }
    }
}
