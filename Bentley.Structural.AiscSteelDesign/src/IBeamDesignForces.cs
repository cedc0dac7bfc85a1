/*
 * Holds the beam values Fy, Ry and Z, which cannot change after construction. The rigid-frame
 * joint reads them to work out a beam's Mpr, Vh1 and Vh2.
 */
#define AISC360P
#define AISC341P


namespace Bentley.Structural.AiscSteelDesign
{
    internal class CJointBeam : IJointBeam
    {
        public CJointBeam(double Fy, double Ry, double Z)
        {
            this.Fy = Fy;
            this.Ry = Ry;
            this.Z = Z;
        }

        public double Fy { get; private set; }
        public double Ry { get; private set; }
        public double Z { get; private set; }
    }
}
