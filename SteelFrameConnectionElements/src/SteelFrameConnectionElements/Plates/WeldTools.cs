/*
 * Converts between weld sizes counted in sixteenths of an inch and lengths in the global unit
 * system.
 */
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Plates
{
    public static class WeldTools
    {
        public static double WeldDToWeldSize(int WeldD)
        {
            return WeldD / 16.0 * GlobalUnitSystem.Length.In;
        }

        public static int WeldSizeToWeldD(double WeldSize)
        {
            // Rounds to the nearest sixteenth, so 0.3125 in gives 5.
            return Convert.ToInt32(Math.Round(WeldSize * 16.0 / GlobalUnitSystem.Length.In));
        }
    }
}
