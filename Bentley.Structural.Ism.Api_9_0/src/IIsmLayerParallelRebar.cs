/*
 * Parallel rebar with a nullable bar count and width.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLayerParallelRebar : IIsmParallelRebar
    {
        int? BarCount { get; set; }
        double? Width { get; set; }
    }
}
