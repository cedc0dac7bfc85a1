/*
 * Scales every point of an interaction surface by a factor phi that a subclass gives for each
 * theta and strain index, using SurfaceTools.MultiplyForceAndFactor. The scaled points are
 * returned as a new surface that keeps the input's sections and balanced strain index.
 */
using BiaxialInteraction.Surface;
using MathExtensions;

namespace BiaxialInteraction.DesignCode
{
    internal abstract class ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;

        protected abstract double GetPhi(int thetaIndex, int strainIndex);

        public ReductionFactor(InteractionSurface interactionSurface)
        {
            m_interactionSurface = interactionSurface;
        }

        public InteractionSurface EnforceReductionFactor()
        {
            ForceLimit[,] results = new ForceLimit[m_interactionSurface.ThetaLength, m_interactionSurface.StrainLength];

            for (int i = 0; i < m_interactionSurface.ThetaLength; i++)
            {
                for (int j = 0; j < m_interactionSurface.StrainLength; j++)
                {
                    var phi = GetPhi(i, j);

                    results[i, j] = SurfaceTools.MultiplyForceAndFactor(phi, m_interactionSurface.Surface[i, j]);
                }
            }

            return new InteractionSurface(m_interactionSurface.Sections, results, m_interactionSurface.BalancedStrainIndex);
        }
    }
}
