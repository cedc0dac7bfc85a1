// Stand-in for Actipro SyntaxEditor's ITagAggregator<T> (ActiproSoftware.Text.Tagging), which is not
// served: the tags of one kind from all of a document's taggers.
using System.Collections.Generic;

namespace ActiproSoftware.Text.Tagging
{
    public interface ITagAggregator<T> where T : ITag
    {
        IEnumerable<TagSnapshotRange<T>> GetTags(IEnumerable<TextSnapshotRange> snapshotRanges);
    }
}
