/*
 * Supplies the formulas of a cold-formed steel design code edition to callers that work through
 * the 2004, 2007, 2012, 2016 and effective-section interfaces, all at once. Most methods pass
 * their arguments unchanged to one of three earlier-edition code objects, built in the constructor
 * around the same factors and calculator. A smaller group computes its result here: second-order
 * stability amplification, flexural and compressive yielding, global and local buckling, combined
 * axial load and bending, and shear. Each of those records a numbered reference with a priority on
 * the shared calculator before returning. Callers chain these methods, for example Pe1 and
 * RmFactor feed Pestory, which feeds the amplifiers, which feed the required second-order
 * strengths.
 */
using System;
using System.Linq;

using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using MathExtensions;

namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    /// <summary>
    /// Implements five design-code interfaces with one object, so a caller holding any of them
    /// reaches the same instance and the same recorded references. Every public member is virtual,
    /// so a later edition can derive from this class and replace single formulas while keeping the
    /// forwarding for the rest.
    /// </summary>
    public class DesignCode2016 : AISI2004.DesignCode.IDesignCode2004, IDesignCode2016, AISI2007.DesignCode.IDesignCode2007, AISI2012.DesignCode.IDesignCode2012, EffectiveSectionCalculator.IDesignCodeEffectiveSection
    {
        /// <summary>
        /// Receives most forwarded calls; it is created in the constructor and never replaced,
        /// since the field is readonly.
        /// </summary>
        readonly AISI2004.DesignCode.IDesignCode2004 m_designCode2004;

        readonly AISI2007.DesignCode.IDesignCode2007 m_designCode2007;

        /// <summary>
        /// Used only for the bending reduction limits and the corner radius ratio; everything else
        /// goes to the 2004 or 2007 object.
        /// </summary>
        readonly AISI2012.DesignCode.IDesignCode2012 m_designCode2012;

        /// <summary>
        /// Supplies the stability alpha and the resistance multipliers used by the methods computed
        /// here. The same instance is handed to all three earlier-edition objects, so every path
        /// reads the same factor settings.
        /// </summary>
        readonly Factors m_factors;
        /// <summary>
        /// Collects reference numbers through AddReference. The same instance is given to the
        /// delegates, so any references they record land in the same calculator as the ones
        /// recorded here.
        /// </summary>
        readonly CResultCalculator m_calculator;

        /// <summary>
        /// Builds the three earlier-edition objects right away, all sharing the given factors and
        /// calculator. Nothing here checks for null; a null factors object only fails later, when a
        /// factor is read.
        /// </summary>
        public DesignCode2016(Factors factors, CResultCalculator calculator)
        {
            m_designCode2004 = new AISI2004.DesignCode.DesignCode2004(factors, calculator);
            m_designCode2007 = new AISI2007.DesignCode.DesignCode2007(factors, calculator);
            m_designCode2012 = new AISI2012.DesignCode.DesignCode2012(factors, calculator);
            m_factors = factors;
            m_calculator = calculator;
        }

        /// <summary>
        /// Reads through to m_factors on each access instead of caching the value, so the stability
        /// methods always use the factor object's current alpha. Protected so a subclass can use
        /// the same value.
        /// </summary>
        protected double AlphaStabilityFactor
        {
            get { return m_factors.AlphaStabilityFactor; }
        }

        #region Chapter B Member Stabilikty
        /// <summary>
        /// Example: B1 = 1.1, Mnt = 100, B2 = 1.2, Mlt = 50 gives 110 + 60 = 170. No bounds are
        /// enforced; the amplifiers are expected to come from AmplifierFactorB1 and
        /// AmplifierFactorB2, which never return less than 1.0.
        /// </summary>
        public virtual double RequiredSecondOrderFlexuralStrength(double B1, double B2, double Mnt, double Mlt)
        {
            // Required second-order strengths are recorded as High priority. The amplifiers and
            // stiffness terms below are recorded as Low.
            m_calculator.AddReference(1500, EPriority.High);
            return B1 * Mnt + B2 * Mlt;
        }

        /// <summary>
        /// Only B2 amplifies the axial load, and only its lt part; B1 plays no role. Example: Pnt =
        /// 200, B2 = 1.2, Plt = 50 gives 200 + 60 = 260.
        /// </summary>
        public virtual double RequiredSecondOrderAxialStrength(double B2, double Pnt, double Plt)
        {
            m_calculator.AddReference(1501, EPriority.High);
            return Pnt + B2 * Plt;
        }

        /// <summary>
        /// Divides Cm by one minus alpha times Pr/Pe1, then raises the result to at least 1.0.
        /// Example: Cm = 0.85, alpha = 1.0, Pr = 100, Pe1 = 1000 gives 0.85 / 0.9 = 0.944, which
        /// Math.Max lifts to 1.0. Because of the Max, any quotient below 1.0, including a negative
        /// one, comes back as 1.0. If alpha·Pr equals Pe1 with a positive Cm, the quotient is
        /// positive infinity.
        /// </summary>
        public virtual double AmplifierFactorB1(double Cm, double Pr, double Pe1)
        {
            m_calculator.AddReference(1502, EPriority.Low);
            return Math.Max(Cm / (1.0 - AlphaStabilityFactor * (Pr / Pe1)), 1.0);
        }

        /// <summary>
        /// The story load goes through Math.Abs, so the result is the same whether compression is
        /// signed positive or negative; SumPeStory is used as given. Example: SumPntStory = -500,
        /// SumPeStory = 5000, alpha = 1.0 gives 1 / (1 - 0.1) = 1.111. The result is never below
        /// 1.0 because of Math.Max.
        /// </summary>
        public virtual double AmplifierFactorB2(double SumPntStory, double SumPeStory)
        {
            m_calculator.AddReference(1504, EPriority.Low);
            return Math.Max(1.0 / (1.0 - AlphaStabilityFactor * Math.Abs(SumPntStory) / SumPeStory), 1.0);
        }

        /// <summary>
        /// Multiplies pi through MathEx.Sqr by kf and E, then divides by MathEx.Sqr of the product
        /// K1·L. The result grows in proportion to kf and to E, and its size depends on K1 and L
        /// only through their product. The Pe1 it returns is the Pe1 argument AmplifierFactorB1
        /// expects.
        /// </summary>
        public virtual double Pe1(double E, double kf, double L, double K1)
        {
            m_calculator.AddReference(1503, EPriority.Low);
            return MathEx.Sqr(Math.PI) * kf * E / MathEx.Sqr(K1 * L);
        }

        /// <summary>
        /// Both the lateral force sum and the drift go through Math.Abs, so their sign convention
        /// does not matter. Example: Rm = 0.85, SumF = 100, L = 144, DeltaF = 0.5 gives
        /// 0.85·100·144 / 0.5 = 24480. A zero drift divides by zero, which gives positive infinity
        /// for a positive numerator and NaN when the numerator is also zero.
        /// </summary>
        public virtual double Pestory(double Rm, double SumF, double L, double DeltaF)
        {
            m_calculator.AddReference(1505, EPriority.Low);
            return Rm * Math.Abs(SumF) * L / Math.Abs(DeltaF);
        }

        /// <summary>
        /// The reference is recorded before the braced test, so both paths log 1506. For an
        /// unbraced frame, Pmf = 300 with SumPntStory = 1000 gives 1 - 0.045 = 0.955. When Pmf
        /// equals the story total the factor reaches 0.85.
        /// </summary>
        public virtual double RmFactor(bool isBracedFrame, double Pmf, double SumPntStory)
        {
            m_calculator.AddReference(1506, EPriority.Low);
            if (isBracedFrame) return 1.0;
            return 1.0 - 0.15 * Pmf / SumPntStory;
        }

        /// <summary>
        /// Returns a fixed 0.9. It shares reference 1507 with
        /// StabilityReducedSectionMomentOfInertia and StabilityReducedSectionArea, which take this
        /// value as their factor argument.
        /// </summary>
        public virtual double SectionStiffenessReductionFactor()
        {
            m_calculator.AddReference(1507, EPriority.Low);
            return 0.9;
        }

        /// <summary>
        /// Py is the squash load Ag·Fy. The result is the stiffness multiplier tau that goes into
        /// the two reduced-property methods below.
        /// </summary>
        public virtual double SectionStiffenessTauRedudcitonFactor(double Pbar, double Ag, double Fy)
        {
            double Py = Ag * Fy;
            // The test and the reduced branch both multiply the ratio Pbar/Py by alpha. With
            // alpha 1.0 both branches give 1.0 at a ratio of 0.5. If Ag or Fy
            // is zero the ratio is infinite or NaN, the test is false and the second branch runs.
            if (AlphaStabilityFactor * Pbar / Py <= 0.5)
            {
                // Reference 1508 marks the unreduced branch, so the calculator shows which of the
                // two cases applied.
                m_calculator.AddReference(1508, EPriority.Low);
                return 1.0;
            }
            // Reference 1509 marks the reduced branch. The test and this formula compute the same
            // alpha·Pbar/Py ratio twice.
            m_calculator.AddReference(1509, EPriority.Low);
            // Example: alpha = 1.0, Pbar = 600, Ag = 10, Fy = 100 gives Py = 1000 and a ratio of
            // 0.6, so tau = 4·0.6·0.4 = 0.96. At a ratio of 1.0 tau falls to zero, and above it
            // tau turns negative.
            return 4 * (AlphaStabilityFactor * Pbar / Py) * (1.0 - AlphaStabilityFactor * Pbar / Py);
        }

        /// <summary>
        /// The three values are multiplied in any order, so swapping factor and tau changes
        /// nothing. Example: factor 0.9, tau 0.96, I = 100 gives 86.4. Records reference 1507
        /// again, the same number as SectionStiffenessReductionFactor.
        /// </summary>
        public virtual double StabilityReducedSectionMomentOfInertia(double I, double factor, double tau)
        {
            m_calculator.AddReference(1507, EPriority.Low);
            return factor * tau * I;
        }

        /// <summary>
        /// The same product as the moment of inertia version, applied to the area. Example: factor
        /// 0.9, tau 1.0, Area = 20 gives 18. Also records 1507.
        /// </summary>
        public virtual double StabilityReducedSectionArea(double Area, double factor, double tau)
        {
            m_calculator.AddReference(1507, EPriority.Low);
            return factor * tau * Area;
        }

        #endregion

        #region Chapter C Members
        #region C.1 Bending
        #region C.2.1 Major Axis Bending of Sections With Holes
        /// <summary>
        /// From here on, every member of this bending region passes its arguments unchanged to the
        /// 2004 object. This class records no reference of its own for these calls, so anything
        /// logged comes from the 2004 object.
        /// </summary>
        public virtual double MnSectionStrengthForTheEffectiveYieldMoment(double Se, double Fy)
        {
            return m_designCode2004.MnSectionStrengthForTheEffectiveYieldMoment(Se, Fy);
        }

        public virtual double ElasticSectionModulusOfEffectiveSectionRelativeToFy(double SeBot, double SeTop)
        {
            return m_designCode2004.ElasticSectionModulusOfEffectiveSectionRelativeToFy(SeBot, SeTop);
        }

        public virtual double DesignFlexureSectionStrength(double Mn, bool IsFlangeStiffened)
        {
            return m_designCode2004.DesignFlexureSectionStrength(Mn, IsFlangeStiffened);
        }

        public virtual double MnLTBForOpenCrossSectionMembers(double Sc, double Fc)
        {
            return m_designCode2004.MnLTBForOpenCrossSectionMembers(Sc, Fc);
        }

        public virtual double DesignFlexureStrengthForLateralTorsionalBuckling(double Mn)
        {
            return m_designCode2004.DesignFlexureStrengthForLateralTorsionalBuckling(Mn);
        }
        #endregion

        #region C.3.1.2
        /// <summary>
        /// The lateral-torsional buckling members in this region all forward to the 2004 object
        /// with their arguments in the same order. The Fe variants, the Lu check and the Cb and CTF
        /// coefficients keep the same names in both editions.
        /// </summary>
        public virtual bool IsLTBAppliesForOpenCrossSectionMembers(double Fe, double Fy)
        {
            return m_designCode2004.IsLTBAppliesForOpenCrossSectionMembers(Fe, Fy);
        }

        public virtual double FcCriticalBucklingStress(double Fy, double Fe)
        {
            return m_designCode2004.FcCriticalBucklingStress(Fy, Fe);
        }

        public virtual double FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Cb, double ro, double A, double Sf, double sigmaey, double sigmat)
        {
            return m_designCode2004.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb, ro, A, Sf, sigmaey, sigmat);
        }

        public virtual double FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Fe)
        {
            return m_designCode2004.FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(Fe);
        }

        public virtual double FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(double Cs, double A, double sigmaex, double CTF, double Sf, double j, double ro, double simgat)
        {
            // The parameter spelled simgat is passed on in the position of the torsional stress,
            // the same slot the symmetric-axis variant fills with sigmat.
            return m_designCode2004.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs, A, sigmaex, CTF, Sf, j, ro, simgat);
        }

        public virtual double CsCoefficientForLTB(bool IsMomentCausingCompressionOnShearCenterSideOfCentroid)
        {
            return m_designCode2004.CsCoefficientForLTB(IsMomentCausingCompressionOnShearCenterSideOfCentroid);
        }

        public virtual double ElasticCriticalBucklingStressAboutX(double E, double Kx, double Lx, double rx)
        {
            return m_designCode2004.ElasticCriticalBucklingStressAboutX(E, Kx, Lx, rx);
        }

        public virtual double ElasticCriticalBucklingStressAboutY(double E, double Ky, double Ly, double ry)
        {
            return m_designCode2004.ElasticCriticalBucklingStressAboutY(E, Ky, Ly, ry);
        }

        public virtual double TorsionalBucklingStress(double G, double J, double E, double Cw, double A, double ro, double Kt, double Lt)
        {
            return m_designCode2004.TorsionalBucklingStress(G, J, E, Cw, A, ro, Kt, Lt);
        }

        public virtual double ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(bool PositiveMoment, double STop, double SBot)
        {
            return m_designCode2004.ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(PositiveMoment, STop, SBot);
        }

        public virtual double CbBendingCoefficientDependentOnMomentGradient(double Mmax, double Ma, double Mb, double Mc)
        {
            return m_designCode2004.CbBendingCoefficientDependentOnMomentGradient(Mmax, Ma, Mb, Mc);
        }

        public virtual double CTFEndMomentCoefficient(double M1, double M2, double Mmax)
        {
            return m_designCode2004.CTFEndMomentCoefficient(M1, M2, Mmax);
        }

        public virtual double PolarRadiusOfGyrationOfCrossSectionAboutShearCenter(double rx, double ry, double xo)
        {
            return m_designCode2004.PolarRadiusOfGyrationOfCrossSectionAboutShearCenter(rx, ry, xo);
        }

        public virtual double LuUnbracedLengthLimitToAvoidLTBCalculation(double Cb, double Fy, double Sf, double E, double G, double J, double Iy)
        {
            return m_designCode2004.LuUnbracedLengthLimitToAvoidLTBCalculation(Cb, Fy, Sf, E, G, J, Iy);
        }

        public virtual bool LaterallyUnbracedLengthIsLessThanOrEqualToLu(double L, double Lu)
        {
            return m_designCode2004.LaterallyUnbracedLengthIsLessThanOrEqualToLu(L, Lu);
        }

        public virtual double FeForClosedBoxMembers(double Cb, double Ky, double Ly, double Sf, double E, double G, double J, double Iy)
        {
            return m_designCode2004.FeForClosedBoxMembers(Cb, Ky, Ly, Sf, E, G, J, Iy);
        }
        #endregion
        #region C.3.3.1 1
        /// <summary>
        /// The through-fastened and standing-seam strengths, the R reduction factors and the
        /// minimum factor are all taken from the 2004 object unchanged.
        /// </summary>
        public virtual double MnForBeamsHavingOneFlangeThroughFastenedToDeck(double R, double Se, double Fy)
        {
            return m_designCode2004.MnForBeamsHavingOneFlangeThroughFastenedToDeck(R, Se, Fy);
        }

        public virtual double RReductionFactorForContinuousSpanMember(EColdFormedShape Shape)
        {
            return m_designCode2004.RReductionFactorForContinuousSpanMember(Shape);
        }

        public virtual double RReductionFactorForSimpleSpanMember(EColdFormedShape Shape, double d)
        {
            return m_designCode2004.RReductionFactorForSimpleSpanMember(Shape, d);
        }

        public virtual double MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_designCode2004.MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        public virtual double MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(double R, double Se, double Fy)
        {
            return m_designCode2004.MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(R, Se, Fy);
        }
        #endregion
        #region C.3.3.3
        #region Round and Hexagonal Tubular Sections
        /// <summary>
        /// The tubular member checks forward to the 2004 object.
        /// IsRequirementsApplyForClosedCylindricalTubularMembers takes a ratio and a limit, which
        /// callers get from the two ratio methods just above it.
        /// </summary>
        public virtual SectionSymmetry SectionSymmetryType(double RscP, double TscP)
        {
            return m_designCode2004.SectionSymmetryType(RscP, TscP);
        }

        public virtual double RatioOfOutSideDiameterToWallThickness(double D, double t)
        {
            return m_designCode2004.RatioOfOutSideDiameterToWallThickness(D, t);
        }

        public virtual double RatioLimitOfOutSideDiameterToWallThickness(double E, double Fy)
        {
            return m_designCode2004.RatioLimitOfOutSideDiameterToWallThickness(E, Fy);
        }

        public virtual bool IsRequirementsApplyForClosedCylindricalTubularMembers(double ratio, double limit)
        {
            return m_designCode2004.IsRequirementsApplyForClosedCylindricalTubularMembers(ratio, limit);
        }

        public virtual double FcCriticalBucklingStressForClosedCylindricalTubularMembers(double D, double t, double E, double Fy)
        {
            return m_designCode2004.FcCriticalBucklingStressForClosedCylindricalTubularMembers(D, t, E, Fy);
        }

        public virtual double MnForClosedCylindricalTubularMembers(double Fc, double Sf)
        {
            return m_designCode2004.MnForClosedCylindricalTubularMembers(Fc, Sf);
        }

        public virtual double DesignFlexureStrengthForClosedCylindricalTubularMembers(double Mn)
        {
            return m_designCode2004.DesignFlexureStrengthForClosedCylindricalTubularMembers(Mn);
        }

        public virtual double DesignFlexureStrengthWithReductionDueRotationalStiffness(double Mn)
        {
            return m_designCode2004.DesignFlexureStrengthWithReductionDueRotationalStiffness(Mn);
        }
        #endregion
        #region  Distortional Buckling
        /// <summary>
        /// Unlike the surrounding bending members, the distortional buckling members in this region
        /// forward to the 2007 object, so their formulas and any references they record come from
        /// that edition.
        /// </summary>
        public virtual double DesignFlexureStrengthForDistortionalBuckling(double Mn)
        {
            return m_designCode2007.DesignFlexureStrengthForDistortionalBuckling(Mn);
        }

        public virtual double MnDistortionalBuckling(double My, double Mcrd, double lambdad)
        {
            return m_designCode2007.MnDistortionalBuckling(My, Mcrd, lambdad);
        }

        public virtual double LambdaDistornionalFactor(double My, double Mcrd)
        {
            return m_designCode2007.LambdaDistornionalFactor(My, Mcrd);
        }

        public virtual double YieldingMoment(double Sfy, double Fy)
        {
            return m_designCode2007.YieldingMoment(Sfy, Fy);
        }

        public virtual double DistortionalBucklingMoment(double Sf, double Fd)
        {
            return m_designCode2007.DistortionalBucklingMoment(Sf, Fd);
        }

        public virtual double ElasticDistortionalBucklingStress(double Beta, double kphife, double kphiwe, double kphi, double kphifg, double kphiwg)
        {
            return m_designCode2007.ElasticDistortionalBucklingStress(Beta, kphife, kphiwe, kphi, kphifg, kphiwg);
        }

        public virtual double BetaValueAccountingMomentGradient(double Lmin, double Lm, double M1, double M2)
        {
            return m_designCode2007.BetaValueAccountingMomentGradient(Lmin, Lm, M1, M2);
        }

        public virtual double CriticalUnbracedLengthForDistortionalBuckling(double ho, double u, double t, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf)
        {
            return m_designCode2007.CriticalUnbracedLengthForDistortionalBuckling(ho, u, t, Ixf, xof, hxf, Cwf, Ixyf, Iyf);
        }

        public virtual double ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(double L, double E, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf, double G, double Jf)
        {
            return m_designCode2007.ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(L, E, Ixf, xof, hxf, Cwf, Ixyf, Iyf, G, Jf);
        }

        public virtual double ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(double E, double t, double u, double ho, double L)
        {
            return m_designCode2007.ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(E, t, u, ho, L);
        }

        public virtual double GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(double L, double Af, double xof, double hxf, double Ixyf, double Iyf, double yof, double Ixf)
        {
            return m_designCode2007.GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(L,  Af,  xof,  hxf,  Ixyf,  Iyf,  yof,  Ixf);
        }

        public virtual double GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(double ho, double t, double EpsilonWeb, double L)
        {
            return m_designCode2007.GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(ho,  t,  EpsilonWeb,  L);
        }
        #endregion
        #endregion

        #region C3.2.1
        /// <summary>
        /// Forwarded to the 2004 object. The IsFlangeStiffened flag is passed through along with
        /// Sft and Fy.
        /// </summary>
        public virtual double PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double Sft, double Fy, bool IsFlangeStiffened)
        {
            return m_designCode2004.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(Sft, Fy, IsFlangeStiffened);
        }
        #endregion
        #region T3.1-3.1 Conditions under which Equation C3.1-1 Applies
        /// <summary>
        /// The only bending member that forwards to the 2012 object. All seven section and material
        /// arguments are passed through in the same order.
        /// </summary>
        public virtual bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth, double flatWidth, double materialFy, double materialFu, bool stiffenedFlange)
        {
            return m_designCode2012.BendingReductionFactorConditionLimitsApply(depth, thickness, flangeWidth, flatWidth, materialFy, materialFu, stiffenedFlange);
        }
        #endregion
        #endregion
        #region C2 Strength for Yielding and Global Buckling -- Axial Loads on Compression Members Whose Elements Are Continuously Connected
        /// <summary>
        /// Example: Sfy = 10, Fy = 50 gives 500. The result is the My that
        /// FlexureYieldingAndGlobalBucklingStrength uses as its upper bound. Recorded at Low
        /// priority, unlike the strength that uses it.
        /// </summary>
        public virtual double FlexureYieldmomentStrength(double Sfy, double Fy)
        {
            m_calculator.AddReference(1101, EPriority.Low);
            return Sfy * Fy;
        }

        /// <summary>
        /// Caps the buckling moment Sf·Fn at My. Example: Sf = 10, Fn = 40, My = 350 gives min(400,
        /// 350) = 350; with Fn = 30 the result is 300.
        /// </summary>
        public virtual double FlexureYieldingAndGlobalBucklingStrength(double Sf, double Fn, double My)
        {
            m_calculator.AddReference(1100, EPriority.High);
            return Math.Min(Sf * Fn, My);
        }

        /// <summary>
        /// Applies the bending resistance multiplier from m_factors to Mn. Whether that value acts
        /// as a phi or as one over omega is decided by the factors object; here it is simply
        /// multiplied. Example: Mn = 350 with a multiplier of 0.9 gives 315.
        /// </summary>
        public virtual double DesignFlexureStrengthYieldingAndGlobalBucklingStrength(double Mn)
        {
            m_calculator.AddReference(419, EPriority.High);
            return Mn * m_factors.PhiOmegaBendingMemberStrength;
        }
        #endregion

        #region C3.1.1(a) and C3.1.2(a) Strength for Local Buckling -- Members Subjected to Flexure only
        /// <summary>
        /// Takes the smaller of the effective-section moment at Fn and the tension-side moment at
        /// yield. Example: Se = 9, Fn = 40, Set = 8, Fy = 50 gives min(360, 400) = 360.
        /// </summary>
        public virtual double FlexureLocalBucklingWithEffectiveWidthMethod(double Se, double Fn, double Set, double Fy)
        {
            m_calculator.AddReference(1104, EPriority.High);
            return Math.Min(Se * Fn, Set * Fy);
        }

        /// <summary>
        /// Math.Abs makes the moment non-negative whatever the signs of the inputs, unlike
        /// FlexureLocalBucklingWithEffectiveWidthMethod, which keeps the signs of its products.
        /// </summary>
        public virtual double FlexureLocalBucklingWithEffectiveWidthMethodAtFy(double effectiveSectionModulusAtFy, double fy)
        {
            m_calculator.AddReference(504, EPriority.High);
            return Math.Abs(effectiveSectionModulusAtFy * fy);
        }

        /// <summary>
        /// Uses the same bending multiplier as the yielding and global buckling design strength,
        /// but records 1106 instead of 419, so the calculator tells the two checks apart.
        /// </summary>
        public virtual double DesignFlexureStrengthLocalBuckling(double Mn)
        {
            m_calculator.AddReference(1106, EPriority.High);
            return Mn * m_factors.PhiOmegaBendingMemberStrength;
        }


        #endregion
        #endregion

        #region Compression Members
        /// <summary>
        /// Slenderness, buckling stresses, nominal and design compression strengths and the tubular
        /// effective area in this part of the region forward to the 2004 object unchanged.
        /// </summary>
        public virtual double EffectiveSlenderness(double K, double L, double r)
        {
            return m_designCode2004.EffectiveSlenderness(K, L, r);
        }

        public virtual double ModifiedSlendernessForBuiltUpSections(double K, double L, double r, double a, double ri)
        {
            return m_designCode2004.ModifiedSlendernessForBuiltUpSections(K, L, r, a, ri);
        }

        public virtual double PolarRadiusOfGyrationAboutShearCenter(double rx, double ry, double xo, double yo)
        {
            return m_designCode2004.PolarRadiusOfGyrationAboutShearCenter(rx, ry, xo, yo);
        }

        public virtual double Beta(double xo, double ro)
        {
            return m_designCode2004.Beta(xo, ro);
        }

        public virtual double ElasticFlexuralBucklingStress(double E, double KL_r)
        {
            return m_designCode2004.ElasticFlexuralBucklingStress(E, KL_r);
        }

        public virtual double Sigma_ex(double E, double KL_r)
        {
            return m_designCode2004.Sigma_ex(E, KL_r);
        }

        public virtual double Sigma_t(double A, double ro, double G, double J, double E, double Cw, double Ks, double Ls)
        {
            return m_designCode2004.Sigma_t(A, ro, G, J, E, Cw, Ks, Ls);
        }

        public virtual double TorsionalFlexuralBucklingStressForSinglySymmetricSections(double beta, double sigma_ex, double sigma_t)
        {
            return m_designCode2004.TorsionalFlexuralBucklingStressForSinglySymmetricSections(beta, sigma_ex, sigma_t);
        }

        public virtual double TorsionalFlexuralBucklingStressForDoublySymmetricSections(double sigma_t)
        {
            return m_designCode2004.TorsionalFlexuralBucklingStressForDoublySymmetricSections(sigma_t);
        }

        public virtual double TorsionalFlexuralBucklingStressForPointSymmetricSections(double sigma_t)
        {
            return m_designCode2004.TorsionalFlexuralBucklingStressForPointSymmetricSections(sigma_t);
        }

        public virtual double ElasticBucklingStressCaseA(double Fex, double Fey, double Fez)
        {
            return m_designCode2004.ElasticBucklingStressCaseA(Fex, Fey, Fez);
        }

        public virtual double ElasticBucklingStressCaseB(double Fex, double Fez)
        {
            return m_designCode2004.ElasticBucklingStressCaseB(Fex, Fez);
        }

        public virtual double ElasticBucklingStressCaseC(double Fey, double Fez)
        {
            return m_designCode2004.ElasticBucklingStressCaseC(Fey, Fez);
        }

        public virtual double ElasticBucklingStressForBoxOrTubularMembers(double Fex, double Fey)
        {
            return m_designCode2004.ElasticBucklingStressForBoxOrTubularMembers(Fex, Fey);
        }

        public virtual double SlendernessFactorLambdaC(double Fy, double Fe)
        {
            return m_designCode2004.SlendernessFactorLambdaC(Fy, Fe);
        }

        public virtual double NominalBucklingStressFn(double lambda_c, double Fy)
        {
            return m_designCode2004.NominalBucklingStressFn(lambda_c, Fy);
        }

        public virtual double NominalAxialCompressiveStrength(double Fn, double Ae)
        {
            return m_designCode2004.NominalAxialCompressiveStrength(Fn, Ae);
        }

        public virtual double DesignAxialCompressionStrength(double Pn)
        {
            return m_designCode2004.DesignAxialCompressionStrength(Pn);
        }

        /// <summary>
        /// The symmetry argument is the SectionSymmetry value returned by SectionSymmetryType. The
        /// restraint flag and Lt are passed through as well.
        /// </summary>
        public virtual bool IsTorsionalOrFlexuralTorsionalyBucklingApply(bool continuousFlexuralTorsionalRestraint, double Lt, SectionSymmetry symmetry)
        {
            return m_designCode2004.IsTorsionalOrFlexuralTorsionalyBucklingApply(continuousFlexuralTorsionalRestraint, Lt, symmetry);
        }

        public virtual double ReducedAreaDueToLocalBucklingAo(double D, double Fy, double t, double E, double A)
        {
            return m_designCode2004.ReducedAreaDueToLocalBucklingAo(D, Fy, t, E, A);
        }

        public virtual double CoefficientR(double Fy, double Fe)
        {
            return m_designCode2004.CoefficientR(Fy, Fe);
        }

        public virtual double EffectiveAreaForCyllindricalTubularMembers(double A, double Ao, double R)
        {
            return m_designCode2004.EffectiveAreaForCyllindricalTubularMembers(A, Ao, R);
        }

        /// <summary>
        /// The distortional buckling members for compression forward to the 2007 object. The chain
        /// runs from the stiffness terms through Fd, Pcrd, Py and lambda-d to the nominal and
        /// design strengths.
        /// </summary>
        public virtual double CriticalUnbracedLengthForDistiortionalBucklingLcr(double ho, double mu, double t, double Ixf, double xo, double hx, double Cwf, double Ixyf, double Iyf)
        {
            return m_designCode2007.CriticalUnbracedLengthForDistiortionalBucklingLcr(ho, mu, t, Ixf, xo, hx, Cwf, Ixyf, Iyf);
        }

        public virtual double MemberLengthForDistortionalBucklingL(double Lcr, double Lm)
        {
            return m_designCode2007.MemberLengthForDistortionalBucklingL(Lcr, Lm);
        }

        public virtual double kPhi_fe(double L, double E, double Ixf, double xo, double hx, double Cwf, double Iyf, double Ixyf, double G, double Jf)
        {
            return m_designCode2007.kPhi_fe(L, E, Ixf, xo, hx, Cwf, Iyf, Ixyf, G, Jf);
        }

        public virtual double kPhi_we(double E, double t, double mu, double ho, double L)
        {
            return m_designCode2007.kPhi_we(E, t, mu, ho, L);
        }

        public virtual double kPhi_fg(double L, double Af, double xo, double hx, double Ixyf, double Ixf, double Iyf, double yo)
        {
            return m_designCode2007.kPhi_fg(L, Af, xo, hx, Ixyf, Ixf, Iyf, yo);
        }

        public virtual double kPhi_wg(double L, double t, double ho)
        {
            return m_designCode2007.kPhi_wg(L, t, ho);
        }

        public virtual double ElasticDistorsionalBucklingStressFd(double kPhife, double kPhiwe, double kPhifg, double kPhiwg, double kPhi)
        {
            return m_designCode2007.ElasticDistorsionalBucklingStressFd(kPhife, kPhiwe, kPhifg, kPhiwg, kPhi);
        }

        public virtual double DistortionalBucklingLoadPcrd(double Ag, double Fd)
        {
            return m_designCode2007.DistortionalBucklingLoadPcrd(Ag, Fd);
        }

        public virtual double MemberYieldStrengthPy(double Ag, double Fy)
        {
            return m_designCode2007.MemberYieldStrengthPy(Ag, Fy);
        }

        public virtual double SlendernessFactorLambdad(double Py, double Pcrd)
        {
            return m_designCode2007.SlendernessFactorLambdad(Py, Pcrd);
        }

        public virtual double NominalDistortionalBucklingStrength(double Lambdad, double Pcrd, double Py)
        {
            return m_designCode2007.NominalDistortionalBucklingStrength(Lambdad, Pcrd, Py);
        }

        public virtual double DesignDistortionalBucklingStrength(double Pn)
        {
            return m_designCode2007.DesignDistortionalBucklingStrength(Pn);
        }

        /// <summary>
        /// Gross area times nominal stress. Example: Ag = 10, Fn = 40 gives 400. This value can
        /// serve as the Pne bound in CompressiveLocalBucklingWithEffectiveWidthMethod.
        /// </summary>
        public virtual double CompressiveYieldingAndGlobalBucklingStrength(double Ag, double Fn)
        {
            m_calculator.AddReference(1000, EPriority.High);
            return Ag * Fn;
        }

        /// <summary>
        /// Multiplies by the axial compression factor from m_factors. Example: Pn = 400 with a
        /// multiplier of 0.85 gives 340.
        /// </summary>
        public virtual double DesignCompressiveStrengthYieldingAndGlobalBucklingStrength(double Pn)
        {
            m_calculator.AddReference(1001, EPriority.High);
            return Pn * m_factors.PhiOmegaAxialCompression;
        }

        /// <summary>
        /// Caps the effective-area strength at Pne. Example: Ae = 8, Fn = 40, Pne = 400 gives
        /// min(320, 400) = 320. If Pne is smaller, Pne is returned as is.
        /// </summary>
        public virtual double CompressiveLocalBucklingWithEffectiveWidthMethod(double Ae, double Fn, double Pne)
        {
            m_calculator.AddReference(1002, EPriority.High);
            return Math.Min(Ae * Fn, Pne);
        }

        /// <summary>
        /// Uses the same compression multiplier as
        /// DesignCompressiveStrengthYieldingAndGlobalBucklingStrength, but records 1003 instead of
        /// 1001.
        /// </summary>
        public virtual double DesignCompressiveStrengthLocalBuckling(double Pn)
        {
            m_calculator.AddReference(1003, EPriority.High);
            return Pn * m_factors.PhiOmegaAxialCompression;
        }
        #endregion

        #region Chapter E Members Under Combined Axial Compression and Bending and/or Shear
        /// <summary>
        /// The shear, crippling and axial interaction equations, Alpha, Pe and the Cm factors all
        /// forward to the 2004 object with the same argument order.
        /// </summary>
        public virtual double BendingAndShearInteraction(double M, double PhiMno, double V, double PhiVn)
        {
            return m_designCode2004.BendingAndShearInteraction(M, PhiMno, V, PhiVn);
        }

        public virtual double BendingAndShearInteractionForReinforcedWeb(double M, double PhiMno, double V, double PhiVn)
        {
            return m_designCode2004.BendingAndShearInteractionForReinforcedWeb(M, PhiMno, V, PhiVn);
        }

        public virtual double GetPhiOmegaBendingAndCripplingInteraction()
        {
            return m_designCode2004.GetPhiOmegaBendingAndCripplingInteraction();
        }

        public virtual double BendingAndCripplingInteraction(double P, double Pn, double M, double Mno, bool isSingleUnreinforcedWeb)
        {
            return m_designCode2004.BendingAndCripplingInteraction(P,  Pn,  M,  Mno,  isSingleUnreinforcedWeb);
        }

        public virtual double BendingAndAxialTensionInteractionUsingFullSection(double Mx, double My, double PhiMnxt, double PhiMnyt, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingFullSection(Mx,  My,  PhiMnxt,  PhiMnyt,  T,  PhiTn);
        }

        public virtual double BendingAndAxialTensionInteractionUsingEffectiveSection(double Mx, double My, double PhiMnx, double PhiMny, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingEffectiveSection(Mx,  My,  PhiMnx,  PhiMny,  T,  PhiTn);
        }

        public virtual double Alpha(double P, double Pe)
        {
            return m_designCode2004.Alpha( P,  Pe);
        }

        public virtual double Pe(double E, double I, double K, double L)
        {
            return m_designCode2004.Pe( E,  I,  K,  L);
        }

        public virtual double BendingAndAxialCompressionInteractionWithlowAxialCompression(double P, double PhiPn, double Mx, double My, double PhiMnx, double PhiMny)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithlowAxialCompression(P,  PhiPn,  Mx,  My,  PhiMnx,  PhiMny);
        }

        public virtual double BendingAndAxialCompressionInteractionWithUnreducedBendingMoment(double P, double PhiPno, double Mx, double My, double PhiMnx, double PhiMny)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithUnreducedBendingMoment( P,  PhiPno,  Mx,  My,  PhiMnx,  PhiMny);
        }

        public virtual double BendingAndAxialCompressionInteractionWithReducedBendingMoment(double P, double PhiPn, double Cmx, double Cmy, double Mx, double My, double PhiMnx, double PhiMny, double alphax, double alphay)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithReducedBendingMoment(P,  PhiPn,  Cmx,  Cmy,  Mx,  My,  PhiMnx,  PhiMny,  alphax,  alphay);
        }

        public virtual double CmWithoutTransverseLoading(double M1, double M2)
        {
            return m_designCode2004.CmWithoutTransverseLoading( M1,  M2);
        }

        public virtual double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway)
        {
            return m_designCode2004.Cm( M1,  M2,  TransverseLoading,  BracedAgainstSidesway);
        }

        #region T3.1-1
        /// <summary>
        /// Adds the absolute ratio of each demand to its capacity, so the sign of each load does
        /// not matter. Example: Mx = 50, Maxt = 100, My = 10, Mayt = 50, T = 20, Ta = 100 gives 0.5
        /// + 0.2 + 0.2 = 0.9. A zero capacity divides by zero, giving infinity, or NaN when the
        /// demand is also zero.
        /// </summary>
        public virtual double CombinedTensileAxialLoadAndBending_1(double Mx, double My, double T, double Maxt, double Mayt, double Ta)
        {
            m_calculator.AddReference(1300, EPriority.High);
            return Math.Abs(Mx / Maxt) + Math.Abs(My / Mayt) + Math.Abs(T / Ta);
        }

        /// <summary>
        /// Here the tension ratio is subtracted, so the sum falls as T grows and can drop below
        /// zero. With the numbers used for the first equation the result is 0.5 + 0.2 - 0.2 = 0.5.
        /// </summary>
        public virtual double CombinedTensileAxialLoadAndBending_2(double Mx, double My, double T, double Max, double May, double Ta)
        {
            m_calculator.AddReference(1301, EPriority.High);
            return Math.Abs(Mx / Max) + Math.Abs(My / May) - Math.Abs(T / Ta);
        }

        /// <summary>
        /// The axial ratio comes first, but the sum is the same in any order. Example: P = 30, Pa =
        /// 100, Mx = 40, Max = 100, My = 5, May = 50 gives 0.3 + 0.4 + 0.1 = 0.8.
        /// </summary>
        public virtual double CombinedCompressiveAxialLoadAndBending(double Mx, double My, double P, double Max, double May, double Pa)
        {
            m_calculator.AddReference(1302, EPriority.High);
            return Math.Abs(P / Pa) + Math.Abs(Mx / Max) + Math.Abs(My / May);
        }
        #endregion
        #endregion

        #region Chapter B Member Design
        #region B.1 Strength for Local Buckling -- Elements Stiffened on Both Longitudinal Edges
        /// <summary>
        /// The effective width, reduction factor, slenderness and plate buckling coefficient
        /// members for stiffened elements forward to the 2004 object. Callers usually get psi from
        /// PsiRatio before choosing a stress-gradient case.
        /// </summary>
        public virtual double EffectiveWidthForStiffenedElements(double w, double rho, double lambda)
        {
            return m_designCode2004.EffectiveWidthForStiffenedElements(w, rho, lambda);
        }

        public virtual double RhoReductionFactor(double lambda)
        {
            return m_designCode2004.RhoReductionFactor(lambda);
        }

        public virtual double LambdaSlendernessFactor(double f, double Fcr)
        {
            return m_designCode2004.LambdaSlendernessFactor(f, Fcr);
        }

        public virtual double FcrPlateElastickBucklingStress(double k, double E, double t, double u, double w)
        {
            return m_designCode2004.FcrPlateElastickBucklingStress(k, E, t, u, w);
        }

        public virtual double PlateBucklingCoefficientForUniformlyCompressedStiffenedElements()
        {
            return m_designCode2004.PlateBucklingCoefficientForUniformlyCompressedStiffenedElements();
        }

        public virtual double PsiRatio(double f2, double f1)
        {
            return m_designCode2004.PsiRatio(f2, f1);
        }

        public virtual double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(psi);
        }

        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(double be, double psi)
        {
            return m_designCode2004.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(be, psi);
        }

        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(double be, double b1, double psi)
        {
            return m_designCode2004.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(be, b1, psi);
        }

        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double psi)
        {
            return m_designCode2004.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(be, psi);
        }

        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double b1, double psi)
        {
            return m_designCode2004.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(be, b1, psi);
        }

        public virtual double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(psi);
        }

        public virtual double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(double be, double psi)
        {
            return m_designCode2004.EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(be, psi);
        }

        public virtual double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(double be, double b1)
        {
            return m_designCode2004.EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(be, b1);
        }
        #endregion

        #region B.2 Strength for Local Buckling -- Elements With One Longitudinal Edge Stiffened
        /// <summary>
        /// The buckling coefficients and reduction factors for elements with one stiffened edge
        /// forward to the 2004 object. The Case i and Case ii variants each take the same psi.
        /// </summary>
        public virtual double PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements()
        {
            return m_designCode2004.PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements();
        }

        public virtual double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(psi);
        }

        public virtual double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(psi);
        }

        public virtual double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(psi);
        }

        public virtual double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(double psi)
        {
            return m_designCode2004.PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(psi);
        }

        public virtual double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(double psi, double lambda)
        {
            return m_designCode2004.RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(psi, lambda);
        }

        public virtual double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(double psi, double lambda)
        {
            return m_designCode2004.RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(psi, lambda);
        }
        #endregion

        #region B.3 Strength for Local Buckling -- Stiffened Elements With Hole In Element
        /// <summary>
        /// The S term from E and f is the S argument that IsStiffenedElementFullyEffective and the
        /// edge-stiffener members below expect.
        /// </summary>
        public virtual double STerm(double E, double f)
        {
            return m_designCode2004.STerm(E, f);
        }

        public virtual bool IsStiffenedElementFullyEffective(double w, double t, double S)
        {
            return m_designCode2004.IsStiffenedElementFullyEffective(w, t, S);
        }

        #endregion

        #region Chapter B 3.2 Unstiffened Compression Elements With An Edge Stiffener
        /// <summary>
        /// The edge stiffener chain forwards to the 2004 object. Ia and Is feed
        /// RIMomentOfInertiaRatio, whose RI value, together with CoefficientN, selects the plate
        /// buckling coefficient and the two effective widths.
        /// </summary>
        public virtual double IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(double w, double t, double S)
        {
            return m_designCode2004.IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(w, t, S);
        }

        public virtual double MomentOfInertiaOfEdgeStiffenerIs(double d, double t, double theta)
        {
            return m_designCode2004.MomentOfInertiaOfEdgeStiffenerIs(d, t, theta);
        }

        public virtual double RIMomentOfInertiaRatio(double inertiaIs, double inertiaIa)
        {
            return m_designCode2004.RIMomentOfInertiaRatio(inertiaIs, inertiaIa);
        }

        public virtual double CoefficientN(double w, double t, double S)
        {
            return m_designCode2004.CoefficientN(w, t, S);
        }

        public virtual bool IsSimpleLipEdgerStiffener(double theta)
        {
            return m_designCode2004.IsSimpleLipEdgerStiffener(theta);
        }

        public virtual double PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(double D, double w, double RI, double n)
        {
            return m_designCode2004.PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(D, w, RI, n);
        }

        public virtual double PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(double RI, double n)
        {
            return m_designCode2004.PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(RI, n);
        }

        public virtual double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI)
        {
            return m_designCode2004.EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(b, RI);
        }

        public virtual double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1)
        {
            return m_designCode2004.EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(b, b1);
        }
        #endregion
        #endregion

        #region C.3.4 Web Crippling Strength
        /// <summary>
        /// The nullable coefficients and bearing length are passed to the 2004 object as they are,
        /// so how a null value is handled is decided there.
        /// </summary>
        public virtual double NominalWebCripplingStrength(double? C, double? Cr, double? Cn, double? Ch, double t, double Fy, double theta, double R, double? N, double h)
        {
            return m_designCode2004.NominalWebCripplingStrength( C,  Cr,  Cn,  Ch,  t,  Fy,  theta,  R,  N,  h);
        }

        public virtual double DesignWebCripplingStrength(double? Pn, double phiOmegaWebCrippling)
        {
            return m_designCode2004.DesignWebCripplingStrength( Pn,  phiOmegaWebCrippling);
        }

        public virtual double ApplyPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingBuiltUpISection( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double ApplyPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingChannelSection(FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        /// <summary>
        /// Unlike the other sections, the hat section does not forward to the 2004 object. It gets
        /// its factor from this class's own GetPhiOmegaWebCripplingHatSection, which is virtual, so
        /// an override changes the result here too. The factor is then passed through
        /// m_factors.ApplyFactor.
        /// </summary>
        public virtual double ApplyPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t));
        }

        public virtual double ApplyPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingZSection( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double GetPhiOmegaWebCripplingBuilUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingBuilUpISection( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingChannelSection( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        /// <summary>
        /// The hat section factor comes straight from m_factors, while the built-up I, channel and
        /// Z section factors come from the 2004 object.
        /// </summary>
        public virtual double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_factors.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingZSection( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.CoefficientCforBuiltUpI( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double CoefficientCforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforChannel( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double CoefficientCforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforHat( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double CoefficientCforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforZ( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.InsideBendRadiusCoefficientCRforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double InsideBendRadiusCoefficientCRforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforChannel( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double InsideBendRadiusCoefficientCRforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforHat( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double InsideBendRadiusCoefficientCRforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforZ( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.BearingLengthCoefficientCNforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double BearingLengthCoefficientCNforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforChannel( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double BearingLengthCoefficientCNforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforHat( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double BearingLengthCoefficientCNforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforZ( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.WebSlendernessCoefficientChforBuiltUpI( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double WebSlendernessCoefficientChforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforChannel( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double WebSlendernessCoefficientChforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforHat( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        public virtual double WebSlendernessCoefficientChforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforZ( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition,  R,  t);
        }

        /// <summary>
        /// The R/t limits for built-up I, channel and hat sections forward to the 2004 object; the
        /// Z-section limit just below uses the 2007 object instead.
        /// </summary>
        public virtual double R_by_t_LimitForBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForBuiltUpI( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition);
        }

        public virtual double R_by_t_LimitForChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForChannel( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition);
        }

        public virtual double R_by_t_LimitForHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForHat( FlangeSupportCondition,  FlangeStiffnessCondition,  WebCripplingLoadingCondition);
        }

        /// <summary>
        /// The only R/t limit taken from the 2007 edition.
        /// </summary>
        public virtual double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2007.R_by_t_LimitForZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition);
        }



        /// <summary>
        /// The checks for whether web crippling applies forward to the 2004 object. The nullable
        /// R/t limit and bearing length are passed through unchanged; the limit is usually the
        /// result of the matching R_by_t_Limit method.
        /// </summary>
        public virtual bool WebCripplyApplyForZSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            return m_designCode2004.WebCripplyApplyForZSection( insideBendRadius,  thickness,  R_t_limit,  webFlatDimension,  NlengthBearing,  flangeSupportCondition,  flangeStiffenessCondition);
        }

        public virtual bool WebCripplyApplyForBuiltUpI(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            return m_designCode2004.WebCripplyApplyForBuiltUpI( insideBendRadius,  thickness,  R_t_limit,  webFlatDimension,  NlengthBearing,  flangeSupportCondition,  flangeStiffenessCondition,  webCripplingLoadingCondition);
        }

        public virtual bool WebCripplyApplyForCSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            return m_designCode2004.WebCripplyApplyForCSection( insideBendRadius,  thickness,  R_t_limit,  webFlatDimension,  NlengthBearing,  flangeSupportCondition,  flangeStiffenessCondition);
        }

        public virtual bool WebCripplyApplyFoHatSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            return m_designCode2004.WebCripplyApplyFoHatSection( insideBendRadius,  thickness,  R_t_limit,  webFlatDimension,  NlengthBearing,  flangeSupportCondition,  webCripplingLoadingCondition);
        }

        /// <summary>
        /// The flange area, moments of inertia, centroid offsets, hx, Jf and Cwf come from the 2007
        /// object. These are the flange inputs the distortional buckling stiffness terms take.
        /// </summary>
        public virtual double Af(double t, double b, double d)
        {
            return m_designCode2007.Af( t,  b,  d);
        }

        public virtual double Ixf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Ixf( t,  b,  d,  angle);
        }

        public virtual double Iyf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Iyf( t,  b,  d,  angle);
        }

        public virtual double Ixyf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Ixyf( t,  b,  d,  angle);
        }

        public virtual double xof(double b, double d, double angle)
        {
            return m_designCode2007.xof(b, d, angle);
        }

        public virtual double yof(double b, double d, double angle)
        {
            return m_designCode2007.yof(b, d, angle);
        }

        public virtual double hx(double b, double d, double angle)
        {
            return m_designCode2007.hx(b, d, angle);
        }

        public virtual double Jf(double b, double d, double t)
        {
            return m_designCode2007.Jf(b, d, t);
        }

        public virtual double Cwf()
        {
            return m_designCode2007.Cwf();
        }
        #endregion

        #region C3.2: Shear Strength

        /// <summary>
        /// The nominal and design shear strength, kv and Fv forward to the 2004 object. The
        /// critical and yield shear members below are computed here instead.
        /// </summary>
        public virtual double NominalShearStrength(double fv, double Aw)
        {
            return m_designCode2004.NominalShearStrength( fv,  Aw);
        }

        public virtual double DesignShearStrength(double Vn)
        {
            return m_designCode2004.DesignShearStrength(Vn);
        }

        public virtual double kv(double? a, double h)
        {
            return m_designCode2004.kv(a, h);
        }

        /// <summary>
        /// Returns a fixed 5.34 and records reference 304. Vcr_Unreinforced uses the same number
        /// from its own literal and does not call this method, so 304 is not recorded along that
        /// path.
        /// </summary>
        public virtual double Kv_Unreinforced()
        {
            m_calculator.AddReference(304, EPriority.Low);
            return 5.34;
        }

        public virtual double Fv(double kv, double tw, double h, double E, double Fy)
        {
            return m_designCode2004.Fv(kv, tw, h, E, Fy);
        }

        /// <summary>
        /// Example: E = 29500, tw/h = 0.01, Aw = 1 gives 0.904 · 29500 · 5.34 · 0.0001 ≈ 14.24.
        /// Records 1202, the same number as Vcr and Vy_YieldShearForce.
        /// </summary>
        public virtual double Vcr_Unreinforced(double E, double tw, double h, double Aw)
        {
            double kv = 5.34;
            m_calculator.AddReference(1202, EPriority.Low);
            return 0.904 * E * kv * Math.Pow(tw / h, 2) * Aw;
        }

        /// <summary>
        /// The same formula as Vcr_Unreinforced, with kv taken from the caller. Passing 5.34 gives
        /// exactly the unreinforced result.
        /// </summary>
        public virtual double Vcr(double E, double tw, double h, double Aw, double kv)
        {
            m_calculator.AddReference(1202, EPriority.Low);
            return 0.904 * E * kv * Math.Pow(tw / h, 2) * Aw;
        }

        /// <summary>
        /// The stress form of Vcr without the area, so Vcr equals Fcr times Aw for the same kv. It
        /// records 1203, its own reference number.
        /// </summary>
        public virtual double Fcr(double E, double tw, double h, double kv)
        {
            m_calculator.AddReference(1203, EPriority.Low);
            return 0.904 * E * kv * Math.Pow(tw / h, 2);
        }

        /// <summary>
        /// Example: Aw = 2, Fy = 50 gives 0.6 · 2 · 50 = 60. This is the Vy that
        /// NominalShearReinforcedWebVn takes both as its cap and as the base of its ratio.
        /// </summary>
        public virtual double Vy_YieldShearForce(double Aw, double Fy)
        {
            m_calculator.AddReference(1202, EPriority.Low);
            return 0.6 * Aw * Fy;
        }

        /// <summary>
        /// Reference 1204 is recorded on both paths, then 1200 or 1201 marks which branch ran. The
        /// slenderness limit is 0.952 times the square root of E·kv/Fy. Example: E = 29500, kv =
        /// 5.34, Fy = 50 gives a root of about 56.13 and a limit of about 53.44, so h/tw = 40
        /// returns Vy unchanged. The parameter named Vcr_Unreinforced is a value, not a call to the
        /// method of that name.
        /// </summary>
        public virtual double NominalShearReinforcedWebVn(double h, double tw, double E, double Fy, double kv, double Vy, double Vcr_Unreinforced)
        {
            m_calculator.AddReference(1204, EPriority.High);
            double temp = Math.Sqrt(E * kv / Fy);
            if (h / tw <= 0.952 * temp)
            {
                m_calculator.AddReference(1200, EPriority.Low);
                return Vy;
            }
            m_calculator.AddReference(1201, EPriority.Low);
            // With r = Vcr_Unreinforced / Vy, the result is (1 - 0.15·r^0.4)·r^0.4·Vy. Example: r
            // = 0.5 gives r^0.4 ≈ 0.758, so Vn ≈ 0.886 · 0.758 · Vy ≈ 0.672·Vy. A zero Vy makes
            // the ratio infinite or NaN.
            return (1 - 0.15 * Math.Pow(Vcr_Unreinforced / Vy, 0.4)) * Math.Pow(Vcr_Unreinforced / Vy, 0.4) * Vy;
        }
        #endregion

        #region C.5 Heat Affected Zones
        /// <summary>
        /// The width-to-thickness and web depth ratio limits forward to the 2004 object, while the
        /// corner radius limit below comes from the 2012 object.
        /// </summary>
        public virtual double MaximumWidthToThicknessRatio(SteelSectionsLibrary.EShape shape)
        {
            return m_designCode2004.MaximumWidthToThicknessRatio(shape);
        }

        public virtual double MaximumWebDepthToThicknessRatio()
        {
            return m_designCode2004.MaximumWebDepthToThicknessRatio();
        }

        public virtual double MaximumCornerRadiusToThicknessRatio()
        {
            return m_designCode2012.MaximumCornerRadiusToThicknessRatio();
        }
        #endregion

        #region Chapter C Members
        #region C.2 Tension Members

        #region C.2.1.1 Yielding of Members without Holes
        /// <summary>
        /// Tension yielding and net-section fracture strengths, nominal and design, forward to the
        /// 2004 object unchanged. Gross area with Fy gives yielding; net area with Fu gives
        /// fracture.
        /// </summary>
        public virtual double NominalTensileStrengthForYielding(double Ag, double Fy)
        {
            return m_designCode2004.NominalTensileStrengthForYielding( Ag,  Fy);
        }

        public virtual double DesignTensileStrengthForYielding(double Tn)
        {
            return m_designCode2004.DesignTensileStrengthForYielding(Tn);
        }
        #endregion

        #region C.2.1.2
        #region C.2.1.2(a) Bolted Connection
        public virtual double NominalTensileStrengthForFractureInNetSectionAwayFromConnection(double An, double Fu)
        {
            return m_designCode2004.NominalTensileStrengthForFractureInNetSectionAwayFromConnection( An,  Fu);
        }

        public virtual double DesignTensileStrengthForFractureInNetSectionAwayFromConnection(double Tn)
        {
            return m_designCode2004.DesignTensileStrengthForFractureInNetSectionAwayFromConnection(Tn);
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
