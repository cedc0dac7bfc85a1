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

        /// <summary>
        /// A plain number (a factor or a count) as the equation logs print it.
        /// </summary>
        public static string ToSmartString(this double value)
        {
            return General.Core.DoubleExtension.ToSmartString(value, General.Core.DataType.Double);
        }
    }
}
