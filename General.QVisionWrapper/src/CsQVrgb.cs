using System.Runtime.InteropServices;

namespace General.QVisionWrapper
{
    /// <summary>
    /// A colour as the renderer reads it (QVrgb): one byte each for red, green and blue.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CsQVrgb
    {
        public byte red;
        public byte green;
        public byte blue;

        public override string ToString()
        {
            return "{" + red + ", " + green + ", " + blue + "}";
        }
    }
}
