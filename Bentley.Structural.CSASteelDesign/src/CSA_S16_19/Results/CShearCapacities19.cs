/*
 * Holds the two shear capacities of the CSA S16-19 check, Vrr at slot 0 and Vrt at slot 1, in the
 * CCapacities base. Each getter casts the indexer's entry to CCapacityList.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CShearCapacities19 : CCapacities, IShearCapacities19, ICapacities
  {
    private const int SHEAR_VRR = 0;
    private const int SHEAR_VRT = 1;
    private const int SHEAR_COUNT = 2;

    public CShearCapacities19(int ForceCount) : base(ForceCount, SHEAR_COUNT)
    { }

    #region IShearCapacities19 Members

    public CCapacityList Vrr
    {
      get { return (CCapacityList)this[SHEAR_VRR]; }
    }

    public CCapacityList Vrt
    {
      get { return (CCapacityList)this[SHEAR_VRT]; }
    }

    #endregion
  }
}
