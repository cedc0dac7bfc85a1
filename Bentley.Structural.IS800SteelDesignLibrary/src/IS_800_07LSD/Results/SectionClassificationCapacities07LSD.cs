using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A helper class to store the captity results.
  /// </summary>
  internal class SectionClassificationCapacities07LSD : CCapacities, ICapacities, ISectionClassificaionCapacities07LSD
  {
    /// <summary>
    /// One capacity list for the flange slenderness limit and one for the web. SEC_CLASS_COUNT must
    /// stay one past the last index.
    /// </summary>
    private const int SEC_CLASS_FLANGE_SLENDERLIMIT = 0;
    private const int SEC_CLASS_WEB_SLENDERLIMIT = 1;
    private const int SEC_CLASS_COUNT = 2;

    public SectionClassificationCapacities07LSD(int forceCount)
      : base(forceCount, SEC_CLASS_COUNT) // The last number is the number of capacity interactions.
    {
    }

    public CCapacityList FlangeSlenderLimit
    {
      get { return base[SEC_CLASS_FLANGE_SLENDERLIMIT]; }
    }

    public CCapacityList WebSlenderLimit
    {
      get { return base[SEC_CLASS_WEB_SLENDERLIMIT]; }
    }
  }
}
