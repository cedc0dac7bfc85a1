// Stand-in for Actipro SyntaxEditor's TagsChangedEventArgs (ActiproSoftware.Text.Tagging), which is not
// served: the range whose tags changed.
namespace ActiproSoftware.Text.Tagging
{
    public class TagsChangedEventArgs : System.EventArgs
    {
        public TagsChangedEventArgs(TextSnapshotRange snapshotRange)
        {
            SnapshotRange = snapshotRange;
        }

        public TextSnapshotRange SnapshotRange { get; }
    }
}
