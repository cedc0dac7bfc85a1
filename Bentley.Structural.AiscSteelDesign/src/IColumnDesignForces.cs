/*
 * Holds the column values Fy, Z, Ag, Pc and d, which cannot change after construction. The
 * rigid-frame joint passes them to Mpci in the order Z, Fy, Pc, Ag, and uses d as the depth in the
 * beams' Mv.
 */
#define AISC360P
#define AISC341P


namespace Bentley.Structural.AiscSteelDesign
{
    internal class CJointColumn : IJointColumn
    {
        public CJointColumn(double Fy, double Z, double Ag, double Pc, double d)
        {
            this.Fy = Fy;
            this.Z = Z;
            this.Ag = Ag;
            this.Pc = Pc;
            this.d = d;
        }
        public double Fy { get; private set; }
        public double Z { get; private set; }
        public double Ag { get; private set; }
        public double Pc { get; private set; }
        public double d { get; private set; }
    }
}
