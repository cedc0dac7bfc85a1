/*
 * Holds three flags for CSA S16-14 single-angle member design as plain properties with no
 * validation.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Member
{
   public class CSingleAngleMemberDesignCriteria : ISingleAngleMemberDesignCriteria14
   {
      /// <summary>
      /// Eccentricity is considered unless a caller sets this to false; the other two flags start
      /// as false.
      /// </summary>
      private bool mConsiderEccentricity = true;
      private bool mIsPlanarTruss;
      private bool mIsShortLegConnected;

      public bool ConsiderEccentricity
      {
         get => mConsiderEccentricity;
         set => mConsiderEccentricity = value;
      }

      public bool IsPlanarTruss
      {
         get => mIsPlanarTruss;
         set => mIsPlanarTruss = value;
      }

      public bool IsShortLegConnected
      {
         get => mIsShortLegConnected;
         set => mIsShortLegConnected = value;
      }
   }
}
