/*
 * Builds the base elasto-plastic steel material with fy divided by gammam as the yield value.
 */
using BiaxialInteraction.Materials;

namespace BiaxialInteraction.DesignCode.BS_8110
{
    public class SteelMaterialElastoPlasticBS_8110 : SteelMaterialElastoPlastic
    {
        public SteelMaterialElastoPlasticBS_8110(double E, double fy, double gammam)
            : base(E, fy / gammam)
        {
        }
    }
}
