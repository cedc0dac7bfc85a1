using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{
    /// <summary>
    /// One IS 800 limit-state member: checks or sizes it against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign07LSD : IMemberDesign<IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>
    {
    }
}
