using NORSOK_N_004;
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
    public static class NORSOKSteelDesign
    {
        static CConfiguration mConfiguration = new CConfiguration();

        /// <summary>
        /// Each call returns a new code object. The wrapper keeps its own instance.
        /// </summary>
        public static INORSOK_N_004Code GetNORSOK_N_004Code()
        {
            return new CNORSOK_N_004Code();
        }

    }
}
