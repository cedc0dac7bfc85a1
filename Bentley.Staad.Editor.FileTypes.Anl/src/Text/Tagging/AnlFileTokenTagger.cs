/*
 * Maps lexer token ids to ANL classification types so the editor can color each token. Every
 * classification is read from the classification type provider given at construction, which the
 * tagger provider shares with all of its taggers.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging
{
    using System;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Lexing;
    using ActiproSoftware.Text.Tagging.Implementation;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;

    /// <summary>
    /// ANL File Token Tagger
    /// </summary>
    public class AnlFileTokenTagger : TokenTagger
    {
        #region Fields

        /// <summary>
        /// Classification Type Provider Value
        /// </summary>
        private readonly AnlFileClassificationTypeProvider m_classificationTypeProviderValue;

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Token Tagger constructor
        /// </summary>
        public AnlFileTokenTagger(ICodeDocument document, AnlFileClassificationTypeProvider classificationTypeProvider) : base(document)
        {
            // A provider is required because ClassifyToken reads every classification it returns
            // from it.
            if (classificationTypeProvider == null)
            {
                throw new ArgumentNullException("classificationTypeProvider");
            }

            this.m_classificationTypeProviderValue = classificationTypeProvider;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Classification Type Provider
        /// </summary>
        public AnlFileClassificationTypeProvider ClassificationTypeProvider
        {
            get
            {
                return this.m_classificationTypeProviderValue;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Classifies the specified token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Returns the ClassificationType</returns>
        public override ActiproSoftware.Text.IClassificationType ClassifyToken(IToken token)
        {
            // Ids are compared in a fixed order and the first match wins; they are the
            // AnlFileTokenIdProvider values, the same ids the lexer's token id provider supplies.
            int tokenId = token.Id;
            if (tokenId.Equals(AnlFileTokenIdProvider.DocumentEnd))
            {
                return this.ClassificationTypeProvider.DocumentEnd;
            }

            if (tokenId.Equals(AnlFileTokenIdProvider.LineTerminator))
            {
                return this.ClassificationTypeProvider.LineTerminator;
            }

            if (tokenId.Equals(AnlFileTokenIdProvider.Whitespace))
            {
                return this.ClassificationTypeProvider.WhiteSpace;
            }

            // The warning, error and notes token ids map onto the types whose colors come from the
            // Warning, Error and Note syntax color settings.
            if (tokenId.Equals(AnlFileTokenIdProvider.WarningText))
            {
                return this.ClassificationTypeProvider.Warning;
            }

            if (tokenId.Equals(AnlFileTokenIdProvider.ErrorText))
            {
                return this.ClassificationTypeProvider.Error;
            }

            if (tokenId.Equals(AnlFileTokenIdProvider.NotesText))
            {
                return this.ClassificationTypeProvider.Note;
            }

            if (tokenId.Equals(AnlFileTokenIdProvider.Text))
            {
                return this.ClassificationTypeProvider.Text;
            }

            // Any id not listed above yields null, which means the token gets no classification
            // and so no style from this tagger.
            return tokenId.Equals(AnlFileTokenIdProvider.SymbolText) ? this.ClassificationTypeProvider.Symbol : null;
        }

        #endregion
    }
}
