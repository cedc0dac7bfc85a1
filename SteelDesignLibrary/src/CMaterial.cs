/*
 * A named material holding E and Mu. G returns an explicitly set value if there is one, otherwise
 * it is derived from E and Mu.
 */
using MathExtensions;

namespace SteelDesignLibrary
{
    public class CMaterial : IMaterial
    {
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
            get { return mE; }
            set { mE = value; }
        }
        public double Mu
        {
            get { return mMu; }
            set { mMu = value; }
        }
        public double G
        {
            get
            {
                if (mG.HasValue)
                    return mG.Value;

                // With Mu zero (per MathEx.IsZero), G is reported as 0 rather than E/2.
                if (MathEx.IsZero(Mu))
                    return 0.0;

                // E = 200000 and Mu = 0.3 give 200000 / 2 / 1.3 ≈ 76923.
                return E / 2.0 / (1.0 + Mu);
            }
            set { mG = value; }
        }

        private string mName;
        private double mE;
        private double mMu;
        private double? mG;
    }
}
