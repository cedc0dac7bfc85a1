/*
 * Builds a parabola-rectangle curve from a characteristic strength fck and a partial factor γc.
 * The peak stress is -0.85·fck/γc, with fck capped at 90 MPa. The transition strain and the
 * exponent stay at -0.002 and 2 up to 50 MPa and vary above it. The 50 MPa tests use the uncapped
 * fck.
 */
using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class NBRConcreteStressStrainCurve : ParabolaRectangleConcreteStressStrainCurve
    {
        NBRConcreteStressStrainCurve()
        {
            // needed for cloning
        }

        // fck = characteristic strength
        public NBRConcreteStressStrainCurve( double fck, double GammaC ) :
            base( ec2( fck ), Fmax( fck, GammaC ), Exponent( fck ) )
        {
        }

        private static double fckUse( double fck )
        {
            // Caps fck at 90 MPa, expressed in the current units.
            return Math.Min( 90.0 * CoreUnits.MPa, fck );
        }

        private static double Fmax( double fck, double gammaC )
        {
            return ( 0.85 * -fckUse( fck ) / gammaC ); // minus sign for compression
        }

        private static double ec2( double fck )
        {
            if( fck <= 50.0 * CoreUnits.MPa )
            {
                return -0.002;
            }

            // Example: fck = 70 MPa gives 0.002 + 0.085e-3·20^0.53 ≈ 0.002416, returned as
            // -0.002416.
            return -( 0.002 + 0.085e-3 * Math.Pow( fckUse( fck ) * CoreUnits.ToMPa - 50.0, 0.53 ) );
        }

        private static double Exponent( double fck )
        {
            if( fck <= 50.0 * CoreUnits.MPa )
            {
                return 2.0;
            }

            // Example: fck = 70 MPa gives 1.4 + 23.4·0.2⁴ ≈ 1.437; at 90 MPa and above this is
            // 1.4.
            return 1.4 + 23.4 * Math.Pow( ( 90 - fckUse( fck ) * CoreUnits.ToMPa ) / 100.0, 4.0 );
        }
    }
}
