// Stand-in for Actipro SyntaxEditor's TaggerBase<T> (ActiproSoftware.Text.Tagging.Implementation),
// which is not served: a document's tagger of one kind, with its key and order among taggers.
using System;
using System.Collections.Generic;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public abstract class TaggerBase<T> : ITagger<T> where T : ITag
    {
        protected TaggerBase(string key, IEnumerable<Ordering> orderings, ICodeDocument document)
        {
            Key = key;
            Orderings = orderings;
            Document = document;
        }

        public string Key { get; }

        public IEnumerable<Ordering> Orderings { get; }

        public ICodeDocument Document { get; }

        public event EventHandler<TagsChangedEventArgs> TagsChanged;

        public abstract IEnumerable<TagSnapshotRange<T>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter);

        protected void OnTagsChanged(TagsChangedEventArgs e)
        {
            TagsChanged?.Invoke(this, e);
        }
    }
}
