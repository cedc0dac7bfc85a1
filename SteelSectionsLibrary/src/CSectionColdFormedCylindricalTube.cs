/*
 * Cold-formed round tube holding two values, D and t, set once at construction, with the shape
 * fixed as ColdFormedCylindricalTube.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed round tube.
    /// </summary>
    internal class CSectionColdFormedCylindricalTube : CSection, ISectionColdFormedCylindricalTube
    {
        private double mD;

        private double mt;

        public double D => mD;

        public double t => mt;

        public CSectionColdFormedCylindricalTube(string Name, double D, double t)
            : base(Name, EShape.ColdFormedCylindricalTube)
        {
            mD = D;
            mt = t;
        }
    }
}
