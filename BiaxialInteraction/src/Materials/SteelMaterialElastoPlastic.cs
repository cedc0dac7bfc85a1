/*
 * Steel whose stress is E times strain, clamped to -Fy..Fy; with E = 200000 and Fy = 500, a strain
 * of 0.004 gives 500 instead of 800.
 */
using System;

namespace BiaxialInteraction.Materials
{
    public class SteelMaterialElastoPlastic : SteelMaterial
    {
        public SteelMaterialElastoPlastic(double E, double fy) : base(E, fy)
        {
        }

        public override double GetStress(double strain)
        {
            return Math.Min(Fy, Math.Max(-Fy, E * strain));
        }
    }
}
