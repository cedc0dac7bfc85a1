/*
 * Loads the ANL language through its file-type module into an editor document and checks how a
 * three-page analysis output is handled. The checks cover how its lines are lexed and classified,
 * how the span between two control characters is tokenized, which pages become outlining regions
 * and document map entries, and the shape of the parsed data tree. Pages in the sample start at
 * form feeds: page 1 has three lines, page 2 has five and page 3 has only its header. The last
 * test checks that the error-file loader hands back one shared empty list.
 */
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using Bentley.Staad.Editor.FileTypes.Anl;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Xunit;

namespace Editor.Tests.Anl
{
    /// <summary>
    /// The ANL language as its module loads it; the token tagger is created as its provider
    /// creates it.
    /// </summary>
    public class AnlFileTests
    {
        private const string Output =
            "\f  STAAD SPACE        -- PAGE NO.    1\n" +
            "   1. UNIT FEET KIP\n" +
            "   **WARNING** JOINT 3 IS NOT CONNECTED.\n" +
            "\f  STAAD SPACE        -- PAGE NO.    2\n" +
            "   NOTE: SUPPORT 1 IS FIXED.\n" +
            "   ***ERROR** LOAD CASE 1 HAS NO LOADS.\n" +
            "   IEROPT ERROR CHECK IS OFF\n" +
            "   ab\u0017cd\u0019e\n" +
            "\f  STAAD SPACE        -- PAGE NO.    3\n";

        private static EditorDocument Open(string text)
        {
            var module = new AnlFileTypeModule();
            module.InitializeModule(typeof(AnlFileTests).Assembly.Location, null);
            module.LoadLanguageServices();
            var document = new EditorDocument { Language = module.GetLanguage() };
            document.SetText(text);
            return document;
        }

        private static int TokenIdAt(EditorDocument document, int line, int character = 0)
        {
            var snapshot = document.CurrentSnapshot;
            // The line and character are turned into an offset and the id of the token there is
            // returned; a character equal to the line's length lands on the line terminator.
            return snapshot.GetReader(snapshot.PositionToOffset(new TextPosition(line, character))).Token.Id;
        }

        /// <summary>
        /// The classification key the token tagger gives the first token of each line.
        /// </summary>
        private static string[] LineClassifications(EditorDocument document)
        {
            var tagger = new AnlFileTokenTagger(document, new AnlFileClassificationTypeProvider());
            var snapshot = document.CurrentSnapshot;
            var tags = tagger.GetTags(new NormalizedTextSnapshotRangeCollection(new[] { new TextSnapshotRange(snapshot, new TextRange(0, snapshot.Length)) }), null).ToList();
            // The final empty line after the trailing \n is skipped; for every other line, the tag
            // whose token starts at the line's start offset gives the key, or null if that tag has
            // no classification.
            return snapshot.Lines.Take(snapshot.Lines.Count - 1)
                           .Select(line => tags.First(tag => tag.Tag.Token.StartOffset == line.StartOffset).Tag.ClassificationType?.Key)
                           .ToArray();
        }

        [Fact]
        public void LinesAreClassifiedWarningErrorNoteOrText()
        {
            var document = Open(Output);

            // A line naming IEROPT is never an error line.
            Assert.Equal(new[] { "Text", "Text", "Warning", "Text", "Note", "Error", "Text", "Text", "Text" }, LineClassifications(document));
            // The warning line's first token has the key "WarningText", while the tagger
            // classifies the line as "Warning".
            Assert.Equal("WarningText", document.CurrentSnapshot.GetReader(document.CurrentSnapshot.Lines[2].StartOffset).Token.Key);
            Assert.Equal(AnlFileTokenIdProvider.LineTerminator, TokenIdAt(document, 2, document.CurrentSnapshot.Lines[2].Length));
            // Reading at the snapshot's length, past the last character, yields the DocumentEnd
            // token.
            Assert.Equal(AnlFileTokenIdProvider.DocumentEnd, document.CurrentSnapshot.GetReader(document.CurrentSnapshot.Length).Token.Id);
        }

        [Fact]
        public void SymbolSpanIsCutOutOfItsLine()
        {
            var document = Open(Output);
            var line = document.CurrentSnapshot.Lines[7];
            var reader = document.CurrentSnapshot.GetReader(line.StartOffset);

            var first = (AnlFileToken)reader.Token;
            // Moving the reader to a token's EndOffset steps it to the next token on the same
            // line.
            reader.Offset = first.EndOffset;
            var symbol = (AnlFileToken)reader.Token;
            reader.Offset = symbol.EndOffset;
            var rest = (AnlFileToken)reader.Token;

            Assert.Equal(AnlFileTokenIdProvider.Text, first.Id);
            Assert.Equal("   ab\u0017", first.IncludedText);
            Assert.Equal("cd", symbol.IncludedText);
            Assert.Equal("Symbol", new AnlFileTokenTagger(document, new AnlFileClassificationTypeProvider()).ClassifyToken(symbol).Key);
            Assert.Equal(AnlFileTokenIdProvider.Text, rest.Id);
            Assert.Equal("\u0019e", rest.IncludedText);
        }

        [Fact]
        public void PagesOfSeveralLinesAreRegionsAndMapEntries()
        {
            var document = Open(Output);
            var snapshot = document.CurrentSnapshot;

            var regions = document.Language.GetService<IOutliner>().GetOutliningSource(snapshot).GetNodeRanges().ToList();
            Assert.Equal(2, regions.Count);
            Assert.Equal(new[] { 0, 3 }, regions.Select(region => snapshot.OffsetToPosition(region.TextRange.StartOffset).Line));
            Assert.Equal(new[] { 2, 7 }, regions.Select(region => snapshot.OffsetToPosition(region.TextRange.EndOffset).Line));
            // The collapsed text is the header without its form feed and leading spaces, with each
            // run of spaces cut down to one.
            Assert.Equal("STAAD SPACE -- PAGE NO. 2", regions[1].Definition.DefaultCollapsedContent);

            var pages = ((AnlFileData)document.ParseData).DocumentMapTree.DocumentMapTreeRoot.Children;
            Assert.Equal(3, pages.Count);
            // Page 2's map lists only the note and error lines; the IEROPT line and the symbol
            // line are not entries.
            Assert.Equal(new[] { "NOTE: SUPPORT 1 IS FIXED.", "***ERROR** LOAD CASE 1 HAS NO LOADS." }, pages[1].Children.Select(entry => entry.DocumentMapText));
            Assert.Equal(5, pages[1].Children[1].StartPosition.Line);
        }

        [Fact]
        public void DataTreeRunsFromDocumentStartThroughPagesToDocumentEnd()
        {
            var tree = ((AnlFileData)Open(Output).ParseData).FileDataTree;

            Assert.Equal(FileTokenIdProviderBase.DocumentStart, tree.Root.Id);
            Assert.Equal(FileTokenIdProviderBase.DocumentEnd, tree.Root.Children.Last().Id);
            // The page line counts 3, 5 and 1 match the sample, and each page's first data line is
            // its header with the form feed included.
            Assert.Equal(new[] { 3, 5, 1 }, tree.Root.Children.Take(3).Select(page => page.GetDataLineCount()));
            Assert.Equal("\f  STAAD SPACE        -- PAGE NO.    2", tree.Root.Children[1].GetDataLineList().First());

            // Empty text still gets a tree whose only child is DocumentEnd, and it has no
            // outlining regions.
            var empty = Open(string.Empty);
            Assert.Equal(new[] { FileTokenIdProviderBase.DocumentEnd }, ((AnlFileData)empty.ParseData).FileDataTree.Root.Children.Select(node => node.Id));
            Assert.Empty(empty.Language.GetService<IOutliner>().GetOutliningSource(empty.CurrentSnapshot).GetNodeRanges());
        }

        [Fact]
        public void ErrorLoaderGivesTheSameEmptyList()
        {
            var loader = new AnlFileErrorFileLoader();

            var messages = loader.LoadErrorFile("job.err");
            Assert.Empty(messages);
            // The loader returns the same empty instance whatever file name it is given.
            Assert.Same(messages, loader.LoadErrorFile("other.err"));
        }
    }
}
