/*
 * Frame-level design specification that exposes only an integer span count.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameDesignSpec
    {
        int SpanCount { get; }
    
    }
}
