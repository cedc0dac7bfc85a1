/*
 * Two lipped cold-formed channels closed into a box, keeping five dimensions set once at
 * construction and read back unchanged; the shape is always ColdFormedCBox.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two lipped cold-formed channels closed into a box.
    /// </summary>
    internal class CSectionColdFormedCBox : CSection, ISectionColdFormedCBox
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
        /// No checks are made on the values, and the section properties from CSection stay 0 until
        /// assigned.
        /// </summary>
        public CSectionColdFormedCBox(string Name, double D, double B, double d, double t, double R)
            : base(Name, EShape.ColdFormedCBox)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }
    }
}
