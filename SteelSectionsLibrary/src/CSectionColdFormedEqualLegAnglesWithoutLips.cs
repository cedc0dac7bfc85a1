/*
 * Cold-formed equal-leg angle holding B, t and R read-only. The public constructor fixes the shape
 * as ColdFormedEqualLegAnglesWithoutLips; the protected one lets a subclass keep these values
 * under another shape.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed equal-leg angle without lips.
    /// </summary>
    internal class CSectionColdFormedEqualLegAnglesWithoutLips : CSection, ISectionColdFormedEqualLegAnglesWithoutLips
    {
        private double mB;

        private double mt;

        private double mR;

        public double B => mB;

        public double t => mt;

        public double R => mR;

        /// <summary>
        /// Chains to the protected constructor, so only one place stores the dimensions.
        /// </summary>
        public CSectionColdFormedEqualLegAnglesWithoutLips(string Name, double B, double t, double R)
            : this(Name, B, t, R, EShape.ColdFormedEqualLegAnglesWithoutLips)
        {
        }

        /// <summary>
        /// The lipped angle comes in here with its own shape.
        /// </summary>
        protected CSectionColdFormedEqualLegAnglesWithoutLips(string Name, double B, double t, double R, EShape Shape)
            : base(Name, Shape)
        {
            mB = B;
            mt = t;
            mR = R;
        }
    }
}
