// Stand-in for Actipro SyntaxEditor's TextRange (ActiproSoftware.Text), which is not served:
// a range of offsets, start included and end excluded.
namespace ActiproSoftware.Text
{
    public struct TextRange
    {
        public TextRange(int offset) : this(offset, offset)
        {
        }

        public TextRange(int startOffset, int endOffset)
        {
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public int StartOffset { get; }

        public int EndOffset { get; }

        public int Length => EndOffset - StartOffset;
    }
}
