/*
 * Holds two per-force shear capacity lists, Vrr in slot 0 and Vrt in slot 1, read through the
 * CCapacities indexer; SHEAR_COUNT tells the base to reserve two slots.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.SteelDesign;
   internal class CShearCapacities09 : CCapacities, IShearCapacities09
   {
      public CShearCapacities09(int ForceCount) : base(ForceCount, SHEAR_COUNT)
      {
      }
      public CCapacityList Vrr
      {
         get { return this[SHEAR_VRR]; }
      }
      public CCapacityList Vrt
      {
         get { return this[SHEAR_VRT]; }
      }
      #region naming
      const int SHEAR_VRR = 0;
      const int SHEAR_VRT = 1;
      const int SHEAR_COUNT = 2;

      #endregion
   }
}
