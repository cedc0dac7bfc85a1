/*
 * Factory for the NBR 6118 strain-distribution generators. The 2004 version uses fixed strain
 * limits, and the 2014 version derives its limits from fck.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.DesignCode.AS_3600;
using BiaxialInteraction.Materials;


namespace BiaxialInteraction.DesignCode.NBR_6118
{
    public class DesignCodeNBR6118
    {
        /// NBR 6118:2004 (see Chapter 17.2.2)
        public IStrainDistributionSteps CreateStrainDistributionStepsNBR_6118_04()
        {
            return new StrainDistributionStepsNBR_6118_04();
        }

        // NBR 6118:2014 (see Chapter 17.2.2)
        public IStrainDistributionSteps CreateStrainDistributionStepsNBR_6118_14(double fck)
        {
            // fck is passed in the library's stress units; the generator converts it to MPa
            // itself.
            return new StrainDistributionStepsNBR_6118_14(fck);
        }

    }
}
