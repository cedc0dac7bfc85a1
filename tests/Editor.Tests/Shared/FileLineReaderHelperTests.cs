/*
 * Places a cursor in short command text by marking it with "|", then checks the line reader
 * helpers that collect words and line text around that cursor, including at the first and last
 * lines.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Xunit;

namespace Editor.Tests.Shared
{
    public class FileLineReaderHelperTests
    {
        private static ITextSnapshotReader ReaderAt(string text, string marker)
        {
            // The document keeps '\n' line ends, so the cursor's offset is taken after the CR LFs go.
            var document = new EditorDocument();
            text = text.Replace("\r\n", "\n");
            document.SetText(text.Replace(marker, string.Empty));
            // The marker's index in the normalized text is the cursor offset, because everything
            // before the marker stays in place when it is removed.
            return document.CurrentSnapshot.GetReader(text.IndexOf(marker));
        }

        [Fact]
        public void WordsBeforeAndAfterTheCursorStayOnItsLine()
        {
            var reader = ReaderAt("UNIT FEET\r\nLOAD 1 X|\r\nSELF Y -1\r\n", "|");
            int offset = reader.Offset;

            // Preceding words come nearest first and skip "X", the word the cursor ends;
            // succeeding words stop at the end of the line, so SELF is never reached.
            Assert.Equal(new[] { "1", "LOAD" }, FileLineReaderHelper.GetListOfPrecedingWords(reader));
            Assert.Equal("1", FileLineReaderHelper.GetPreviousText(reader));
            Assert.Empty(FileLineReaderHelper.GetListOfSucceedingWords(reader));
            // None of these calls leaves the reader moved.
            Assert.Equal(offset, reader.Offset);

            reader = ReaderAt("UNIT FEET\nLO|AD 1 X\n", "|");
            // With the cursor inside LOAD, its remaining "AD" is not counted as a succeeding word.
            Assert.Equal(new[] { "1", "X" }, FileLineReaderHelper.GetListOfSucceedingWords(reader));
            Assert.Equal("1", FileLineReaderHelper.GetNextText(reader));
        }

        [Fact]
        public void LineTextAroundTheCursor()
        {
            var reader = ReaderAt("UNIT FEET\nLOAD  1|  X\nSELF Y -1", "|");

            // The line text keeps its double spaces, while the word list splits on them.
            Assert.Equal("LOAD  1  X", FileLineReaderHelper.GetCurrentLineText(reader, true));
            Assert.Equal(new[] { "LOAD", "1", "X" }, FileLineReaderHelper.GetListOfWordsInLine(reader));
            Assert.Equal("UNIT FEET", FileLineReaderHelper.GetPreviousLineText(reader, true));
            Assert.Equal("SELF Y -1", FileLineReaderHelper.GetNextLineText(reader, true));

            int position;
            Assert.Equal("1", FileLineReaderHelper.GetPrecedingWordBeforeWhitespace(reader, out position));
            // For "1" on this line the position comes back as 1.
            Assert.Equal(1, position);
        }

        [Fact]
        public void FirstAndLastLinesHaveNoNeighbours()
        {
            Assert.Equal(string.Empty, FileLineReaderHelper.GetPreviousLineText(ReaderAt("UNIT| FEET\nFINISH", "|"), true));
            Assert.Equal(string.Empty, FileLineReaderHelper.GetNextLineText(ReaderAt("UNIT FEET\nFIN|ISH", "|"), true));
            // IsNextText crosses the blanks and the line break and is true for "LOAD", even though
            // the word there is LOADING.
            Assert.True(FileLineReaderHelper.IsNextText(ReaderAt("|  \n  LOADING", "|"), "LOAD"));
            // Only blanks follow the cursor after UNIT, and the line is reported as blank.
            Assert.True(FileLineReaderHelper.IsCurrentLineBlank(ReaderAt("UNIT|   \nX", "|")));
        }
    }
}
