// Stand-in for Actipro SyntaxEditor's snapshot reader (ActiproSoftware.Text.Implementation), which is
// not served: a cursor over a snapshot's text, and its buffer reader. Reading past either end gives
// '\0' and stays there.
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Implementation
{
    public class TextSnapshotReader : ITextSnapshotReader, ITextBufferReader
    {
        private readonly TextSnapshot m_snapshot;
        private int m_offset;

        public TextSnapshotReader(TextSnapshot snapshot, int offset)
        {
            m_snapshot = snapshot;
            Offset = offset;
        }

        public ITextSnapshot Snapshot => m_snapshot;

        public ITextBufferReader BufferReader => this;

        private string Text => m_snapshot.Text;

        public int Offset
        {
            get { return m_offset; }
            set { m_offset = value < 0 ? 0 : (value > Text.Length ? Text.Length : value); }
        }

        public TextPosition Position => m_snapshot.OffsetToPosition(m_offset);

        public bool IsAtSnapshotStart => m_offset == 0;

        public bool IsAtSnapshotEnd => m_offset == Text.Length;

        public bool IsAtSnapshotLineStart => m_offset == 0 || Text[m_offset - 1] == '\n';

        public bool IsAtSnapshotLineEnd => m_offset == Text.Length || Text[m_offset] == '\n';

        public IToken Token
        {
            get
            {
                int index = m_snapshot.GetTokenIndexAt(m_offset);
                return index < 0 ? null : m_snapshot.Tokens[index];
            }
        }

        public string TokenText
        {
            get
            {
                var token = Token;
                return token == null ? null : Text.Substring(token.StartOffset, token.Length);
            }
        }

        public IToken PeekTokenReverse()
        {
            int index = m_offset == 0 ? -1 : m_snapshot.GetTokenIndexAt(m_offset - 1);
            return index < 0 ? null : m_snapshot.Tokens[index];
        }

        public IToken ReadTokenReverse()
        {
            var token = PeekTokenReverse();
            if (token != null)
            {
                m_offset = token.StartOffset;
            }

            return token;
        }

        public bool IsAtEnd => IsAtSnapshotEnd;

        public char Peek()
        {
            return PeekCharacter();
        }

        public char Read()
        {
            return ReadCharacter();
        }

        public char PeekCharacter()
        {
            return IsAtSnapshotEnd ? '\0' : Text[m_offset];
        }

        public char ReadCharacter()
        {
            return IsAtSnapshotEnd ? '\0' : Text[m_offset++];
        }

        public char PeekCharacterReverse()
        {
            return IsAtSnapshotStart ? '\0' : Text[m_offset - 1];
        }

        public char ReadCharacterReverse()
        {
            return IsAtSnapshotStart ? '\0' : Text[--m_offset];
        }

        public void GoToCurrentSnapshotLineStart()
        {
            m_offset = m_snapshot.GetLineAt(m_offset).StartOffset;
        }

        public void GoToCurrentSnapshotLineEnd()
        {
            m_offset = m_snapshot.GetLineAt(m_offset).EndOffset;
        }

        /// <summary>
        /// On the first line this goes to the snapshot start.
        /// </summary>
        public void GoToPreviousSnapshotLineEnd()
        {
            var line = m_snapshot.GetLineAt(m_offset);
            m_offset = line.Index == 0 ? 0 : m_snapshot.Lines[line.Index - 1].EndOffset;
        }

        /// <summary>
        /// On the last line this goes to the snapshot end.
        /// </summary>
        public void GoToNextSnapshotLineStart()
        {
            var line = m_snapshot.GetLineAt(m_offset);
            m_offset = line.Index + 1 < m_snapshot.Lines.Count ? m_snapshot.Lines[line.Index + 1].StartOffset : Text.Length;
        }

        public string GetSubstring(int offset, int length)
        {
            return Text.Substring(offset, length);
        }
    }
}
