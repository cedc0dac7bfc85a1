/*
 * Holds two per-force tensile resistance lists, for yielding and for rupture, each read from a
 * fixed slot of the base CCapacities.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using SteelDesign;
   
   internal class CAxialTensionCapacities09 : CCapacities, IAxialTensionCapacities09
   {
      /// <summary>
      /// Slot indices for the base collection. AXIAL_TENSION_COUNT must stay one more than the
      /// largest index.
      /// </summary>
      private const int AXIAL_TENSION_TR_YIELDING = 0;
      private const int AXIAL_TENSION_TR_RUPTURE = 1;
      private const int AXIAL_TENSION_COUNT = 2;

      public CAxialTensionCapacities09(int ForceCount): base(ForceCount, AXIAL_TENSION_COUNT)
      {
      }

      public CCapacityList TrYielding { get { return this[AXIAL_TENSION_TR_YIELDING]; } }
      public CCapacityList TrRupture { get { return this[AXIAL_TENSION_TR_RUPTURE]; } }
   }
}
