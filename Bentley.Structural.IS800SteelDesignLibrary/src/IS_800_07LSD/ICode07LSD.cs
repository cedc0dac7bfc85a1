using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{
    /// <summary>
    /// Factory of the limit-state code: materials, force lists and member designs.
    /// </summary>
    public interface ICode07LSD : IIS_800Code<IMemberDesign07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>
    {
    }

    /// <summary>
    /// The limit-state code object IS800_2007_2.CreateIS_800_07LSDCode returns.
    /// </summary>
    public interface IIS_800_07CodeLSD : ICode07LSD
    {
    }
}
