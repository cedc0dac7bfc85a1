/*
 * Holds fourteen per-force intermediate lists for the stability checks, read through the
 * CIntermediateResults indexer. The moment lists and the U2 values come in r and t pairs in slots
 * 0 to 7. SumCf, SumVfr, SumVft, Deltafr, Deltaft and StoryHeigth fill slots 8 to 13. The
 * constructor only fixes the slot count, and each property reads one slot.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.SteelDesign;
   internal class CStabilityIntermediateResults09 : CIntermediateResults, IStabilityIntermediateResults09
   {
      public CStabilityIntermediateResults09(int ForceCount) : base(ForceCount, STABILITY_COUNT)
      {
      }

      /// <summary>
      /// Mfr and Mft read slots 0 and 1, whose constants are named STABILITY_AMPLIFIED_MOMENTR and
      /// STABILITY_AMPLIFIED_MOMENTT.
      /// </summary>
      public CIntermediateResultList Mfr
      {
         get { return this[STABILITY_AMPLIFIED_MOMENTR]; }
      }
      public CIntermediateResultList Mft
      {
         get { return this[STABILITY_AMPLIFIED_MOMENTT]; }
      }

      public CIntermediateResultList Mfgr
      {
         get { return this[STABILITY_MFGR]; }
      }
      public CIntermediateResultList Mfgt
      {
         get { return this[STABILITY_MFGT]; }
      }
      /// <summary>
      /// Mftr and Mftt at 4 and 5 follow Mfgr and Mfgt at 2 and 3, each in its own list.
      /// </summary>
      public CIntermediateResultList Mftr
      {
         get { return this[STABILITY_MFTR]; }
      }
      public CIntermediateResultList Mftt
      {
         get { return this[STABILITY_MFTT]; }
      }
      public CIntermediateResultList U2r
      {
         get { return this[STABILITY_U2R]; }
      }
      public CIntermediateResultList U2t
      {
         get { return this[STABILITY_U2T]; }
      }

      public CIntermediateResultList SumCf
      {
         get { return this[STABILITY_SUMCF]; }
      }

      public CIntermediateResultList SumVfr
      {
         get { return this[STABILITY_SUMVFR]; }
      }

      public CIntermediateResultList SumVft
      {
         get { return this[STABILITY_SUMVFT]; }
      }

      public CIntermediateResultList Deltafr
      {
         get { return this[STABILITY_DELTAFR]; }
      }

      public CIntermediateResultList Deltaft
      {
         get { return this[STABILITY_DELTAFT]; }
      }

      public CIntermediateResultList StoryHeigth
      {
         get { return this[STABILITY_STORY_HEIGTH]; }
      }

      #region naming
      /// <summary>
      /// Slots 0 to 13 are contiguous, and STABILITY_COUNT is one past the last. Two constants with
      /// the same number would make two properties share one list.
      /// </summary>
      const int STABILITY_AMPLIFIED_MOMENTR = 0;
      const int STABILITY_AMPLIFIED_MOMENTT = 1;
      const int STABILITY_MFGR = 2;
      const int STABILITY_MFGT = 3;
      const int STABILITY_MFTR = 4;
      const int STABILITY_MFTT = 5;
      const int STABILITY_U2R = 6;
      const int STABILITY_U2T = 7;
      const int STABILITY_SUMCF = 8;
      const int STABILITY_SUMVFR = 9;
      const int STABILITY_SUMVFT = 10;
      const int STABILITY_DELTAFR = 11;
      const int STABILITY_DELTAFT = 12;
      const int STABILITY_STORY_HEIGTH = 13;
      const int STABILITY_COUNT = 14;
      #endregion
   }
}
