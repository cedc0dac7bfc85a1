/*
 * Exposes the channels' dimensions, their spacing s and how they sit back to back, beside the
 * built-up property sets.
 */
namespace SteelCollection
{
    /// <summary>
    /// Two channels, s apart.
    /// </summary>
    public interface ISteel2ChannelSection : ISteelBuiltUpSection
    {
        double d { get; }

        double bf { get; }

        double tf { get; }

        double tw { get; }

        double s { get; }

        EChannelBackToBack ChannelBackToBack { get; }
    }
}
