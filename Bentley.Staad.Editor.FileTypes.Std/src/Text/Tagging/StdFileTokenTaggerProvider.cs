using System;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Tagging
{
    /// <summary>
    /// An <see cref="ICodeDocumentTaggerProvider"/> implementation that provides the STD file language with a 
    /// <see cref="StdFileTokenTagger"/>.
    /// </summary>
    public class StdFileTokenTaggerProvider : TaggerProviderBase<StdFileTokenTagger>, ICodeDocumentTaggerProvider
    {
        //Data members
        private readonly StdFileClassificationTypeProvider m_classificationTypeProvider;

        /// <summary>
        /// A method to provide the <see cref="StdFileTokenTagger"/> instance.
        /// </summary>
        public class TaggerFactory
        {
            // Data members
            private readonly ICodeDocument m_documentValue;
            private readonly StdFileTokenTaggerProvider m_providerValue;

            /// <summary>
            /// Initializes an instance of the <see cref="TaggerFactory"/> class.
            /// </summary>
            /// <param name="provider">The <see cref="StdFileTokenTaggerProvider"/> creating this instance.</param>
            /// <param name="document">The <see cref="ICodeDocument"/> that owns the property dictionary.</param>
            internal TaggerFactory(StdFileTokenTaggerProvider provider, ICodeDocument document)
            {
                this.m_providerValue = provider;
                this.m_documentValue = document;
            }

            /// <summary>
            /// Creates a <see cref="StdFileTokenTagger"/> instance.
            /// </summary>
            /// <returns>The <see cref="StdFileTokenTagger"/> instance that was created.</returns>
            public StdFileTokenTagger CreateTagger()
            {
                // Every tagger shares the provider's one classification type provider, so colour
                // changes apply to all documents.
                return new StdFileTokenTagger(this.m_documentValue, this.m_providerValue.m_classificationTypeProvider);
            }
        }

        // Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="StdFileTokenTaggerProvider"/> class.
        /// </summary>
        /// <param name="classificationTypeProvider">The <see cref="StdFileClassificationTypeProvider"/> that provides 
        /// standarized <see cref="IClassificationType"/> instances.</param>
        public StdFileTokenTaggerProvider(StdFileClassificationTypeProvider classificationTypeProvider)
        {
            // A null provider is rejected here rather than when the first tagger is created.
            if (classificationTypeProvider == null)
                throw new ArgumentNullException(nameof(classificationTypeProvider));

            this.m_classificationTypeProvider = classificationTypeProvider;
        }

        #region ICodeDocumentTaggerProvider Members

        /// <summary>
        /// Tries to create and return an instance of the specified tagger type.
        /// </summary>
        /// <typeparam name="T">The data type to tag.</typeparam>
        /// <param name="document">The <see cref="ICodeDocument"/> to tag.</param>
        /// <returns>
        /// An instance of the specified tagger type <typeparamref name="T"/> for the specified <paramref
        /// name="document"/>, or <see langword="null"/> if none could be created.
        /// </returns>
        public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag
        {
            // Serves every T that StdFileTokenTagger is a tagger for, and returns null for the
            // rest.
            if (typeof(ITagger<T>).IsAssignableFrom(typeof(StdFileTokenTagger)))
            {
                TaggerFactory factory = new TaggerFactory(this, document);
                // The singleton is stored under ITagger<ITokenTag> whatever T is, so all requests
                // for one document share one tagger. A factory is built on each call, but
                // CreateTagger runs only when no tagger is stored yet.
                return (ITagger<T>)document.Properties.GetOrCreateSingleton(typeof(ITagger<ITokenTag>),
                    new PropertyDictionary.Creator<StdFileTokenTagger>(factory.CreateTagger));
            }

            return null;
        }

        #endregion
    }
}
