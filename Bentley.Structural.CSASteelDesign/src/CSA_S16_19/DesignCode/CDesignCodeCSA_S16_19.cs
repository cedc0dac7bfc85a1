/*
 * Computes steel member design quantities under the CSA S16 standard: bending and
 * lateral-torsional buckling resistance, compression and slenderness, shear, tension,
 * combined-load interaction values, width-to-thickness limits and torsion effects. Each public
 * method is a closed formula or a table lookup over its arguments, so callers chain them by
 * feeding one result into the next, for example MomentRatiok into Omega2, Omega2 into a Mu method
 * and Mu into an Mr method. The only shared state is the injected factor source, which supplies
 * phi, and the result calculator, on which most methods record a reference id with a priority, and
 * a few record warnings, before returning. Nothing is cached between calls, so a result depends
 * only on its arguments and those two objects.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    using System;
    using MathExtensions;
    using MathExtensions.Solvers;
    using Member;
    using SectionClassifier;
    using Bentley.Structural.CSASteelDesign.SectionClassifier;
    using SteelDesign;
    using UnitConversions;

    /// <summary>
    /// Every public method except the two width-to-thickness limit methods and EffectiveWidth is
    /// virtual, so a subclass can replace a single formula and keep the rest. Private helpers are
    /// static except BaseFe.
    /// </summary>
    public class CDesignCodeCSA_S16_19 : IDesignCode19
    {
        /// <summary>
        /// Supplies resistance factors: GetPhiStructuralSteel multiplies most nominal resistances
        /// here, while GetUltimatePhiStructuralSteel is used only for tensile rupture.
        /// </summary>
        private readonly CFactors mFactors;

        /// <summary>
        /// Receives reference ids with an EPriority through AddReference and warning ids through
        /// AddWarning as a side effect of the formulas. One design pass can add the same id many
        /// times, e.g. 504 from every cantilever helper.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        /// <summary>
        /// True when M1, Ma, Mb, Mc, M2, read in that order, step by equal differences within
        /// MathEx.IsEqual tolerance, i.e. lie on a straight line. Example: 0, 25, 50, 75, 100 steps
        /// by 25 each time and returns true; 0, 10, 50, 75, 100 returns false.
        /// </summary>
        private static bool GetIsMomentDistributionLinearForCantilever(double Ma, double Mb, double Mc,
            double M1, double M2)
        {
            return MathEx.IsEqual(Ma - M1, Mb - Ma) && MathEx.IsEqual(Mb - Ma, Mc - Mb) &&
                   MathEx.IsEqual(Mc - Mb, M2 - Mc);
        }

        /// <summary>
        /// True when the consecutive magnitude ratios |M1|/|Ma|, |Ma|/|Mb|, |Mb|/|Mc| and |Mc|/|M2|
        /// are all equal within tolerance. A constant moment of 50 at every point gives four ratios
        /// of 1, so Omega2 and Omega2ForSingleAngles take their end-moment-ratio branch.
        /// </summary>
        private static bool GetIsMomentDistributionLinear(double Ma, double Mb, double Mc, double M1, double M2)
        {
            return MathEx.IsEqual(GetRatio(M1, Ma), GetRatio(Ma, Mb)) &&
                   MathEx.IsEqual(GetRatio(Ma, Mb), GetRatio(Mb, Mc)) &&
                   MathEx.IsEqual(GetRatio(Mb, Mc), GetRatio(Mc, M2));
        }

        /// <summary>
        /// Signs are dropped, so GetRatio(-30, 60) is 0.5. A zero M2 gives infinity, or NaN when
        /// both are zero, because double division does not throw.
        /// </summary>
        private static double GetRatio(double M1, double M2)
        {
            return Math.Abs(M1) / Math.Abs(M2);
        }

        /// <summary>
        /// Nominal plastic moment Mp = Z·Fy. It records no reference; reference 500 is added only
        /// when FactoredPlasticMomentResistance is applied.
        /// </summary>
        public virtual double PlasticMomentResistance(double Z, double Fy)
        {
            // Eqn 13.4 in 2012 edition,
            return Z * Fy;
        }

        public virtual double FactoredPlasticMomentResistance(double Mp)
        {
            // Clause 13.5a 
            m_calculator.AddReference(500, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Mp;
        }

        /// <summary>
        /// YieldMomentResistance and FactoredYieldMomentResistance both record 501, giving My =
        /// S·Fy and then phi·My.
        /// </summary>
        public virtual double YieldMomentResistance(double S, double Fy)
        {
            m_calculator.AddReference(501, EPriority.Medium);
            return S * Fy;
        }

        public virtual double FactoredYieldMomentResistance(double My)
        {
            // Clause 13.5 b
            m_calculator.AddReference(501, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * My;
        }

        /// <summary>
        /// Same phi·My product as FactoredYieldMomentResistance; only the recorded reference
        /// differs, so single-angle results carry their own id.
        /// </summary>
        public virtual double FactoredYieldMomentResistanceForSingleAngles(double My)
        {
            m_calculator.AddReference(517, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * My;
        }

        public virtual double FactoredEffectiveYieldMomentResistance(double Mye)
        {
            m_calculator.AddReference(502, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Mye;
        }

        public virtual double FactoredEffectiveYieldMomentResistanceForSingleAngles(double Mye)
        {
            m_calculator.AddReference(518, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Mye;
        }


        public virtual double EffectiveYieldMomentResistance(double Se, double Fy)
        {
            m_calculator.AddReference(502, EPriority.Medium);
            return Se * Fy;
        }


        public virtual double YieldMomentResistanceForSingleAngles(double S, double Fy)
        {
            m_calculator.AddReference(517, EPriority.Medium);
            return S * Fy;
        }


        /// <summary>
        /// Factored axial squash load phi·A·Fy, with no reference recorded. It has the form
        /// expected by the PhiCy arguments that divide |Cf| in ThinWebMomentResistance and in the
        /// web cases of the flexural width-to-thickness limits.
        /// </summary>
        public virtual double PhiCy(double A, double Fy)
        {
            return mFactors.GetPhiStructuralSteel() * A * Fy;
        }


        /// <summary>
        /// The yield stress is capped at 40000 MPa·(t/b)², so slender legs get a reduced effective
        /// stress. With b/t = 10 the cap is 400 MPa and Fy = 350 MPa passes unchanged; with b/t =
        /// 12 the cap is about 278 MPa and governs.
        /// </summary>
        public virtual double EffectiveYieldMomentResistanceForSingleAngles(double S, double Fy, double b, double t)
        {
            m_calculator.AddReference(518, EPriority.Medium);
            return S * MathEx.Min(Fy, 40000.0 *
                                      UnitConversions.Stress.MPa *
                                      MathEx.Sqr(t / b));
        }


        /// <summary>
        /// The stress used is 66000 MPa·t/D in place of Fy; D/t = 200 gives 330 MPa, so Mye = 330
        /// MPa·S.
        /// </summary>
        public virtual double EffectiveYieldMomentResistanceForForCircularHollow(double S, double Fy, double D, double t)
        {
            m_calculator.AddReference(516, EPriority.Medium);
            return S * 66000.0 * UnitConversions.Stress.MPa * t / D;
        }


        /// <summary>
        /// Generic factored resistance phi·Mn, recorded under 504, the same id the cantilever
        /// helpers below use.
        /// </summary>
        public virtual double Mr(double Mn)
        {
            m_calculator.AddReference(504, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Mn;
        }


        /// <summary>
        /// X = π/L·√(E·Cw/(G·J)). Values outside 0.5 to 2.3 return 0, so a 0 result marks an X
        /// outside the band, not a real value. Example: when √(E·Cw/(G·J)) equals L/π, X is exactly
        /// 1 and is returned.
        /// </summary>
        public virtual double XValueForCantileverWithPL(double L, double E, double G, double J, double Cw)
        {
            m_calculator.AddReference(504, EPriority.Medium);


            var val = Math.PI / L * Math.Sqrt(E * Cw / (G * J));


            if (val >= 0.5 && val <= 2.3)
                return val;
            else
                return 0;
        }

        /// <summary>
        /// Same X as XValueForCantileverWithPL, but the band is 0.5 to 2.5; X = 2.4 is returned
        /// here and comes back as 0 from the point-load version.
        /// </summary>
        public virtual double XValueForCantileverWithOtherLoads(double L, double E, double G, double J, double Cw)
        {
            m_calculator.AddReference(504, EPriority.Medium);


            var val = Math.PI / L * Math.Sqrt(E * Cw / (G * J));
            if (val >= 0.5 && val <= 2.5)
                return val;
            else
                return 0;
        }

        /// <summary>
        /// Quadratic in X; at X = 1 it gives 0.76 − 0.51 + 0.13 = 0.38. CHValue below returns a
        /// constant 1 under the same reference.
        /// </summary>
        public virtual double CHforPointLoad(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 0.76 - 0.51 * X + 0.13 * MathEx.Sqr(X);
        }

        /// <summary>
        /// At X = 1 it gives 0.49 − 0.27 + 0.06 = 0.28; at X = 2 it gives 0.49 − 0.54 + 0.24 =
        /// 0.19.
        /// </summary>
        public virtual double CHforUDL(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 0.49 - 0.27 * X + 0.06 * MathEx.Sqr(X);
        }

        public virtual double CHValue()
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 1;
        }

        /// <summary>
        /// Linear in X; X = 1 gives 1.64, and CBValue below returns a constant 1.
        /// </summary>
        public virtual double CBforLoadOnTensionSide(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 1.48 + 0.16 * X;
        }

        /// <summary>
        /// At X = 1 it gives 1.42 + 0.88 − 0.26 = 2.04, higher than the tension-side 1.64.
        /// </summary>
        public virtual double CBforLoadOnOtherCase(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 1.42 + 0.88 * X - 0.26 * MathEx.Sqr(X);
        }

        public virtual double CBValue()
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 1;
        }

        /// <summary>
        /// Grows linearly with X: X = 1 gives 7.47 and X = 2.3, the top of the point-load band,
        /// gives about 12.05.
        /// </summary>
        public virtual double Omega2CanForPL(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 3.95 + 3.52 * X;
        }

        /// <summary>
        /// X = 1 gives 14.54, nearly double the point-load value at the same X.
        /// </summary>
        public virtual double Omega2CanForUDL(double X)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return 5.83 + 8.71 * X;
        }


        /// <summary>
        /// True only when the five moments step linearly and one end moment is zero. A zero divisor
        /// gives infinity or NaN instead of throwing, so the zero test still works: M1 = 0, M2 =
        /// 100 makes MidRight 0, and M1 = 100, M2 = 0 makes MidLeft 0. When both ends are zero,
        /// both quotients are NaN, NaN == 0 is false, and the method returns false.
        /// </summary>
        public virtual bool IsPointLoadPresentAtCantileverTip(double Ma, double Mb, double Mc, double M1, double M2)
        {
            var MidRight = M1 / M2;
            var MidLeft = M2 / M1;
            if (GetIsMomentDistributionLinearForCantilever(Ma, Mb, Mc, M1, M2))
            {
                if (MidRight == 0 || MidLeft == 0) return true;
            }

            return false;
        }


        /// <summary>
        /// Cantilever critical moment ω2·CH·CB·√(E·Iy·G·J)/L; warping stiffness Cw does not enter,
        /// unlike the braced-flange variant below.
        /// </summary>
        public virtual double MuForDoubleSymmetricSectionsCan(double omega2,
            double CH,
            double CB,
            double L,
            double E,
            double G,
            double Iy,
            double J)
        {
            m_calculator.AddReference(524, EPriority.High);

            return omega2 * CH * CB * Math.Sqrt(E * Iy * G * J) / L;
        }

        /// <summary>
        /// Uses an effective length of 0.6·L in both the π/L factor and the warping term, so the
        /// result equals MuForDoubleSymmetricSections evaluated at length 0.6·L with the same ω2.
        /// </summary>
        public virtual double MuForDoubleSymmetricSectionsCanWithBothFlangeBraced(double omega2,
            double L,
            double E,
            double G,
            double Iy,
            double J,
            double Cw)
        {
            m_calculator.AddReference(524, EPriority.High);

            return omega2 * Math.PI / ((0.6) * L) * Math.Sqrt(E * Iy * G * J
                                                              + MathEx.Sqr(Math.PI * E / ((0.6) * L)) * Iy * Cw);
        }


        /// <summary>
        /// Elastic lateral-torsional buckling moment ω2·π/L·√(E·Iy·G·J + (π·E/L)²·Iy·Cw). The first
        /// term under the root is St. Venant torsion and the second is warping. Shortening L raises
        /// both the prefactor and the warping term, so halving L more than doubles Mu.
        /// </summary>
        public virtual double MuForDoubleSymmetricSections(double omega2,
            double L,
            double E,
            double G,
            double Iy,
            double J,
            double Cw)
        {
            m_calculator.AddReference(506, EPriority.High);

            return omega2 * Math.PI / L * Math.Sqrt(E * Iy * G * J
                                                    + MathEx.Sqr(Math.PI * E / L) * Iy * Cw);
        }

        /// <summary>
        /// Returns ω2 capped at 2.5, using the end-moment ratio k when
        /// GetIsMomentDistributionLinear holds and the quarter-point moments otherwise.
        /// </summary>
        public virtual double Omega2(double Mmax,
            double Ma, double Mb, double Mc,
            double M1, double M2)
        {
            m_calculator.AddReference(506, EPriority.Low);
            var omega2Max = 2.5;
            // Example: M1 = M2 = Ma = Mb = Mc = 100 makes MomentRatiok return −1, giving 1.75 −
            // 1.05 + 0.3 = 1.0. With M2 = −100 instead, k = +1, which gives 3.1, capped at 2.5.
            if (GetIsMomentDistributionLinear(Ma, Mb, Mc, M1, M2))
            {
                var k = MomentRatiok(M1, M2);
                return Math.Min(1.75 + 1.05 * k + 0.3 * MathEx.Sqr(k), omega2Max);
            }
            else
            {
                // Example: Mmax = 100, Ma = 50, Mb = 100, Mc = 50 gives √100000 ≈ 316.2, so ω2 =
                // 400/316.2 ≈ 1.26.
                var Denominator = Math.Sqrt(
                    MathEx.Sqr(Mmax)
                    + 4 * MathEx.Sqr(Ma)
                    + 7 * MathEx.Sqr(Mb)
                    + 4 * MathEx.Sqr(Mc));
                // An all-zero moment diagram makes the denominator zero, so the cap is returned
                // instead of dividing.
                if (MathEx.IsZero(Denominator))
                {
                    return omega2Max;
                }
                return Math.Min(4 * Math.Abs(Mmax) / Denominator, omega2Max);
            }
        }


        /// <summary>
        /// Same two branches as Omega2, but both are capped at 1.5. Equal same-sign end moments
        /// still give 1.0, while the k = +1 case drops from 2.5 to 1.5.
        /// </summary>
        public virtual double Omega2ForSingleAngles(double Mmax, double Ma, double Mb, double Mc, double M1, double M2)
        {
            m_calculator.AddReference(506, EPriority.Low);

            const double omega2Max = 1.5;

            if (GetIsMomentDistributionLinear(Ma, Mb, Mc, M1, M2))
            {
                var k = MomentRatiok(M1, M2);
                return Math.Min(1.75 + 1.05 * k + 0.3 * MathEx.Sqr(k), omega2Max);
            }
            else
            {
                var Denominator =
                    Math.Sqrt(MathEx.Sqr(Mmax) + 4 * MathEx.Sqr(Ma) + 7 * MathEx.Sqr(Mb) + 4 * MathEx.Sqr(Mc));
                if (MathEx.IsZero(Denominator))
                {
                    return omega2Max;
                }

                return Math.Min(4 * Math.Abs(Mmax) / Denominator, omega2Max);
            }
        }


        /// <summary>
        /// Up to 0.67·Mp the elastic Mu governs. Above it, 1.15·Mp·(1 − 0.28·Mp/Mu), never more
        /// than Mp, governs; both results are multiplied by phi. The branches nearly meet at the
        /// switch: Mu = 0.67·Mp gives 1.15·(1 − 0.418) ≈ 0.669·Mp. Mu = 2·Mp gives 1.15·0.86 ≈
        /// 0.989·Mp.
        /// </summary>
        public virtual double MrForDoubleSymmetricClass1and2Sections(double Mu, double Mp)
        {
            if (MathEx.IsLessOrEqualThan(Mu, 0.67 * Mp))
            {
                m_calculator.AddReference(506, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(505, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Math.Min(1.15 * Mp * (1 - 0.28 * Mp / Mu), Mp);
            }
        }


        /// <summary>
        /// Same two-branch rule as the Class 1 and 2 method, with My in place of Mp and its own
        /// pair of reference ids.
        /// </summary>
        public virtual double MrForDoubleSymmetricClass3and4Sections(double Mu, double My)
        {
            if (MathEx.IsLessOrEqualThan(Mu, 0.67 * My))
            {
                m_calculator.AddReference(508, EPriority.High);

                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(509, EPriority.High);

                return mFactors.GetPhiStructuralSteel() * Math.Min(1.15 * My * (1 - 0.28 * My / Mu), My);
            }
        }


        /// <summary>
        /// Evaluates ω3·π²·E·Iy/(2L²)·(βx + √(βx² + 4·(G·J·L²/(π²·E·Iy) + Cw/Iy))). With βx = 0 and
        /// ω3 = ω2 the expression reduces algebraically to MuForDoubleSymmetricSections, so the two
        /// agree for equal flanges.
        /// </summary>
        public virtual double MuForMonosymmetricSections(double omega3, double L, double E, double G, double Iy,
            double J, double Cw, double Betax)
        {
            m_calculator.AddReference(511, EPriority.High);
            return omega3 * MathEx.Sqr(Math.PI) * E * Iy / (2 * MathEx.Sqr(L)) * (Betax +
                                                                                  Math.Sqrt(MathEx.Sqr(Betax) +
                                                                                            4 *
                                                                                            (G * J * MathEx.Sqr(L) /
                                                                                             (MathEx.Sqr(Math.PI) * E *
                                                                                              Iy)
                                                                                             + Cw / Iy)));
        }

        /// <summary>
        /// When Mu is at most Myr, Mu governs. Otherwise the resistance falls linearly with L, from
        /// Mp at L = Lu to Myr at L = Lyr, and is capped at Mp for L below Lu. Example: L halfway
        /// between Lu and Lyr gives phi·(Mp + Myr)/2.
        /// </summary>
        public virtual double MrForMonosymmetricSections(double Mu, double Mp, double My1, double Myr, double L,
            double Lu, double Lyr)
        {
            if (MathEx.IsLessOrEqualThan(Mu, Myr))
            {
                m_calculator.AddReference(511, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(510, EPriority.High);
                return mFactors.GetPhiStructuralSteel() *
                       Math.Min(Mp - (Mp - Myr) * ((L - Lu) / (Lyr - Lu)), Mp);
            }
        }

        /// <summary>
        /// Identical to MrForMonosymmetricSections except that My1 replaces Mp as the upper end of
        /// the interpolation and as the cap.
        /// </summary>
        public virtual double MrForMonosymmetricSectionsTee(double Mu, double Mp, double My1, double Myr, double L,
            double Lu, double Lyr)
        {
            if (MathEx.IsLessOrEqualThan(Mu, Myr))
            {
                m_calculator.AddReference(511, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(510, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Math.Min(My1 - (My1 - Myr) * ((L - Lu) / (Lyr - Lu)), My1);
            }
        }


        /// <summary>
        /// Moment at reduced yield, 0.7·Sx·Fy; it is the lower end of the interpolation in the
        /// monosymmetric Mr methods.
        /// </summary>
        public virtual double Myr(double Sx, double Fy)
        {
            m_calculator.AddReference(508, EPriority.Low);
            return 0.7 * Sx * Fy;
        }

        /// <summary>
        /// Builds a new CLyrCalculator on every call from Myr and the MuForMonosymmetricSections
        /// inputs; the result is the Lyr end of the interpolation used above.
        /// </summary>
        public virtual double Lyr(double Myr, double omega3, double E, double G, double Iy,
            double J, double Cw, double Betax)
        {
            m_calculator.AddReference(508, EPriority.Low);
            var Lyr = new CLyrCalculator(Myr, omega3, E, G, Iy, J, Cw, Betax);
            return Lyr.Lyr();
        }

        /// <summary>
        /// Lu = 1.1·rt·√(E/Fy). With E = 200000 MPa and Fy = 350 MPa, √571.4 ≈ 23.9, so Lu ≈
        /// 26.3·rt.
        /// </summary>
        public virtual double Lu(double rt, double E, double Fy)
        {
            m_calculator.AddReference(508, EPriority.Low);
            return 1.1 * rt * Math.Sqrt(E / Fy);
        }

        /// <summary>
        /// rt = √(I / (A_element + A_web/3)); only one third of the compressed web area is added to
        /// the denominator.
        /// </summary>
        public virtual double rt(double InertiaCompressionElement,
            double AreaCompressionElement,
            double AreaCompressionWeb)
        {
            m_calculator.AddReference(508, EPriority.Low);
            return Math.Sqrt(InertiaCompressionElement /
                             (AreaCompressionElement +
                              (1.0 / 3.0) * AreaCompressionWeb));
        }


        /// <summary>
        /// Rho is the compression flange share Iyc/(Iyc + Iyt). βx is nonzero only when Ix &gt;
        /// 2·Iy and 0.1 ≤ Rho ≤ 0.9; otherwise it is 0. The factor 2·Rho − 1 is zero for equal
        /// flanges and positive when the compression flange is larger. Example: Iyc = 3, Iyt = 1
        /// gives Rho = 0.75 and a factor of 0.5.
        /// </summary>
        public virtual double BetaxForMonosymmetricSections(double ho, double Iyc, double Iy, double Ix, double Iyt)
        {
            m_calculator.AddReference(511, EPriority.Low);
            var Rho = Iyc / (Iyc + Iyt);
            if (Ix > 2 * Iy && Rho >= 0.1 && Rho <= 0.9)
            {
                return 0.9 * ho * (2 * Iyc / (Iyc + Iyt) - 1) *
                       (1 - MathEx.Sqr(Iy / Ix));
            }
            else return 0;
        }

        /// <summary>
        /// Cw = Iyc·Iyt·ho²/Iy; with equal flanges Iyc = Iyt = Iy/2, this is Iy·ho²/4.
        /// </summary>
        public virtual double Cw(double Iyc, double Iyt, double ho, double Iy)
        {
            m_calculator.AddReference(511, EPriority.Low);
            return Iyc * Iyt * MathEx.Sqr(ho) / Iy;
        }

        /// <summary>
        /// ω3 = ω2·(0.5 + 2·(min(Iyc, Iyt)/Iy)²). Equal flanges at Iy/2 each give a factor of 1.0,
        /// so ω3 = ω2; as the smaller flange vanishes the factor falls to 0.5.
        /// </summary>
        public virtual double omega3(double omega2, double Iyc, double Iyt, double Iy)
        {
            m_calculator.AddReference(511, EPriority.Low);
            return omega2 *
                   (0.5 + 2 * MathEx.Sqr(Math.Min(Iyc, Iyt) / Iy));
        }


        /// <summary>
        /// T sections use ω3 = 1 whatever ω2 is; the two-flange variant below passes ω2 through
        /// unchanged.
        /// </summary>
        public virtual double omega3ForTSection()
        {
            m_calculator.AddReference(511, EPriority.Low);
            return 1;
        }

        public virtual double omega3ForTwoFlangesSection(double omega2)
        {
            m_calculator.AddReference(511, EPriority.Low);
            return omega2;
        }


        /// <summary>
        /// Equivalent to d − 2·Tgc − 2·tf. No reference is recorded.
        /// </summary>
        public virtual double hoIShapedSections(double d, double Tgc, double tf)
        {
            return (d / 2 - Tgc - tf) * 2;
        }


        /// <summary>
        /// 670·t/√Fy with Fy as a plain MPa number; dividing by Stress.MPa gives that number, so
        /// the constants hold whatever internal stress unit is used. Fy = 350 gives about 35.8·t.
        /// </summary>
        public virtual double EffectiveWidthForFlangeSupportedAlongTwoEdges(double t, double Fy)
        {
            m_calculator.AddReference(514, EPriority.Low);
            return 670 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        /// <summary>
        /// Capped at 60·t. The 200/√Fy term drops below 60 once Fy exceeds about 11.1 MPa, so at
        /// real yield strengths the first term governs, e.g. about 10.7·t at 350 MPa.
        /// </summary>
        public virtual double EffectiveWidthForFlangeSupportedAlongOneEdge(double t, double Fy)
        {
            m_calculator.AddReference(515, EPriority.Low);
            return Math.Min(200 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa), 60 * t);
        }

        /// <summary>
        /// Varies with 1/Fy rather than 1/√Fy; Fy = 350 MPa gives about 188.6·t. It records 102,
        /// the same id as the axial-compression width limits.
        /// </summary>
        public virtual double EffectiveWidthForTube(double t, double Fy)
        {
            m_calculator.AddReference(102, EPriority.Low);

            return 66000 / Fy * UnitConversions.Stress.MPa * t;
        }


        /// <summary>
        /// Wmoment stays 1 unless h/w exceeds 1900/√Fy, about 101.6 at 350 MPa. Above that it falls
        /// with h/w and with Aw/Af, and falls further as |Cf|/PhiCy grows, because that ratio
        /// shrinks the subtracted limit. Example: Fy = 350, Cf = 0, Aw/Af = 1, h/w = 150 gives 1 −
        /// 0.0005·48.4 ≈ 0.976.
        /// </summary>
        public virtual double ThinWebMomentResistance(double Mr, double Aw, double Af,
            double h, double w,
            double Cf, double PhiCy, double Fy)
        {
            //Eqn 22.1.1.1 article 22.1.1 2012 edition, pag 157
            m_calculator.AddReference(700, EPriority.Medium);
            var Wmoment = 1.0;
            var Limit = 1900.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);

            if (MathEx.IsGreaterThan(h / w, Limit))
            {
                Wmoment = 1 - 0.0005 * Aw / Af *
                          (h / w - 1900.0 * (1 - 0.65 * Math.Abs(Cf) / PhiCy) / Math.Sqrt(Fy / UnitConversions.Stress.MPa));
            }

            return Mr * Wmoment;
        }

        /// <summary>
        /// Rectangle inertia about its own centroid, with t the dimension across the axis: b·t³/12.
        /// </summary>
        public virtual double InertiaOfSegment(double b, double t)
        {
            return b * Math.Pow(t, 3) / 12;
        }

        /// <summary>
        /// Parallel-axis shift: adds area b·t times the squared distance to the reference axis.
        /// </summary>
        public virtual double SteinerInertiaOfSegment(double b, double t, double DistanceToAxis)
        {
            return InertiaOfSegment(b, t) + b * t * MathEx.Sqr(DistanceToAxis);
        }

        public virtual double TubeMomentOfInertia(double D, double t)
        {
            return Math.PI / 4 * (Math.Pow(D, 4) - Math.Pow(D - t, 4));
        }


        /// <summary>
        /// Evaluates 4.9·E·Iy·ω2/L²·(√(βw² + 0.052·(L·t/rz)²) + βw), with βw from Betaw. With βw =
        /// 0 it reduces to 4.9·E·Iy·ω2·√0.052·t/(L·rz).
        /// </summary>
        public virtual double MuForSingleAngles(double omega2, double L, double E, double Iy,
            double rz, double t, double Betaw)
        {
            m_calculator.AddReference(523, EPriority.High);
            return 4.9 * E * Iy * omega2 / MathEx.Sqr(L) *
                   (Math.Sqrt(MathEx.Sqr(Betaw) + 0.052 * MathEx.Sqr((L * t / rz))) + Betaw);
        }

        /// <summary>
        /// Depends only on E, b, t, ω2 and L: 0.46·E·b²·t²·ω2/L.
        /// </summary>
        public virtual double MuForSingleAnglesWithEqualLegs(double omega2, double L, double E, double Iy,
            double rz, double t, double Betaw, double b)
        {
            m_calculator.AddReference(522, EPriority.High);
            return 0.46 * E * MathEx.Sqr(b) * MathEx.Sqr(t) * omega2 / L;
        }


        /// <summary>
        /// Up to 0.67·My it returns phi·(0.92 − 0.17·Mu/My)·Mu; above that it returns
        /// phi·min(1.15·My·(1 − 0.36·My/Mu), My). At Mu = 0.67·My the two give about 0.540·My and
        /// 0.532·My before phi, so the step at the switch is small.
        /// </summary>
        public virtual double MrForSingleAngles(double Mu, double My)

        {
            if (MathEx.IsLessOrEqualThan(Mu, 0.67 * My))
            {
                m_calculator.AddReference(520, EPriority.High);

                return mFactors.GetPhiStructuralSteel() * (0.92 - 0.17 * Mu / My) * Mu;
            }
            else
            {
                m_calculator.AddReference(521, EPriority.High);

                return mFactors.GetPhiStructuralSteel() * Math.Min((1 - 0.36 * My / Mu) * 1.15 * My, My);
            }
        }

        /// <summary>
        /// βw is twice the supplied parameter.
        /// </summary>
        public virtual double Betaw(double LateralTorsionalParameter)
        {
            m_calculator.AddReference(519, EPriority.High);
            return 2 * LateralTorsionalParameter;
        }


        /// <summary>
        /// Sum of ratios |Cf|/Cr + 0.85·U1x·|Mfx|/Mrx + β·U1y·|Mfy|/Mry. Absolute values make the
        /// signs of forces and moments irrelevant, and Cr, Mrx and Mry must be nonzero. Example:
        /// ratios 0.3, 0.4, 0.2 with U1 = 1 and β = 0.6 give 0.3 + 0.34 + 0.12 = 0.76.
        /// </summary>
        public virtual double AxialCompressionAndBendingForClass1AndClass2ISection(double Cf, 
            double Cr, 
            double U1x, 
            double Mfx, 
            double Mrx, 
            double Beta, 
            double U1y, 
            double Mfy,
            double Mry)
        {
            m_calculator.AddReference(601, EPriority.Medium);
            return Math.Abs(Cf) / Cr + 0.85 * U1x * Math.Abs(Mfx) / Mrx + Beta * U1y * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Same form as the I-section check, but the weak-axis term uses a fixed 0.5 in place of β.
        /// </summary>
        public virtual double AxialCompressionAndBendingForClass1AndClass2SquareHSS(double Cf,
            double Cr,
            double U1x,
            double Mfx,
            double Mrx,
            double U1y,
            double Mfy,
            double Mry)
        {
            m_calculator.AddReference(602, EPriority.Medium);
            return Math.Abs(Cf) / Cr + 0.85 * U1x * Math.Abs(Mfx) / Mrx + 0.5 * U1y * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// The two amplified moments are combined as a vector resultant over Mrx alone. Example:
        /// U1x·|Mfx| = 30 and U1y·|Mfy| = 40 give 50, so the bending term is 0.85·50/Mrx.
        /// </summary>
        public virtual double AxialCompressionAndBendingForClass1AndClass2CircularHSS(double Cf,
            double Cr,
            double U1x,
            double Mfx,
            double Mrx,
            double U1y,
            double Mfy)
        {
            m_calculator.AddReference(602, EPriority.Medium);
            return Math.Abs(Cf) / Cr + 0.85 * Math.Sqrt(Math.Pow((U1x * Math.Abs(Mfx)), 2) + Math.Pow((U1y * Math.Abs(Mfy)), 2)) / Mrx;
        }


        /// <summary>
        /// β = 0.6 + 0.4·λy, capped at 0.85, which is reached at λy = 0.625; λy = 0 gives 0.6, the
        /// same as BetaForBracedFramesInCrossSectionalStrength.
        /// </summary>
        public virtual double Beta(double Lambday)
        {
            m_calculator.AddReference(601, priority: EPriority.Low);
            return Math.Min(0.6 + 0.4 * Lambday, 0.85);
        }

        public virtual double BetaForBracedFramesInCrossSectionalStrength()
        {
            m_calculator.AddReference(601, priority: EPriority.Low);
            const double BetaCrossSectionalStrength = 0.6;
            return BetaCrossSectionalStrength;
        }

        /// <summary>
        /// Bending-only sum of magnitude ratios about both axes, with no axial term.
        /// </summary>
        public virtual double BiaxialBending(double Mfx, double Mrx, double Mfy, double Mry)
        {
            m_calculator.AddReference(600, priority: EPriority.High);
            return Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Same sum as the Class 1 and 2 checks, but with full U1 weights and no 0.85 or 0.5
        /// reduction factors.
        /// </summary>
        public virtual double AxialCompressionAndBendingForMembersExceptClass1AndClass2SQCirAndISection(double Cf,
            double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry)
        {
            m_calculator.AddReference(603, EPriority.Medium);
            return Math.Abs(Cf) / Cr + U1x * Math.Abs(Mfx) / Mrx + U1y * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Floors U1 at 1.0: Omega1 = 0.6 with |Cf| = 0.2·Ce gives 0.75, which is raised to 1.0.
        /// </summary>
        public virtual double U1CrossSection(double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(600, EPriority.Low);
            return Math.Max(GetU1(Omega1, Cf, Ce), 1.0);
        }

        /// <summary>
        /// U1 = Omega1/(1 − |Cf|/Ce). When |Cf| exceeds Ce the denominator would be negative, so
        /// Omega1 is returned unamplified. Example: Omega1 = 0.85 and |Cf| = 0.5·Ce give 1.7.
        /// </summary>
        private static double GetU1(double Omega1, double Cf, double Ce)
        {
            if (MathEx.IsGreaterThan(Math.Abs(Cf), Ce)) return Omega1;
            return Omega1 / (1 - Math.Abs(Cf) / Ce);
        }

        /// <summary>
        /// Braced frames get the raw GetU1 value with no floor, so it can be below 1, e.g. about
        /// 0.4 for Omega1 = 0.4 and a small Cf. Unbraced and any other frame type give 1.
        /// </summary>
        public virtual double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(601, priority: EPriority.Low);
            switch (FrameType)
            {
                case EFrameType.Unbraced:

                    return 1.0;
                case EFrameType.Braced:

                    return GetU1(Omega1, Cf, Ce);
            }

            return 1;
        }

        /// <summary>
        /// Braced frames get the floored U1CrossSection, so this records 601 and the inner call
        /// also records 600.
        /// </summary>
        public virtual double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(601, priority: EPriority.Low);
            switch (FrameType)
            {
                case EFrameType.Unbraced:
                    return 1.0;
                case EFrameType.Braced:
                    return U1CrossSection(Omega1, Cf, Ce);
            }

            return 1;
        }


        /// <summary>
        /// k is the smaller end moment magnitude over the larger one. Its sign is positive when
        /// M1/M2 is negative and negative when both have the same sign, and a zero smaller end
        /// gives 0. Example: M1 = 50, M2 = −100 give +0.5; M1 = 50, M2 = 100 give −0.5.
        /// </summary>
        public virtual double MomentRatiok(double M1, double M2)
        {
            // Eqn 22.3.3.1 art 22.3.1 2012 edition, pag 160
            m_calculator.AddReference(605, EPriority.Low);
            var MaxMoment = Math.Max(Math.Abs(M1), Math.Abs(M2));
            var MinMoment = Math.Min(Math.Abs(M1), Math.Abs(M2));

            if (MathEx.IsZero(MinMoment))
            {
                return 0;
            }
            var a = MinMoment / MaxMoment;
            if (MathEx.IsLessThan(M1 / M2, - MathEx.ZERO)) return a;
            return -a;
        }


        /// <summary>
        /// With no transverse load it returns max(0.6 − 0.4·k, 0.4): k = −1 gives 1.0, and any k of
        /// 0.5 or more hits the 0.4 floor. A distributed load gives 1.0; a concentrated load, or
        /// any other enum value, gives 0.85.
        /// </summary>
        public virtual double Omega1(ETransverseLoad TransverseLoad, double k)
        {
            // Eqn 22.2.3.1 art 22.2 2012 edition, pag 58
            // Figure 22.4 art 22.3.5 2012 edition, pag 163
            m_calculator.AddReference(605, EPriority.Low);
            switch (TransverseLoad)
            {
                case ETransverseLoad.None:

                    return Math.Max(0.6 - 0.4 * k, 0.4);
                case ETransverseLoad.DistributedLoad:

                    return 1.0;

                case ETransverseLoad.ConcentratedLoad:

                    return 0.85;
            }
            return 0.85;
        }

        /// <summary>
        /// Euler buckling load π²·E·I/L², used as Ce in the U1 methods.
        /// </summary>
        public virtual double Ce(double E, double I, double L)
        {
            m_calculator.AddReference(605, EPriority.Low);
            return MathEx.Sqr(Math.PI) * E * I / MathEx.Sqr(L);
        }


        /// <summary>
        /// Sum of tension and both bending ratios with no reduction factors.
        /// </summary>
        public virtual double AxialTensionAndBending(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry)
        {
            m_calculator.AddReference(606, EPriority.Medium);
            return Math.Abs(Tf) / Tr + Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Weights bending about x by 0.85 and about y by 0.6, while the tension ratio stays
        /// unweighted.
        /// </summary>
        public virtual double AxialTensionAndBendingForClass1AndClass2ISection(double Tf, double Tr, double Mfx, double Mrx,
            double Mfy,
            double Mry)
        {
            m_calculator.AddReference(607, EPriority.Medium);
            return Math.Abs(Tf) / Tr + 0.85 * Math.Abs(Mfx) / Mrx + 0.6 * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Tension lowers the result by |Tf|·Z/(Mrx·A), so more tension gives a smaller value. The
        /// Class 3 and 4 variant below uses S in place of Z.
        /// </summary>
        public virtual double
            AxialTensionAndBendingClass1and2UnsupportedMembers(double Tf, double Tr, double Mfx, double Mrx, double Mfy,
                double Mry, double Z, double A)
        {
            m_calculator.AddReference(608, EPriority.Medium);
            return Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry - Math.Abs(Tf) * Z / (Mrx * A);
        }

        public virtual double
            AxialTensionAndBendingClass3and4UnsupportedMembers(double Tf, double Tr, double Mfx, double Mrx, double Mfy,
                double Mry, double S, double A)
        {
            m_calculator.AddReference(608, EPriority.Medium);
            return Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry - Math.Abs(Tf) * S / (Mrx * A);
        }

        /// <summary>
        /// Dividing by phi turns the factored shear stress into the unfactored Fsy, and a reduction
        /// applies only when Fsy exceeds 0.6·Fy. The reduced value (2.2 − 1.6·|Mf/Mr|)·Vrt is
        /// clamped between 0.6·phi·Aw·Fy and Vrt. Example: Mf = Mr gives 0.6·Vrt before the clamp;
        /// Mf = 0.5·Mr gives 1.4·Vrt, which is cut back to Vrt.
        /// </summary>
        public virtual double ShearAndBendingInteraction(double Mf, double Mr, double Aw, double Vrt, double FactoredFs,
            double Fy)
        {
            m_calculator.AddReference(701, EPriority.Medium);
            var Fsy = FactoredFs / mFactors.GetPhiStructuralSteel();
            if (Fsy > 0.6 * Fy)
                return Math.Min(
                    Math.Max((2.2 - 1.6 * Math.Abs(Mf) / Math.Abs(Mr)) * Vrt,
                        0.6 * mFactors.GetPhiStructuralSteel() * Aw * Fy), Vrt);
            return Vrt;
        }

        /// <summary>
        /// Euler stress π²·E/(KL/r)²; KL/r = 100 with E = 200000 MPa gives about 197 MPa.
        /// </summary>
        private double BaseFe(double E, double SlendernessRatio)
        {
            return MathEx.Sqr(Math.PI) * E / MathEx.Sqr(SlendernessRatio);
        }

        /// <summary>
        /// phi·A·Fy·(1 + λ^(2n))^(−1/n). λ = 0 gives the full phi·A·Fy; λ = 1 with n = 1.34 gives
        /// 2^(−0.746) ≈ 0.596 of it. Class 4 changes only the recorded reference, not the formula.
        /// </summary>
        public virtual double FactoredAxialCompressionResistance(ESectionClass SectionClass,
            double A, double Fy,
            double lambda, double n)
        {
            if (SectionClass == ESectionClass.Class4)
            {
                m_calculator.AddReference(312, EPriority.Medium);
            }
            else
            {
                m_calculator.AddReference(300, EPriority.Medium);
            }

            return mFactors.GetPhiStructuralSteel() * A * Fy *
                   Math.Pow(1 + Math.Pow(lambda, 2 * n), -1 / n);
        }

        /// <summary>
        /// λ = √(Fy/Fe); Fy = 350 MPa with Fe ≈ 197 MPa gives about 1.33.
        /// </summary>
        public virtual double lambda(double Fy, double Fe)
        {
            m_calculator.AddReference(301, EPriority.High);
            return Math.Sqrt(Fy / Fe);
        }


        /// <summary>
        /// Supplies n for FactoredAxialCompressionResistance. At λ = 1, n = 1.34 gives a factor of
        /// about 0.596, while the welded n = 2.24 below gives about 0.734.
        /// </summary>
        public virtual double ParameterForCompressiveResistanceForHotRolled()
        {
            m_calculator.AddReference(301, EPriority.Low);
            return 1.34;
        }

        public virtual double ParameterForCompressiveResistanceForWelded()
        {
            m_calculator.AddReference(301, EPriority.Low);
            return 2.24;
        }


        public virtual double SlendernessRatio(double K, double L, double r)
        {
            m_calculator.AddReference(300, EPriority.Low);
            return K * L / r;
        }


        public virtual double Fe(double E, double SlendernessRatio)
        {
            m_calculator.AddReference(305, EPriority.Low);
            return BaseFe(E, SlendernessRatio);
        }

        /// <summary>
        /// Torsional buckling stress (π²·E·Cw/(Kz·Lz)² + G·J)/(A·ro²).
        /// </summary>
        public virtual double Fez(double E, double G, double A, double J, double Cw, double Kz, double Lz, double ro)
        {
            m_calculator.AddReference(302, EPriority.Low);
            return (MathEx.Sqr(Math.PI) * E * Cw / MathEx.Sqr(Kz * Lz) + G * J) / (A * MathEx.Sqr(ro));
        }

        /// <summary>
        /// Takes the smaller root of the flexural-torsional pair. Rho = 1 − (xo² + yo²)/ro² must be
        /// positive, so the shear-centre offset must be less than ro. For 0 &lt; Rho ≤ 1 the
        /// square-root argument cannot be negative.
        /// </summary>
        public virtual double Feyz(double Fey, double Fez, double xo, double yo, double ro)
        {
            m_calculator.AddReference(303, EPriority.Low);
            var Rho = 1d - (MathEx.Sqr(xo) + MathEx.Sqr(yo)) / MathEx.Sqr(ro);
            return (Fey + Fez) / (2 * Rho) *
                   (1 - Math.Sqrt(1 - 4 * Fey * Fez * Rho / MathEx.Sqr(Fey + Fez)));
        }

        /// <summary>
        /// Passes A, U, V, W as coefficients to SimpleSolver.ThirdGradeEquation and returns the
        /// smallest of the three roots B, C, D. With xo = yo = 0 the coefficients are those of (F −
        /// Fex)(F − Fey)(F − Fez), so the result is the smallest of the three stresses.
        /// </summary>
        public virtual double AsymmetricFe(double Fex, double Fey, double Fez, double xo, double yo, double ro)
        {
            m_calculator.AddReference(304, EPriority.Low);
            var A = 1d - MathEx.Sqr(xo / ro) - MathEx.Sqr(yo / ro);
            double B, C, D;
            var U = -Fex - Fey - Fez + Fey * MathEx.Sqr(xo / ro) + Fex * MathEx.Sqr(yo / ro);
            var V = (Fex * Fey + Fex * Fez + Fey * Fez);
            var W = -(Fex * Fey * Fez);
            // Eqn 7.2
            SimpleSolver.ThirdGradeEquation(A, U, V, W, out B, out C, out D);
            return Math.Min(B, Math.Min(C, D));
        }


        public virtual double AxialCompressionMaximumSlendernessRatio()
        {
            m_calculator.AddReference(100, EPriority.Low);
            return 200;
        }

        /// <summary>
        /// Returns K from frame type, end conditions and value type. Any combination not listed
        /// falls through to 1. Unbraced Fixed_Pin gives 2 for both value types.
        /// </summary>
        public virtual double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions,
            EEffectiveLengthFactorValueType EffectiveLengthValueType)
        {
            // A None value type returns before the switch, so no warning is recorded for it.
            if (EffectiveLengthValueType == EEffectiveLengthFactorValueType.None) return 1;
            switch (FrameType)
            {
                case EFrameType.Unbraced:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 1;
                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 1.2;
                            }

                            break;
                        case ECompressionEndConditions.Fixed_Pin:
                            return 2;
                        case ECompressionEndConditions.Pin_Pin:
                            // Unbraced Pin_Pin still returns 1 but records warning 201; the braced
                            // Fixed_Free case below does the same with warning 200.
                            m_calculator.AddWarning(201);
                            return 1;
                        case ECompressionEndConditions.Fixed_Free:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 2;
                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 2.1;
                            }

                            break;
                    }

                    break;
                case EFrameType.Braced:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 0.5;
                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 0.65;
                            }

                            break;
                        case ECompressionEndConditions.Fixed_Pin:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 0.7;
                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 0.8;
                            }
                            break;
                        case ECompressionEndConditions.Pin_Pin:
                            return 1;
                        case ECompressionEndConditions.Fixed_Free:
                            m_calculator.AddWarning(200);
                            return 1;
                    }
                    break;
            }

            return 1;
        }

        /// <summary>
        /// Floor for planar truss angles, 0.95·L/rPy; the space-truss version uses 0.82.
        /// </summary>
        public virtual double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rPy)
        {
            m_calculator.AddReference(306, EPriority.Low);
            return 0.95 * (L / rPy);
        }

        public virtual double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rPy)
        {
            m_calculator.AddReference(309, EPriority.Low);
            return 0.82 * (L / rPy);
        }

        /// <summary>
        /// Zero for equal legs; bl = 2·bs gives 4·3 = 12 here and 6·3 = 18 in the space-truss
        /// version.
        /// </summary>
        public virtual double ShortLegFactorForPlanarTrusses(double bl, double bs)
        {
            m_calculator.AddReference(306, EPriority.Low);
            return 4 * (MathEx.Sqr(bl / bs) - 1);
        }

        public virtual double ShortLegFactorForSpaceTrusses(double bl, double bs)
        {
            m_calculator.AddReference(309, EPriority.Low);
            return 6 * (MathEx.Sqr(bl / bs) - 1);
        }

        /// <summary>
        /// The two branches meet at L/rx = 80, where 72 + 60 and 32 + 100 both give 132, so there
        /// is no jump at the switch. The result is then raised to the supplied minimum. Example:
        /// L/rx = 60 gives 117 plus the short-leg factor.
        /// </summary>
        public virtual double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx,
            double L,
            double ShortLegFactor, double MinimumEffectiveSlendernessRatioLimit)
        {
            if (L / rx <= 80)
            {
                m_calculator.AddReference(307, EPriority.High);
                return Math.Max(72.0 + 0.75 * (L / rx) + ShortLegFactor, MinimumEffectiveSlendernessRatioLimit);
            }
            else
            {
                m_calculator.AddReference(308, EPriority.High);
                return Math.Max(32.0 + 1.25 * (L / rx) + ShortLegFactor, MinimumEffectiveSlendernessRatioLimit);
            }
        }

        /// <summary>
        /// The branches meet at L/rx = 75, where 60 + 60 and 45 + 75 both give 120.
        /// </summary>
        public virtual double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx,
            double L,
            double ShortLegFactor, double MinimumEffectiveSlendernessRatio)
        {
            if (L / rx <= 75)
            {
                m_calculator.AddReference(310, EPriority.High);
                return Math.Max(60.0 + 0.8 * (L / rx) + ShortLegFactor, MinimumEffectiveSlendernessRatio);
            }
            else
            {
                m_calculator.AddReference(311, EPriority.High);
                return Math.Max(45.0 + (L / rx) + ShortLegFactor, MinimumEffectiveSlendernessRatio);
            }
        }


        public virtual double MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy)
        {
            m_calculator.AddReference(313, EPriority.High);
            // At Fy = 350 MPa this gives 28.1·t; the non-staggered rule gives 17.6·t.
            return 525 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }


        /// <summary>
        /// 330·t/√Fy with Fy as a plain MPa number.
        /// </summary>
        public virtual double MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy)
        {
            m_calculator.AddReference(314, EPriority.High);
            return 330 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }


        /// <summary>
        /// Spacing limit equal to the member's overall slenderness times ri.
        /// </summary>
        public virtual double MaximumSpacingForHotRolledBuiltUpMembers(double MemberSlendernessAsAWhole, double ri)
        {
            m_calculator.AddReference(315, EPriority.High);
            return MemberSlendernessAsAWhole * ri;
        }


        /// <summary>
        /// Root-sum-square of the two slenderness values; 60 and 80 give 100.
        /// </summary>
        public virtual double EquivalentSlendernessRatioForBuiltUpmembers(double ro, double ri)
        {
            m_calculator.AddReference(315, EPriority.High);
            return Math.Sqrt(MathEx.Sqr(ro) + MathEx.Sqr(ri));

        }


        /// <summary>
        /// Snug-tight bolting gives 1; otherwise 0.65.
        /// </summary>
        public virtual double ComponentPartEffectiveSlendernessFactor(bool SnugTigthBolt)
        {
            m_calculator.AddReference(315, EPriority.High);
            if (SnugTigthBolt) return 1;
            return 0.65;
        }

        /// <summary>
        /// Both references are stored as given; every phi lookup and every AddReference or
        /// AddWarning call goes through them.
        /// </summary>
        public CDesignCodeCSA_S16_19(CFactors Factors, CResultCalculator calculator)
        {
            mFactors = Factors;
            m_calculator = calculator;
        }


        /// <summary>
        /// Writes the limit through the out parameter and records 102. Most types divide a constant
        /// by √Fy, but circular hollow sections and bars use 23000/Fy, and any unlisted type gets
        /// 0. At Fy = 350 MPa the limits are about 10.7, 13.4, 18.2, 35.8, 44.9 and 65.7, in case
        /// order.
        /// </summary>
        public void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType,
                        double Fy, out double Limit)
        {

            m_calculator.AddReference(102, EPriority.High);
            switch (ElementType)
            {
                case EElementType.SupportedAlongOneEdgeSymmetricAxis:
                case EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
                    Limit = 200.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
                case EElementType.LegsOfAngle:
                    Limit = 250.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
                case EElementType.Stem_T:
                    Limit = 340.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
                case EElementType.FlangesOfRectangularHollow:
                case EElementType.WebsOfRectangularHollow:
                case EElementType.FlangesOfBox:
                case EElementType.WebsSupportedOnBothEdges:
                    Limit = 670.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
                case EElementType.PerforatedCoverPlates:
                    Limit = 840.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
                case EElementType.CircularHollow:
                case EElementType.Bars:
                    Limit = 23000.0 * UnitConversions.Stress.MPa / Fy;
                    break;
                default:
                    Limit = 0;
                    break;
            }
        }


        /// <summary>
        /// Returns three increasing limits and records no reference. The nullable inputs are read
        /// only for web element types: Cf and PhiCy are always needed there, and Mfx, Mfy, SerMin,
        /// SerMax, SetMin and SetMax are needed only on the non-T_T axis. A missing value there
        /// makes Nullable.Value throw InvalidOperationException.
        /// </summary>
        public void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(EElementType ElementType,
                        double Fy, double? Cf, double? PhiCy, double? Mfx, double? Mfy, double? SerMax,
                        double? SerMin, double? SetMax, double? SetMin,
            out double Limit1, out double Limit2, out double Limit3, EAxisFlexure FlexClassAxis)
        {

            // Circular hollow sections and bars divide by Fy itself; all other types divide by
            // √Fy, both as plain MPa numbers.
            double Denominator;
            switch (ElementType)
            {
                case EElementType.CircularHollow:
                case EElementType.Bars:
                    Denominator = Fy / UnitConversions.Stress.MPa;
                    break;
                default:
                    Denominator = Math.Sqrt(Fy / UnitConversions.Stress.MPa);
                    break;
            }

            switch (ElementType)
            {
                case EElementType.SupportedAlongOneEdgeSymmetricAxis:
                    Limit1 = 145.0 / Denominator;
                    Limit2 = 170.0 / Denominator;
                    // On the T_T axis the third limit is 340/Denominator; on other axes it is
                    // 200/Denominator.
                    if (FlexClassAxis == EAxisFlexure.T_T && ElementType != EElementType.LegsOfAngle)
                    {
                        Limit3 = 340.0 / Denominator;
                    }
                    else
                    {

                        Limit3 = 200.0 / Denominator;
                    }
                    break;
                case EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 200.0 / Denominator;
                    break;
                case EElementType.Stem_T:
                    Limit1 = 145.0 / Denominator;
                    Limit2 = 170.0 / Denominator;
                    Limit3 = 340.0 / Denominator;
                    break;
                case EElementType.FlangesOfRectangularHollow:
                case EElementType.WebsOfRectangularHollow:
                    Limit1 = 420.0 / Denominator;
                    Limit2 = 525.0 / Denominator;
                    Limit3 = 670.0 / Denominator;
                    break;
                case EElementType.FlangesOfBox:
                    Limit1 = 0;
                    Limit2 = 525.0 / Denominator;
                    Limit3 = 670.0 / Denominator;
                    break;
                case EElementType.WebsSupportedOnBothEdges:

                    // Rho = |Cf|/PhiCy; once it exceeds 1, every branch below collapses all three
                    // limits to 670/Denominator.
                    var Rho = Math.Abs(Cf.Value) / PhiCy.Value;
                    // Example: Fy = 350 MPa and Rho = 0.5 give limits of about 47.3, 63.2 and
                    // 68.6.
                    if (FlexClassAxis == EAxisFlexure.T_T)
                    {
                        if (MathEx.IsLessOrEqualThan(Rho, 1))
                        {
                            Limit1 = 1100.0 / Denominator * (1 - 0.39 * Rho);
                            Limit2 = 1700.0 / Denominator * (1 - 0.61 * Rho);
                            Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho);
                        }
                        else
                        {
                            Limit1 = 670.0 / Denominator;
                            Limit2 = Limit1;
                            Limit3 = Limit1;
                        }
                    }
                    else if (FlexClassAxis == EAxisFlexure.T_T)
                    {
                        if (MathEx.IsLessOrEqualThan(Rho, 1))
                        {
                            if (MathEx.IsLessOrEqualThan(Rho, 0.40))
                            {
                                Limit1 = 1100.0 / Denominator * (1 - 0.39 * Rho);
                                Limit2 = 1700.0 / Denominator * (1 - 0.61 * Rho);
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho);
                            }
                            else
                            {
                                Limit1 = 0;
                                Limit2 = 525.0 / Denominator;
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho);
                            }
                        }
                        else
                        {
                            Limit1 = 670.0 / Denominator;
                            Limit2 = Limit1;
                            Limit3 = Limit1;
                        }
                    }
                    else
                    {
                        // Compares the weak-axis stress |Mfy|/min(SetMin, SetMax) with 0.9 times
                        // the strong-axis stress |Mfx|/min(SerMin, SerMax). When the weak axis
                        // dominates, Limit1 becomes 0 and Limit2 becomes a flat 525/Denominator.
                        if (MathEx.IsLessOrEqualThan(Rho, 1))
                        {
                            if (Math.Abs(Mfy.Value) / Math.Min(SetMin.Value, SetMax.Value) >
                                0.9 * Math.Abs(Mfx.Value) /
                                Math.Min(SerMin.Value, SerMax.Value))
                            {
                                Limit1 = 0;
                                Limit2 = 525.0 / Denominator;
                                Limit3 = 1900 / Denominator * (1 - 0.65 * Rho);
                            }
                            else
                            {
                                Limit1 = 1100.0 / Denominator * (1 - 0.39 * Rho);
                                Limit2 = 1700.0 / Denominator * (1 - 0.61 * Rho);
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho);
                            }
                        }
                        else
                        {
                            Limit1 = 670.0 / Denominator;
                            Limit2 = Limit1;
                            Limit3 = Limit1;
                        }
                    }

                    break;

                case EElementType.WebsSupportedOnBothEdgesSinglySymmetricI:
                    var Rho2 = Math.Abs(Cf.Value) / PhiCy.Value;

                    // On T_T the singly symmetric web uses fixed limits of 550, 850 and 950 over
                    // Denominator, independent of Rho.
                    if (FlexClassAxis == EAxisFlexure.T_T)
                    {
                        Limit1 = 550.0 / Denominator;
                        Limit2 = 850.0 / Denominator;
                        Limit3 = 950.0 / Denominator;
                    }
                    else if (FlexClassAxis == EAxisFlexure.T_T)
                    {
                        if (MathEx.IsLessOrEqualThan(Rho2, 1))
                        {
                            if (MathEx.IsLessOrEqualThan(Rho2, 0.4))
                            {
                                Limit1 = 1100.0 / Denominator * (1 - 0.39 * Rho2);
                                Limit2 = 1700.0 / Denominator * (1 - 0.61 * Rho2);
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho2);
                            }
                            else
                            {
                                Limit1 = 0;
                                Limit2 = 525.0 / Denominator;
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho2);
                            }
                        }
                        else
                        {
                            Limit1 = 670.0 / Denominator;
                            Limit2 = Limit1;
                            Limit3 = Limit1;
                        }
                    }
                    else
                    {
                        if (MathEx.IsLessOrEqualThan(Rho2, 1))
                        {
                            if (Math.Abs(Mfy.Value / Math.Min(SetMin.Value, SetMax.Value)) >
                                0.9 * Math.Abs(Mfx.Value) /
                                Math.Min(SerMin.Value, SerMax.Value))
                            {
                                Limit1 = 0;
                                Limit2 = 525.0 / Denominator;
                                Limit3 = 1900.0 / Denominator * (1 - 0.65 * Rho2);
                            }
                            else
                            {
                                Limit1 = 550.0 / Denominator;
                                Limit2 = 850.0 / Denominator;
                                Limit3 = 950.0 / Denominator;
                            }
                        }
                        else
                        {
                            Limit1 = 670.0 / Denominator;
                            Limit2 = Limit1;
                            Limit3 = Limit1;
                        }
                    }
                    break;

                // Here Denominator is Fy itself, so Fy = 350 MPa gives about 37.1, 51.4 and 188.6.
                case EElementType.CircularHollow:
                    Limit1 = 13000.0 / Denominator;
                    Limit2 = 18000.0 / Denominator;
                    Limit3 = 66000.0 / Denominator;

                    break;
                case EElementType.Bars:
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 66000.0 / Denominator;
                    break;
                default:
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 0;
                    break;
            }
        }

        /// <summary>
        /// Axial-compression limit times thickness, and it records 102 through that call. Example:
        /// FlangesOfBox at Fy = 350 MPa and t = 10 mm gives about 358 mm; unlisted element types
        /// give 0.
        /// </summary>
        public double EffectiveWidth(EElementType ElementType,
                                     double Fy, double ElementThickness)
        {
            MaximumWidthToThicknessRatioLimitForAxialCompression(ElementType, Fy, out var Limit);
            return Limit * ElementThickness;
        }
    

        /// <summary>
        /// phi·Aw·Fs, where Fs comes from UnstiffenedWebFs or StiffenedWebFs.
        /// </summary>
        public virtual double FactoredShearResistance(double Aw, double Fs)
        {
            m_calculator.AddReference(400, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Aw * Fs;
        }


        /// <summary>
        /// Three regimes split at 1014/√Fy and 1435/√Fy, about 54.2 and 76.7 at 350 MPa. The
        /// formulas are continuous: at the first boundary the middle one gives about 0.661·Fy, and
        /// at the second both outer formulas give about 0.467·Fy.
        /// </summary>
        public virtual double UnstiffenedWebFs(double h_w, double Fy)
        {
            var l1 = 1014.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
            var l2 = 1435.0 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
            if (MathEx.IsLessOrEqualThan(h_w, l1))
            {
                m_calculator.AddReference(401, EPriority.High);
                return 0.66 * Fy;
            }

            if (MathEx.IsLessOrEqualThan(h_w, l2))
            {
                m_calculator.AddReference(402, EPriority.High);
                return 670.0 * Math.Sqrt(Fy / UnitConversions.Stress.MPa) * UnitConversions.Stress.MPa / h_w;

            }
            m_calculator.AddReference(403, EPriority.High);
            return 961200.0 * UnitConversions.Stress.MPa / MathEx.Sqr(h_w);
        }


        /// <summary>
        /// Four regimes split at 439, 502 and 621 times √(kv/Fy in MPa). Call kv first, then pass
        /// the same kv into Fcri and Fcre and the a/h value into ka, before calling this method.
        /// </summary>
        public virtual double StiffenedWebFs(double h_w, double Fy, double kv, double ka,
            double Fcri, double Fcre)
        {
            var l1 = 439.0 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);
            var l2 = 502.0 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);
            var l3 = 621.0 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);
            if (MathEx.IsLessOrEqualThan(h_w, l1))
            {
                m_calculator.AddReference(405, EPriority.High);
                return 0.66 * Fy;
            }

            if (MathEx.IsLessOrEqualThan(h_w, l2))
            {
                m_calculator.AddReference(406, EPriority.High);
                return Fcri;
            }

            if (MathEx.IsLessOrEqualThan(h_w, l3))
            {
                m_calculator.AddReference(407, EPriority.High);
                return Fcri + ka * (0.5 * Fy - 0.866 * Fcri);
            }

            m_calculator.AddReference(408, EPriority.High);
            return Fcre + ka * (0.5 * Fy - 0.866 * Fcre);
        }


        /// <summary>
        /// Both formulas give 9.34 at a/h = 1; a/h = 2 gives 6.34 and a/h = 0.5 gives 25.36.
        /// </summary>
        public virtual double kv(double a_h)
        {
            m_calculator.AddReference(404, EPriority.Low);

            if (MathEx.IsLessThan(a_h, 1.0))
            {
                return 4 + 5.34 / MathEx.Sqr(a_h);
            }
            return 5.34 + 4 / MathEx.Sqr(a_h);
        }

        /// <summary>
        /// ka = 1/√(1 + (a/h)²); a/h = 1 gives about 0.707.
        /// </summary>
        public virtual double ka(double a_h)
        {
            m_calculator.AddReference(404, EPriority.Low);
            return 1 / Math.Sqrt(1 + MathEx.Sqr(a_h));
        }

        /// <summary>
        /// 290·√(Fy·kv)/h_w with Fy in MPa, converted back to stress units.
        /// </summary>
        public virtual double Fcri(double h_w, double Fy, double kv)
        {
            m_calculator.AddReference(404, EPriority.High);
            return 290.0 * Math.Sqrt(Fy / UnitConversions.Stress.MPa *
                                     kv) * UnitConversions.Stress.MPa / h_w;
        }

        /// <summary>
        /// 180000 MPa·kv/(h/w)²; it falls with the square of slenderness, while Fcri falls only
        /// linearly.
        /// </summary>
        public virtual double Fcre(double h_w, double kv)
        {
            m_calculator.AddReference(404, EPriority.High);
            return 180000.0 * UnitConversions.Stress.MPa * kv / MathEx.Sqr(h_w);
        }


        /// <summary>
        /// Computes both buckling stresses and returns the larger one, recording which of the two
        /// governed.
        /// </summary>
        public virtual double FcrTubularMembers(double E, double Lv, double D, double t)
        {
            var Fcr1 = 1.6 * E / (Math.Sqrt(Lv / D) * Math.Pow(D / t, 1.25));
            var Fcr2 = 0.78 * E / Math.Pow(D / t, 1.5);
            if (MathEx.IsGreaterThan(Fcr1, Fcr2))
            {
                m_calculator.AddReference(417, EPriority.High);
                return Fcr1;
            }

            m_calculator.AddReference(418, EPriority.High);
            return Fcr2;
        }


        /// <summary>
        /// The critical stress is capped at 0.66·Fy and applied to half the gross area A.
        /// </summary>
        public virtual double
            FactoredShearResistanceForTubularMembers(double A, double Fcr, double Fy)
        {
            if (MathEx.IsGreaterThan(Fcr, 0.66 * Fy))
            {
                m_calculator.AddReference(409, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * 0.66 * Fy * (A / 2);
            }
            else
            {
                m_calculator.AddReference(416, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * Fcr * (A / 2);
            }
        }


        /// <summary>
        /// Yield-only shear resistance 0.66·phi·A·Fy, with no buckling reduction.
        /// </summary>
        public virtual double
            FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(double A, double Fy)
        {
            m_calculator.AddReference(410, EPriority.Medium);
            return 0.66 * mFactors.GetPhiStructuralSteel() * A * Fy;
        }

        public virtual double WebPlateBucklingCoefficient()
        {
            m_calculator.AddReference(412, EPriority.Low);
            return 5;
        }

        /// <summary>
        /// Weak-axis webs use a coefficient of 1.2 with their own reference; the T and angle
        /// variants also return 1.2, and WebPlateBucklingCoefficient returns 5.
        /// </summary>
        public virtual double WebPlateBucklingCoefficientForWeakAxis()
        {
            m_calculator.AddReference(420, EPriority.Low);
            return 1.2;
        }

        public virtual double WebPlateBucklingCoefficientForT()
        {
            m_calculator.AddReference(412, EPriority.Low);
            return 1.2;
        }

        /// <summary>
        /// Cv is 1 up to 1.1·√(kv·E/Fy), then l1/h_tw, then 1.51·E·kv/(h_tw²·Fy). At the upper
        /// boundary the middle formula gives 1.1/1.37 ≈ 0.803 and the last gives 1.51/1.877 ≈
        /// 0.805, so the step is negligible.
        /// </summary>
        public virtual double WebShearCoefficient(double E, double Fy, double kv, double h_tw)
        {
            var l1 = 1.1 * Math.Sqrt(kv * E / Fy);
            var l2 = 1.37 * Math.Sqrt(kv * E / Fy);
            if (MathEx.IsLessThan(h_tw, l1))
            {
                m_calculator.AddReference(413, EPriority.High);
                return 1;
            }

            if (MathEx.IsLessThan(h_tw, l2))
            {
                m_calculator.AddReference(414, EPriority.High);
                return l1 / h_tw;
            }

            m_calculator.AddReference(415, EPriority.High);
            return 1.51 * E * kv / (MathEx.Sqr(h_tw) * Fy);
        }

        /// <summary>
        /// phi·0.6·Fy·Aw·Cv, where Cv comes from WebShearCoefficient.
        /// </summary>
        public virtual double
            FactoredShearBucklingResistanceForCrossSections(double Aw, double Fy, double Cv)
        {
            m_calculator.AddReference(411, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * 0.6 * Fy * Aw * Cv;
        }


        public virtual double WebPlateBucklingCoefficientForL()

        {
            m_calculator.AddReference(419, EPriority.Low);
            return 1.2;
        }


        /// <summary>
        /// Adds the sway moment Mft amplified by U2 to the gravity moment Mfg.
        /// </summary>
        public virtual double AmplifiedDesignMoment(double Mfg, double U2, double Mft)
        {
            // Clause 8.1 of DesignCode motor
            m_calculator.AddReference(800, EPriority.Medium);
            return Mfg + U2 * Mft;
        }

        /// <summary>
        /// Sway amplification; ΣCf·Δf/(ΣVf·h) = 0.1 gives U2 ≈ 1.111.
        /// </summary>
        public virtual double U2(double SumCf, double SumVf, double Deltaf, double h)
        {
            m_calculator.AddReference(801, EPriority.Medium);
            // Eqn 8.2
            return 1 / (1 - SumCf * Deltaf / (SumVf * h));
        }


        /// <summary>
        /// Gross-section yielding uses the structural phi; the rupture method below uses the
        /// ultimate phi on the net area and Fu.
        /// </summary>
        public virtual double FactoredTensileYieldingResistance(double Ag, double Fy)
        {
            m_calculator.AddReference(200, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Ag * Fy;
        }

        public virtual double FactoredTensileRuptureResistance(double An, double Fu)
        {
            m_calculator.AddReference(200, EPriority.Medium);
            return mFactors.GetUltimatePhiStructuralSteel() * An * Fu;
        }


        /// <summary>
        /// Slenderness limit of 240 for trusses and 300 for every other structure type.
        /// </summary>
        public virtual double
            AxialTensionMaximumSlendernessRatio(EStructureType StructureType)
        {
            m_calculator.AddReference(101, EPriority.Low);
            if (StructureType == EStructureType.Truss)
            {
                return 240;
            }

            return 300;
        }


        /// <summary>
        /// A fixed 600 mm, expressed through Length.mm so the result is in internal length units.
        /// </summary>
        public virtual double MaximumSpacingForInContactHotRolledShapesInTension(double ri)
        {
            m_calculator.AddReference(202, EPriority.Low);
            return 600 * UnitConversions.Length.mm;
        }


        /// <summary>
        /// Spacing limit of 300·ri.
        /// </summary>
        public virtual double MaximumSpacingForNotInContactHotRolledShapesInTension(double ri)
        {
            m_calculator.AddReference(201, EPriority.Low);
            return 300 * ri;
        }


        /// <summary>
        /// min(36·t, 450 mm): t = 10 mm gives 360 mm, and any t above 12.5 mm gives 450 mm.
        /// </summary>
        public virtual double MaximumSpacingForIWithCoverPlatesMemberInTension(double t)
        {
            m_calculator.AddReference(201, EPriority.Low);
            return System.Math.Min(36 * t, 450 * UnitConversions.Length.mm);
        }


        /// <summary>
        /// Sum of normal stress magnitudes, with β scaling the flange lateral bending term.
        /// </summary>
        public virtual double BendingAndTorsionNormalStresses(double Mx, double Sx, double My, double Sy, double Mfl,
            double Syflange,
            double Beta)
        {
            m_calculator.AddReference(900, EPriority.Medium);

            return Math.Abs(Mx) / Sx + Math.Abs(My) / Sy + Beta * Math.Abs(Mfl) / Syflange;
        }

        /// <summary>
        /// u = √(G·J/(E·Cw)); StiffnessRatioPerLength multiplies it by L to give the dimensionless
        /// uL used by the β tables.
        /// </summary>
        public virtual double PureTorsionToWarpingStiffnessRatio(double E, double G,
            double J, double Cw)
        {
            m_calculator.AddReference(900, priority: EPriority.High);

            return Math.Sqrt(G * J / (E * Cw));
        }

        public virtual double StiffnessRatioPerLength(double u, double L)
        {
            m_calculator.AddReference(900, priority: EPriority.High);
            return u * L;
        }


        /// <summary>
        /// Looks β up in a table indexed by uL; for example uL = 2 falls exactly on a table point
        /// and gives 0.70.
        /// </summary>
        public virtual double BetaUniformTorque(double uL)
        {
            m_calculator.AddReference(901, priority: EPriority.High);

            var Torsion = new[] {0.97, 0.91, 0.70, 0.51, 0.37, 0.27, 0.20, 0.12, 0.08};
            var uLTable = new[] {0.5, 1, 2, 3, 4, 5, 6, 8, 10};
            return MathEx.InterpolationMultipleLine(uL, uLTable, Torsion);
        }

        public virtual double BetaConcentratedTorque(double a, double uL)
        {
            m_calculator.AddReference(901, priority: EPriority.High);

            var table = new[,]
            {
                {0.0, 0.1, 0.2, 0.3, 0.4, 0.5},
                {0.5, 0.99, 0.99, 0.98, 0.98, 0.98},
                {1.0, 0.97, 0.95, 0.94, 0.93, 0.92},
                {2.0, 0.91, 0.84, 0.80, 0.77, 0.76},
                {3.0, 0.83, 0.72, 0.65, 0.62, 0.60},
                {4.0, 0.76, 0.62, 0.54, 0.50, 0.48},
                {5.0, 0.70, 0.54, 0.45, 0.41, 0.39},
                {6.0, 0.65, 0.47, 0.39, 0.34, 0.33},
                {8.0, 0.55, 0.37, 0.30, 0.26, 0.25},
                {10.0, 0.48, 0.31, 0.24, 0.21, 0.20}
            };
            // The first table row holds a values 0–0.5, and the first column holds uL. Values of a
            // above 0.5 are looked up at the symmetric position 1 − a, so a = 0.7 reads the 0.3
            // column.
            if (MathEx.IsGreaterThan(a, 0.5))
            {
                return MathEx.InterpolateInAMatrix(table, uL, 1 - a);
            }
            else
            {
                // Example: uL = 2 and a = 0.3 fall on table points and give 0.80.
                return MathEx.InterpolateInAMatrix(table, uL, a);
            }
        }


        /// <summary>
        /// Half of the supplied elastic modulus.
        /// </summary>
        public virtual double FlangeSectionModulusForIShapedSections(double ElasticModulus)
        {
            m_calculator.AddReference(900, priority: EPriority.High);
            return ElasticModulus / 2;
        }


        /// <summary>
        /// Converts the lateral shear into a flange bending term e·H/h and adds Flexion·L/4 to the
        /// torsion. Example: e = 300, h = 600, H = 10 give 5, and L = 8 then adds 10.
        /// </summary>
        public virtual double
            TorsionDueToLateralShear(double DistanceFromTopFlangeToShearCenter, double DistanceBetweenFlangeCentroids,
                double LateralShear, double Torsion, double Length)
        {
            m_calculator.AddReference(900, priority: EPriority.High);

            var Flexion = DistanceFromTopFlangeToShearCenter * LateralShear / DistanceBetweenFlangeCentroids;
            return Torsion + Flexion * Length / 4;
        }
    }
}
