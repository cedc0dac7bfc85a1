/*
 * Load sub-object tied to one read-only load case, with a settable reaction flag and a static-load
 * test method.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLoad : IIsmSubObject
    {
        IIsmLoadCase LoadCase { get; }
        bool IsReaction { get; set; }
        bool IsStaticLoad();
    }
}
