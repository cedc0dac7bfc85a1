/*
 * Results for one curve member and its design criteria, both read-only here;
 * IIsmDesignResults.AddMemberDesignResult takes both as arguments.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveMemberDesignResults
    public interface IIsmCurveMemberDesignResults : IIsmMemberDesignResults, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:

        IIsmCurveMember Member
        {
            get;
        }

        IIsmCurveMemberDesignCriteria DesignCriteria
        {
            get;
        }


    }
}
