/*
 * Creates the IS 456 strain-distribution generator. Its steel strain limit is used for the
 * pure-tension and tension-controlled steps.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.DesignCode.NBR_6118;

namespace BiaxialInteraction.DesignCode.IS_456
{
    public class DesignCodeIS_456
    {
        public IStrainDistributionSteps CreateStrainDistributionStepsIS_456(double maximumSteelStrain)
        {
            return new StrainDistributionStepsIS_456(){MaximumSteelStrain = maximumSteelStrain};
        }

    }
}
