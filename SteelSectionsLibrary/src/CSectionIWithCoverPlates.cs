namespace SteelSectionsLibrary
{
    /// <summary>
    /// I section with a top plate b1 x t1 and a bottom plate b2 x t2.
    /// </summary>
    internal class CSectionIWithCoverPlates : CSectionBuiltUp, ISectionIWithCoverPlates
    {
        private double md;

        private double mbf;

        private double mtw;

        private double mtf;

        private double mb1;

        private double mt1;

        private double mb2;

        private double mt2;

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double b1 => mb1;

        public double t1 => mt1;

        public double b2 => mb2;

        public double t2 => mt2;

        /// <summary>
        /// Each value is stored as passed, so a zero plate size stays zero rather than being
        /// rejected.
        /// </summary>
        public CSectionIWithCoverPlates(string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
            : base(Name, EShape.IWithCoverPlates)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mb1 = b1;
            mt1 = t1;
            mb2 = b2;
            mt2 = t2;
        }
    }
}
