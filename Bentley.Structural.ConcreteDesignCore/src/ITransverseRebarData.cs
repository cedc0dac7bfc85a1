namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// The transverse steel seen by one bar position: yield stress, density (Asv/s) and maximum
    /// spacing.
    /// </summary>
    public interface ITransverseRebarData
    {
        double Fy { get; }
        double Density { get; }
        double MaxSpacing { get; }
    }
}
