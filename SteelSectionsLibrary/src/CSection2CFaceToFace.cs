/*
 * Stores the dimensions of two channels set face to face, plus how they are connected, as a
 * built-up section whose shape is fixed as TwoCFaceToFace. Every value is set once by the
 * constructor and read back unchanged.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two channels face to face with a gap s between the flange tips.
    /// </summary>
    internal class CSection2CFaceToFace : CSectionBuiltUp, ISection2CFaceToFace
    {
        private double md;

        private double mbf;

        private double mtw;

        private double mtf;

        private double mk;

        private double mk1;

        private double ms;

        /// <summary>
        /// Kept as given; the class itself never reads it.
        /// </summary>
        private EFaceToFaceChannelConnection mConnection;

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double k => mk;

        public double k1 => mk1;

        public double s => ms;

        public EFaceToFaceChannelConnection Connection => mConnection;

        /// <summary>
        /// Values are stored without range checks; the base receives only the name and shape, and
        /// the section properties stay 0 until set.
        /// </summary>
        public CSection2CFaceToFace(string Name, double d, double bf, double tw, double tf, double k, double k1, double s, EFaceToFaceChannelConnection Connection)
            : base(Name, EShape.TwoCFaceToFace)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
            ms = s;
            mConnection = Connection;
        }
    }
}
