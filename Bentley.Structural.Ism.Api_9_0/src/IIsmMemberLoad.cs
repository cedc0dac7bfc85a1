/*
 * Load attached to a single member, which is readable but not settable through Member.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMemberLoad : IIsmLoad
    {
        IIsmMember Member { get; }
    }
}
