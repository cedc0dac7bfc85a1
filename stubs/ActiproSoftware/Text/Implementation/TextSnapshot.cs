// Stand-in for Actipro SyntaxEditor's text snapshot (ActiproSoftware.Text.Implementation), which is
// not served: the text with '\n' line ends, its line table and readers over it.
using System.Collections.Generic;
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Implementation
{
    public class TextSnapshot : ITextSnapshot
    {
        private readonly List<ITextSnapshotLine> m_lines = new List<ITextSnapshotLine>();
        private List<IToken> m_tokens;

        public TextSnapshot(ICodeDocument document, string text)
        {
            Document = document;
            Text = text ?? string.Empty;

            int start = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                if (Text[i] == '\n')
                {
                    m_lines.Add(new TextSnapshotLine(this, m_lines.Count, start, i));
                    start = i + 1;
                }
            }

            m_lines.Add(new TextSnapshotLine(this, m_lines.Count, start, Text.Length));
        }

        public ICodeDocument Document { get; }

        public string Text { get; }

        public int Length => Text.Length;

        public TextRange TextRange => new TextRange(0, Length);

        public IReadOnlyList<ITextSnapshotLine> Lines => m_lines;

        public ITextSnapshotReader GetReader(int offset)
        {
            return new TextSnapshotReader(this, offset);
        }

        public TextPosition OffsetToPosition(int offset)
        {
            var line = GetLineAt(offset);
            return new TextPosition(line.Index, offset - line.StartOffset);
        }

        public int PositionToOffset(TextPosition position)
        {
            if (position.Line >= m_lines.Count)
            {
                return Length;
            }

            var line = m_lines[position.Line < 0 ? 0 : position.Line];
            return System.Math.Min(line.StartOffset + System.Math.Max(position.Character, 0), line.EndOffset);
        }

        /// <summary>
        /// The tokens of the document language's lexer over the whole text, lexed on first use;
        /// empty when the language has no lexer.
        /// </summary>
        public IList<IToken> Tokens
        {
            get
            {
                if (m_tokens == null)
                {
                    m_tokens = new List<IToken>();
                    var lexer = Document?.Language?.GetService<ILexer>();
                    lexer?.Parse(new TextSnapshotRange(this, new TextRange(0, Length)), new TokenCollector(m_tokens));
                }

                return m_tokens;
            }
        }

        /// <summary>
        /// The index of the token that holds the offset (or starts at it, for an empty token at
        /// the end), or -1.
        /// </summary>
        public int GetTokenIndexAt(int offset)
        {
            var tokens = Tokens;
            for (int i = 0; i < tokens.Count; i++)
            {
                if ((tokens[i].StartOffset <= offset && offset < tokens[i].EndOffset) || tokens[i].StartOffset == offset)
                {
                    return i;
                }
            }

            return -1;
        }

        public ITextSnapshotLine GetLineAt(int offset)
        {
            int low = 0;
            int high = m_lines.Count - 1;
            while (low < high)
            {
                int middle = (low + high + 1) / 2;
                if (m_lines[middle].StartOffset <= offset)
                {
                    low = middle;
                }
                else
                {
                    high = middle - 1;
                }
            }

            return m_lines[low];
        }

        private class TokenCollector : ILexerTarget
        {
            private readonly List<IToken> m_target;

            public TokenCollector(List<IToken> target)
            {
                m_target = target;
            }

            public bool OnTokenParsed(IToken token, ILexerContext context)
            {
                m_target.Add(token);
                return true;
            }

            public void OnPostParse(int endOffset)
            {
            }
        }

        private class TextSnapshotLine : ITextSnapshotLine
        {
            private readonly TextSnapshot m_snapshot;

            public TextSnapshotLine(TextSnapshot snapshot, int index, int startOffset, int endOffset)
            {
                m_snapshot = snapshot;
                Index = index;
                StartOffset = startOffset;
                EndOffset = endOffset;
            }

            public int Index { get; }

            public int StartOffset { get; }

            public int EndOffset { get; }

            public int Length => EndOffset - StartOffset;

            public string Text => m_snapshot.Text.Substring(StartOffset, Length);
        }
    }
}
