/*
 * Builds strain distribution series for a depth, with or without a rebar depth, plus a
 * balanced-case index.
 */
namespace BiaxialInteraction.Calculator
{
    public interface IStrainDistributionSteps
    {
        IStrainDistribution[] CalculateStepsCompressionOnly(double depth);

        IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar);

        int BalancedStrainIndex { get; }
    }
}
