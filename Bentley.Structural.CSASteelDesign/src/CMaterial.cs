/*
 * Describes a CSA steel material with a thickness limit, two yield strengths and an ultimate
 * strength. It uses the inherited builder checks: setters work only while building and getters
 * only once built.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign
{
    public class CMaterial : Bentley.Structural.SteelDesign.CMaterial
    {
        public CMaterial(string Name) : base(Name)
        {
        }

        private double mt;
        public double ThicknessLimit
        {
            get
            {
                CheckFullyBuilt();
                return mt;
            }

            set
            {
                CheckStillBuilding();
                mt = value;
            }
        }

        /// <summary>
        /// Fy has no setter and returns the stored two-element array itself. Its elements are
        /// written through the returned reference, and the getter first requires CheckFullyBuilt to
        /// pass.
        /// </summary>
        private double[] mFy = new double[2] { 0, 0 };
        public double[] Fy
        {
            get
            {
                CheckFullyBuilt();
                return mFy;
            }
        }

        private double mFu;
        public double Fu
        {
            get
            {
                CheckFullyBuilt();
                return mFu;
            }

            set
            {
                CheckStillBuilding();
                mFu = value;
            }
        }
    }
}
