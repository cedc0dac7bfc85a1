// Stand-in for Actipro SyntaxEditor's ITextSnapshotLine (ActiproSoftware.Text), which is not served:
// one line of a snapshot, without its terminator.
namespace ActiproSoftware.Text
{
    public interface ITextSnapshotLine
    {
        int Index { get; }

        int StartOffset { get; }

        int EndOffset { get; }

        int Length { get; }

        string Text { get; }
    }
}
