/*
 * Box section whose four dimensions are fixed at construction and exposed read-only; its shape is
 * always Box, and its section properties are left to the base CSection.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Box section of height H and width B.
    /// </summary>
    internal class CSectionBox : CSection, ISectionBox
    {
        private double mH;

        private double mB;

        private double mtf;

        private double mtw;

        public double H => mH;

        public double B => mB;

        public double tf => mtf;

        public double tw => mtw;

        public CSectionBox(string Name, double H, double B, double tf, double tw)
            : base(Name, EShape.Box)
        {
            mH = H;
            mB = B;
            mtf = tf;
            mtw = tw;
        }
    }
}
