/*
 * Seismic inputs for each member: a nullable Rd, the member's role, and two spectral acceleration
 * ratios, reached through member design criteria.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public interface ISeismicDesignCriteria09
  {
    double? Rd { get; set; }

    EMemberType MemberType { get; set; }

    double ShortPeriodSpectralAccelerationRatio { get; set; }

    double OneSecondSpectralAccelerationRatio { get; set; }
  }
}
