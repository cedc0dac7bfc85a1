/*
 * A member load with an optional projected-scale flag and a shadow-id copy that takes a single
 * tolerance instead of a proportional and absolute pair.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmForceMemberLoad : IIsmMemberLoad
    {
        bool? UseProjectedScale { get; set; }
        bool CopyShadowId(double tolerance);
    }
}
