// Stand-in for Actipro SyntaxEditor's ICodeDocumentTaggerProvider (ActiproSoftware.Text.Tagging),
// which is not served: a language service that gives a document its tagger of a kind.
namespace ActiproSoftware.Text.Tagging
{
    public interface ICodeDocumentTaggerProvider
    {
        /// <summary>
        /// Null when this provider has no tagger for tags of type T.
        /// </summary>
        ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag;
    }
}
