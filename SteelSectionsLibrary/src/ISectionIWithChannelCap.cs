namespace SteelSectionsLibrary
{
    /// <summary>
    /// I section (W) with a channel (C) on its top flange.
    /// </summary>
    public interface ISectionIWithChannelCap : ISection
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
