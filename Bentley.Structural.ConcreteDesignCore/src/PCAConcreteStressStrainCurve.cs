/*
 * Sets up the linear-parabolic base curve as a parabola σ = (fmax/e0²)ε² + (2fmax/e0)ε, where fmax
 * = maxStressFactor·fc and e0 = 2·fmax/Ec. The parabola reaches -fmax at ε = -e0 and is held
 * constant beyond that. Because both tension limits are zero, any positive strain gives zero
 * stress. Example: at ε = -e0/2 the stress is fmax/4 - fmax = -0.75·fmax.
 */
using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class PCAConcreteStressStrainCurve : LinearParabolicConcreteStressStrainCurve
    {
        protected PCAConcreteStressStrainCurve()
        {
            // needed for cloning
        }

        // maxStressFactor is the allowable concrete stress as a fraction of fc
        public PCAConcreteStressStrainCurve( double fc, double Ec, double maxStressFactor ) :
            base( -ParabolicFactor( fc, Ec, maxStressFactor ),
                LinearFactor( fc, Ec, maxStressFactor ),
                CompressionStressLimit( fc, maxStressFactor ),
                0.0,
                CompressionTransitionStrain( fc, Ec, maxStressFactor ),
                0.0 )
        {
        }

        private static double Fmax( double fc, double maxStressFactor )
        {
            return maxStressFactor * fc;
        }

        private static double e0( double fc, double Ec, double maxStressFactor )
        {
            // Strain at which the parabola reaches its peak stress.
            return 2.0 * Fmax( fc, maxStressFactor ) / Ec;
        }

        // (minus sign in return statement is to correct for compression being negative
        // of the traditional direction)
        private static double ParabolicFactor( double fc, double Ec, double maxStressFactor )
        {
            // Passed to the base class negated, so the base's parabolic coefficient is +fmax/e0².
            return -Fmax( fc, maxStressFactor ) / Math.Pow( e0( fc, Ec, maxStressFactor ), 2.0 );
        }

        private static double LinearFactor( double fc, double Ec, double maxStressFactor )
        {
            // Equals Ec, since e0 = 2·fmax/Ec, so the curve starts with the elastic slope.
            return 2.0 * Fmax( fc, maxStressFactor ) / e0( fc, Ec, maxStressFactor );
        }

        private static double CompressionStressLimit( double fc, double maxStressFactor )
        {
            return -Fmax( fc, maxStressFactor );
        }

        private static double CompressionTransitionStrain( double fc, double Ec, double maxStressFactor )
        {
            // The peak point (-e0, -fmax) lies on the parabola, so the curve is continuous where
            // the constant region begins.
            return -e0( fc, Ec, maxStressFactor );
        }
    }
}
