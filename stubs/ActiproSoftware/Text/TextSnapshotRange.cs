// Stand-in for Actipro SyntaxEditor's TextSnapshotRange (ActiproSoftware.Text), which is not served:
// a range of one snapshot.
namespace ActiproSoftware.Text
{
    public struct TextSnapshotRange
    {
        public TextSnapshotRange(ITextSnapshot snapshot, TextRange textRange)
        {
            Snapshot = snapshot;
            TextRange = textRange;
        }

        public ITextSnapshot Snapshot { get; }

        public TextRange TextRange { get; }

        public int StartOffset => TextRange.StartOffset;

        public int EndOffset => TextRange.EndOffset;

        public bool IsZeroLength => TextRange.Length == 0;

        /// <summary>
        /// The line that holds the start offset.
        /// </summary>
        public ITextSnapshotLine StartLine => Snapshot.Lines[Snapshot.OffsetToPosition(StartOffset).Line];

        public string Text => Snapshot.Text.Substring(StartOffset, TextRange.Length);
    }
}
