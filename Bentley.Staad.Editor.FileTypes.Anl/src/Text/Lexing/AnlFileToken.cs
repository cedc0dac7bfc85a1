namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing
{
    using System;

    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Lexing;
    using ActiproSoftware.Text.Lexing.Implementation;

    /// <summary>
    /// A token of an analysis output file: a line's text (or a symbol span in it), a line
    /// terminator or the document end, with the text it covers.
    /// </summary>
    public class AnlFileToken : TokenBase
    {
        private readonly ILexer m_lexer;

        public AnlFileToken(ILexer lexer, int startOffset, int length, TextPosition startPosition, TextPosition endPosition,
                            int id, string keywordName, string includedText, int wordPosition, int keywordPosition)
            : base(startOffset, length, startPosition, endPosition)
        {
            // The key is looked up through the lexer's token id provider.
            if (lexer == null)
            {
                throw new ArgumentNullException("lexer");
            }

            this.m_lexer = lexer;
            this.Id = id;
            this.KeywordName = keywordName;
            this.IncludedText = includedText;
            this.WordPosition = wordPosition;
            this.KeywordPosition = keywordPosition;
        }

        public override int Id { get; }

        public override string Key => this.m_lexer.TokenIdProvider.GetKey(this.Id);

        public string KeywordName { get; }

        public string IncludedText { get; }

        public int WordPosition { get; }

        public int KeywordPosition { get; }

        public override string ToString()
        {
            return string.Format("{0}:{1}", this.Key, this.IncludedText);
        }
    }
}
