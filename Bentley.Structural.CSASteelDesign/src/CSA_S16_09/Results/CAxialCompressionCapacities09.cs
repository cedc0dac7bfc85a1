/*
 * Holds three per-force compressive resistance lists: flexural buckling about two axes and
 * flexural-torsional buckling. Each property reads the base CCapacities at a fixed slot.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using SteelDesign;

   internal class CAxialCompressionCapacities09 : CCapacities, IAxialCompressionCapacities09
   {
      /// <summary>
      /// Slot indices passed to the base collection. AXIAL_COMPRESSION_COUNT must stay one more
      /// than the largest index.
      /// </summary>
      private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR = 0;
      private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT = 1;
      private const int AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING = 2;
      private const int AXIAL_COMPRESSION_COUNT = 3;

      public CAxialCompressionCapacities09(int ForceCount)
                  : base(ForceCount, AXIAL_COMPRESSION_COUNT)
      {

      }

      public CCapacityList CrFlexuralBucklingr { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR]; } }
      public CCapacityList CrFlexuralBucklingt { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT]; } }
      public CCapacityList CrFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING]; } }
   }
}
