using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    // This stress-strain curve is used with EC2-04 and DS411.
    // All the factors in the equation are negative to indicate compressive stress.
    // f=f_{cd}*(1-(1-|ec|/|ec_2|)^n
    // In tension, f = 0
    public class ParabolaRectangleConcreteStressStrainCurve : IStressStrainCurve
    {
        /// <summary>
        /// With m_ec2 negative, strain/m_ec2 lies in [0, 1) inside the parabola branch, so Math.Pow
        /// never sees a negative base.
        /// </summary>
        readonly double m_ec2;
        readonly double m_fcd;
        readonly double m_n;

        // needed for cloning
        protected ParabolaRectangleConcreteStressStrainCurve()
        {
        }

        ///<param name="transitionStrain">strain at beginning of constant compression stress zone (typically "ec2")</param>
        ///<param name="concreteDesignStrength">material stress down to which the curve is valid (typically "fcd")</param>
        ///<param name="exponentFactor">exponent in compressive stress-strain curve (typically "n")</param>
        public ParabolaRectangleConcreteStressStrainCurve( double transitionStrain, double concreteDesignStrength, double exponentFactor )
        {
            m_ec2 = transitionStrain;
            m_fcd = concreteDesignStrength;
            m_n = exponentFactor;
        }

        public double Stress( double strain )
        {
            if( strain <= m_ec2 )
            {
                return m_fcd;
            }
            else if( strain <= 0.0 )
            {
                // With m_ec2 = -0.002, n = 2 and strain -0.001: 1 - 0.5^2 = 0.75, so stress is
                // 0.75 * m_fcd; at m_ec2 it reaches m_fcd.
                return m_fcd * ( 1.0 - Math.Pow( 1.0 - strain / m_ec2, m_n ) );
            }
            else
            {
                return 0.0;
            }
        }
    }
}
