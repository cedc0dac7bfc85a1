/*
 * Parallel rebar laid out by depth, width, layer count and bars per layer, all nullable.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGridParallelRebar : IIsmParallelRebar
    {
        double? Depth { get; set; }
        double? Width { get; set; }
        int? LayerCount { get; set; }
        int? BarsPerLayer { get; set; }
    }
}
