// Stand-in for Actipro SyntaxEditor's NormalizedTextSnapshotRangeCollection (ActiproSoftware.Text),
// which is not served: ranges of one snapshot in order, overlapping ones joined.
using System.Collections.Generic;
using System.Linq;

namespace ActiproSoftware.Text
{
    public class NormalizedTextSnapshotRangeCollection : List<TextSnapshotRange>
    {
        public NormalizedTextSnapshotRangeCollection(IEnumerable<TextSnapshotRange> snapshotRanges)
        {
            foreach (var range in snapshotRanges.OrderBy(item => item.StartOffset))
            {
                if (Count > 0 && range.StartOffset <= this[Count - 1].EndOffset)
                {
                    var last = this[Count - 1];
                    this[Count - 1] = new TextSnapshotRange(last.Snapshot, new TextRange(last.StartOffset, System.Math.Max(last.EndOffset, range.EndOffset)));
                }
                else
                {
                    Add(range);
                }
            }
        }
    }
}
