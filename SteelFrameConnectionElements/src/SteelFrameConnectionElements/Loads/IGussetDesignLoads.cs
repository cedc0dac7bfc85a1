namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// A gusset joint's loads at the load case the designer's cursor is on: what the interface
    /// forces are worked out from.
    /// </summary>
    public interface IGussetDesignLoads
    {
        string Description { get; }

        DesignLoadType LoadType { get; }

        double ColAxial { get; }

        double BraceAxial(BracePosition BraceIndex);
    }
}
