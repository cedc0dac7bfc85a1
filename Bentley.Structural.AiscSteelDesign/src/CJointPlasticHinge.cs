/*
 * Holds the plastic-hinge values Lh, Sh and Vg, which cannot change after construction. The
 * rigid-frame joint reads them to work out a beam's Vh1, Vh2 and Mv.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    internal class CJointPlasticHinge : IJointPlasticHinge
    {
        public CJointPlasticHinge(double Lh, double Sh, double Vg)
        {
            this.Lh = Lh;
            this.Sh = Sh;
            this.Vg = Vg;
        }

        public double Lh { get; private set; }

        public double Sh { get; private set; }

        public double Vg { get; private set; }
    }
}
