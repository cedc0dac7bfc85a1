/*
 * Strain profile over a section depth, with its limits and neutral-axis depth.
 */
namespace BiaxialInteraction.Calculator
{
    public interface IStrainDistribution
    {
        double Strain(double depthY);

        double TensionStrainLimit { get; }

        double CompressionStrainLimit { get; }

        double Depth { get; }

        double NeutralAxisDepth { get; }
    }
}
