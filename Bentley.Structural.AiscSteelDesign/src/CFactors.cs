/*
 * Holds a set of resistance and safety factors. Each public property takes the raw value from its
 * abstract Get method and passes it through ApplyFactor, so the subclass decides how each raw
 * factor becomes the effective one. Reading a property gives the transformed value, while calling
 * the Get method directly gives the raw value.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    public abstract class CFactors
    {
        /// <summary>
        /// All ten properties, including the alpha adjustment, go through this one transformation.
        /// </summary>
        public abstract double ApplyFactor(double Factor);

        public double AlphaAdjustmentFactor
        {
            get
            {
                return ApplyFactor(GetAlphaAdjustmentFactor());
            }
        }

        public abstract double GetAlphaAdjustmentFactor();

        public double PhiOmegaTensileYielding
        {
            get
            {
                return ApplyFactor(GetPhiOmegaTensileYielding());
            }
        }

        public abstract double GetPhiOmegaTensileYielding();

        public double PhiOmegaTensileRupture
        {
            get
            {
                return ApplyFactor(GetPhiOmegaTensileRupture());
            }
        }

        public abstract double GetPhiOmegaTensileRupture();

        public double PhiOmegaCompression
        {
            get
            {
                return ApplyFactor(GetPhiOmegaCompression());
            }
        }

        public abstract double GetPhiOmegaCompression();

        public double PhiOmegaFlexure
        {
            get
            {
                return ApplyFactor(GetPhiOmegaFlexure());
            }
        }

        public abstract double GetPhiOmegaFlexure();

        public double PhiOmegaShear
        {
            get
            {
                return ApplyFactor(GetPhiOmegaShear());
            }
        }

        public abstract double GetPhiOmegaShear();

        /// <summary>
        /// The shear factor for G2-1a is kept separate from the general shear factor, so the two
        /// can differ.
        /// </summary>
        public double PhiOmegaShearForG21a
        {
            get
            {
                return ApplyFactor(GetPhiOmegaShearForG21a());
            }
        }

        public abstract double GetPhiOmegaShearForG21a();

        public double PhiOmegaTorsion
        {
            get
            {
                return ApplyFactor(GetPhiOmegaTorsion());
            }
        }

        public abstract double GetPhiOmegaTorsion();

        public double PhiOmegaCb
        {
            get
            {
                return ApplyFactor(GetPhiOmegaCb());
            }
        }

        public abstract double GetPhiOmegaCb();

        /// <summary>
        /// Applies the same transformation as the other factors to the expected flexural strength
        /// factor.
        /// </summary>
        public double PhiOmegaExpectedFlexuralStrength
        {
            get
            {
                return ApplyFactor(GetPhiOmegaExpectedFlexuralStrength());
            }
        }

        public abstract double GetPhiOmegaExpectedFlexuralStrength();

    }
}
