// Stand-in for Actipro SyntaxEditor's CollectionTagger<T> (ActiproSoftware.Text.Tagging.Implementation),
// which is not served: a tagger holding tags that its owner adds, by range.
using System.Collections.Generic;
using System.Linq;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class CollectionTagger<T> : TaggerBase<T> where T : ITag
    {
        private readonly List<KeyValuePair<TextRange, T>> m_tags = new List<KeyValuePair<TextRange, T>>();

        public CollectionTagger(string key, IEnumerable<Ordering> orderings, ICodeDocument document, bool isForLanguage)
            : base(key, orderings, document)
        {
            IsForLanguage = isForLanguage;
        }

        public bool IsForLanguage { get; }

        public int Count => m_tags.Count;

        public void Add(TextRange textRange, T tag)
        {
            // The range is stored as given and is not moved when the document's text is later
            // edited, unlike Actipro's CollectionTagger, whose tags keep version ranges that
            // follow edits.
            m_tags.Add(new KeyValuePair<TextRange, T>(textRange, tag));
            OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(Document.CurrentSnapshot, textRange)));
        }

        public void Clear()
        {
            m_tags.Clear();
            OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(Document.CurrentSnapshot, Document.CurrentSnapshot.TextRange)));
        }

        public override IEnumerable<TagSnapshotRange<T>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            return snapshotRanges.SelectMany(range => m_tags.Where(tag => tag.Key.EndOffset > range.StartOffset && tag.Key.StartOffset < range.EndOffset)
                                                            .Select(tag => new TagSnapshotRange<T>(new TextSnapshotRange(range.Snapshot, tag.Key), tag.Value)))
                                 .ToList();
        }
    }
}
