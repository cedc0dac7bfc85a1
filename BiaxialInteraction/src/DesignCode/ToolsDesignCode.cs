/*
 * Provides fixed catalogues of reinforcing bars. Each method builds a new array of Bar objects,
 * each given a designation string, a length and an area scaled by a unit constant from
 * BiaxialUnits.Base. Every call returns a fresh array, so changing one result does not affect
 * later calls.
 */
using BiaxialInteraction.Sections;

namespace BiaxialInteraction.DesignCode
{
    public static class ToolsDesignCode
    {
        /// <summary>
        /// Eleven US designations from #3 to #18, in inches and square inches, ordered by size; for
        /// example index 5 is #8, built from 1.0 inch and 0.79 square inches.
        /// </summary>
        public static Bar[] CreateBarsUS()
        {
            var bars = new Bar[11];
            var length = BiaxialUnits.Base.Length.Inch;
            var area = BiaxialUnits.Base.Area.Inch2;

            bars[0] = new Bar("#3", 0.375 * length, 0.11 * area);
            bars[1] = new Bar("#4", 0.5 * length, 0.20 * area);
            bars[2] = new Bar("#5", 0.625 * length, 0.31 * area);
            bars[3] = new Bar("#6", 0.75 * length, 0.44 * area);
            bars[4] = new Bar("#7", 0.875 * length, 0.60 * area);
            bars[5] = new Bar("#8", 1.0 * length, 0.79 * area);
            bars[6] = new Bar("#9", 1.128 * length, 1.00 * area);
            bars[7] = new Bar("#10", 1.270 * length, 1.27 * area);
            bars[8] = new Bar("#11", 1.41 * length, 1.56 * area);
            bars[9] = new Bar("#14", 1.693 * length, 2.25 * area);
            bars[10] = new Bar("#18", 2.257 * length, 4.00 * area);

            return bars;
        }

        /// <summary>
        /// Twelve metric sizes named by their millimetre value, with lengths in millimetres and
        /// areas in square millimetres; for example "20" gets 20 mm and 314 mm².
        /// </summary>
        public static Bar[] CreateBarsEuropean()
        {
            var bars = new Bar[12];
            var length = BiaxialUnits.Base.Length.Millimeter;
            var area = BiaxialUnits.Base.Area.Millimeter2;

            bars[0] = new Bar("6", 6 * length, 28.3 * area);
            bars[1] = new Bar("8", 8 * length, 50.3 * area);
            bars[2] = new Bar("10", 10 * length, 78.5 * area);
            bars[3] = new Bar("12", 12 * length, 113 * area);
            bars[4] = new Bar("14", 14 * length, 154 * area);
            bars[5] = new Bar("16", 16 * length, 201 * area);
            bars[6] = new Bar("20", 20 * length, 314 * area);
            bars[7] = new Bar("25", 25 * length, 491 * area);
            bars[8] = new Bar("28", 28 * length, 616 * area);
            bars[9] = new Bar("32", 32 * length, 804 * area);
            bars[10] = new Bar("40", 40 * length, 1257 * area);
            bars[11] = new Bar("50", 50 * length, 1963 * area);

            return bars;
        }

        /// <summary>
        /// Builds the same twelve names and values as CreateBarsEuropean, but as a separate list in
        /// the code, so an edit to one list is not seen by the other.
        /// </summary>
        public static Bar[] CreateBarsAustralian()
        {
            var bars = new Bar[12];
            var length = BiaxialUnits.Base.Length.Millimeter;
            var area = BiaxialUnits.Base.Area.Millimeter2;

            bars[0] = new Bar("6", 6 * length, 28.3 * area);
            bars[1] = new Bar("8", 8 * length, 50.3 * area);
            bars[2] = new Bar("10", 10 * length, 78.5 * area);
            bars[3] = new Bar("12", 12 * length, 113 * area);
            bars[4] = new Bar("14", 14 * length, 154 * area);
            bars[5] = new Bar("16", 16 * length, 201 * area);
            bars[6] = new Bar("20", 20 * length, 314 * area);
            bars[7] = new Bar("25", 25 * length, 491 * area);
            bars[8] = new Bar("28", 28 * length, 616 * area);
            bars[9] = new Bar("32", 32 * length, 804 * area);
            bars[10] = new Bar("40", 40 * length, 1257 * area);
            bars[11] = new Bar("50", 50 * length, 1963 * area);

            return bars;
        }
    }
}
