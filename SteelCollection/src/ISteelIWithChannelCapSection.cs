namespace SteelCollection
{
    /// <summary>
    /// I section (W) with a channel cap (C).
    /// </summary>
    public interface ISteelIWithChannelCapSection : ISteelSection
    {
        double Wd { get; }

        double Wbf { get; }

        double Wtw { get; }

        double Wtf { get; }

        double Cd { get; }

        double Cbf { get; }

        double Ctw { get; }

        double Ctf { get; }
    }
}
