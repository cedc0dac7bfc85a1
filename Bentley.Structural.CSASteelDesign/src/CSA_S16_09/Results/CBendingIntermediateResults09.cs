/*
 * Holds the per-force intermediate bending values for one design check. There are seventeen lists,
 * reached through the CIntermediateResults indexer, and three classification arrays. The
 * constructor hands the base both the force count and COUNT. Each list property reads one fixed
 * slot, so a property and its constant must stay paired. The flange, web and section
 * classifications are kept as plain IFlexuralCompressionClass arrays outside the indexed slots.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.CSASteelDesign.SectionClassifier;
   using SteelDesign;
   internal class CBendingIntermediateResults09 : CIntermediateResults, IBendingIntermediateResults09
   {
      /// <summary>
      /// Each of the three arrays gets one element per force, matching the force count handed to
      /// the base. Elements start null until a classification object is stored in them.
      /// </summary>
      public CBendingIntermediateResults09(int ForceCount) : base(ForceCount, COUNT)
      {
         mFlangeClassification = new IFlexuralCompressionClass[ForceCount];
         mWebClassification = new IFlexuralCompressionClass[ForceCount];
         mSectionClassification = new IFlexuralCompressionClass[ForceCount];
      }

      /// <summary>
      /// Returns the array itself, not a copy, so callers read and fill its entries in place; the
      /// same holds for the web and section arrays.
      /// </summary>
      public IFlexuralCompressionClass[] FlangeClassification
      {
         get { return mFlangeClassification; }
      }

      public IFlexuralCompressionClass[] WebClassification
      {
         get { return mWebClassification; }
      }

      public IFlexuralCompressionClass[] SectionClassification
      {
         get { return mSectionClassification; }
      }

      private readonly IFlexuralCompressionClass[] mFlangeClassification;
      private readonly IFlexuralCompressionClass[] mWebClassification;
      private readonly IFlexuralCompressionClass[] mSectionClassification;

      #region IBendingIntermediateResults Members

      /// <summary>
      /// Each list property below is a plain read of the slot named by its constant and stores
      /// nothing of its own.
      /// </summary>
      public CIntermediateResultList LbTop
      {
         get { return this[LBTOP]; }
      }

      public CIntermediateResultList LbBot
      {
         get { return this[LBBOT]; }
      }

      public CIntermediateResultList Mu
      {
         get { return this[M_U]; }
      }

      public CIntermediateResultList Myr
      {
         get { return this[M_YR]; }
      }

      public CIntermediateResultList Lyr
      {
         get { return this[L_YR]; }
      }

      public CIntermediateResultList Lu
      {
         get { return this[L_U]; }
      }

      public CIntermediateResultList rt
      {
         get { return this[R_T]; }
      }

      public CIntermediateResultList betax
      {
         get { return this[BETA_X]; }
      }

      public CIntermediateResultList omega2
      {
         get { return this[OMEGA_2]; }
      }

      public CIntermediateResultList omega3
      {
         get { return this[OMEGA_3]; }
      }

      public CIntermediateResultList Myer
      {
         get { return this[M_YER]; }
      }

      public CIntermediateResultList Myet
      {
         get { return this[M_YET]; }
      }

      public CIntermediateResultList Mpr
      {
         get { return this[M_PR]; }
      }

      public CIntermediateResultList Mpt
      {
         get { return this[M_PT]; }
      }

      public CIntermediateResultList Ser
      {
         get { return this[S_ER]; }
      }

      public CIntermediateResultList Set
      {
         get { return this[S_ET]; }
      }

      public CIntermediateResultList Itc
      {
         get { return this[I_TC]; }
      }
      #endregion

      #region naming
      /// <summary>
      /// Slots run from 0 to 16 without gaps, and COUNT is one past the last. A new list takes 17,
      /// and COUNT becomes 18.
      /// </summary>
      const int LBTOP = 0;
      const int LBBOT = 1;
      const int M_U = 2;
      const int M_YR = 3;
      const int L_YR = 4;
      const int L_U = 5;
      const int R_T = 6;
      const int BETA_X = 7;
      const int OMEGA_2 = 8;
      const int OMEGA_3 = 9;
      const int M_YER = 10;
      const int M_YET = 11;
      const int M_PR = 12;
      const int M_PT = 13;
      const int S_ER = 14;
      const int S_ET = 15;
      const int I_TC = 16;
      const int COUNT = 17;			
      #endregion
   }
}
