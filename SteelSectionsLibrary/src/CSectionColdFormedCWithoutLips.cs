/*
 * Cold-formed channel holding D, B, t and R read-only. The public constructor fixes the shape as
 * ColdFormedC; the protected one lets a subclass reuse the four dimensions under its own shape.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed channel without lips.
    /// </summary>
    internal class CSectionColdFormedCWithoutLips : CSection, ISectionColdFormedCWithoutLips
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
        public CSectionColdFormedCWithoutLips(string Name, double D, double B, double t, double R)
            : this(Name, D, B, t, R, EShape.ColdFormedC)
        {
        }

        /// <summary>
        /// Used by the lipped channel to report ColdFormedCWithLips instead of ColdFormedC.
        /// </summary>
        protected CSectionColdFormedCWithoutLips(string Name, double D, double B, double t, double R, EShape Shape)
            : base(Name, Shape)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }
    }
}
