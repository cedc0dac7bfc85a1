/*
 * Holds two shear capacity lists, Vrr at slot 0 and Vrt at slot 1, reached through the inherited
 * indexer; the constructor passes the force count and the count of 2 to the base.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CShearCapacities14 : CCapacities, IShearCapacities14
    {
        #region Fields

        // Shear Capacities
        private const int SHEAR_VRR = 0;
        private const int SHEAR_VRT = SHEAR_VRR + 1;

        private const int SHEAR_COUNT = SHEAR_VRT + 1;

        #endregion

        #region Constructor

        public CShearCapacities14(int ForceCount) : base(ForceCount, SHEAR_COUNT)
        {
        }
        #endregion

        #region Properties

        public CCapacityList Vrr
        {
            get { return this[SHEAR_VRR]; }
        }

        public CCapacityList Vrt
        {
            get { return this[SHEAR_VRT]; }
        }

        #endregion
    }
}
