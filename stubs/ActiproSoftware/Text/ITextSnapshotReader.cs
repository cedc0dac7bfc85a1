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

        /// <summary>
        /// The text of Token, or null.
        /// </summary>
        string TokenText { get; }

        /// <summary>
        /// The token before the offset (the one holding the character before it), or null.
        /// </summary>
        IToken PeekTokenReverse();

        /// <summary>
        /// PeekTokenReverse, moving the offset to that token's start.
        /// </summary>
        IToken ReadTokenReverse();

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
