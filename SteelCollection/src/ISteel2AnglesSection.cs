namespace SteelCollection
{
    /// <summary>
    /// Two angles back to back, s apart.
    /// </summary>
    public interface ISteel2AnglesSection : ISteelBuiltUpSection
    {
        double d { get; }

        double b { get; }

        double t { get; }

        double s { get; }

        double k { get; }

        ELegsBackToBack LegsBackToBack { get; }
    }
}
