// Stand-in for Actipro SyntaxEditor's CodeDocumentTaggerProvider<T>
// (ActiproSoftware.Text.Tagging.Implementation), which is not served: gives each document one tagger
// of type T, created with the document and kept in its properties.
using System;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class CodeDocumentTaggerProvider<TTagger> : ICodeDocumentTaggerProvider
    {
        private readonly Type m_taggerType;

        public CodeDocumentTaggerProvider() : this(typeof(TTagger))
        {
        }

        public CodeDocumentTaggerProvider(Type taggerType)
        {
            m_taggerType = taggerType;
        }

        public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag
        {
            if (!typeof(ITagger<T>).IsAssignableFrom(m_taggerType))
            {
                return null;
            }

            return (ITagger<T>)document.Properties.GetOrCreateSingleton(m_taggerType, () => Activator.CreateInstance(m_taggerType, document));
        }
    }
}
