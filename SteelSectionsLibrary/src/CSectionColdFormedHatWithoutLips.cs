/*
 * Cold-formed hat holding five values, D, B, d, t and R, set once at construction and read back
 * unchanged; the shape is always ColdFormedHat.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed hat without lips.
    /// </summary>
    internal class CSectionColdFormedHatWithoutLips : CSection, ISectionColdFormedHatWithoutLips
    {
        private double mD;

        private double mB;

        private double md;

        private double mt;

        private double mR;

        public double D => mD;

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;

        /// <summary>
        /// Stores the values as given; section properties stay 0 in CSection until set.
        /// </summary>
        public CSectionColdFormedHatWithoutLips(string Name, double D, double B, double d, double t, double R)
            : base(Name, EShape.ColdFormedHat)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }
    }
}
