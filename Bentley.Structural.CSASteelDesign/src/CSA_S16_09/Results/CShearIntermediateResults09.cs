/*
 * Holds five per-force intermediate shear lists, Fst, kvt, kat, Fcrit and Fcret, reached through
 * the CIntermediateResults indexer at slots 0 to 4.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.SteelDesign;
   internal class CShearIntermediateResults09 : CIntermediateResults, IShearIntermediateResults09
   {
      public CShearIntermediateResults09(int ForceCount) : base(ForceCount, SHEAR_COUNT)
      {
      }
      public CIntermediateResultList Fst
      {
         get { return this[SHEAR_FST]; }
      }
      public CIntermediateResultList kvt
      {
         get { return this[SHEAR_KVT]; }
      }
      public CIntermediateResultList kat
      {
         get { return this[SHEAR_KAT]; }
      }
      public CIntermediateResultList Fcrit
      {
         get { return this[SHEAR_FCRIT]; }
      }
      public CIntermediateResultList Fcret
      {
         get { return this[SHEAR_FCRET]; }
      }

      #region naming
      /// <summary>
      /// SHEAR_COUNT, 5, is handed to the base and must stay one above the highest slot. A sixth
      /// list would take slot 5 and raise the count to 6.
      /// </summary>
      const int SHEAR_FST = 0;
      const int SHEAR_KVT = 1;
      const int SHEAR_KAT = 2;
      const int SHEAR_FCRIT = 3;
      const int SHEAR_FCRET = 4;
      const int SHEAR_COUNT = 5;
      #endregion
   }
}
