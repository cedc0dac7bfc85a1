/*
 * Stores the measured dimensions of an I-shaped section as read-only values fixed by the
 * constructor, and derives the rest on demand: the rb values, the thickest element, the clear
 * depth, and two shape tests against the length tolerance.
 */
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public struct SectionDimensionsInfo
    {
        /// <summary>
        /// The arguments are all doubles, so a swapped pair compiles silently; keep the call order
        /// in step with this signature.
        /// </summary>
        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot,
            double K1, double tw, double T)
        {
            D = d;
            this.bfTop = bfTop;
            this.bfBot = bfBot;
            this.tfTop = tfTop;
            this.tfBot = tfBot;
            KTop = kTop;
            KBot = kBot;
            this.tw = tw;
            this.K1 = K1;
            this.T = T;
        }

        public double D { get; private set; }

        public double tfTop { get; private set; }
        public double tfBot { get; private set; }

        public double bfTop { get; private set; }
        public double bfBot { get; private set; }

        public double KTop { get; private set; }
        public double KBot { get; private set; }

        public double K1 { get; private set; }

        public double tw { get; private set; }

        public double T { get; private set; }

        public double rbTop
        {
            get
            {
                // KTop less tfTop, clamped at zero: KTop 30 and tfTop 20 give 10, while KTop 15
                // gives 0 rather than -5.
                return System.Math.Max(KTop - tfTop, 0);
            }
        }
        public double rbBottom
        {
            get
            {
                return System.Math.Max(KBot - tfBot, 0);
            }
        }

        public double ThickestElement
        {
            get => System.Math.Max(tw, System.Math.Max(tfTop, tfBot));
        }

        public double ClearDepth
        {
            get
            {
                // Not clamped: D 400 with both K values 30 gives 340, and K values larger than
                // half of D give a negative result.
                return D - KTop - KBot;
            }
        }

        public bool IsBuiltUp
        {
            get
            {
                // Built up only when both rb values fall under the tolerance.
                return rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length;
            }
        }

        public bool SymmetricFlanges
        {
            get
            {
                // Both the thicknesses and the widths must match within the tolerance.
                return System.Math.Abs(tfTop - tfBot) < DesignTolerances.Length &&
                    System.Math.Abs(bfTop - bfBot) < DesignTolerances.Length;
            }
        }
    }
}
