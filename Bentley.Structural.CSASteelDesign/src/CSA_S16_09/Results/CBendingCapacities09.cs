/*
 * Holds four per-force moment resistance lists: laterally supported about two axes, laterally
 * unsupported, and corrected. Each one is read from a fixed slot of the base CCapacities.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using SteelDesign;

   internal class CBendingCapacities09 : CCapacities, IBendingCapacities09
   {
      /// <summary>
      /// Slot indices into the base collection. COUNT is passed to the base and must stay one more
      /// than the largest index.
      /// </summary>
      private const int MR_LATERALLY_SUPPORTED_R = 0;
      private const int MR_LATERALLY_SUPPORTED_T = 1;
      private const int MR_LATERALLY_UNSUPPORTED = 2;
      private const int MR_CORRECTED = 3;
      private const int COUNT = 4;

      public CBendingCapacities09(int ForceCount) : base(ForceCount, COUNT)
      {
      }

      public CCapacityList MrLaterallySupportedr { get { return this[MR_LATERALLY_SUPPORTED_R]; } }
      public CCapacityList MrLaterallySupportedt { get { return this[MR_LATERALLY_SUPPORTED_T]; } }
      public CCapacityList MrLaterallyUnsupported { get { return this[MR_LATERALLY_UNSUPPORTED]; } }
      public CCapacityList MrCorrected { get { return this[MR_CORRECTED]; } }
   }
}
