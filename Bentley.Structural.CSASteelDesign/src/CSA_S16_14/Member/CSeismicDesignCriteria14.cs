
/*
 * Holds the seismic design inputs for a CSA S16-14 member as plain settable properties with no
 * validation: the Rd value, the member type and two spectral acceleration ratios.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Member
{
   public class CSeismicDesignCriteria14 : ISeismicDesignCriteria14
   {
      private double? mRd;
      private double mShortPeriodSpectralAccelerationRatio;
      private double mOneSecondSpectralAccelerationRatio;
      private EMemberType mMemberType;

      public double? Rd
      {
         // The getter never returns null. An unset or null-assigned Rd reads as 1.0, while the
         // stored field stays null.
         get => mRd ?? 1.0;
         set => mRd = value;
      }

      public EMemberType MemberType
      {
         get => mMemberType;
         set => mMemberType = value;
      }

      public double ShortPeriodSpectralAccelerationRatio
      {
         get => mShortPeriodSpectralAccelerationRatio;
         set => mShortPeriodSpectralAccelerationRatio = value;
      }

      public double OneSecondSpectralAccelerationRatio
      {
         get => mOneSecondSpectralAccelerationRatio;
         set => mOneSecondSpectralAccelerationRatio = value;
      }
   }
}
