using System;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// What a brace derives from its angle (degrees from the beam) and its connection to the gusset.
    /// </summary>
    public partial class TBrace
    {
        private const double WhitmoreSpread = 30.0;

        public Definitions.Elements.RSectionDimentionsInfo SectionDimentions => Section == null ? null : new Definitions.Elements.RSectionDimentionsInfo(Section);

        public double TanAngle => Math.Tan(Angle * Math.PI / 180.0);

        public double CosAngle => Math.Cos(Angle * Math.PI / 180.0);

        public double SinAngle => Math.Sin(Angle * Math.PI / 180.0);

        /// <summary>
        /// The Whitmore section of the brace's connection to the gusset: the bolt lines' width
        /// widened by the connection's length times tan 30° on each side. The brace carries no
        /// outline of the gusset, so the whole width is taken in the gusset (First) and none in
        /// the support (Second) or the beam (Third).
        /// </summary>
        public void CalculateWithmoreLengths(out double First, out double Second, out double Third)
        {
            double width = 0.0, length = 0.0;
            if (GussetPlate != null)
            {
                width = Math.Max(GussetPlate.ncol - 1, 0) * GussetPlate.SpaH;
                length = Math.Max(GussetPlate.nrow - 1, 0) * GussetPlate.SpaV;
            }
            First = width + 2.0 * length * Math.Tan(WhitmoreSpread * Math.PI / 180.0);
            Second = 0.0;
            Third = 0.0;
        }
    }
}
