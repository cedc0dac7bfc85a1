/*
 * Cold-formed Z holding D, B, t and R read-only. The public constructor fixes the shape as
 * ColdFormedZWithoutLips; the protected one lets a subclass reuse the four dimensions with its own
 * shape.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed Z without lips.
    /// </summary>
    internal class CSectionColdFormedZWithoutLips : CSection, ISectionColdFormedZWithoutLips
    {
        private double mD;

        private double mB;

        private double mt;

        private double mR;

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;

        /// <summary>
        /// Chains to the protected constructor so both paths store the dimensions the same way.
        /// </summary>
        public CSectionColdFormedZWithoutLips(string Name, double D, double B, double t, double R)
            : this(Name, D, B, t, R, EShape.ColdFormedZWithoutLips)
        {
        }

        /// <summary>
        /// Used by the lipped Z to report ColdFormedZWithLips instead of ColdFormedZWithoutLips.
        /// </summary>
        protected CSectionColdFormedZWithoutLips(string Name, double D, double B, double t, double R, EShape Shape)
            : base(Name, Shape)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }
    }
}
