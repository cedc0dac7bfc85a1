/*
 * Two lipless cold-formed channels back to back, holding D, B, t and R set once at construction;
 * the shape is always ColdFormedI2CWithoutLips and no subclass can change it.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two cold-formed channels without lips, back to back.
    /// </summary>
    internal class CSectionColdFormedI2CWithoutLips : CSection, ISectionColdFormedI2CWithoutLips
    {
        private double mD;

        private double mB;

        private double mt;

        private double mR;

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;

        public CSectionColdFormedI2CWithoutLips(string Name, double D, double B, double t, double R)
            : base(Name, EShape.ColdFormedI2CWithoutLips)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }
    }
}
