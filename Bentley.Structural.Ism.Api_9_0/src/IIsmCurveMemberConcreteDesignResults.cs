/*
 * Concrete design results for a curve member, held as four settable nullable quantities:
 * longitudinal steel required and provided, and maximum transverse steel density provided and
 * required.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveMemberConcreteDesignResults
    public interface IIsmCurveMemberConcreteDesignResults : IIsmCurveMemberDesignResults, IIsmMemberDesignResults, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        double? LongitudinalSteelRequired
        {
            get;
            set;
        }

        double? LongitudinalSteelProvided
        {
            get;
            set;
        }

        double? MaxTransverseSteelDensityProvided
        {
            get;
            set;
        }

        double? MaxTransverseSteelDensityRequired
        {
            get;
            set;
        }
    }
}
