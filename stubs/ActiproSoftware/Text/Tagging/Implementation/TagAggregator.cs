// Stand-in for Actipro SyntaxEditor's tag aggregator (ActiproSoftware.Text.Tagging.Implementation),
// which is not served: asks each tagger provider of the document's language for its tagger of T.
using System.Collections.Generic;
using System.Linq;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class TagAggregator<T> : ITagAggregator<T> where T : ITag
    {
        private readonly ICodeDocument m_document;

        public TagAggregator(ICodeDocument document)
        {
            m_document = document;
        }

        public IEnumerable<TagSnapshotRange<T>> GetTags(IEnumerable<TextSnapshotRange> snapshotRanges)
        {
            var ranges = new NormalizedTextSnapshotRangeCollection(snapshotRanges);
            return m_document.Language.GetServices<ICodeDocumentTaggerProvider>()
                             .Select(provider => provider.GetTagger<T>(m_document))
                             .Where(tagger => tagger != null)
                             .SelectMany(tagger => tagger.GetTags(ranges, null))
                             .ToList();
        }
    }
}
