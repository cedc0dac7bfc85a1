using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// Flange and web slenderness limits, as the limit-state results hold them; the designer
    /// fills them through the limit-state interface.
    /// </summary>
    public interface ISectionClassificaionCapacities07WSD : ISectionClassificaionCapacities07LSD
    {
    }
}
