/*
 * Extends the common force record with one extra stored value, Psd, which the wrapper reads and
 * writes as HydPress.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
    class CNORSOKForce : CForceBase, INORSOKForce
    {
        private double mPsd;

        public double Psd { get => mPsd; set => mPsd = value; }

    }
}
