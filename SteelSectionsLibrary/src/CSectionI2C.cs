/*
 * Stores the dimensions of two back-to-back channels and the gap between them. The constructor
 * sets them once and they are exposed read-only, while the CSectionBuiltUp base tags the section
 * as I2C and carries the built-up data.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two channels back to back with a clear gap s between the webs.
    /// </summary>
    internal class CSectionI2C : CSectionBuiltUp, ISectionI2C
    {
        private double md;

        private double mbf;

        private double mtw;

        private double mtf;

        private double mk;

        private double mk1;

        private double ms;

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double k => mk;

        public double k1 => mk1;

        public double s => ms;

        /// <summary>
        /// Values are kept exactly as passed, with no range or consistency check.
        /// </summary>
        public CSectionI2C(string Name, double d, double bf, double tw, double tf, double k, double k1, double s)
            : base(Name, EShape.I2C)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
            ms = s;
        }
    }
}
