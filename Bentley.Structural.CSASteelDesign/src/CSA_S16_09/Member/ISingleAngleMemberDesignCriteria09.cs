/*
 * Three true-or-false switches for single-angle members, exposed read-only from member design
 * criteria.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public interface ISingleAngleMemberDesignCriteria09
  {
    bool ConsiderEccentricity { get; set; }

    bool IsPlanarTruss { get; set; }

    bool IsShortLegConnected { get; set; }
  }
}
