// Stand-in for Actipro SyntaxEditor's TokenBase (ActiproSoftware.Text.Lexing.Implementation), which is
// not served: the range part of a token; the language's token gives its id and key.
namespace ActiproSoftware.Text.Lexing.Implementation
{
    public abstract class TokenBase : IToken
    {
        protected TokenBase(int startOffset, int length, TextPosition startPosition, TextPosition endPosition)
        {
            StartOffset = startOffset;
            Length = length;
            StartPosition = startPosition;
            EndPosition = endPosition;
        }

        public abstract int Id { get; }

        public abstract string Key { get; }

        public int StartOffset { get; }

        public int Length { get; }

        public int EndOffset => StartOffset + Length;

        public TextPosition StartPosition { get; }

        public TextPosition EndPosition { get; }
    }
}
