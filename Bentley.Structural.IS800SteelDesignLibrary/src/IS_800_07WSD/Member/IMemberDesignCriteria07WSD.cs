using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member
{
    /// <summary>
    /// Working-stress members take the same design criteria as the limit-state ones.
    /// </summary>
    public interface IMemberDesignCriteria07WSD : IMemberDesignCriteria07LSD
    {
    }
}
