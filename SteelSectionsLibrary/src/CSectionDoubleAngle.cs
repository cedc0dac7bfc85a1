/*
 * Holds the dimensions and leg arrangement of a double-angle section. The constructor sets them
 * once and they are only read afterwards, while the section properties and built-up data come from
 * the CSectionBuiltUp base.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two angles back to back with a gap s.
    /// </summary>
    internal class CSectionDoubleAngle : CSectionBuiltUp, ISectionDoubleAngle
    {
        private double md;

        private double mb;

        private double mt;

        private double ms;

        private double mk;

        private ELegsBackToBack mLegsBackToBack;

        public double d => md;

        public double b => mb;

        public double t => mt;

        public double s => ms;

        public double k => mk;

        public ELegsBackToBack LegsBackToBack => mLegsBackToBack;

        /// <summary>
        /// Stores each argument unchanged without checking it, and registers the shape with the
        /// base as DoubleAngle.
        /// </summary>
        public CSectionDoubleAngle(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack)
            : base(Name, EShape.DoubleAngle)
        {
            md = d;
            mb = b;
            mt = t;
            ms = s;
            mk = k;
            mLegsBackToBack = LegsBackToBack;
        }
    }
}
