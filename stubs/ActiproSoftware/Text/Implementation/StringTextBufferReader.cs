// Stand-in for Actipro SyntaxEditor's StringTextBufferReader (ActiproSoftware.Text.Implementation),
// which is not served: a buffer reader over a plain string.
namespace ActiproSoftware.Text.Implementation
{
    public class StringTextBufferReader : ITextBufferReader
    {
        private readonly string m_text;
        private int m_offset;

        public StringTextBufferReader(string text)
        {
            m_text = text ?? string.Empty;
        }

        public int Offset
        {
            get { return m_offset; }
            set { m_offset = value < 0 ? 0 : (value > m_text.Length ? m_text.Length : value); }
        }

        public bool IsAtEnd => m_offset == m_text.Length;

        public char Peek()
        {
            return IsAtEnd ? '\0' : m_text[m_offset];
        }

        public char Read()
        {
            return IsAtEnd ? '\0' : m_text[m_offset++];
        }

        public string GetSubstring(int offset, int length)
        {
            return m_text.Substring(offset, length);
        }
    }
}
