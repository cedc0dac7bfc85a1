using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// Serves as a namespace for the result structs of a design code: each code's local design
    /// results class derives from it and nests the structs its result info writes for the engine.
    /// Sequential layout lets Marshal.SizeOf measure a derived class that is sequential too.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class MemberDesignResultStructs
    {
    }
}
