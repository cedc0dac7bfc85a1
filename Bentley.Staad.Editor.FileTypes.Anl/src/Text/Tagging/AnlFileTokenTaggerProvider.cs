/*
 * Supplies the editor with a single AnlFileTokenTagger per document, each built with the
 * classification type provider passed to this provider. GetTagger stores the tagger as a singleton
 * in the document's property dictionary. The nested TaggerFactory captures the provider and the
 * document, so the tagger is only created on the first request.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging
{
    using System;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Text.Utility;

    /// <summary>
    /// ANL File Token Tagger
    /// </summary>
    public class AnlFileTokenTaggerProvider : TaggerProviderBase<AnlFileTokenTagger>, ICodeDocumentTaggerProvider
    {
        #region Fields

        /// <summary>
        /// Classification Type Provider
        /// </summary>
        private readonly AnlFileClassificationTypeProvider m_classificationTypeProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Token Tagger Provider constructor
        /// </summary>
        public AnlFileTokenTaggerProvider(AnlFileClassificationTypeProvider classificationTypeProvider)
        {
            // The provider is checked once here so that every tagger the factory creates receives
            // a non-null classification provider.
            if (classificationTypeProvider == null)
            {
                throw new ArgumentNullException("classificationTypeProvider");
            }

            this.m_classificationTypeProvider = classificationTypeProvider;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the tagger.
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="document">The document.</param>
        /// <returns>Returns the Tagger</returns>
        public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag
        {
            // Only tagger types that AnlFileTokenTagger can satisfy are served; a request for any
            // other tag type gets null.
            if (typeof(ITagger<T>).IsAssignableFrom(typeof(AnlFileTokenTagger)))
            {
                TaggerFactory factory = new TaggerFactory(this, document);
                // The property key is typeof(ITagger<ITokenTag>) whatever T is, so repeated
                // requests for the same document return the tagger already created instead of
                // building another.
                return (ITagger<T>)document.Properties.GetOrCreateSingleton(typeof(ITagger<ITokenTag>), new PropertyDictionary.Creator<AnlFileTokenTagger>(factory.CreateTagger));
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Tagger Factory
        /// </summary>
        public class TaggerFactory
        {
            #region Fields 

            private readonly ICodeDocument m_documentValue;
            private readonly AnlFileTokenTaggerProvider m_providerValue;

            #endregion

            #region Constructors

            /// <summary>
            /// Tagger Factory
            /// </summary>
            /// <param name="provider">Provider</param>
            /// <param name="document">Document</param>
            internal TaggerFactory(AnlFileTokenTaggerProvider provider, ICodeDocument document)
            {
                this.m_providerValue = provider;
                this.m_documentValue = document;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Create Tagger
            /// </summary>
            /// <returns>Returns AnlFileTokenTagger</returns>
            public AnlFileTokenTagger CreateTagger()
            {
                // The nested class can read the provider's private field, so every tagger shares
                // the provider's single classification type provider and follows its color
                // changes.
                return new AnlFileTokenTagger(this.m_documentValue, this.m_providerValue.m_classificationTypeProvider);
            }

            #endregion
        }
    }
}
