namespace SteelSectionsLibrary
{
    /// <summary>
    /// Rolled I section.
    /// </summary>
    internal class CSectionI : CSection, ISectionI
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
        /// Takes the values as given, without checking them.
        /// </summary>
        public CSectionI(string Name, double d, double bf, double tw, double tf, double k, double k1)
            : base(Name, EShape.I)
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
