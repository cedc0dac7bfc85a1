/*
 * Stores the six dimensions of a tee from its constructor and exposes them read-only. The CSection
 * base holds the name, the Tee shape and the section properties.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Tee.
    /// </summary>
    internal class CSectionT : CSection, ISectionT
    {
        private double md;

        private double mbf;

        private double mtw;

        private double mtf;

        private double mk;

        private double mk1;

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double k => mk;

        public double k1 => mk1;

        /// <summary>
        /// No value is validated or derived here; each is stored as passed.
        /// </summary>
        public CSectionT(string Name, double d, double bf, double tw, double tf, double k, double k1)
            : base(Name, EShape.Tee)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
        }
    }
}
