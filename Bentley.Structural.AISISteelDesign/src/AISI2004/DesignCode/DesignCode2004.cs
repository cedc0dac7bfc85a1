/*
 * Formulas for checking cold-formed steel members: tension, effective width of compressed plate
 * elements, web shear, web crippling, flexural and lateral-torsional strength, cylindrical tubes,
 * combined actions and axial compression. Most methods are small stateless formulas that return a
 * number or a flag. Almost all of them also log a reference id and priority, or a warning id, on
 * the shared CResultCalculator, so a calculation trail builds up in the order the caller makes its
 * calls. Resistance or safety factors come from the injected Factors object. Callers chain the
 * methods, for example slenderness, then reduction factor, then effective width, or nominal
 * strength, then design strength. Most members are virtual, so a subclass can replace one formula
 * and keep the rest.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using UnitConversions;

namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
    /// <summary>
    /// The only state the class holds is the two collaborators passed to the constructor. Every
    /// result depends on the arguments and the Factors values; the calculator is only written to,
    /// never read, so logging does not change any returned number.
    /// </summary>
    public class DesignCode2004 : IDesignCode2004, IDesignCodeEffectiveSection
    {
        #region Factors
        /// <summary>
        /// Source of every phi/omega multiplier used by the design-strength methods below. It is
        /// set once in the constructor and never reassigned.
        /// </summary>
        private readonly Factors m_factors;

        /// <summary>
        /// These protected properties only forward to m_factors on each read and add no logic. A
        /// subclass can use them, and the design-strength methods in this class multiply nominal
        /// strengths by them.
        /// </summary>
        protected double PhiOmegaTensileYielding
        {
            get { return m_factors.PhiOmegaTensileYielding; }
        }

        protected double PhiOmegaTensileRupture
        {
            get { return m_factors.PhiOmegaTensileRupture; }
        }

        protected double PhiOmegaShear
        {
            get { return m_factors.PhiOmegaShear; }
        }

        protected double PhiOmegaAxialCompression
        {
            get { return m_factors.PhiOmegaAxialCompression; }
        }

        /// <summary>
        /// The flexural section-strength factor depends on whether the compression flange is
        /// stiffened; true selects the stiffened value, and the next property passes false.
        /// </summary>
        protected double PhiOmegaSectionFlexureStrengthForStiffenedFlanges
        {
            get { return m_factors.GetPhiOmegaBendingSectionStrength(true); }
        }

        protected double PhiOmegaSectionFlexureStrengthForUnStiffenedFlanges
        {
            get { return m_factors.GetPhiOmegaBendingSectionStrength(false); }
        }

        protected double PhiOmegaFlexureStrengthForLateralTorsionalBuckling
        {
            get { return m_factors.PhiOmegaBendingMemberStrength; }
        }

        protected double PhiOmegaCombinedBendingAndCripplingCheck
        {
            get { return m_factors.PhiOmegaCombinedBendingAndCrippling; }
        }

        protected double PhiOmegaCombinedBendingAndCompressionForAlphaValues
        {
            get { return m_factors.PhiOmegaCombinedBendingAndCompressionForAlphaValues; }
        }

        /// <summary>
        /// Closed cylindrical tubes use their own factor, read through a separate Factors method
        /// rather than the stiffened/unstiffened lookup above.
        /// </summary>
        protected double PhiOmegaSectionFlexureStrengthCylindricalTubular
        {
            get { return m_factors.GetPhiOmegaBendingSectionStrengthCylindricalTubular(); }
        }

        #endregion Factors

        /// <summary>
        /// Neither argument is checked. A null calculator makes the first formula call throw
        /// NullReferenceException, because nearly every method logs a reference before computing. A
        /// null factors object fails only when a factor is first read.
        /// </summary>
        public DesignCode2004(Factors factors, CResultCalculator calculator)
        {
            m_factors = factors;
            m_calculator = calculator;
        }
        /// <summary>
        /// Shared log of references and warnings. Every formula call appends to it, so one
        /// DesignCode2004 instance accumulates the trail of all checks run through it.
        /// </summary>
        private CResultCalculator m_calculator;

        #region Tension and Compression of Tension Members

        /// <summary>
        /// <see cref="IDesignCode2004.NominalTensileStrengthForYielding(double, double)"/>.
        /// </summary>
        public virtual double NominalTensileStrengthForYielding(double Ag, double Fy)
        {
            // Nominal yielding strength is gross area times yield stress, for example Ag = 2.0 and
            // Fy = 50 give Tn = 100 in whatever consistent units the caller uses. Feed the result
            // to DesignTensileStrengthForYielding to get the factored value.
            m_calculator.AddReference(300, EPriority.Medium);

            return Ag * Fy;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.DesignTensileStrengthForYielding(double)"/>.
        /// </summary>
        public virtual double DesignTensileStrengthForYielding(double Tn)
        {
            // Converts a nominal strength into a design strength by multiplying by the yielding
            // factor. The reference is logged with High priority, unlike the Medium priority of
            // the nominal step, which lets the trail tell final strengths apart from intermediate
            // values.
            m_calculator.AddReference(200,
                                      EPriority.High);

            return PhiOmegaTensileYielding * Tn;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.NominalTensileStrengthForFractureInNetSectionAwayFromConnection(double, double)"/>.
        /// </summary>
        public virtual double NominalTensileStrengthForFractureInNetSectionAwayFromConnection(double An,
                                                                                              double Fu)
        {
            // Fracture away from connections uses net area and tensile strength instead of gross
            // area and yield, for example An = 1.8 and Fu = 65 give Tn = 117.
            m_calculator.AddReference(301, EPriority.Medium);

            return An * Fu;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.DesignTensileStrengthForFractureInNetSectionAwayFromConnection(double)"/>.
        /// </summary>
        public virtual double DesignTensileStrengthForFractureInNetSectionAwayFromConnection(double Tn)
        {
            // Uses the rupture factor, not the yielding factor. The two nominal values are
            // factored separately, so the caller compares the two design strengths.
            m_calculator.AddReference(236,
                                      EPriority.High);

            return PhiOmegaTensileRupture * Tn;
        }
        #endregion

        #region Flexure of Beams

        public virtual double MaximumWidthToThicknessRatio(EShape shape)
        {
            m_calculator.AddReference(139, EPriority.Medium);

            switch (shape)
            {
                case EShape.ColdFormedCylindricalTube:
                case EShape.ColdFormedI2C:
                case EShape.ColdFormedI2CWithoutLips:
                    return 60.0;

                case EShape.ColdFormedC:
                case EShape.ColdFormedCWithLips:
                    return 500.0;

                case EShape.ColdFormedHat:
                case EShape.ColdFormedZWithoutLips:
                case EShape.ColdFormedZWithLips:
                    return 60.0;

                // Any shape not listed, including future enum values, throws ArgumentException
                // with no message.
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// <see cref="IDesignCode2004.MaximumWebDepthToThicknessRatio()"/>.
        /// </summary>
        public virtual double MaximumWebDepthToThicknessRatio()
        {
            // A single web depth-to-thickness limit of 200.0 is returned for every section; no
            // shape argument is taken.
            m_calculator.AddReference(140, EPriority.Medium);

            return 200.0;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.EffectiveWidthForStiffenedElements(double, double, double)"/>.
        /// </summary>
        public virtual double EffectiveWidthForStiffenedElements(double w, double rho, double lambda)
        {
            // 0.673 is the slenderness at which the reduction factor reaches 1.0: (1 -
            // 0.22/0.673)/0.673 ≈ 1.0. At or below it the whole flat width w is effective, which
            // keeps the result continuous across the switch. The two branches log different
            // reference ids.
            if (lambda <= 0.673)
            {
                m_calculator.AddReference(100, EPriority.High);
                return w;
            }
            else
            {
                m_calculator.AddReference(101, EPriority.High);
                return rho * w;
            }
        }

        /// <summary>
        /// <see cref="IDesignCode2004.RhoReductionFactor(double)"/>.
        /// </summary>
        public virtual double RhoReductionFactor(double lambda)
        {
            // Reduction factor rho = (1 - 0.22/lambda)/lambda. For lambda = 1.414, rho = (1 -
            // 0.156)/1.414 ≈ 0.597. It is meant for lambda above 0.673, where it is below 1;
            // lambda = 0 divides by zero and gives an infinite or NaN double, not an exception.
            m_calculator.AddReference(102, EPriority.Medium);

            return (1.0 - 0.22 / lambda) / lambda;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.LambdaSlendernessFactor(double, double)"/>.
        /// </summary>
        public virtual double LambdaSlendernessFactor(double f, double Fcr)
        {
            // Slenderness is sqrt(f/Fcr). For f = 50 and a plate buckling stress Fcr = 25 it gives
            // 1.414, which then feeds RhoReductionFactor and EffectiveWidthForStiffenedElements.
            m_calculator.AddReference(103, EPriority.Low);

            return Math.Sqrt(f / Fcr);
        }

        /// <summary>
        /// Elastic plate buckling stress k·π²·E·(t/w)²/(12(1−u²)), with u as Poisson's ratio. For
        /// example k = 4, E = 29500, t/w = 0.01 and u = 0.3 give 4·9.87·29500·0.0001/10.92 ≈ 10.7.
        /// The k argument comes from one of the plate buckling coefficient methods below.
        /// </summary>
        public virtual double FcrPlateElastickBucklingStress(double k, double E, double t, double u, double w)
        {
            m_calculator.AddReference(104, EPriority.Low);

            return k * MathEx.Sqr(Math.PI) * E * MathEx.Sqr(t / w) / (12.0 * (1.0 - MathEx.Sqr(u)));
        }


        /// <summary>
        /// Constant k = 4.0 for a stiffened element under uniform compression; pass it to
        /// FcrPlateElastickBucklingStress.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUniformlyCompressedStiffenedElements()
        {
            m_calculator.AddReference(105,
                                      EPriority.Low);

            return 4.0;
        }

        /// <summary>
        /// Stress ratio psi as the absolute value of f2/f1, so the sign of the two edge stresses is
        /// dropped. The gradient formulas below decide tension or compression through which Case
        /// method the caller picks. f1 = 0 gives an infinite or NaN double.
        /// </summary>
        public virtual double PsiRatio(double f2, double f1)
        {
            m_calculator.AddReference(106,
                                      EPriority.Low);

            return Math.Abs(f2 / f1);
        }

        public virtual double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(double psi)
        {
            m_calculator.AddReference(107, EPriority.Low);

            return 4.0 + 2.0 * Math.Pow(1.0 + psi, 3.0) + 2.0 * (1.0 + psi);
        }

        /// <summary>
        /// First effective width portion b1 = be/(3+psi). With psi = 1 this is be/4; with psi = 0.5
        /// it is be/3.5 ≈ 0.286·be.
        /// </summary>
        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(double be, double psi)
        {
            m_calculator.AddReference(108,
                                      EPriority.Medium);

            return be / (3.0 + psi);
        }

        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(double be,
                                                                                           double b1,
                                                                                           double psi)
        {
            // For psi above 0.236 the second portion is half the effective width. Otherwise b2 =
            // be − b1, so b1 + b2 = be. Example psi = 0.5: b2 = 0.5·be and b1 ≈ 0.286·be. The two
            // branches log different reference ids.
            if (psi > 0.236)
            {
                m_calculator.AddReference(109,
                                          EPriority.Medium);

                return be / 2.0;
            }

            m_calculator.AddReference(110,
                                          EPriority.Medium);
            return be - b1;
        }

        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double psi)
        {
            m_calculator.AddReference(111,
                                          EPriority.Medium);

            return  be / (3.0 + psi);
        }

        /// <summary>
        /// For this branch b2 = be/(1+psi) − b1, so b1 + b2 = be/(1+psi). With psi = 1 and b1 =
        /// be/4 the result is be/2 − be/4 = be/4.
        /// </summary>
        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double b1, double psi)
        {
            m_calculator.AddReference(112,
                                          EPriority.Medium);

            return  be / (1.0 + psi) - b1;
        }

        public virtual double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(double psi)
        {
            m_calculator.AddReference(113, EPriority.Low);

            return 4.0 + 2.0 * Math.Pow(1.0 - psi, 3.0) + 2.0 * (1.0 - psi);
        }

        /// <summary>
        /// b1 = be/(3 − psi); psi = 3 divides by zero and yields an infinite double. With psi = 1,
        /// b1 = be/2.
        /// </summary>
        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(double be, double psi)
        {
            m_calculator.AddReference(114,
                                      EPriority.Medium);

            return be / (3.0 - psi);
        }

        /// <summary>
        /// The second portion is whatever is left of be after b1, so the two portions always sum to
        /// be.
        /// </summary>
        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(double be,
                                                                                            double b1)
        {
            m_calculator.AddReference(115,
                                      EPriority.Medium);

            return be - b1;
        }

        /// <summary>
        /// Constant k = 0.43 for an unstiffened element under uniform compression, about a tenth of
        /// the stiffened value of 4.0.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements()
        {
            m_calculator.AddReference(116,
                                      EPriority.Low);

            return 0.43;
        }

        /// <summary>
        /// Case A for a fully compressed unstiffened element: k = 0.578/(psi + 0.34). psi = 1 gives
        /// 0.431, close to the uniform value 0.43.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(double psi)
        {
            m_calculator.AddReference(118,
                                      EPriority.Low);

            return 0.578 / (psi + 0.34);
        }

        /// <summary>
        /// Case B quadratic k = 0.57 − 0.21·psi + 0.07·psi². psi = 1 gives 0.43 and psi = 0 gives
        /// 0.57.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(double psi)
        {
            m_calculator.AddReference(119,
                                      EPriority.Low);

            return 0.57 - 0.21 * psi + 0.07 * MathEx.Sqr(psi);
        }

        /// <summary>
        /// Case i for a partially compressed unstiffened element: same quadratic as Case B but with
        /// +0.21·psi. psi = 1 gives 0.85.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(double psi)
        {
            m_calculator.AddReference(121,
                                      EPriority.Low);

            return 0.57 + 0.21 * psi + 0.07 * MathEx.Sqr(psi);
        }

        /// <summary>
        /// Case ii grows quickly with psi: psi = 0 gives 1.7, and psi = 1 gives 1.7 + 5 + 17.1 =
        /// 23.8.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(double psi)
        {
            m_calculator.AddReference(123,
                                      EPriority.Low);

            return 1.7 + 5.0 * psi + 17.1 * MathEx.Sqr(psi);
        }

        /// <summary>
        /// The full-effectiveness limit scales with (1 + psi). For psi = 0.5 it is 0.673·1.5 ≈
        /// 1.01. Above it, for example lambda = 2, rho = 1.5·(1 − 0.22·1.5/2)/2 = 1.5·0.835/2 ≈
        /// 0.626. Reference id 117 is shared with Case ii for the fully effective result.
        /// </summary>
        public virtual double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(double psi, double lambda)
        {
            if (lambda <= 0.673 * (1.0 + psi))
            {
                m_calculator.AddReference(117,
                                          EPriority.Medium);

                return 1.0;
            }
            else
            {
                m_calculator.AddReference(120,
                                          EPriority.Medium);

                return (1.0 + psi) * (1.0 - 0.22 * (1.0 + psi) / lambda) / lambda;
            }
        }

        /// <summary>
        /// When psi is 1 or more, rho is 1 whatever lambda is. Otherwise lambda ≤ 0.673 gives 1.
        /// Above that, rho = (1 − psi)(1 − 0.22/lambda)/lambda + psi never drops below psi, for
        /// example lambda = 2 and psi = 0.5 give 0.5·0.89/2 + 0.5 ≈ 0.723.
        /// </summary>
        public virtual double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(double psi, double lambda)
        {
            if (psi < 1.0)
            {
                if (lambda <= 0.673)
                {
                    m_calculator.AddReference(117,
                                              EPriority.Medium);

                    return 1.0;
                }
                else
                {
                    m_calculator.AddReference(122,
                                              EPriority.Medium);

                    return (1.0 - psi) * (1.0 - 0.22 / lambda) / lambda + psi;
                }
            }
            else
            {
                m_calculator.AddReference(117,
                                              EPriority.Medium);

                return 1.0;
            }
        }

        /// <summary>
        /// S = 1.28·sqrt(E/f). E = 29500 and f = 50 give 1.28·sqrt(590) ≈ 31.1. The result feeds
        /// IsStiffenedElementFullyEffective, IaAdequateMomentOfInertia… and CoefficientN.
        /// </summary>
        public virtual double STerm(double E, double f)
        {
            m_calculator.AddReference(124,
                                      EPriority.Low);

            return 1.28 * Math.Sqrt(E / f);
        }

        /// <summary>
        /// true if stiffened element is fully effective, otherwise false.
        /// </summary>
        public virtual bool IsStiffenedElementFullyEffective(double w, double t, double S)
        {
            m_calculator.AddReference(137,
                                      EPriority.Low);

            // The element is fully effective when w/t ≤ 0.328·S. With S = 31.1 the limit is about
            // 10.2.
            return (w / t) <= (0.328 * S);
        }

        /// <summary>
        /// The fully effective test is delegated, so that call logs its own reference before this
        /// method logs 126 or 135. aboveValue must match the 0.328 used in that test, otherwise the
        /// cubic term below could go negative near the boundary.
        /// </summary>
        public virtual double IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(double w, double t, double S)
        {
            const double aboveValue = 0.328;

            if (IsStiffenedElementFullyEffective(w, t, S))
            {
                m_calculator.AddReference(126,
                                          EPriority.Low);
                // A fully effective element needs no stiffener inertia, so Ia = 0.0. If this is
                // then passed to RIMomentOfInertiaRatio, a positive Is divided by zero gives
                // infinity, which Math.Min clamps to 1.0.
                return 0.0;
            }
            else
            {
                m_calculator.AddReference(135,
                                          EPriority.Low);

                // Ia is the smaller of a cubic and a linear expression in w/t/S, both scaled by
                // t⁴. Example t = 0.06, w/t = 20, S = 31.1: w/t/S ≈ 0.643, the cubic gives
                // 399·0.315³·t⁴ ≈ 12.5·t⁴ and the linear gives (115·0.643 + 5)·t⁴ ≈ 79·t⁴, so the
                // cubic governs at about 1.6e-4.
                return Math.Min(399.0 * Math.Pow(t, 4.0) * Math.Pow(w / t / S - aboveValue, 3.0),
                                Math.Pow(t, 4.0) * (115.0 * w / t / S + 5.0));
            }
        }

        /// <summary>
        /// Edge stiffener inertia Is = d³·t·sin²θ/12, with theta in radians because Math.Sin is
        /// used. d = 0.5, t = 0.06 and θ = π/2 give 0.125·0.06/12 = 6.25e-4.
        /// </summary>
        public virtual double MomentOfInertiaOfEdgeStiffenerIs(double d, double t, double theta)
        {
            m_calculator.AddReference(125,
                                      EPriority.Low);

            return Math.Pow(d, 3) * t * MathEx.Sqr(Math.Sin(theta)) / 12.0;
        }

        /// <summary>
        /// RI = Is/Ia capped at 1.0, so a stiffener stronger than required counts as exactly
        /// adequate. With the Is and Ia examples above, 6.25e-4/1.6e-4 ≈ 3.9 becomes 1.0.
        /// </summary>
        public virtual double RIMomentOfInertiaRatio(double inertiaIs, double inertiaIa)
        {
            m_calculator.AddReference(134,
                                      EPriority.Medium);

            return System.Math.Min(inertiaIs / inertiaIa, 1.0);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.CoefficientN"/>.
        /// </summary>
        public virtual double CoefficientN(double w, double t, double S)
        {
            // n = 0.582 − (w/t)/(4S) with a floor of 1/3. w/t = 20 and S = 31.1 give 0.582 − 0.161
            // ≈ 0.421. Wider elements reach the 1/3 floor once (w/t)/(4S) exceeds about 0.249.
            m_calculator.AddReference(136,
                                      EPriority.Low);

            return Math.Max((0.582 - (w / t) / (4.0 * S)), 1.0 / 3.0);
        }

        /// <summary>
        /// theta is compared in radians against 40° and 140° converted with DegToRad; both ends are
        /// inclusive. A 90° lip, π/2, passes.
        /// </summary>
        public virtual bool IsSimpleLipEdgerStiffener(double theta)
        {
            m_calculator.AddReference(138,
                                      EPriority.Low);

            return (theta >= 40.0.DegToRad()) && (theta <= 140.0.DegToRad());
        }

        /// <summary>
        /// The same reference id 138 is logged here as in IsSimpleLipEdgerStiffener and the
        /// other-edge-stiffener method.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(double D,
                                                                                                                double w,
                                                                                                                double RI,
                                                                                                                double n)
        {
            m_calculator.AddReference(138,
                                      EPriority.Low);

            double ret;
            // Three bands of D/w are tested. Up to 0.25 and above 0.8 use 3.57·RIⁿ + 0.43. Between
            // them the multiplier falls linearly as 4.82 − 5·D/w, which equals 3.57 at D/w = 0.25.
            // Example D/w = 0.5, RI = 1, any n: (4.82 − 2.5) + 0.43 = 2.75.
            if ((D / w) <= 0.25)
            {
                ret = 3.57 * Math.Pow(RI, n) + 0.43;
            }
            else if (((D / w) > 0.25) && ((D / w) <= 0.8))
            {
                ret = (4.82 - 5.0 * D / w) * Math.Pow(RI, n) + 0.43;
            }
            else
            {
                ret = 3.57 * Math.Pow(RI, n) + 0.43;
            }

            // k is capped at 4.0, the stiffened-element value; with RI = 1 the outer bands reach
            // exactly 4.0.
            return Math.Min(ret, 4.0);
        }

        public virtual double PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(double RI, double n)
        {
            m_calculator.AddReference(138,
                                      EPriority.Low);

            // For a stiffener that is not a simple lip, the band formula for small D/w is used for
            // every geometry, with the same 4.0 cap.
            return Math.Min(3.57 * Math.Pow(RI, n) + 0.43, 4.0);
        }

        public virtual double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI)
        {
            m_calculator.AddReference(130,
                                      EPriority.Medium);

            // b1 = (b/2)·RI, so a fully adequate stiffener (RI = 1) gives half the effective
            // width. RI = 0.5 gives b/4, and the next method then gives b2 = 3b/4.
            return b / 2.0 * RI;
        }

        public virtual double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1)
        {
            m_calculator.AddReference(131,
                                      EPriority.Medium);

            // b2 is the remainder b − b1, so the two portions always sum to b.
            return b - b1;
        }

        #endregion

        #region Shear of Webs

        /// <summary>
        /// <see cref="IDesignCode2004.NominalShearStrength(double, double)"/>.
        /// </summary>
        public virtual double NominalShearStrength(double Fv, double Aw)
        {
            // Nominal shear strength is web area times the shear stress from Fv. Note the argument
            // order is (Fv, Aw).
            m_calculator.AddReference(303,
                                        EPriority.Medium);

            return Aw * Fv;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.DesignShearStrength(double)"/>.
        /// </summary>
        public virtual double DesignShearStrength(double Vn)
        {
            // This reference id 304 is also logged by kv when no stiffener spacing is given, so
            // one id can appear for both steps.
            m_calculator.AddReference(304,
                                      EPriority.High);

            return PhiOmegaShear * Vn;
        }

        /// <summary>
        /// A null or zero stiffener spacing a means an unstiffened web and returns 5.34, logging id
        /// 304 with Medium priority.
        /// </summary>
        public virtual double kv(double? a, double h)
        {
            if (!a.HasValue || (a == 0))
            {
                m_calculator.AddReference(304,
                                          EPriority.Medium);
                return 5.34;
            }

            // For a/h ≤ 1, kv = 4 + 5.34/(a/h)². For larger ratios, kv = 5.34 + 4/(a/h)². Both
            // give 9.34 at a/h = 1, so the switch is continuous. Example a/h = 0.5 gives 25.36,
            // and a/h = 2 gives 6.34.
            if ((a.Value / h) <= 1.0)
            {
                m_calculator.AddReference(305,
                                          EPriority.Medium);

                return 4.0 + 5.34 / Math.Pow(a.Value / h, 2.0);
            }
            else
            {
                m_calculator.AddReference(306,
                                          EPriority.Medium);

                return 5.34 + 4.0 / Math.Pow(a.Value / h, 2.0);
            }
        }

        public virtual double Fv(double kv, double tw, double h, double E, double Fy)
        {
            double ret;
            // term = sqrt(E·kv/Fy) is the h/tw limit for yielding. E = 29500, kv = 5.34 and Fy =
            // 50 give about 56.1, and 1.51 times it, about 84.8, separates inelastic from elastic
            // buckling.
            double term = Math.Sqrt(E * kv / Fy);

            // Stocky webs (h/tw ≤ term) yield at 0.6·Fy, for example 30 for Fy = 50. At h/tw =
            // term the inelastic formula also gives 0.6·Fy, so the regions meet.
            if (h / tw <= term)
            {
                m_calculator.AddReference(307,
                                          EPriority.Medium);

                ret = 0.6 * Fy;
            }
            else if (h / tw > 1.51 * term)
            {
                m_calculator.AddReference(309,
                                          EPriority.Medium);

                // Elastic buckling range: Fv = 0.904·E·kv/(h/tw)², falling with the square of the
                // web slenderness.
                ret = 0.904 * E * kv / Math.Pow(h / tw, 2.0);
            }
            else
            {
                m_calculator.AddReference(308,
                                          EPriority.Medium);

                // Inelastic range: Fv = 0.6·sqrt(E·kv·Fy)/(h/tw). With the values above and h/tw =
                // 100 this is 0.6·2806/100 ≈ 16.8.
                ret = 0.6 * Math.Sqrt(E * kv * Fy) / (h / tw);
            }

            return ret;
        }
        #endregion

        #region Web crippling

        #region Nominal strength

        /// <summary>
        /// <see cref="IDesignCode2004.NominalWebCripplingStrength(double?, double?, double?, double?, double, double, double, double, double?, double)"/>.
        /// </summary>
        public virtual double NominalWebCripplingStrength(double? C,
                                                          double? Cr,
                                                          double? Cn,
                                                          double? Ch,
                                                          double t,
                                                          double Fy,
                                                          double theta,
                                                          double R,
                                                          double? N,
                                                          double h)
        {
            // The coefficients C, Cr, Cn, Ch and the bearing length N are nullable but read with
            // .Value, so a null throws InvalidOperationException. A coefficient table that
            // returned 0.0 for an unlisted case gives C = 0 and therefore a zero strength, not an
            // exception.
            m_calculator.AddReference(205,
                                        EPriority.Medium);

            // Pn = C·t²·Fy·sinθ·(1 − Cr√(R/t))·(1 + Cn√(N/t))·(1 − Ch√(h/t)), with theta in
            // radians. Example C = 4, t = 0.06, Fy = 50, θ = π/2, Cr = 0.14 with R/t = 2, Cn =
            // 0.35 with N/t = 50, Ch = 0.02 with h/t = 100: 0.72·0.802·3.475·0.8 ≈ 1.61.
            return C.Value * Math.Pow(t, 2.0) * Fy * Math.Sin(theta) *
                   (1.0 - Cr.Value * Math.Sqrt(R / t)) *
                   (1.0 + Cn.Value * Math.Sqrt(N.Value / t)) *
                   (1.0 - Ch.Value * Math.Sqrt(h / t));
        }
        #endregion

        #region Design strength

        /// <summary>
        /// <see cref="IDesignCode2004.DesignWebCripplingStrength(double?, double)"/>.
        /// </summary>
        public virtual double DesignWebCripplingStrength(double? Pn, double phiOmegaWebCrippling)
        {
            // The factor is passed in rather than read from m_factors, because it varies with
            // section and support case; callers obtain it from one of the
            // ApplyPhiOmegaWebCrippling… or GetPhiOmegaWebCrippling… methods. A null Pn throws
            // InvalidOperationException.
            m_calculator.AddReference(206,
                                        EPriority.High);

            return Pn.Value * phiOmegaWebCrippling;
        }

        public virtual double ApplyPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition,
                                                                       EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                       EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                       double R,
                                                                       double t)
        {
            // First calls the matching Get… method, which logs the reference and fetches the raw
            // factor for the section and conditions, then passes that value through
            // m_factors.ApplyFactor. The other three Apply… methods follow the same two steps for
            // their section type.
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingBuilUpISection(FlangeSupportCondition,
                                                                               FlangeStiffnessCondition,
                                                                               WebCripplingLoadingCondition,
                                                                               R,
                                                                               t));
        }

        public virtual double ApplyPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition,
                                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                      double R,
                                                                      double t)
        {
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition,
                                                                               FlangeStiffnessCondition,
                                                                               WebCripplingLoadingCondition,
                                                                               R,
                                                                               t));
        }

        public virtual double ApplyPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition,
                                                                  EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                  EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                  double R,
                                                                  double t)
        {
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition,
                                                                           FlangeStiffnessCondition,
                                                                           WebCripplingLoadingCondition,
                                                                           R,
                                                                           t));
        }

        public virtual double ApplyPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition,
                                                                EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                double R,
                                                                double t)
        {
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingZSection(FlangeSupportCondition,
                                                                         FlangeStiffnessCondition,
                                                                         WebCripplingLoadingCondition,
                                                                         R,
                                                                         t));
        }

        public virtual double GetPhiOmegaWebCripplingBuilUpISection(EFlangeSupportCondition FlangeSupportCondition,
                                                                    EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                    EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                    double R,
                                                                    double t)
        {
            m_calculator.AddReference(201, EPriority.Medium);

            return m_factors.GetPhiOmegaWebCripplingBuiltUpISection(FlangeSupportCondition,
                                                                    FlangeStiffnessCondition,
                                                                    WebCripplingLoadingCondition,
                                                                    R,
                                                                    t);
        }

        public virtual double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition,
                                                                    EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                    EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                    double R,
                                                                    double t)
        {
            m_calculator.AddReference(202, EPriority.Medium);

            return m_factors.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition,
                                                                   FlangeStiffnessCondition,
                                                                   WebCripplingLoadingCondition,
                                                                   R,
                                                                   t);
        }

        public virtual double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition,
                                                                EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                                EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                                double R,
                                                                double t)
        {
            m_calculator.AddReference(204, EPriority.Medium);

            return m_factors.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition,
                                                               FlangeStiffnessCondition,
                                                               WebCripplingLoadingCondition,
                                                               R,
                                                               t);
        }

        public virtual double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition,
                                                              EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                              EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                              double R,
                                                              double t)
        {
            m_calculator.AddReference(203, EPriority.Medium);

            return m_factors.GetPhiOmegaWebCripplingZSection(FlangeSupportCondition,
                                                             FlangeStiffnessCondition,
                                                             WebCripplingLoadingCondition,
                                                             R,
                                                             t);
        }
        #endregion

        #region Coefficients

        /// <summary>
        /// Coefficient C tables are nested by support condition, then flange stiffness, then
        /// loading case. Every combination not listed falls through to the final return of 0.0,
        /// which makes NominalWebCripplingStrength return zero. R and t are accepted but not read.
        /// </summary>
        public virtual double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition,
                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                      double R,
                                                      double t)
        {
            m_calculator.AddReference(201, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 10.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 20.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 10.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 20.5;

                        case EWebCripplingLoadingCondition.ETF:
                            return 15.5;

                        case EWebCripplingLoadingCondition.ITF:
                            return 36.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 10.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 20.5;
                    }
                }
            }

            return 0.0;
        }

        /// <summary>
        /// The channel table has all four loading cases for every support and stiffness combination
        /// except unfastened with stiffened flanges, which returns 0.0.
        /// </summary>
        public virtual double CoefficientCforChannel(EFlangeSupportCondition FlangeSupportCondition,
                                                     EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                     EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                     double R,
                                                     double t)
        {
            m_calculator.AddReference(202, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 4.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 7.5;

                        case EWebCripplingLoadingCondition.ITF:
                            return 20.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 4.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ITF:
                            return 24.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 4.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 2.0;

                        case EWebCripplingLoadingCondition.ITF:
                            return 13.0;
                    }
                }
            }

            return 0.0;
        }

        /// <summary>
        /// For hat sections flange stiffness is ignored. Unfastened supports cover all four loading
        /// cases, while fastened supports list only EOF and IOF; ETF and ITF fall to 0.0.
        /// </summary>
        public virtual double CoefficientCforHat(EFlangeSupportCondition FlangeSupportCondition,
                                                 EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                 EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                 double R,
                                                 double t)
        {
            m_calculator.AddReference(204, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 4.0;

                    case EWebCripplingLoadingCondition.IOF:
                        return 17.0;

                    case EWebCripplingLoadingCondition.ETF:
                        return 9.0;

                    case EWebCripplingLoadingCondition.ITF:
                        return 10.0;
                }
            }
            else
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 4.0;

                    case EWebCripplingLoadingCondition.IOF:
                        return 17.0;
                }
            }

            return 0.0;
        }

        /// <summary>
        /// Same layout as the channel table, differing only in the fastened unstiffened EOF value
        /// (5.0 instead of 4.0). Unfastened stiffened still returns 0.0.
        /// </summary>
        public virtual double CoefficientCforZ(EFlangeSupportCondition FlangeSupportCondition,
                                               EFlangeStiffenessCondition FlangeStiffnessCondition,
                                               EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                               double R,
                                               double t)
        {
            m_calculator.AddReference(203, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 4.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 9.0;

                        case EWebCripplingLoadingCondition.ITF:
                            return 24.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ITF:
                            return 24.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 4.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 13.0;

                        case EWebCripplingLoadingCondition.ETF:
                            return 2.0;

                        case EWebCripplingLoadingCondition.ITF:
                            return 13.0;
                    }
                }
            }

            return 0.0;
        }

        public virtual double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition,
                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                      double R,
                                                      double t)
        {
            m_calculator.AddReference(201, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.15;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.17;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.09;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.14;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.17;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Channel Cr values. The result is multiplied by √(R/t) in NominalWebCripplingStrength, so
        /// a larger Cr lowers the strength faster as the bend radius grows.
        /// </summary>
        public virtual double InsideBendRadiusCoefficientCRforChannel(EFlangeSupportCondition FlangeSupportCondition,
                                                     EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                     EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                     double R,
                                                     double t)
        {
            m_calculator.AddReference(202, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.23;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.08;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.10;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.23;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.32;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.52;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.40;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.32;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.11;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.47;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Hat Cr table, again ignoring flange stiffness and listing only EOF and IOF for fastened
        /// supports.
        /// </summary>
        public virtual double InsideBendRadiusCoefficientCRforHat(EFlangeSupportCondition FlangeSupportCondition,
                                             EFlangeStiffenessCondition FlangeStiffnessCondition,
                                             EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                             double R,
                                             double t)
        {
            m_calculator.AddReference(204, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.25;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.13;
                    case EWebCripplingLoadingCondition.ETF:
                        return 0.10;
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.14;
                }
            }
            else
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.25;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.13;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Z-section Cr table. It matches the channel table except in the unfastened ETF/ITF and
        /// fastened unstiffened EOF entries.
        /// </summary>
        public virtual double InsideBendRadiusCoefficientCRforZ(EFlangeSupportCondition FlangeSupportCondition,
                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                      double R,
                                      double t)
        {
            m_calculator.AddReference(203, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.23;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.05;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.07;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.09;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.23;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.32;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.52;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.40;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.32;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.11;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.47;
                    }
                }
            }
            return 0.0;
        }

        public virtual double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition,
                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                      double R,
                                                      double t)
        {
            m_calculator.AddReference(201, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.28;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.05;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.28;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.11;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.08;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.08;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.28;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.11;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Channel Cn table, nested the same way as the other channel tables.
        /// </summary>
        public virtual double BearingLengthCoefficientCNforChannel(EFlangeSupportCondition FlangeSupportCondition,
                                                     EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                     EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                     double R,
                                                     double t)
        {
            m_calculator.AddReference(202, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.35;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.12;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.08;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.35;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.05;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.15;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.60;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.10;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.37;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.25;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Hat Cn table; flange stiffness is not read.
        /// </summary>
        public virtual double BearingLengthCoefficientCNforHat(EFlangeSupportCondition FlangeSupportCondition,
                                             EFlangeStiffenessCondition FlangeStiffnessCondition,
                                             EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                             double R,
                                             double t)
        {
            m_calculator.AddReference(204, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.68;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.13;
                    case EWebCripplingLoadingCondition.ETF:
                        return 0.07;
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.22;
                }
            }
            else
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.68;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.13;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Z-section Cn table with the same nesting as the channel table.
        /// </summary>
        public virtual double BearingLengthCoefficientCNforZ(EFlangeSupportCondition FlangeSupportCondition,
                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                      double R,
                                      double t)
        {
            m_calculator.AddReference(203, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.35;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.16;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.07;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.02;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.14;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.05;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.15;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.60;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.10;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.37;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.25;
                    }
                }
            }
            return 0.0;
        }

        public virtual double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition,
                                                       EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                       EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                       double R,
                                                       double t)
        {
            m_calculator.AddReference(201, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.001;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.003;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.001;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.001;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.04;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.04;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.001;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.001;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Channel Ch table.
        /// </summary>
        public virtual double WebSlendernessCoefficientChforChannel(EFlangeSupportCondition FlangeSupportCondition,
                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                                      double R,
                                                      double t)
        {
            m_calculator.AddReference(202, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.02;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.048;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.031;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.02;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.04;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.001;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.03;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.04;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Hat Ch table; flange stiffness is not read.
        /// </summary>
        public virtual double WebSlendernessCoefficientChforHat(EFlangeSupportCondition FlangeSupportCondition,
                                              EFlangeStiffenessCondition FlangeStiffnessCondition,
                                              EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                              double R,
                                              double t)
        {
            m_calculator.AddReference(204, EPriority.Low);
            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.04;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.04;
                    case EWebCripplingLoadingCondition.ETF:
                        return 0.03;
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.02;
                }
            }
            else
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.04;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.04;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Z-section Ch table.
        /// </summary>
        public virtual double WebSlendernessCoefficientChforZ(EFlangeSupportCondition FlangeSupportCondition,
                                        EFlangeStiffenessCondition FlangeStiffnessCondition,
                                        EWebCripplingLoadingCondition WebCripplingLoadingCondition,
                                        double R,
                                        double t)
        {
            m_calculator.AddReference(203, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.02;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.052;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.04;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.001;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.04;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.001;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 0.03;
                        case EWebCripplingLoadingCondition.IOF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ETF:
                            return 0.01;
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.04;
                    }
                }
            }
            return 0.0;
        }

        public virtual double R_by_t_LimitForBuiltUpI(EFlangeSupportCondition FlangeSupportCondition,
                                                      EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                      EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            m_calculator.AddReference(201, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    return 5.0;
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.IOF:
                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 3.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 3.0;
                    }
                }
            }

            return 0.0;
        }

        /// <summary>
        /// Channel R/t limits. Unlike the coefficient tables, the unfastened stiffened case is not
        /// covered and returns 0.0.
        /// </summary>
        public virtual double R_by_t_LimitForChannel(EFlangeSupportCondition FlangeSupportCondition,
                                                     EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                     EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            m_calculator.AddReference(202, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 9.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 12.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                        case EWebCripplingLoadingCondition.IOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 3.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 2.0;

                        case EWebCripplingLoadingCondition.IOF:
                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 1.0;
                    }
                }
            }

            return 0.0;
        }

        /// <summary>
        /// Hat R/t limits; flange stiffness is not an argument here, and fastened ETF/ITF return
        /// 0.0.
        /// </summary>
        public virtual double R_by_t_LimitForHat(EFlangeSupportCondition FlangeSupportCondition,
                                                 EFlangeStiffenessCondition FlangeStiffnessCondition,
                                                 EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            m_calculator.AddReference(204, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 5.0;

                    case EWebCripplingLoadingCondition.IOF:
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 10.0;
                }
            }
            else
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                    case EWebCripplingLoadingCondition.IOF:
                        return 4.0;
                }
            }

            return 0.0;
        }

        /// <summary>
        /// Z-section R/t limits, identical in every branch to R_by_t_LimitForChannel.
        /// </summary>
        public virtual double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition,
                                               EFlangeStiffenessCondition FlangeStiffnessCondition,
                                               EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            m_calculator.AddReference(203, EPriority.Low);

            if (FlangeSupportCondition == EFlangeSupportCondition.Unfastened)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 9.0;

                        case EWebCripplingLoadingCondition.IOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 12.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                        case EWebCripplingLoadingCondition.IOF:
                            return 5.0;

                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 3.0;
                    }
                }
                else
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            return 2.0;

                        case EWebCripplingLoadingCondition.IOF:
                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 1.0;
                    }
                }
            }

            return 0.0;
        }
        #endregion

        #region Limits

        /// <summary>
        /// Applicability checks for Z sections, run in a fixed order: R/t against the limit, then
        /// h/t &lt; 200, then N/t &lt; 210, then N/h &lt; 2. The first failure logs its own warning
        /// id and returns false, so at most one of these warnings is logged per call.
        /// </summary>
        public virtual bool WebCripplyApplyForZSection(double insideBendRadius,
                                                        double thickness,
                                                        double? R_t_limit,
                                                        double webFlatDimension,
                                                        double? NlengthBearing,
                                                        EFlangeSupportCondition flangeSupportCondition,
                                                        EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            // R_t_limit is compared without .Value. A null limit makes the lifted comparison
            // false, which logs warning 309 and returns false instead of throwing.
            if ((insideBendRadius / thickness) <= R_t_limit)
            {
                if ((webFlatDimension / thickness) < 200.0)
                {
                    // A null bearing length gives a null term. Both comparisons with null are
                    // false, so the call ends at warning 301 with false.
                    double? term = (NlengthBearing / thickness);

                    if (term < 210.0)
                    {
                        term = (NlengthBearing / webFlatDimension);

                        if (term < 2.0)
                        {
                            // Unfastened supports with a flange that is not unstiffened still
                            // pass, but they log warning 304 before returning true.
                            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened)
                            {
                                if (flangeStiffenessCondition != EFlangeStiffenessCondition.Unstiffened)
                                {
                                    m_calculator.AddWarning(304);
                                }
                            }

                            return true;
                        }
                        else
                        {
                            m_calculator.AddWarning(302);
                            return false;
                        }
                    }
                    else
                    {
                        m_calculator.AddWarning(301);
                        return false;
                    }
                }
                else
                {
                    m_calculator.AddWarning(300);
                    return false;
                }
            }
            else
            {
                m_calculator.AddWarning(309);
                return false;
            }
        }

        public virtual bool WebCripplyApplyForBuiltUpI(double insideBendRadius
            , double thickness
            , double? R_t_limit
            , double webFlatDimension
            , double? NlengthBearing
            , EFlangeSupportCondition flangeSupportCondition
            , EFlangeStiffenessCondition flangeStiffenessCondition
            , EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            // Unlike the Z-section version, R_t_limit is read with .Value, so a null limit throws
            // InvalidOperationException.
            if ((insideBendRadius / thickness) <= R_t_limit.Value)
            {
                if ((webFlatDimension / thickness) < 200.0)
                {
                    double? term = (NlengthBearing / thickness);

                    if (term < 210.0)
                    {
                        term = (NlengthBearing / webFlatDimension);

                        if (term < 1.0)
                        {
                            // After the geometric checks, the support/stiffness/loading
                            // combination decides the result. Unfastened unstiffened passes only
                            // for EOF or IOF (else warning 303). Unfastened stiffened passes with
                            // warning 304. Fastened unstiffened always passes. Fastened stiffened
                            // passes only for EOF or IOF (else warning 305).
                            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened)
                            {
                                if (flangeStiffenessCondition == EFlangeStiffenessCondition.Unstiffened)
                                {
                                    if ((webCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF) ||
                                        (webCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        m_calculator.AddWarning(303);
                                        return false;
                                    }
                                }
                                else
                                {
                                    m_calculator.AddWarning(304);
                                    return true;
                                }
                            }
                            else
                            {
                                if (flangeStiffenessCondition == EFlangeStiffenessCondition.Unstiffened)
                                {
                                    return true;
                                }
                                else
                                {
                                    if ((webCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF) ||
                                        (webCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        m_calculator.AddWarning(305);
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            m_calculator.AddWarning(302);
                            return false;
                        }
                    }
                    else
                    {
                        m_calculator.AddWarning(301);
                        return false;
                    }
                }
                else
                {
                    m_calculator.AddWarning(300);
                    return false;
                }
            }
            else
            {
                m_calculator.AddWarning(309);
                return false;
            }
        }

        /// <summary>
        /// C sections run the same checks and warnings as Z sections, except that the limit is read
        /// with .Value, so a null R_t_limit throws.
        /// </summary>
        public virtual bool WebCripplyApplyForCSection(double insideBendRadius
            , double thickness
            , double? R_t_limit
            , double webFlatDimension
            , double? NlengthBearing
            , EFlangeSupportCondition flangeSupportCondition
            , EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            if ((insideBendRadius / thickness) <= R_t_limit.Value)
            {
                if ((webFlatDimension / thickness) < 200.0)
                {
                    double? term = (NlengthBearing / thickness);

                    if (term < 210.0)
                    {
                        term = (NlengthBearing / webFlatDimension);

                        if (term < 2.0)
                        {
                            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened)
                            {
                                if (flangeStiffenessCondition != EFlangeStiffenessCondition.Unstiffened)
                                {
                                    m_calculator.AddWarning(304);
                                }
                            }

                            return true;
                        }
                        else
                        {
                            m_calculator.AddWarning(302);
                            return false;
                        }
                    }
                    else
                    {
                        m_calculator.AddWarning(301);
                        return false;
                    }
                }
                else
                {
                    m_calculator.AddWarning(300);
                    return false;
                }
            }
            else
            {
                m_calculator.AddWarning(309);
                return false;
            }
        }

        /// <summary>
        /// Hat sections take a loading case instead of a flange stiffness.
        /// </summary>
        public virtual bool WebCripplyApplyFoHatSection(double insideBendRadius
            , double thickness
            , double? R_t_limit
            , double webFlatDimension
            , double? NlengthBearing
            , EFlangeSupportCondition flangeSupportCondition
            , EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            if ((insideBendRadius / thickness) <= R_t_limit.Value)
            {
                if ((webFlatDimension / thickness) < 200.0)
                {
                    double? term = (NlengthBearing / thickness);

                    // The bearing length limit for hats is N/t < 200, not 210 as for the other
                    // sections; failing it still logs warning 301.
                    if (term < 200.0)
                    {
                        term = (NlengthBearing / webFlatDimension);

                        if (term < 2.0)
                        {
                            // Unfastened supports pass for any loading case. Fastened supports
                            // pass only for EOF or IOF, and other cases log warning 308 and return
                            // false.
                            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened)
                            {
                                return true;
                            }
                            else
                            {
                                if ((webCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF) ||
                                    (webCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
                                {
                                    return true;
                                }
                                else
                                {
                                    m_calculator.AddWarning(308);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            m_calculator.AddWarning(302);
                            return false;
                        }
                    }
                    else
                    {
                        m_calculator.AddWarning(301);
                        return false;
                    }
                }
                else
                {
                    m_calculator.AddWarning(300);
                    return false;
                }
            }
            else
            {
                m_calculator.AddWarning(309);
                return false;
            }
        }
        #endregion
        #endregion

        #region Section and lateral-torsional buckling strength

        public virtual double MnSectionStrengthForTheEffectiveYieldMoment(double Se, double Fy)
        {
            // Nominal section strength from effective yielding is the effective modulus times Fy.
            // Se usually comes from ElasticSectionModulusOfEffectiveSectionRelativeToFy.
            m_calculator.AddReference(400, EPriority.High);

            return Se * Fy;
        }

        public virtual double ElasticSectionModulusOfEffectiveSectionRelativeToFy(double SeBot, double SeTop)
        {
            // The governing effective modulus is the smaller of the bottom and top values, for
            // example 1.2 and 1.5 give 1.2.
            m_calculator.AddReference(419, EPriority.Medium);

            return Math.Min(SeBot, SeTop);
        }

        /// <summary>
        /// Applies the stiffened or unstiffened section flexure factor to the nominal moment. Both
        /// branches log the same reference id, 419, at High priority, the same id the modulus step
        /// logs at Medium.
        /// </summary>
        public virtual double DesignFlexureSectionStrength(double Mn, bool IsFlangeStiffened)
        {
            m_calculator.AddReference(419, EPriority.High);

            if (IsFlangeStiffened)
            {
                return Mn * PhiOmegaSectionFlexureStrengthForStiffenedFlanges;
            }
            else
            {
                return Mn * PhiOmegaSectionFlexureStrengthForUnStiffenedFlanges;
            }
        }

        public virtual double MnLTBForOpenCrossSectionMembers(double Sc, double Fc)
        {
            // Lateral-torsional buckling strength of an open section is Sc·Fc, with Fc usually
            // from FcCriticalBucklingStress.
            m_calculator.AddReference(401, EPriority.High);

            return Sc * Fc;
        }

        public virtual double DesignFlexureStrengthForLateralTorsionalBuckling(double Mn)
        {
            // Factors the LTB nominal moment;
            // DesignFlexureStrengthWithReductionDueRotationalStiffness uses the same factor with a
            // different reference id.
            m_calculator.AddReference(420, EPriority.High);

            return Mn * PhiOmegaFlexureStrengthForLateralTorsionalBuckling;
        }

        public virtual bool IsLTBAppliesForOpenCrossSectionMembers(double Fe, double Fy)
        {
            m_calculator.AddReference(402, EPriority.Medium);

            // LTB applies when Fe < 2.78·Fy. At Fe = 2.78·Fy the inelastic formula in
            // FcCriticalBucklingStress gives about Fy, for example 50 for Fy = 50 and Fe = 139, so
            // above the limit the yield strength governs.
            return Fe < 2.78 * Fy;
        }

        public virtual double FcCriticalBucklingStress(double Fy, double Fe)
        {
            // For Fe above 0.56·Fy the inelastic value (10/9)·Fy·(1 − 10Fy/(36Fe)) is used. Fy =
            // 50 and Fe = 100 give 55.56·0.861 ≈ 47.8. At Fe = 0.56·Fy both branches give about
            // Fe, so the curve is continuous. Below that, the elastic Fe is returned unchanged.
            if (Fe > 0.56 * Fy)
            {
                m_calculator.AddReference(403, EPriority.Medium);

                return 10.0 / 9.0 * Fy * (1.0 - 10.0 * Fy / (36.0 * Fe));
            }
            else
            {
                m_calculator.AddReference(404, EPriority.Medium);

                return Fe;
            }
        }

        public virtual double FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Cb,
                                                                                                   double ro,
                                                                                                   double A,
                                                                                                   double Sf,
                                                                                                   double sigmaey,
                                                                                                   double sigmat)
        {
            // Fe = Cb·ro·A/Sf·√(σey·σt). The two stresses come from
            // ElasticCriticalBucklingStressAboutY and TorsionalBucklingStress, and ro from
            // PolarRadiusOfGyrationOfCrossSectionAboutShearCenter.
            m_calculator.AddReference(405, EPriority.Medium);

            return Cb * ro * A / Sf * Math.Sqrt(sigmaey * sigmat);
        }

        public virtual double FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Fe)
        {
            // Point-symmetric sections take half of the Fe computed for the singly symmetric case.
            // This logs reference id 402, the same id as the LTB applicability check.
            m_calculator.AddReference(402, EPriority.Medium);

            return 0.5 * Fe;
        }

        public virtual double FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(double Cs,
                                                                                                          double A,
                                                                                                          double sigmaex,
                                                                                                          double CTF,
                                                                                                          double Sf,
                                                                                                          double j,
                                                                                                          double ro,
                                                                                                          double simgat)
        {
            // Fe = Cs·A·σex/(CTF·Sf)·(j + Cs·√(j² + ro²·σt/σex)). Cs from CsCoefficientForLTB
            // flips the sign of both Cs terms, so the same expression covers compression on either
            // side of the centroid. CTF comes from CTFEndMomentCoefficient.
            m_calculator.AddReference(406, EPriority.Medium);

            return Cs * A * sigmaex / (CTF * Sf) *
                   (j + Cs * Math.Sqrt(MathEx.Sqr(j) + MathEx.Sqr(ro) * simgat / sigmaex));
        }

        public virtual double CsCoefficientForLTB(bool IsMomentCausingCompressionOnShearCenterSideOfCentroid)
        {
            m_calculator.AddReference(402, EPriority.Low);

            // +1 when the moment compresses the shear-center side of the centroid, otherwise −1;
            // used as Cs above.
            if (IsMomentCausingCompressionOnShearCenterSideOfCentroid)
            {
                return 1.0;
            }
            else
            {
                return -1.0;
            }
        }

        public virtual double ElasticCriticalBucklingStressAboutX(double E, double Kx, double Lx, double rx)
        {
            // Euler stress π²E/(KL/r)² about x. With KL/r = 100 and E = 29500 it gives about 29.1.
            m_calculator.AddReference(407, EPriority.Low);

            return MathEx.Sqr(Math.PI) * E / MathEx.Sqr(Kx * Lx / rx);
        }

        public virtual double ElasticCriticalBucklingStressAboutY(double E, double Ky, double Ly, double ry)
        {
            // Same Euler form about y, logged under its own reference id; it supplies σey for the
            // singly symmetric Fe.
            m_calculator.AddReference(408, EPriority.Low);

            return MathEx.Sqr(Math.PI) * E / MathEx.Sqr(Ky * Ly / ry);
        }

        public virtual double TorsionalBucklingStress(double G, double J, double E, double Cw, double A, double ro, double Kt, double Lt)
        {
            m_calculator.AddReference(409, EPriority.Low);

            // σt = (GJ + π²E·Cw/(Kt·Lt)²)/(A·ro²), the torsional buckling stress. Sigma_t in the
            // axial compression region computes the same expression under a different reference
            // id.
            return 1.0 / (A * MathEx.Sqr(ro)) * (G * J + MathEx.Sqr(Math.PI) * E * Cw / MathEx.Sqr(Kt * Lt));
        }

        public virtual double ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(bool PositiveMoment,
                                                                                               double STop,
                                                                                               double SBot)
        {
            m_calculator.AddReference(420, EPriority.Medium);

            // Selects the gross modulus at the compression fiber: STop for positive moment and
            // SBot otherwise, so a zero moment counts as negative.
            if (PositiveMoment)
            {
                return STop;
            }
            else
            {
                return SBot;
            }
        }

        public virtual double CbBendingCoefficientDependentOnMomentGradient(double Mmax, double Ma, double Mb, double Mc)
        {
            m_calculator.AddReference(410, EPriority.Low);

            // Cb = 12.5|Mmax|/(2.5|Mmax| + 3|Ma| + 4|Mb| + 3|Mc|). Uniform moment (all four equal)
            // gives 12.5/12.5 = 1.0. Absolute values are taken, so moment signs never change the
            // result.
            double denominator = 2.5 * Math.Abs(Mmax) + 3.0 * Math.Abs(Ma) + 4.0 * Math.Abs(Mb) + 3.0 * Math.Abs(Mc);

            if (MathEx.IsZero(denominator))
            {
                // All moments zero would divide by zero, so the uniform-moment value 1.0 is
                // returned instead.
                return 1.0;
            }
            else
            {
                return 12.5 * Math.Abs(Mmax) / denominator;
            }
        }

        public virtual double CTFEndMomentCoefficient(double M1, double M2, double Mmax)
        {
            // When the largest moment inside the span exceeds both end moments, CTF is 1.0 and
            // reference id 402 is logged. Otherwise id 411 is logged and the end-moment formula is
            // used.
            if ((Math.Abs(Mmax) > Math.Abs(M1)) && (Math.Abs(Mmax) > Math.Abs(M2)))
            {
                m_calculator.AddReference(402, EPriority.Low);

                return 1.0;
            }

            m_calculator.AddReference(411, EPriority.Low);

            if (MathEx.IsZero(M2))
            {
                return 1.0;
            }
            else
            {
                // CTF = 0.6 − 0.4·M1/M2. Equal end moments (M1/M2 = 1) give 0.2, and reversed
                // moments (M1/M2 = −1) give 1.0. A zero M2 returns 1.0 to avoid division by zero.
                return 0.6 - 0.4 * (M1 / M2);
            }
        }

        public virtual double PolarRadiusOfGyrationOfCrossSectionAboutShearCenter(double rx, double ry, double xo)
        {
            m_calculator.AddReference(412, EPriority.Low);

            // ro = √(rx² + ry² + xo²) for sections whose shear center is offset along one axis
            // only. The axial compression region has a four-argument version that adds yo.
            return Math.Sqrt(MathEx.Sqr(rx) + MathEx.Sqr(ry) + MathEx.Sqr(xo));
        }

        public virtual double LuUnbracedLengthLimitToAvoidLTBCalculation(double Cb,
                                                                         double Fy,
                                                                         double Sf,
                                                                         double E,
                                                                         double G,
                                                                         double J,
                                                                         double Iy)
        {
            m_calculator.AddReference(413, EPriority.Low);

            // Lu = 0.36·Cb·π/(Fy·Sf)·√(E·G·J·Iy). Compare it with the unbraced length using
            // LaterallyUnbracedLengthIsLessThanOrEqualToLu.
            return 0.36 * Cb * Math.PI / (Fy * Sf) * Math.Sqrt(E * G * J * Iy);
        }

        public virtual bool LaterallyUnbracedLengthIsLessThanOrEqualToLu(double L, double Lu)
        {
            m_calculator.AddReference(421, EPriority.Low);

            // Uses MathEx.IsLessOrEqualThan rather than <=, so L equal to Lu within MathEx's
            // tolerance counts as within the limit.
            return MathEx.IsLessOrEqualThan(L, Lu);
        }

        public virtual double FeForClosedBoxMembers(double Cb,
                                                    double Ky,
                                                    double Ly,
                                                    double Sf,
                                                    double E,
                                                    double G,
                                                    double J,
                                                    double Iy)
        {
            m_calculator.AddReference(414, EPriority.Medium);

            // Box members use Fe = Cb·π/(Ky·Ly·Sf)·√(E·G·J·Iy). This has the same root term as Lu,
            // with the effective length in place of the 0.36/Fy factor.
            return Cb * Math.PI / (Ky * Ly * Sf) * Math.Sqrt(E * G * J * Iy);
        }
        #endregion

        #region Combined bending and shear

        public virtual double MnForBeamsHavingOneFlangeThroughFastenedToDeck(double R, double Se, double Fy)
        {
            m_calculator.AddReference(415,
                                      EPriority.High);

            // Nominal moment for a beam with one flange through-fastened to deck is R·Se·Fy, with
            // R from one of the two reduction factor methods below.
            return R * Se * Fy;
        }

        public virtual double RReductionFactorForContinuousSpanMember(EColdFormedShape Shape)
        {
            m_calculator.AddReference(416,
                                      EPriority.Medium);

            // Continuous spans use R = 0.6 for C and 0.7 for Z; any other shape returns 0.0, which
            // makes the moment from MnForBeamsHavingOneFlangeThroughFastenedToDeck zero.
            switch (Shape)
            {
                case EColdFormedShape.C: return 0.6;
                case EColdFormedShape.Z: return 0.7;
                default: return 0.0;
            }
        }

        public virtual double RReductionFactorForSimpleSpanMember(EColdFormedShape Shape, double d)
        {
            m_calculator.AddReference(417,
                                      EPriority.Medium);

            // Depth bands are in inches through Length.In, so d must be in the same length units
            // as Length.In. Example: 7 in gives 0.65, 10 in gives 0.4 for C or 0.5 for Z (0.0 for
            // other shapes), and 12 in gives 0.4 for any shape.
            if (d <= 6.5 * Length.In)
            {
                return 0.7;
            }
            else if (d <= 8.5 * Length.In)
            {
                return 0.65;
            }
            else if (d <= 11.5 * Length.In)
            {
                switch (Shape)
                {
                    case EColdFormedShape.C: return 0.4;
                    case EColdFormedShape.Z: return 0.5;
                    default: return 0.0;
                }
            }
            else
            {
                return 0.4;
            }
        }

        /// <summary>
        /// Calculates the minimum <c>R</c> factor for
        /// <see cref="MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(double, double, double)"/>.
        /// </summary>
        public virtual double MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            // Constant 0.4 returned without logging a reference.
            return 0.4;
        }


        public virtual double MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem
                                                                                    (double R, double Se, double Fy)
        {
            // Same R·Se·Fy product as the through-fastened case, logged under a different
            // reference id so the trail records which attachment was checked.
            m_calculator.AddReference(418,
                                      EPriority.High);

            return R * Se * Fy;
        }
        #endregion

        #region Torsional or flexural-torsional buckling

        /// <summary>
        /// <see cref="IDesignCode2004.SectionSymmetryType(double, double)"/>.
        /// </summary>
        public virtual SectionSymmetry SectionSymmetryType(double RscP, double TscP)
        {
            // RscP and TscP are tested for zero with MathEx.IsZero. Both zero gives doubly
            // symmetric, exactly one zero gives singly symmetric, and neither zero gives
            // unsymmetric. No reference is logged.
            if (MathEx.IsZero(RscP) && MathEx.IsZero(TscP))
            {
                return SectionSymmetry.DoublySymmetric;
            }
            else if (MathEx.IsZero(RscP) || MathEx.IsZero(TscP))
            {
                return SectionSymmetry.SinglySymmetric;
            }
            else
            {
                return SectionSymmetry.UnSymmetric;
            }
        }
        #endregion

        #region Closed cylindrical tubular members

        /// <summary>
        /// <see cref="IDesignCode2004.RatioOfOutSideDiameterToWallThickness(double, double)"/>.
        /// </summary>
        public virtual double RatioOfOutSideDiameterToWallThickness(double D, double t)
        {
            // Plain D/t ratio; it feeds IsRequirementsApplyForClosedCylindricalTubularMembers
            // together with the limit from the next method.
            m_calculator.AddReference(422,
                                      EPriority.Low);

            return D / t;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.RatioLimitOfOutSideDiameterToWallThickness(double, double)"/>.
        /// </summary>
        public virtual double RatioLimitOfOutSideDiameterToWallThickness(double E, double Fy)
        {
            m_calculator.AddReference(422,
                                      EPriority.Low);

            // The limit 0.441·E/Fy is also the upper bound of the last band in
            // FcCriticalBucklingStressForClosedCylindricalTubularMembers. E = 29500 and Fy = 50
            // give about 260.
            return 0.441 * E / Fy;
        }

        public virtual bool IsRequirementsApplyForClosedCylindricalTubularMembers(double ratio, double limit)
        {
            m_calculator.AddReference(422,
                                      EPriority.Low);

            // Inclusive comparison; a ratio equal to the limit is still covered by the tube rules.
            return ratio <= limit;
        }

        public virtual double FcCriticalBucklingStressForClosedCylindricalTubularMembers(double D,
                                                                                         double t,
                                                                                         double E,
                                                                                         double Fy)
        {
            // Bands are expressed as fractions of E/Fy. With E/Fy = 590 the limits are about 42.1,
            // 187.6 and 260.2.
            double ratio = D / t;
            double ratioLimit = E / Fy;

            // Compact tubes get 1.25·Fy. At D/t = 0.0714·E/Fy the middle formula gives 0.97 +
            // 0.02·14 = 1.25 as well, so the bands join.
            if (ratio <= 0.0714 * ratioLimit)
            {
                m_calculator.AddReference(424,
                                          EPriority.Medium);

                return 1.25 * Fy;
            }
            else if (ratio <= 0.318 * ratioLimit)
            {
                m_calculator.AddReference(425,
                                          EPriority.Medium);

                // Middle band: Fc = (0.97 + 0.02·(E/Fy)/(D/t))·Fy. D/t = 100 with E/Fy = 590 and
                // Fy = 50 gives (0.97 + 0.118)·50 ≈ 54.4.
                return (0.97 + 0.02 * (ratioLimit / ratio)) * Fy;
            }
            else if (ratio <= 0.441 * ratioLimit)
            {
                m_calculator.AddReference(426,
                                          EPriority.Medium);

                // Local buckling band: Fc = 0.328·E/(D/t). D/t = 200 and E = 29500 give about
                // 48.4. At D/t = 187.6 both this and the middle formula give about 51.6.
                return 0.328 * E / ratio;
            }
            else
            {
                // Beyond 0.441·E/Fy, Fc is 0.0 with no reference logged, so the nominal moment
                // from MnForClosedCylindricalTubularMembers is zero.
                return 0.0;
            }
        }

        /// <summary>
        /// <see cref="IDesignCode2004.MnForClosedCylindricalTubularMembers(double, double)"/>.
        /// </summary>
        public virtual double MnForClosedCylindricalTubularMembers(double Fc, double Sf)
        {
            m_calculator.AddReference(423,
                                      EPriority.High);

            return Fc * Sf;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.DesignFlexureStrengthForClosedCylindricalTubularMembers(double)"/>.
        /// </summary>
        public virtual double DesignFlexureStrengthForClosedCylindricalTubularMembers(double Mn)
        {
            m_calculator.AddReference(427,
                                      EPriority.High);

            // Uses the tube-specific factor rather than the stiffened/unstiffened flange factors.
            return Mn * PhiOmegaSectionFlexureStrengthCylindricalTubular;
        }
        #endregion

        #region Rotational stiffening of flanges for lateral-torsional buckling

        /// <summary>
        /// <see cref="IDesignCode2004.DesignFlexureStrengthWithReductionDueRotationalStiffness(double)"/>.
        /// </summary>
        public virtual double DesignFlexureStrengthWithReductionDueRotationalStiffness(double Mn)
        {
            // Uses the same LTB factor as DesignFlexureStrengthForLateralTorsionalBuckling but
            // logs id 416, the id also used by RReductionFactorForContinuousSpanMember.
            m_calculator.AddReference(416,
                                              EPriority.High);

            return Mn * PhiOmegaFlexureStrengthForLateralTorsionalBuckling;
        }
        #endregion

        #region Load and resistance factor design

        /// <summary>
        ///<see cref="IDesignCode2004.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double,
        /// double, bool)"/>.
        /// </summary>
        public virtual double PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double Sft,
                                                                                                        double Fy,
                                                                                               bool IsFlangeStiffened)
        {
            // Yield moment at the extreme tension fiber, Sft·Fy, multiplied directly by the
            // section flexure factor chosen by flange stiffness. No reference is logged.
            if (IsFlangeStiffened)
            {
                return Sft * Fy * PhiOmegaSectionFlexureStrengthForStiffenedFlanges;
            }
            else
            {
                return Sft * Fy * PhiOmegaSectionFlexureStrengthForUnStiffenedFlanges;
            }
        }
        #endregion

        #region ASD

        /// <summary>
        /// <see cref="IDesignCode2004.BendingReductionFactorConditionLimitsApply"/>.
        /// </summary>
        public virtual bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth,
                                                          double flatWidth, double materialFy, double materialFu,
                                                          bool stiffenedFlange)
        {
            // depth1 is true when the depth is at most 11.5 in, using MathEx.IsGreaterOrEqualThan
            // on the difference, so a depth equal to the limit within tolerance passes.
            bool depth1 = MathEx.IsGreaterOrEqualThan(11.5 * Length.In - depth,
                                                      MathEx.ZERO);

            // Depth within the limit only counts if the flange is stiffened; depth2 combines both.
            bool depth2 = depth1 && stiffenedFlange;

            // Inclusive ranges: 60 ≤ d/t ≤ 170, 2.8 ≤ d/flangeWidth ≤ 4.5 and 16 ≤ flat width/t ≤
            // 43. For example d = 8 and t = 0.075 give d/t ≈ 107, inside the first range.
            bool depth3 = ((depth / thickness) >= 60.0) && ((depth / thickness) <= 170.0);
            bool depth4 = ((depth / flangeWidth) >= 2.8) && ((depth / flangeWidth) <= 4.5);
            bool depth5 = ((flatWidth / thickness) >= 16.0) && ((flatWidth / thickness) <= 43.0);
            // Yield stress must not exceed 60 ksi, compared in Stress.ksi units the same way as
            // the depth test.
            bool depth6 = MathEx.IsGreaterOrEqualThan(60.0 * Stress.ksi - materialFy, MathEx.ZERO);

            // All five conditions must hold; no reference or warning is logged, so the caller
            // decides what to do when this returns false.
            return depth2 && depth3 && depth4 && depth5 && depth6;
        }
        #endregion

        #region ASD

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndShearInteraction(double, double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndShearInteraction(double M, double PhiMno, double V, double PhiVn)
        {
            m_calculator.AddReference(504,
                                      EPriority.High);

            // Circular interaction √((M/Mno)² + (V/Vn)²). Ratios of 0.6 and 0.8 give exactly 1.0;
            // squaring means the signs of M and V do not matter.
            double term1 = Math.Pow(M / PhiMno, 2.0);
            double term2 = Math.Pow(V / PhiVn, 2.0);

            return Math.Sqrt(term1 + term2);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndShearInteractionForReinforcedWeb(double, double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndShearInteractionForReinforcedWeb(double M, double PhiMno, double V, double PhiVn)
        {
            m_calculator.AddReference(504,
                                      EPriority.High);

            // Linear interaction 0.6|M/Mno| + |V/Vn|. For the same 0.6 and 0.8 ratios it gives
            // 1.16, higher than the circular form.
            return 0.6 * Math.Abs(M / PhiMno) + Math.Abs(V / PhiVn);
        }
        #endregion

        #region Bending and Web Cripplying

        /// <summary>
        /// <see cref="IDesignCode2004.GetPhiOmegaBendingAndCripplingInteraction"/>.
        /// </summary>
        public virtual double GetPhiOmegaBendingAndCripplingInteraction()
        {
            // Exposes the combined bending and crippling factor, read from m_factors, for callers
            // that build Pn or Mno; no reference is logged.
            return PhiOmegaCombinedBendingAndCripplingCheck;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndCripplingInteraction(double, double, double, double, bool)"/>.
        /// </summary>
        public virtual double BendingAndCripplingInteraction(double P, double Pn, double M,double Mno, bool isSingleUnreinforcedWeb)
        {
            m_calculator.AddReference(604,
                                      EPriority.High);

            // A single unreinforced web weights the crippling ratio by 0.91, other webs by 0.88.
            // Example P/Pn = 0.5 and M/Mno = 0.5 give 0.955 or 0.94.
            if (isSingleUnreinforcedWeb)
            {
                return 0.91 * Math.Abs(P / Pn) + Math.Abs(M / Mno);
            }
            else
            {
                return 0.88 * Math.Abs(P / Pn) + Math.Abs(M / Mno);
            }
        }
        #endregion

        #region Bending and Axial Tension

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndAxialTensionInteractionUsingFullSection(double, double, double,
        /// double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndAxialTensionInteractionUsingFullSection
                                        (double Mx, double My, double PhiMnxt, double PhiMnyt, double T, double PhiTn)
        {
            m_calculator.AddReference(704,
                                      EPriority.High);

            // Linear sum of the absolute x-moment, y-moment and tension ratios, each against its
            // full-section design strength.
            return Math.Abs(Mx / PhiMnxt) + Math.Abs(My / PhiMnyt) + Math.Abs(T / PhiTn);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndAxialTensionInteractionUsingEffectiveSection(double, double, double,
        /// double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndAxialTensionInteractionUsingEffectiveSection(double Mx,
                                                                                     double My,
                                                                                     double PhiMnx,
                                                                                     double PhiMny,
                                                                                     double T,
                                                                                     double PhiTn)
        {
            // Combines the two moment ratios with the tension ratio against effective-section
            // design strengths under the same reference id 704 as the full-section check.
            m_calculator.AddReference(704,
                                      EPriority.High);

            return Math.Abs(Mx / PhiMnx) + Math.Abs(My / PhiMny) - Math.Abs(T / PhiTn);
        }
        #endregion

        #region Bending and Axial Compression

        public virtual double CmWithoutTransverseLoading(double M1, double M2)
        {
            m_calculator.AddReference(815,
                                      EPriority.Low);
            // Cm = 0.6 − 0.4·M1/M2; a zero M2 returns 1.0 to avoid division by zero. M1/M2 = −0.5
            // gives 0.8.
            if (MathEx.IsZero(M2))
            {
                return 1.0;
            }
            else
            {
                return 0.6 - 0.4 * (M1 / M2);
            }
        }

        public virtual double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway)
        {
            m_calculator.AddReference(815,
                                      EPriority.Low);
            // Members not braced against sidesway use 0.85 regardless of end moments or transverse
            // loading. Braced members with transverse loading use 1.0.
            if (!BracedAgainstSidesway)
            {
                return 0.85;
            }
            else if (TransverseLoading)
            {
                return 1.0;
            }
            else
            {
                // Reorders the end moments before calling CmWithoutTransverseLoading. The larger
                // magnitude takes the sign of M2 and the smaller takes the sign of M1. Example M1
                // = −40 and M2 = 80 give max = 80 and min = −40, so Cm = 0.8. If M2 is zero,
                // Math.Sign makes max zero and the result is 1.0.
                double max = Math.Sign(M2) * Math.Max(Math.Abs(M1), Math.Abs(M2));
                double min = Math.Sign(M1) * Math.Min(Math.Abs(M1), Math.Abs(M2));

                return CmWithoutTransverseLoading(min, max);
            }
        }

        public virtual double Alpha(double P, double Pe)
        {
            m_calculator.AddReference(815,
                                      EPriority.Low);

            // α = 1 − P/(factor·Pe). Example P = 20, factor 1.0 and Pe = 100 give 0.8. α
            // approaches zero as P nears factor·Pe, which inflates the moment terms in the
            // reduced-moment interaction.
            return 1.0 - P / (PhiOmegaCombinedBendingAndCompressionForAlphaValues * Pe);
        }

        public virtual double Pe(double E, double I, double K, double L)
        {
            m_calculator.AddReference(815,
                                      EPriority.Low);

            // Euler load π²EI/(KL)², the Pe used by Alpha.
            return Math.Pow(Math.PI, 2.0) * E * I / Math.Pow(K * L, 2.0);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndAxialCompressionInteractionWithlowAxialCompression
        /// (double, double, double, double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndAxialCompressionInteractionWithlowAxialCompression
                                                (double P, double PhiPn, double Mx, double My, double PhiMnx, double PhiMny)
        {
            m_calculator.AddReference(814,
                                      EPriority.High);

            // Plain linear sum of axial and two moment ratios, with no Cm or α amplification.
            return Math.Abs(P / PhiPn) + Math.Abs(Mx /PhiMnx) + Math.Abs(My / PhiMny);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndAxialCompressionInteractionWithUnreducedBendingMoment
        /// (double, double, double, double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndAxialCompressionInteractionWithUnreducedBendingMoment
                                                (double P, double PhiPno, double Mx, double My, double PhiMnx, double PhiMny)
        {
            m_calculator.AddReference(814,
                                      EPriority.High);

            // Same linear sum but with PhiPno in the axial term. The caller passes a different
            // axial capacity than in the low-compression check; all three checks log id 814.
            return Math.Abs(P / PhiPno) + Math.Abs(Mx / PhiMnx) + Math.Abs(My / PhiMny);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.BendingAndAxialCompressionInteractionWithReducedBendingMoment
        /// (double, double, double, double, double, double, double, double, double, double)"/>.
        /// </summary>
        public virtual double BendingAndAxialCompressionInteractionWithReducedBendingMoment
                                                (double P, double PhiPn, double Cmx, double Cmy, double Mx, double My,
                                                 double PhiMnx, double PhiMny, double alphax, double alphay)
        {
            m_calculator.AddReference(814,
                                      EPriority.High);

            // Moment ratios are multiplied by Cm and divided by α from Alpha. Example Cm = 0.85
            // and α = 0.8 scale a moment ratio by about 1.06.
            return Math.Abs(P / PhiPn) + Math.Abs(Cmx * Mx / (PhiMnx * alphax)) + Math.Abs(Cmy * My / (PhiMny * alphay));
        }
        #endregion

        #region Axial compression

        public virtual double EffectiveSlenderness(double K, double L, double r)
        {
            // KL/r with no reference logged, used as input to the Euler stress methods below.
            return K * L / r;
        }

        public virtual double ModifiedSlendernessForBuiltUpSections(double K, double L, double r, double a, double ri)
        {
            m_calculator.AddReference(219,
                                      EPriority.Low);

            // √((KL/r)² + (a/ri)²) for built-up members. KL/r = 80 and a/ri = 30 give about 85.4.
            return Math.Sqrt(Math.Pow(K * L / r, 2.0) + Math.Pow(a / ri, 2.0));
        }

        public virtual double PolarRadiusOfGyrationAboutShearCenter(double rx, double ry, double xo, double yo)
        {
            m_calculator.AddReference(223,
                                      EPriority.Low);

            // ro including offsets along both axes, yo as well as xo.
            return Math.Sqrt(MathEx.Sqr(rx) + MathEx.Sqr(ry) + MathEx.Sqr(xo) + MathEx.Sqr(yo));
        }

        public virtual double Beta(double xo, double ro)
        {
            m_calculator.AddReference(218,
                                      EPriority.Low);

            // β = 1 − (xo/ro)², between 0 and 1 for a real section. xo/ro = 0.7 gives 0.51. It
            // feeds TorsionalFlexuralBucklingStressForSinglySymmetricSections.
            return 1.0 - Math.Pow(xo / ro, 2.0);
        }

        public virtual double ElasticFlexuralBucklingStress(double E, double KL_r)
        {
            m_calculator.AddReference(216,
                                      EPriority.Medium);

            // Euler buckling stress from a precomputed slenderness KL_r.
            return Math.Pow(Math.PI, 2.0) * E / Math.Pow(KL_r, 2.0);
        }

        public virtual double Sigma_ex(double E, double KL_r)
        {
            m_calculator.AddReference(408,
                                      EPriority.Medium);

            // Same expression as ElasticFlexuralBucklingStress but logged as id 408, which
            // ElasticCriticalBucklingStressAboutY also uses.
            return Math.Pow(Math.PI, 2.0) * E / Math.Pow(KL_r, 2.0);
        }

        public virtual double Sigma_t(double A, double ro, double G, double J, double E, double Cw, double Ks, double Ls)
        {
            m_calculator.AddReference(409,
                                      EPriority.Medium);

            // Same torsional stress as TorsionalBucklingStress with parameters renamed, logged
            // under id 409 as well.
            return (G * J + Math.Pow(Math.PI, 2.0) * E * Cw / Math.Pow(Ks * Ls, 2.0)) / (A * Math.Pow(ro, 2.0));
        }

        /// <summary>
        /// <see cref="IDesignCode2004.TorsionalFlexuralBucklingStressForSinglySymmetricSections(double, double, double)"/>.
        /// </summary>
        public virtual double TorsionalFlexuralBucklingStressForSinglySymmetricSections(double beta, double sigma_ex, double sigma_t)
        {
            m_calculator.AddReference(217,
                                      EPriority.Medium);

            // Smaller root of the flexural-torsional quadratic. Example β = 0.5, σex = 40 and σt =
            // 30 give (70 − √(4900 − 2400))/1 = 20, below both inputs.
            return (sigma_ex + sigma_t - Math.Sqrt(
                                   Math.Pow((sigma_ex + sigma_t), 2.0) - 4.0 * beta * sigma_ex * sigma_t)) / (2.0 * beta);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.TorsionalFlexuralBucklingStressForDoublySymmetricSections(double)"/>.
        /// </summary>
        public virtual double TorsionalFlexuralBucklingStressForDoublySymmetricSections(double sigma_t)
        {
            m_calculator.AddReference(209,
                                      EPriority.Medium);

            // Doubly symmetric sections use σt directly; only the logged reference id differs from
            // the point-symmetric method.
            return sigma_t;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.TorsionalFlexuralBucklingStressForPointSymmetricSections(double)"/>.
        /// </summary>
        public virtual double TorsionalFlexuralBucklingStressForPointSymmetricSections(double sigma_t)
        {
            m_calculator.AddReference(210,
                                      EPriority.Medium);

            // Point-symmetric sections also return σt, logged under id 210.
            return sigma_t;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.ElasticBucklingStressCaseA(double, double, double)"/>.
        /// </summary>
        public virtual double ElasticBucklingStressCaseA(double Fex, double Fey, double Fez)
        {
            m_calculator.AddReference(207,
                                      EPriority.Medium);

            // The governing elastic stress is the smallest of the three candidates, all logged
            // under the same reference id 207 as cases B and C.
            return MathEx.Min(Fex, Fey, Fez);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.ElasticBucklingStressCaseB(double, double)"/>.
        /// </summary>
        public virtual double ElasticBucklingStressCaseB(double Fex, double Fez)
        {
            m_calculator.AddReference(207,
                                      EPriority.Medium);

            // Two-candidate minimum over Fex and Fez.
            return MathEx.Min(Fex, Fez);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.ElasticBucklingStressCaseC(double, double)"/>.
        /// </summary>
        public virtual double ElasticBucklingStressCaseC(double Fey, double Fez)
        {
            m_calculator.AddReference(207,
                                      EPriority.Medium);

            // Two-candidate minimum over Fey and Fez.
            return MathEx.Min(Fey, Fez);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.ElasticBucklingStressForBoxOrTubularMembers(double, double)"/>.
        /// </summary>
        public virtual double ElasticBucklingStressForBoxOrTubularMembers(double Fex, double Fey)
        {
            m_calculator.AddReference(207,
                                      EPriority.Medium);

            // Box and tubular members compare only the two flexural stresses; no torsional term is
            // involved.
            return MathEx.Min(Fex, Fey);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.SlendernessFactorLambdaC(double, double)"/>.
        /// </summary>
        public virtual double SlendernessFactorLambdaC(double Fy, double Fe)
        {
            m_calculator.AddReference(215,
                                      EPriority.Medium);

            // λc = √(Fy/Fe). Fy = 50 and Fe = 50 give 1.0, and Fe = 22.2 gives about 1.5, the
            // switch point in NominalBucklingStressFn.
            return Math.Sqrt(Fy / Fe);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.NominalBucklingStressFn(double, double)"/>.
        /// </summary>
        public virtual double NominalBucklingStressFn(double lambda_c, double Fy)
        {
            // Up to λc = 1.5, Fn = 0.658^(λc²)·Fy; λc = 1 gives 0.658·Fy. Above it, Fn =
            // 0.877/λc²·Fy. At 1.5 both give about 0.39·Fy, so the curve is continuous.
            if (lambda_c <= 1.5)
            {
                m_calculator.AddReference(213,
                                      EPriority.Medium);

                return Math.Pow(0.658, Math.Pow(lambda_c, 2.0)) * Fy;
            }
            else
            {
                m_calculator.AddReference(214,
                                      EPriority.Medium);

                return (0.877 / Math.Pow(lambda_c, 2.0)) * Fy;
            }
        }

        /// <summary>
        /// <see cref="IDesignCode2004.NominalAxialCompressiveStrength(double, double)"/>.
        /// </summary>
        public virtual double NominalAxialCompressiveStrength(double Fn, double Ae)
        {
            m_calculator.AddReference(212,
                                      EPriority.High);

            // Pn = Fn·Ae, with Ae the effective area at stress Fn, computed elsewhere or by
            // EffectiveAreaForCyllindricalTubularMembers for tubes.
            return Fn * Ae;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.DesignAxialCompressionStrength(double)"/>.
        /// </summary>
        public virtual double DesignAxialCompressionStrength(double Pn)
        {
            // Applies the axial compression factor; unlike the other design-strength methods it
            // logs no reference.
            return PhiOmegaAxialCompression * Pn;
        }

        public bool IsTorsionalOrFlexuralTorsionalyBucklingApply(bool continuousFlexuralTorsionalRestraint,
                                                                       double Lt, SectionSymmetry symmetry)
        {
            // Continuous restraint, or an Lt below zero length, means the check does not apply. No
            // warning is logged on this path. This method is not virtual.
            if (continuousFlexuralTorsionalRestraint || (Lt < (MathEx.ZERO * Length.In)))
            {
                return false;
            }

            //Check the limitation
            if (symmetry == SectionSymmetry.UnSymmetric)
            {
                // Unsymmetric sections, as classified by SectionSymmetryType, are outside these
                // rules; warning 400 is logged and false returned.
                m_calculator.AddWarning(400);

                return false;
            }

            return true;
        }

        /// <summary>
        /// <see cref="IDesignCode2004.ReducedAreaDueToLocalBucklingAo(double, double, double, double, double)"/>.
        /// </summary>
        public virtual double ReducedAreaDueToLocalBucklingAo(double D, double Fy, double t, double E, double A)
        {
            m_calculator.AddReference(222,
                                      EPriority.Low);

            // Ao = (0.037·t·E/(D·Fy) + 0.667)·A, capped at A. D/t = 100 and E/Fy = 590 give (0.218
            // + 0.667)·A ≈ 0.885·A. Thicker tubes reach the cap and keep the full area.
            return MathEx.Min((0.037 * t * E / (D * Fy) + 0.667) * A, A);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.CoefficientR(double, double)"/>.
        /// </summary>
        public virtual double CoefficientR(double Fy, double Fe)
        {
            m_calculator.AddReference(221,
                                      EPriority.Low);

            // R = Fy/(2Fe) capped at 1.0. Fe = 50 with Fy = 50 gives 0.5; for Fe ≤ Fy/2 it is 1.0.
            return MathEx.Min(Fy / (2.0 * Fe), 1.0);
        }

        /// <summary>
        /// <see cref="IDesignCode2004.EffectiveAreaForCyllindricalTubularMembers(double, double, double)"/>.
        /// </summary>
        public virtual double EffectiveAreaForCyllindricalTubularMembers(double A, double Ao, double R)
        {
            m_calculator.AddReference(220,
                                      EPriority.Medium);

            // Ae = Ao + R·(A − Ao) interpolates between the reduced and full areas. R = 0.5 with
            // Ao = 0.885·A gives 0.9425·A, and R = 1 gives the full area A.
            return Ao + R * (A - Ao);
        }

        #endregion
    }
}
