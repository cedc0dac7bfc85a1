// Stand-in for Actipro SyntaxEditor's ITextSnapshotReader (ActiproSoftware.Text), which is not served:
// walks a snapshot forwards and backwards by character and by line.
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text
{
    public interface ITextSnapshotReader
    {
        ITextSnapshot Snapshot { get; }

        ITextBufferReader BufferReader { get; }

        int Offset { get; set; }

        TextPosition Position { get; }

        bool IsAtSnapshotStart { get; }

        bool IsAtSnapshotEnd { get; }

        bool IsAtSnapshotLineStart { get; }

        bool IsAtSnapshotLineEnd { get; }

        /// <summary>
        /// The token of the document language's lexer that holds the offset, or null when the
        /// language has no lexer.
        /// </summary>
        IToken Token { get; }

        char PeekCharacter();

        char ReadCharacter();

        char PeekCharacterReverse();

        char ReadCharacterReverse();

        void GoToCurrentSnapshotLineStart();

        void GoToCurrentSnapshotLineEnd();

        void GoToPreviousSnapshotLineEnd();

        void GoToNextSnapshotLineStart();
    }
}
