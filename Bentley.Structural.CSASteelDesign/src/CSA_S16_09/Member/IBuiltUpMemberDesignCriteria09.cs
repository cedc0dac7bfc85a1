/*
 * A settable bolt and weld layout for built-up members, exposed read-only through member design
 * criteria.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public interface IBuiltUpMemberDesignCriteria09
  {
    EBoltsAndWeldsDistribution BoltsAndWeldsDistribution { get; set; }
  }
}
