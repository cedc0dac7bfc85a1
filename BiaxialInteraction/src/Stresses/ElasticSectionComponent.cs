/*
 * Represents one piece of a cross-section, either a mesh element or a bar, as an area at a point
 * with its own second moments and a material curve. The strain at the piece comes from a plane
 * given by a reference strain and two curvatures. That strain gives either a linear stress through
 * the current secant modulus or the stress read from the curve. The modulus starts from a
 * small-strain estimate, and each AdjustModulusForMaterialNonlinearity call overwrites it, so
 * repeated calls move it towards the curve's secant at the current strain.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;
using Materials = BiaxialInteraction.Materials;

namespace BiaxialInteraction.Stresses
{
    internal class ElasticSectionComponent
    {
        private readonly xyz m_gravityCenter;
        private readonly double m_area;
        private readonly double m_Ixx;
        private readonly double m_Iyy;

        private readonly Materials.IMaterial m_stressStrainCurve;
        /// <summary>
        /// The only mutable state: ResetSecantModulus seeds it and
        /// AdjustModulusForMaterialNonlinearity replaces it.
        /// </summary>
        private double m_secantModulus;

        /// <summary>
        /// Evaluates the strain plane at this component's gravity center, using offsets from
        /// point0: curvatureAboutY raises strain with x and curvatureAboutX lowers it with y. E.g.
        /// strain0 0.001, a center 0.1 above point0 and curvatureAboutX 0.01 give 0.001 - 0.001 =
        /// 0.
        /// </summary>
        private double ComponentStrain(xyz point0, double strain0, double curvatureAboutX, double curvatureAboutY)
        {
            return strain0
                - (m_gravityCenter.y - point0.y) * curvatureAboutX
                + (m_gravityCenter.x - point0.x) * curvatureAboutY;
        }

        private double ElasticStress(double strain)
        {
            return strain * m_secantModulus;
        }

        public double ElasticStress(xyz point0, double strain0, double curvatureAboutX, double curvatureAboutY)
        {
            return this.ElasticStress(this.ComponentStrain(point0, strain0, curvatureAboutX, curvatureAboutY));
        }

        private double StressStrainCurveStress(double strain)
        {
            return m_stressStrainCurve.GetStress(strain);
        }

        public double StressStrainCurveStress(xyz point0, double strain0, double curvatureAboutX, double curvatureAboutY)
        {
            return this.StressStrainCurveStress(this.ComponentStrain(point0, strain0, curvatureAboutX, curvatureAboutY));
        }

        public ElasticSectionComponent(xyz gravityCenter, double area, double Ixx, double Iyy,  Materials.IMaterial stressStrainCurve)
        {
            m_gravityCenter = gravityCenter;
            m_area = area;
            m_Ixx = Ixx;
            m_Iyy = Iyy;
            m_stressStrainCurve = stressStrainCurve;
            // The modulus must be seeded here, otherwise it stays zero and the solver skips this
            // component when it sums stiffness.
            this.ResetSecantModulus();
        }

        public xyz GravityCenter => m_gravityCenter;
        public double Area => m_area;
        public double Ixx => m_Ixx;
        public double Iyy => m_Iyy;
        public double SecantModulus => m_secantModulus;

        /// <summary>
        /// Reads the curve at strains -0.001, 0 and +0.001, takes the slope on each side and keeps
        /// the larger one. A material that gives no stress on one side still starts with the
        /// stiffness of the other side.
        /// </summary>
        public void ResetSecantModulus()
        {
            const double centerStrain = 0;
            const double bottomStrain = -0.001;
            const double upStrain = 0.001;

            double stressCenter = m_stressStrainCurve.GetStress(centerStrain);
            double stressBottom = m_stressStrainCurve.GetStress(bottomStrain);
            double stressUp = m_stressStrainCurve.GetStress(upStrain);

            double bottomModulus = (stressBottom - stressCenter) / (bottomStrain - centerStrain);
            double upModulus = (stressUp - stressCenter) / (upStrain - centerStrain);
            m_secantModulus = Math.Max(upModulus, bottomModulus);
        }

        /// <summary>
        /// Replaces the secant modulus with curve stress divided by strain at this component. It
        /// then reports how far the curve stress is from the stress the previous modulus predicted.
        /// E.g. curve 20 against elastic 25 gives |-5/25|·100 = 20 percent.
        /// </summary>
        public void AdjustModulusForMaterialNonlinearity(xyz point0, double strain0, double curvatureAboutX, double curvatureAboutY, out double percentageDifference, out double strain)
        {
            strain = this.ComponentStrain(point0, strain0, curvatureAboutX, curvatureAboutY);

            double stress = this.StressStrainCurveStress(strain);
            double elasticStress = this.ElasticStress(strain);

            // Near-zero strain keeps the previous modulus rather than dividing by almost nothing.
            if (Math.Abs(strain) > 1e-30)
            {
                m_secantModulus = stress / strain;
            }

            // With no elastic stress to compare against, any curve stress counts as a full 100
            // percent difference, while both being zero counts as converged.
            if (Math.Abs(elasticStress) < 1e-30)
            {
                if (Math.Abs(stress) < 1e-30)
                {
                    percentageDifference = 0;
                    return;
                }

                percentageDifference = 100;
                return;
            }

            percentageDifference = Math.Abs((stress - elasticStress) / elasticStress) * 100;
        }
    }
}
