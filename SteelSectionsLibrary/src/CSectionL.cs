/*
 * Keeps the four dimensions of an angle from its constructor and exposes them read-only. The
 * CSection base holds the section properties under the Angle shape.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Angle with legs d and b.
    /// </summary>
    internal class CSectionL : CSection, ISectionL
    {
        private double md;

        private double mb;

        private double mt;

        private double mk;

        public double d => md;

        public double b => mb;

        public double t => mt;

        public double k => mk;

        public CSectionL(string Name, double d, double b, double t, double k)
            : base(Name, EShape.Angle)
        {
            md = d;
            mb = b;
            mt = t;
            mk = k;
        }
    }
}
