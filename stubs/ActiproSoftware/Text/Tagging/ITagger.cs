// Stand-in for Actipro SyntaxEditor's ITagger<T> (ActiproSoftware.Text.Tagging), which is not served:
// gives the tags of one kind in the requested ranges.
using System.Collections.Generic;

namespace ActiproSoftware.Text.Tagging
{
    public interface ITagger<T> where T : ITag
    {
        IEnumerable<TagSnapshotRange<T>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter);
    }
}
