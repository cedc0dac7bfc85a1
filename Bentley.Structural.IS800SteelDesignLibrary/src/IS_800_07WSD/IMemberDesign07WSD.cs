using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD
{
    /// <summary>
    /// One IS 800 working-stress member: checks or sizes it against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign07WSD : IMemberDesign<IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>
    {
    }

    /// <summary>
    /// The working-stress code object IS800_2007_2.CreateIS_800_07WSDCode returns.
    /// </summary>
    public interface IIS_800_07CodeWSD : IIS_800Code<IMemberDesign07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>
    {
    }
}
