/*
 * Holds eighteen named per-force intermediate value lists for the axial compression check, each
 * read from the base CIntermediateResults at a fixed slot. It also holds one section
 * classification per force. The constructor passes the force count and the slot count to the base.
 * It separately allocates the classification array with one entry per force.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.CSASteelDesign.SectionClassifier;
   using Bentley.Structural.SteelDesign;

   internal class CAxialCompressionIntermediateResults09 : CIntermediateResults, IAxialCompressionIntermediateResults09
   {
      /// <summary>
      /// Slot indices 0 to 17 into the base collection. AXIAL_COMPRESSION_COUNT (18) must stay one
      /// more than the largest index, or the last lists cannot be reached.
      /// </summary>
      private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR = 0;
      private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT = 1;
      private const int AXIAL_COMPRESSION_FER = 2;
      private const int AXIAL_COMPRESSION_FET = 3;
      private const int AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING = 4;
      private const int AXIAL_COMPRESSION_KR = 5;
      private const int AXIAL_COMPRESSION_KT = 6;
      private const int AXIAL_COMPRESSION_LR = 7;
      private const int AXIAL_COMPRESSION_LT = 8;
      private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOR = 9;
      private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOT = 10;
      private const int AXIAL_COMPRESSION_AE = 11;
      private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING = 12;
      private const int AXIAL_COMPRESSION_FEZ = 13;
      private const int AXIAL_COMPRESSION_FE_FLEXURAL_TORSIONAL_BUCKLING = 14;
      private const int AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING = 15;
      private const int AXIAL_COMPRESSION_KS = 16;
      private const int AXIAL_COMPRESSION_LS = 17;
      private const int AXIAL_COMPRESSION_COUNT = 18;

      /// <summary>
      /// ForceCount sizes both the base lists and the classification array, so index i in each
      /// refers to the same force.
      /// </summary>
      public CAxialCompressionIntermediateResults09(int ForceCount)
         : base(ForceCount, AXIAL_COMPRESSION_COUNT)
      {
         // A new array of interface references starts with every entry null. Each entry stays null
         // until a caller assigns a classification for that force.
         mSectionClassification = new IAxialCompressionClass[ForceCount];
      }

      /// <summary>
      /// Returns the array itself, not a copy, so callers fill or replace entries in place.
      /// </summary>
      public IAxialCompressionClass[] SectionClassification { get { return mSectionClassification; } }

      /// <summary>
      /// Each property maps a name to its slot constant. Reordering the constants changes which
      /// stored list a name returns.
      /// </summary>
      public CIntermediateResultList lambdaFlexuralBucklingr { get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR]; } }
      public CIntermediateResultList lambdaFlexuralBucklingt { get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT]; } }
      public CIntermediateResultList Fer { get { return this[AXIAL_COMPRESSION_FER]; } }
      public CIntermediateResultList Fet { get { return this[AXIAL_COMPRESSION_FET]; } }
      public CIntermediateResultList nFlexuralBuckling { get { return this[AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING]; } }
      public CIntermediateResultList Kr { get { return this[AXIAL_COMPRESSION_KR]; } }
      public CIntermediateResultList Kt { get { return this[AXIAL_COMPRESSION_KT]; } }
      public CIntermediateResultList Lr { get { return this[AXIAL_COMPRESSION_LR]; } }
      public CIntermediateResultList Lt { get { return this[AXIAL_COMPRESSION_LT]; } }
      public CIntermediateResultList SlendernessRatior { get { return this[AXIAL_COMPRESSION_SLENDERNESS_RATIOR]; } }
      public CIntermediateResultList SlendernessRatiot { get { return this[AXIAL_COMPRESSION_SLENDERNESS_RATIOT]; } }
      public CIntermediateResultList Ae { get { return this[AXIAL_COMPRESSION_AE]; } }
      public CIntermediateResultList lambdaFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING]; } }
      public CIntermediateResultList Fez { get { return this[AXIAL_COMPRESSION_FEZ]; } }
      public CIntermediateResultList FeFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_FE_FLEXURAL_TORSIONAL_BUCKLING]; } }
      public CIntermediateResultList nFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING]; } }
      public CIntermediateResultList Ks { get { return this[AXIAL_COMPRESSION_KS]; } }
      public CIntermediateResultList Ls { get { return this[AXIAL_COMPRESSION_LS]; } }

      private IAxialCompressionClass[] mSectionClassification;
   }
}
