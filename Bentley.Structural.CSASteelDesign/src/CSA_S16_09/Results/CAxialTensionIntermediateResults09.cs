/*
 * Holds two per-force intermediate value lists for the tension check, the slenderness ratio and
 * Ane, each read from a fixed slot of the base collection.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using SteelDesign;

   internal class CAxialTensionIntermediateResults09 : CIntermediateResults, IAxialTensionIntermediateResults09
   {
      /// <summary>
      /// Slot indices into the base collection. AXIAL_TENSION_COUNT must stay one more than the
      /// largest index.
      /// </summary>
      private const int AXIAL_TENSION_SLENDERNESS_RATIO = 0;
      private const int AXIAL_TENSION_ANE = 1;
      private const int AXIAL_TENSION_COUNT = 2;

      public CAxialTensionIntermediateResults09(int ForceCount)
         : base(ForceCount, AXIAL_TENSION_COUNT)
      {

      }

      public CIntermediateResultList SlendernessRatio { get { return this[AXIAL_TENSION_SLENDERNESS_RATIO]; } }
      public CIntermediateResultList Ane { get { return this[AXIAL_TENSION_ANE]; } }
   }
}
