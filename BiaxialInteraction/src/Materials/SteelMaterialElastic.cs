/*
 * Linear steel whose stress is E times strain for any strain, with no cap at Fy.
 */
namespace BiaxialInteraction.Materials
{
    public class SteelMaterialElastic : SteelMaterial
    {
        public SteelMaterialElastic(double E, double fy) : base(E, fy)
        {
        }

        public override double GetStress(double strain)
        {
            return E * strain;
        }
    }
}
