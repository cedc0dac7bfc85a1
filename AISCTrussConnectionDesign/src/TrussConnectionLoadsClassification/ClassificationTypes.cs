namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    /// <summary>
    /// The branches of a classified joint, numbered as the classifiers take them.
    /// </summary>
    public enum BranchNumber
    {
        Branch1,
        Branch2,
        Branch3,
        Branch4
    }

    /// <summary>
    /// Whether a branch pulls or pushes on the chord (a zero force counts as compression; the
    /// four-branch classifier reads the default value as tension).
    /// </summary>
    public enum AxialType
    {
        Tension,
        Compression
    }

    /// <summary>
    /// How a share of a branch's force passes through the joint (AISC 360 K2: a K share is
    /// balanced by the other branches on the same side, an X share crosses the chord, a Y share
    /// goes into the chord's shear).
    /// </summary>
    public enum ConnectionType
    {
        Unknown,
        Y,
        K,
        X
    }

    /// <summary>
    /// The classifiers' warning when the branch, chord and joint forces of a load case are not in
    /// equilibrium (a number of LanguageStrings.ConnectionWarnings).
    /// </summary>
    public enum WarningEquilibrium
    {
        OutOfEquilibrium = 1
    }

    /// <summary>
    /// The branches' shares of one connection type for one load case.
    /// </summary>
    public interface IConnectionResult
    {
        ConnectionType ConnectionType { get; }

        BranchResults[] BracesResults { get; }
    }
}
