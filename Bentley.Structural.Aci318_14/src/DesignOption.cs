/*
 * Ways a rebar design spec may add reinforcement; Unset is zero.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum DesignOption { Unset = 0, IncreaseNumBars, IncreaseBarSize, IncreaseBarLayers }
}
