// Stand-in for Actipro SyntaxEditor's ITextSnapshot (ActiproSoftware.Text), which is not served:
// an unchanging copy of a document's text, split into lines.
using System.Collections.Generic;

namespace ActiproSoftware.Text
{
    public interface ITextSnapshot
    {
        ICodeDocument Document { get; }

        string Text { get; }

        int Length { get; }

        /// <summary>
        /// The whole text's range.
        /// </summary>
        TextRange TextRange { get; }

        IReadOnlyList<ITextSnapshotLine> Lines { get; }

        ITextSnapshotReader GetReader(int offset);

        TextPosition OffsetToPosition(int offset);

        int PositionToOffset(TextPosition position);
    }
}
