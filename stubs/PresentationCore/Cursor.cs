// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a mouse pointer, from a cursor file's bytes or one of the system's by name; it is never shown.
using System.IO;

namespace System.Windows.Input
{
    public sealed class Cursor
    {
        private readonly byte[] m_file;
        private readonly string m_name;

        public Cursor(Stream cursorStream)
        {
            var copy = new MemoryStream();
            cursorStream.CopyTo(copy);
            m_file = copy.ToArray();
            m_name = "Custom";
        }

        internal Cursor(string name)
        {
            m_name = name;
        }

        public override string ToString() => m_name;
    }
}
