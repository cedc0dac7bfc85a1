/*
 * Computes the AS 3600 reduction factor for one surface point. GetPhi first finds the balanced
 * axial load along the point's Alpha direction and returns 0.6 at or above it. Otherwise it finds
 * the pure-bending point in the same moment direction and has the nested
 * PMMCalculatorPointAS_3600_01 compute ku and Mud on the sections rotated to that point's Theta,
 * turning these into PhiO. Tension points then blend PhiO toward 0.8, and compression points below
 * the balanced load blend it toward 0.6.
 */
using System;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Surface;
using MathExtensions;
using MathExtensions.XYZ;
using XYZ = MathExtensions.XYZ;

namespace BiaxialInteraction.DesignCode.AS_3600
{
    internal class ReductionFactorAS_3600_01 : ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;

        /// <summary>
        /// ku of 0.40 or less returns 0.8. Above that the factor is 0.8·min(1, Mud/Muo), floored at
        /// 0.6. Example: Mud/Muo 0.9 gives 0.72, while 0.5 gives 0.4 and so 0.6.
        /// </summary>
        private double CalculatePhiO(double ku, double Mud, double Muo)
        {
            //Calculation of φ0 (AS 3600-2001, Cl.8.1.3(b)
            //result is bounded to the interval between φt and φc
            if (ku <= 0.40)
            {
                return 0.8; //tension-controlled section
            }
            else //(ku > 0.40)
            {
                return Math.Max(0.6, 0.8 * Math.Min(1, Mud / Muo)); //compression-controlled secion
            }
        }

        private ForceLimit GetPureBendingForceLimit(ForceLimit Force)
        {
            // Casts a line from the origin through the point's (Mxx, Myy) moment pair and
            // intersects it with the moment curve returned by MxxMyyPoints(0).
            ForceLimit[] forces_points = m_interactionSurface.MxxMyyPoints(0);

            XYZ.xyz p = new XYZ.xyz(Force.Mxx, Force.Myy);

            if (p.Length() < MathEx.ZERO)
                p = new XYZ.xyz(1, Force.Myy); //always to Mxx direction

            return SurfaceTools.IntersectionBetweenCurveAndLine(forces_points, XYZ.xyz.ZERO, p);
        }

        /// <summary>
        /// Rotates each pair of consecutive balanced points by the point's Alpha and returns the
        /// first interpolated result that exists with Mxx not below -MathEx.ZERO. It returns null
        /// when no pair qualifies, and since GetPhi reads P from the result directly, such a result
        /// must exist.
        /// </summary>
        private ForceLimit GetBalancedForceLimit(ForceLimit force)
        {
            double Alpha = force.Alpha;
            ForceLimit[] forces_points = m_interactionSurface.BalancedForces();
            ForceLimit current_force;

            for (int i = 0; i < forces_points.Length - 1; i++)
            {
                current_force = SurfaceTools.InterpolateXZPlane(
                    SurfaceTools.Rotated(Alpha, forces_points[i]),
                    SurfaceTools.Rotated(Alpha, forces_points[i + 1])
                    );

                if (current_force != null && current_force.Mxx > -MathEx.ZERO)
                    return current_force;
            }

            return null;
        }

        protected override double GetPhi(int thetaIndex, int strainIndex)
        {
            ForceLimit force = m_interactionSurface.Surface[thetaIndex, strainIndex];
            double dP = force.P; //Fforca Axial
            double dPBalanced = GetBalancedForceLimit(force).P;

            // At or above the balanced axial load the factor is fixed at 0.6, and the pure-bending
            // and ku work below is skipped.
            if (dP >= dPBalanced)
            {
                return 0.6;
            }
            ForceLimit pure_bending_force = GetPureBendingForceLimit(force);

            //(Mxx,Myy)
            double dMuO = pure_bending_force.Mu;

            //Creacion de la calculadora de puntos PMM
            double dKu, dMud;
            PMMCalculatorPointAS_3600_01 pmm_calc_framework = new PMMCalculatorPointAS_3600_01(m_interactionSurface.Sections);
            pmm_calc_framework.CalculateReducedBendingForceLimit
                (pure_bending_force.StrainDistribution, pure_bending_force.Theta, out dKu, out dMud);

            //Calculo de PhiO
            double PhiO = CalculatePhiO(dKu, dMud, dMuO);

            // For negative P, the ratio dP / TensileStrength blends PhiO toward 0.8, reaching 0.8
            // at ratio 1. Example: PhiO 0.7 and ratio 0.5 give 0.75.
            if (dP < MathEx.ZERO)
            {
                double TensileStrength = m_interactionSurface.TensileStrength;
                double tensile_interpolation = dP / TensileStrength;
                return PhiO + (0.8 - PhiO) * tensile_interpolation;
            }

            // Here P lies between zero and dPBalanced, so the factor moves from PhiO at zero load
            // to 0.6 at the balanced load. Example: PhiO 0.8 with dP a quarter of dPBalanced gives
            // 0.6 + 0.2·0.75 = 0.75.
            double max_p = Math.Max(0, dP / dPBalanced);

            return 0.6 + (PhiO - 0.6) * (1 - max_p);
        }

        public ReductionFactorAS_3600_01(InteractionSurface interactionSurface)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
        }

        /// <summary>
        /// Holds only the unrotated sections and, for each Theta, rebuilds rotated geometry to
        /// derive the effective depth d, ku and the reduced moment Mud.
        /// </summary>
        private class PMMCalculatorPointAS_3600_01
        {
            private readonly Sections.Section[] m_sections;

            /// <summary>
            /// Sums the z and x components of each section's second rebar entry and subtracts their
            /// ratio from MaxY plus the gravity centre's y. A zero z sum returns 0, which makes ku
            /// 0 and therefore PhiO 0.8.
            /// </summary>
            private double Getd(IStrainDistribution strainDistribution, Sections.Section[] sections, IGlobalSections globalSection)
            {
                double Sum_Area_X = 0;
                double Sum_Area = 0;

                foreach (Sections.Section section in sections)
                {
                    RebarsCalculator rebarCalc = new RebarsCalculator(strainDistribution, section, globalSection);
                    xyz[] reabrsELSResult = rebarCalc.CalculateLimitState();

                    xyz StressOfArea = reabrsELSResult[1];
                    Sum_Area += StressOfArea.z;
                    Sum_Area_X += StressOfArea.x;
                }
                if (MathEx.IsZero(Sum_Area))
                    return 0;
                return globalSection.MaxY + globalSection.GravityCenter.y - Sum_Area_X / Sum_Area;
            }

            private double GetMud(IStrainDistribution strainDistribution, Sections.Section[] sections, IGlobalSections globalSection, double d)
            {
                //AS 3600-2001, Cl.8.1.3(b) acreage of neutral axis on distance d
                double a71d = 0.4 * d;

                // Places the neutral axis at 0.4·d, the ku = 0.40 boundary that CalculatePhiO
                // tests; for d = 0.5 that is 0.2.
                IStrainDistribution kuStrainDistribution = new StrainDistributionCompression(strainDistribution.CompressionStrainLimit, d, a71d);

                xyz result = xyz.ZERO;

                foreach (var section in sections)
                {
                    CurvesCalculator curveCalc = new CurvesCalculator(kuStrainDistribution, section.Curves, section.Material, globalSection);
                    result += curveCalc.CalculateLimitState();

                    RebarsCalculator rebarCalc = new RebarsCalculator(kuStrainDistribution, section, globalSection);
                    result += rebarCalc.CalculateLimitState()[0];
                }
                // Ncu takes x and Mcu takes z of the summed result. A new vector of Ncu −
                // Mcu·(yCenter − gravity y), with yCenter lying d below MaxY, plus the original y
                // component is formed, and its length is returned as Mud.
                double Ncu = result.x;
                double Mcu = result.z;
                double yCenter = globalSection.MaxY - d;

                xyz gravityCenter = globalSection.GravityCenter;
                result = new xyz(Ncu - Mcu * (yCenter - gravityCenter.y), result.y);

                return result.Length();
            }

            public PMMCalculatorPointAS_3600_01(Sections.Section[] Sections)
            {
                m_sections = Sections;
            }

            public void CalculateReducedBendingForceLimit(IStrainDistribution strainDistribution, double theta, out double ku, out double mud)
            {
                // Rotating through a throwaway SectionsGeometry and then building a second one on
                // the rotated sections makes MaxY and the gravity centre refer to the rotated
                // frame.
                Sections.Section[] theta_sections = new SectionsGeometry(m_sections).Rotated(theta);
                var res_calc = new SectionsGeometry(theta_sections);

                double dD = Getd(strainDistribution, theta_sections, res_calc);

                // ku is the distribution's neutral axis depth divided by d, or 0 when d is zero,
                // which avoids the division.
                if (MathEx.IsZero(dD))
                    ku = 0;
                else
                    ku = strainDistribution.NeutralAxisDepth / dD;

                mud = GetMud(strainDistribution, theta_sections, res_calc, dD);
            }
        }
    }
}
