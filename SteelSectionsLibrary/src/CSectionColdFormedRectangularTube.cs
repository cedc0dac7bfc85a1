/*
 * Cold-formed rectangular tube holding D, B, t and R set once at construction; the shape is always
 * ColdFormedRectangularTube and no subclass can change it.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed rectangular tube.
    /// </summary>
    internal class CSectionColdFormedRectangularTube : CSection, ISectionColdFormedRectangularTube
    {
        private double mD;

        private double mB;

        private double mt;

        private double mR;

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;

        public CSectionColdFormedRectangularTube(string Name, double D, double B, double t, double R)
            : base(Name, EShape.ColdFormedRectangularTube)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }
    }
}
