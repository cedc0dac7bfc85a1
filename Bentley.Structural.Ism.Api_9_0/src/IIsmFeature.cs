/*
 * Declares a sub-object tied to one spanning member, with an optional integer priority that is
 * null when unset.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmFeature : IIsmSubObject
    {
        IIsmSpanningMember Member { get; }
        int? Priority { get; set; }
    }
}
