using System.IO;
using System.Text;

namespace Bentley.LorneRia.Import
{
    /// <summary>
    /// Reads the frame-model file: little-endian numbers as BinaryReader reads them, and text kept
    /// in fixed-length fields of single-byte characters.
    /// </summary>
    internal class MultiframeBinaryReader : BinaryReader
    {
        // Single-byte text; units such as "cm²" keep their superscripts.
        private static readonly Encoding TextEncoding = Encoding.GetEncoding("iso-8859-1");

        public MultiframeBinaryReader(Stream input) : base(input)
        {
        }

        /// <summary>
        /// Reads a field of length bytes. The text ends at the first zero byte; the rest of the
        /// field is padding.
        /// </summary>
        public string ReadString(int length)
        {
            byte[] field = ReadBytes(length);
            int end = System.Array.IndexOf(field, (byte)0);
            return TextEncoding.GetString(field, 0, end < 0 ? field.Length : end);
        }
    }
}
