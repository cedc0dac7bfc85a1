using MathExtensions;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Material properties set while building and read after FinishedBuilding. Name can be read at
    /// any time.
    /// </summary>
    public class CMaterial : ImmutableAfterBuiltObject
    {
        private string mName;

        /// <summary>
        /// Elastic modulus E
        /// </summary>
        private double mE;

        /// <summary>
        /// Poisson's ratio Mu
        /// </summary>
        private double mMu;

        /// <summary>
        /// Shear modulus/Modulus of rigidity G.
        /// If not assigned, we calculate it from E and MU. This equation for G holds only for isotropic materials.
        /// </summary>
        private double? mG;

        public CMaterial(string Name)
        {
            mName = Name;
        }

        public string Name
        {
            get { return mName; }
        }

        public double E
        {
            get
            {
                CheckFullyBuilt();
                return mE;
            }

            set
            {
                CheckStillBuilding();
                mE = value;
            }
        }

        public double Mu
        {
            get
            {
                CheckFullyBuilt();
                return mMu;
            }
            set
            {
                CheckStillBuilding();
                mMu = value;
            }
        }

        public double G
        {
            get
            {
                CheckFullyBuilt();
                // An assigned G always wins, even when it is zero.
                if (mG != null)
                {
                    return mG.Value;
                }
                else if (MathEx.IsZero(Mu))
                {
                    // A zero Mu, including one never set, gives 0 rather than E / 2.
                    return (0.0);
                }
                else
                {
                    // G = E / (2(1 + Mu)); for example, E = 200000 and Mu = 0.3 give about 76923.
                    return (E / 2.0 / (1.0 + Mu));
                }
            }
            set
            {
                CheckStillBuilding();
                mG = value;
            }
        }
    }
}
