/*
 * Caps the axial force P of an interaction surface at a limit that a subclass supplies for each
 * theta index, and returns a new surface that keeps the same sections and balanced strain index.
 * In each theta row the first strain point is copied as is. Each later point whose P exceeds the
 * limit is replaced by the point SurfaceTools.InterpolateParallelToXYPlane returns for that limit,
 * the previous result and the point; all other points are copied.
 */
using BiaxialInteraction.Surface;
using MathExtensions;

namespace BiaxialInteraction.DesignCode
{
    internal abstract class CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;

        protected abstract double GetCompressionLimit(int thetaIndex);

        public CompressionLimit(InteractionSurface interactionSurface)
        {
            m_interactionSurface = interactionSurface;
        }

        public InteractionSurface EnforceCompressionLimit()
        {
            ForceLimit[,] results = new ForceLimit[m_interactionSurface.ThetaLength,m_interactionSurface.StrainLength];

            for (int i=0;i< m_interactionSurface.ThetaLength; i++)
            {
                double limit = GetCompressionLimit(i);

                results[i, 0] = m_interactionSurface.Surface[i, 0];
                for (int j = 1; j < m_interactionSurface.StrainLength; j++)
                {
                    if (MathEx.IsGreaterThan(m_interactionSurface.Surface[i, j].P, limit))
                    {
                        // Uses results[i, j - 1], not the input surface, so a point that was
                        // already capped becomes the start of the next interpolation.
                        var f = SurfaceTools.InterpolateParallelToXYPlane(limit, results[i, j - 1],
                                                                          m_interactionSurface.Surface[i, j]);
                        results[i, j] = f;
                    }
                    else
                    {
                        results[i, j] = m_interactionSurface.Surface[i, j];
                    }
                }
            }

            return new InteractionSurface(m_interactionSurface.Sections, results, m_interactionSurface.BalancedStrainIndex);
        }
    }
}
