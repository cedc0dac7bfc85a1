/*
 * Holds one token made by StdFileTokenBuilder. The base class keeps the offsets and text
 * positions. This class adds the numeric id, the matched keyword name, the covered text, and the
 * word and keyword counters of the command the token sits in, all fixed at construction.
 */
using System;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Lexing
{
    public class StdFileToken : TokenBase
    {
        public StdFileToken(ILexer lexer, int startOffset, int length, TextPosition startPosition,
                              TextPosition endPosition, int id, string keywordName, string includedText, int wordPosition, int keywordPosition)
                           : base(startOffset, length, startPosition, endPosition)
        {
            // The lexer is required because Key resolves the id through its TokenIdProvider on
            // every read.
            if (lexer == null)
                throw new ArgumentNullException("lexer");

            m_lexer = lexer;
            m_id = id;
            m_keywordName = keywordName;
            m_includedText = includedText;
            m_wordPosition = wordPosition;
            m_keywordPosition = keywordPosition;
        }

        public override string ToString()
        {
            // Formats as key, colon, text; when the provider has no entry for the id, Key is null
            // and the result starts with the colon.
            return string.Format("{0}:{1}", Key, IncludedText);
        }

        #region -  Properties  -

        public override int Id
        {
            get
            {
                return m_id;
            }
        }

        public override string Key
        {
            get
            {
                // Not cached, so the name comes from the lexer's current provider each time.
                return m_lexer.TokenIdProvider.GetKey(m_id);
            }
        }

        public string KeywordName
        {
            get
            {
                return m_keywordName;
            }
        }

        public string IncludedText
        {
            get
            {
                return m_includedText;
            }
        }

        /// <summary>
        /// Stays -1 for tokens the builder creates without positions, such as whitespace,
        /// terminators and comments.
        /// </summary>
        public int KeywordPosition
        {
            get { return m_keywordPosition; }
        }

        public int WordPosition
        {
            get { return m_wordPosition; }
        }

        #endregion


        private readonly int            m_id;
        private readonly string         m_includedText;
        private readonly string         m_keywordName;
        private readonly ILexer         m_lexer;
        private readonly int            m_wordPosition;
        private readonly int            m_keywordPosition;
    }
}
