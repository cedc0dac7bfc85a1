/*
 * Base material with a name-based shadow-id copy and four read-only flags for curve-member,
 * surface-member, feature and piping-member material.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMaterial : IIsmObject
    {
        bool CopyShadowIdByName();
        bool IsCurveMemberMaterial { get; }
        bool IsSurfaceMemberMaterial { get; }
        bool IsFeatureMaterial { get; }
        bool IsPipingMemberMaterial { get; }
    }
}
