using DxfDrawing;

namespace GBConnectionDesign
{
    static class CoreExtensions
    {
        /// <summary>
        /// Formats a quantity with the same routine used for DXF drawing text.
        /// </summary>
        public static string ToSmartString(this Bentley.Structural.Units.Quantity value)
        {
            return value.ToSmartStringDXF();
        }
    }
}
