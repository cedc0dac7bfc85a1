/*
 * Bundles the outcome of checking one applied ForceData against an interaction surface. It holds
 * the surface point at the load's P (the horizontal projection) and the point reached along the
 * ray from the origin. It also holds Pu/Pn and an overall ratio, both passed in ready-made. Mn,
 * Mu/Mn and the neutral axis depth are read from the horizontal point each time, with fixed
 * fallbacks when that point is null.
 */
using MathExtensions;

namespace BiaxialInteraction.Surface
{
    public class ForceResult
    {
        private readonly ForceData m_forceData;
        private readonly ForceLimit m_horizontalProjectedPoint;
        private readonly double m_pu_pn;
        private readonly ForceLimit m_projectedPointFromOrigin;
        private readonly double m_ratio;

        public ForceResult(ForceData forceData, ForceLimit horizontalProjectedPoint, double pu_pn, ForceLimit projectedPointFromOrigin, double ratio)
        {
            m_forceData = forceData;
            m_horizontalProjectedPoint = horizontalProjectedPoint;
            m_pu_pn = pu_pn;
            m_projectedPointFromOrigin = projectedPointFromOrigin;
            m_ratio = ratio;
        }

        public ForceData ForceData
        {
            get { return m_forceData; }
        }

        public ForceLimit ProjectedPointFromOrigin
        {
            get { return m_projectedPointFromOrigin; }
        }

        public double Mn
        {
            get
            {
                // A null horizontal point, meaning no surface point at this P, gives Mn = 0, which
                // Mu_Mn then turns into INFINITE.
                if (m_horizontalProjectedPoint != null)
                    return m_horizontalProjectedPoint.Mxx;
                return 0.0;
            }
        }

        public double Mu_Mn
        {
            get
            {
                // Mu is the load's resultant moment; for example Mu = 50 and Mn = 200 give 0.25.
                if (!Mn.IsZero())
                    return m_forceData.Mu/Mn;
                return MathEx.INFINITE;
            }
        }

        public double Pu_Pn
        {
            get { return m_pu_pn; }
        }

        public double NeutralAxisDepth
        {
            get
            {
                // The depth comes from the strain distribution that produced the horizontal point.
                if (m_horizontalProjectedPoint != null)
                    return m_horizontalProjectedPoint.StrainDistribution.NeutralAxisDepth;
                // Without a horizontal point, positive P reports an infinite depth and zero or
                // negative P reports 0.
                if (m_forceData.P > 0)
                    return MathEx.INFINITE;
                return 0.0;
            }
        }

        public double Ratio
        {
            get { return m_ratio; }
        }

        public ForceLimit HorizontalProjectedPoint
        {
            get { return m_horizontalProjectedPoint; }
        }
    }
}
