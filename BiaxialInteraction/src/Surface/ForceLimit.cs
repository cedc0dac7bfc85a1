/*
 * A point on the interaction surface. Besides its force vector, it carries the strain distribution
 * that produced it, the depth, the depth to rebar, theta and the reduction factor. SurfaceGeometry
 * builds and transforms arrays of these, dividing and multiplying by ReductionFactor. Adding two
 * limits sums their vectors but takes all other values from the left operand.
 */
using BiaxialInteraction.Calculator;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Surface
{
    public class ForceLimit : ForceBase
    {
        private readonly IStrainDistribution m_strainDistribution;
        private readonly double m_depth;
        private readonly double m_depthToRebar;
        private readonly double m_reductionFactor;
        private double m_theta;

        public ForceLimit(xyz force, IStrainDistribution strainDistribution, double depth, double depthToRebar, double theta, double reductionFactor)
            : base(force)
        {
            m_strainDistribution = strainDistribution;
            m_depth = depth;
            m_depthToRebar = depthToRebar;
            m_theta = theta;
            m_reductionFactor = reductionFactor;
        }

        public static ForceLimit operator +(ForceLimit force1, ForceLimit force2)
        {
            // Only the force vectors are summed. Strain distribution, depths, theta and reduction
            // factor all come from force1, so a + b and b + a can differ in everything but Force.
            return new ForceLimit(force1.Force + force2.Force,
                                  force1.m_strainDistribution, force1.m_depth,
                                  force1.m_depthToRebar, force1.m_theta, force1.m_reductionFactor);
        }

        public IStrainDistribution StrainDistribution
        {
            get { return m_strainDistribution; }
        }

        public double Depth
        {
            get { return m_depth; }
        }

        public double DepthToRebar
        {
            get { return m_depthToRebar; }
        }

        public double Theta
        {
            get { return m_theta; }
        }

        public double Length
        {
            // Length of the whole (Mxx, Myy, P) vector as given by xyz.Length(), not just the
            // moment part.
            get { return Force.Length(); }
        }

        public double ReductionFactor
        {
            // SurfaceGeometry divides each point by this value to unfactor it and multiplies by it
            // to refactor it, so a zero here produces non-finite forces there.
            get { return m_reductionFactor; }
        }
    }
}
