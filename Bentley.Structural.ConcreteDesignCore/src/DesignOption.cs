/*
 * Unset comes first, so it is the enum's default value.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum DesignOption
    {
        Unset,
        IncreaseNumBars,
        IncreaseBarSize,
        IncreaseBarLayers,
        BundleBars
    }
}
