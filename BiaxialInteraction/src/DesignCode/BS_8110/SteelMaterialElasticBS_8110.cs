/*
 * Builds the base elastic steel material, passing fy divided by gammam as its strength.
 */
using BiaxialInteraction.Materials;

namespace BiaxialInteraction.DesignCode.BS_8110
{
    public class SteelMaterialElasticBS_8110 : SteelMaterialElastic
    {
        public SteelMaterialElasticBS_8110(double E, double fy, double gammam)
            : base(E, fy / gammam)
        {
        }
    }
}
