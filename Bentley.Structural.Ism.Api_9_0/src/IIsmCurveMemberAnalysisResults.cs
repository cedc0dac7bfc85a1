/*
 * Analysis results tied to one read-only IIsmCurveMember, holding a settable maximum displacement
 * both as a distance and as a vector, plus an associated load case.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveMemberAnalysisResults
    public interface IIsmCurveMemberAnalysisResults : IIsmMemberAnalysisResults, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmCurveMember Member
        {
            get;
        }

        double? MaxDisplacedLinearDistance
        {
            get;
            set;
        }

        IIsmLoadCase MaxDisplacementLoadCase
        {
            get;
            set;
        }

        IIsmPoint3D MaxDisplacement
        {
            get;
            set;
        }
    }
}
