/*
 * Answers the design-code queries of four interfaces by composing two earlier rule sets. The
 * constructor builds a DesignCode2004 and a DesignCode2007 over the Factors and CResultCalculator
 * it receives, and nearly every method forwards its arguments unchanged to one of them and returns
 * that answer. Four methods do their own work instead. The corner radius limit returns a fixed
 * value and records a reference in the calculator. The bending reduction factor check applies
 * seven geometric and material tests. The two hat-section web crippling factor methods call the
 * Factors object directly. Every member is virtual, so a subclass can replace one check while the
 * others keep forwarding.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    /// <summary>
    /// Implementing IDesignCode2004 and IDesignCode2007 as well as IDesignCode2012 lets code typed
    /// against an older interface receive this object. That code then gets the mix of 2004, 2007
    /// and local answers chosen here, not the behaviour of a plain older object.
    /// </summary>
    public class DesignCode2012 :
        IDesignCode2004,
        IDesignCode2007,
        IDesignCode2012,
        IDesignCodeEffectiveSection
    {
        /// <summary>
        /// Built in the constructor and owned by this instance alone. It answers most queries:
        /// flexure, lateral-torsional buckling, compression, the interaction equations, effective
        /// widths, shear, tension, and the channel, hat and Z web crippling coefficients.
        /// </summary>
        private readonly IDesignCode2004 m_designCode2004;
        private readonly IDesignCode2007 m_designCode2007;
        /// <summary>
        /// Read directly only by the two hat-section web crippling factor methods. The same
        /// instance is also handed to both delegates at construction.
        /// </summary>
        private readonly Factors m_factors;
        /// <summary>
        /// Used directly only by MaximumCornerRadiusToThicknessRatio to add a reference. It is the
        /// same instance passed to both delegates, so anything they record and the reference added
        /// here end up in one calculator.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        /// <summary>
        /// Both delegates are created from the arguments before the fields are stored. The
        /// arguments are used only to build the delegates and fill the fields, and no argument is
        /// checked here.
        /// </summary>
        public DesignCode2012(Factors factors, CResultCalculator calculator)
        {
            // Each DesignCode2012 gets its own delegate objects, so two instances never share
            // their 2004 or 2007 rule objects. They still share the factors and calculator if the
            // caller passes the same ones.
            m_designCode2004 = new DesignCode2004(factors, calculator);
            m_designCode2007 = new DesignCode2007(factors, calculator);
            m_factors = factors;
            m_calculator = calculator;
        }

        /// <summary>
        /// The width-to-thickness and web depth-to-thickness limits come from the 2004 rules
        /// unchanged. Only the corner radius limit below is fixed in this class.
        /// </summary>
        public virtual double MaximumWidthToThicknessRatio(EShape shape)
        {
            return m_designCode2004.MaximumWidthToThicknessRatio(shape);
        }

        public virtual double MaximumWebDepthToThicknessRatio()
        {
            return m_designCode2004.MaximumWebDepthToThicknessRatio();
        }

        /// <summary>
        /// Returns the fixed limit of 10 for every call, with no input. Before returning, it calls
        /// AddReference(700, EPriority.Medium) on the shared calculator. That call happens on every
        /// invocation, even when the caller discards the returned value.
        /// </summary>
        public virtual double MaximumCornerRadiusToThicknessRatio()
        {
            m_calculator.AddReference(700, EPriority.Medium);
            // The limit is a ratio and the comparison is left to the caller. An inside radius of
            // 0.3 with thickness 0.04 gives 7.5, which is under 10. A radius of 0.5 with the same
            // thickness gives 12.5, which is over it.
            return 10;
        }

        //Nominal Section Strength

        public virtual double MnSectionStrengthForTheEffectiveYieldMoment(double Se, double Fy)
        {
            // Every method from here through
            // DesignFlexureStrengthWithReductionDueRotationalStiffness goes to the 2004 rules,
            // with arguments in the order received.
            return m_designCode2004.MnSectionStrengthForTheEffectiveYieldMoment(Se, Fy);
        }

        /// <summary>
        /// Takes the bottom modulus before the top one. Both are double, so swapping them at a call
        /// site compiles silently.
        /// </summary>
        public virtual double ElasticSectionModulusOfEffectiveSectionRelativeToFy(double SeBot, double SeTop)
        {
            return m_designCode2004.ElasticSectionModulusOfEffectiveSectionRelativeToFy(SeBot, SeTop);
        }

        /// <summary>
        /// Any dependence of the result on IsFlangeStiffened is decided inside the 2004 rules,
        /// because the flag passes straight through.
        /// </summary>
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

        /// <summary>
        /// Takes Fe before Fy, while FcCriticalBucklingStress below takes Fy before Fe. Both
        /// parameters are double, so a swapped call compiles without warning.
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
            return m_designCode2004.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs, A, sigmaex, CTF, Sf, j, ro, simgat);
        }

        /// <summary>
        /// The side of the centroid under compression is passed as a bool and reaches the 2004
        /// rules unchanged.
        /// </summary>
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

        /// <summary>
        /// The PositiveMoment flag travels with STop before SBot. That is the reverse of the SeBot,
        /// SeTop order taken by ElasticSectionModulusOfEffectiveSectionRelativeToFy.
        /// </summary>
        public virtual double ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(bool PositiveMoment, double STop, double SBot)
        {
            return m_designCode2004.ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(PositiveMoment, STop, SBot);
        }

        /// <summary>
        /// Takes Mmax followed by the three moments Ma, Mb and Mc, and passes all four in that
        /// order.
        /// </summary>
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

        /// <summary>
        /// The Lu computed here and the unbraced length L meet in
        /// LaterallyUnbracedLengthIsLessThanOrEqualToLu. Both methods forward to the 2004 rules, so
        /// how equality is treated is decided there.
        /// </summary>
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

        /// <summary>
        /// The through-fastened deck strength takes an R factor. The continuous-span and
        /// simple-span R methods and the minimum factor below can supply it, and all of them come
        /// from the 2004 rules.
        /// </summary>
        public virtual double MnForBeamsHavingOneFlangeThroughFastenedToDeck(double R, double Se, double Fy)
        {
            return m_designCode2004.MnForBeamsHavingOneFlangeThroughFastenedToDeck(R, Se, Fy);
        }

        public virtual double RReductionFactorForContinuousSpanMember(EColdFormedShape Shape)
        {
            return m_designCode2004.RReductionFactorForContinuousSpanMember(Shape);
        }

        /// <summary>
        /// Only the simple-span variant also takes the depth d, alongside the cold-formed shape.
        /// </summary>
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

        public virtual SectionSymmetry SectionSymmetryType(double RscP, double TscP)
        {
            return m_designCode2004.SectionSymmetryType(RscP, TscP);
        }

        /// <summary>
        /// The cylindrical tube methods have signatures that chain. The ratio and limit feed
        /// IsRequirementsApplyForClosedCylindricalTubularMembers. Fc feeds
        /// MnForClosedCylindricalTubularMembers, whose Mn feeds
        /// DesignFlexureStrengthForClosedCylindricalTubularMembers. Every step forwards to the 2004
        /// rules.
        /// </summary>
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

        /// <summary>
        /// Flexural distortional buckling switches to the 2007 rules. Every method from here
        /// through GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture forwards to
        /// m_designCode2007.
        /// </summary>
        public virtual double DesignFlexureStrengthForDistortionalBuckling(double Mn)
        {
            return m_designCode2007.DesignFlexureStrengthForDistortionalBuckling(Mn);
        }

        public virtual double MnDistortionalBuckling(double My, double Mcrd, double lambdad)
        {
            return m_designCode2007.MnDistortionalBuckling(My, Mcrd, lambdad);
        }

        /// <summary>
        /// YieldingMoment and DistortionalBucklingMoment supply My and Mcrd. These feed this
        /// slenderness, then MnDistortionalBuckling, then
        /// DesignFlexureStrengthForDistortionalBuckling.
        /// </summary>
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

        /// <summary>
        /// Takes kphi third, between the elastic and geometric stiffnesses.
        /// ElasticDistorsionalBucklingStressFd further down takes kPhi last, so the two calls are
        /// not interchangeable by position.
        /// </summary>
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

        /// <summary>
        /// Takes Ixyf before Iyf. kPhi_fe further down takes Iyf before Ixyf, although both forward
        /// to 2007 methods with otherwise similar inputs.
        /// </summary>
        public virtual double ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(double L, double E, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf, double G, double Jf)
        {
            return m_designCode2007.ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(L, E, Ixf, xof, hxf, Cwf, Ixyf, Iyf, G, Jf);
        }

        public virtual double ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(double E, double t, double u, double ho, double L)
        {
            return m_designCode2007.ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(E, t, u, ho, L);
        }

        /// <summary>
        /// Takes Ixyf, Iyf, yof, Ixf in that order. kPhi_fg further down takes Ixyf, Ixf, Iyf, yo,
        /// so copying arguments between the two calls needs care.
        /// </summary>
        public virtual double GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(double L, double Af, double xof, double hxf, double Ixyf, double Iyf, double yof, double Ixf)
        {
            return m_designCode2007.GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(L, Af, xof, hxf, Ixyf, Iyf, yof, Ixf);
        }

        public virtual double GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(double ho, double t, double EpsilonWeb, double L)
        {
            return m_designCode2007.GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(ho, t, EpsilonWeb, L);
        }

        /// <summary>
        /// Returns to the 2004 rules for the design strength based on the full section modulus at
        /// the extreme tension fibre.
        /// </summary>
        public virtual double PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double Sft, double Fy, bool IsFlangeStiffened)
        {
            return m_designCode2004.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(Sft, Fy, IsFlangeStiffened);
        }

        /// <summary>
        /// Returns true only when all seven conditions hold. Each condition is computed into its
        /// own local, a through g, and combined at the end, so all seven are evaluated on every
        /// call. Length limits are compared after scaling inches by UnitConversions.Length.In. The
        /// four ratio checks divide like units, so any consistent unit works for them. Example:
        /// depth 8 in, thickness 0.08 in, flange width 2.5 in, flat width 2.2 in, Fy 55 and Fu 65
        /// pass every check, so the result is true when the flange is stiffened.
        /// </summary>
        public virtual bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth, double flatWidth, double materialFy, double materialFu, bool stiffenedFlange)
        {
            // Depth limit: 12 in minus the depth must be at least MathEx.ZERO, tested through the
            // MathEx helper. A depth of exactly 12 in passes and 12.5 in fails. Depth must be in
            // the same length unit as UnitConversions.Length.In.
            var a = MathExtensions.MathEx.IsGreaterOrEqualThan(12.0 * UnitConversions.Length.In - depth, MathExtensions.MathEx.ZERO);

            // An unstiffened flange alone makes the whole result false, whatever the other six
            // conditions give.
            var b = stiffenedFlange;

            // Depth over thickness must lie between 60 and 170 inclusive. 8 / 0.08 = 100 passes
            // and 8 / 0.04 = 200 fails. A zero thickness with a positive depth gives positive
            // infinity under floating-point division, which fails the upper bound.
            var c = (depth / thickness) >= 60.0 && (depth / thickness) <= 170.0;

            // Depth over flange width must lie between 2.8 and 5.5 inclusive. 8 / 2.5 = 3.2 passes
            // and 8 / 1.25 = 6.4 fails.
            var d = (depth / flangeWidth) >= 2.8 && (depth / flangeWidth) <= 5.5;

            // The flange must be at least 2.125 in wide, checked through the same helper as the
            // depth limit. A 2.5 in flange leaves 0.375 in and passes; a 2.0 in flange leaves a
            // negative difference and fails.
            var e = MathExtensions.MathEx.IsGreaterOrEqualThan(flangeWidth - 2.125 * UnitConversions.Length.In, MathExtensions.MathEx.ZERO);

            // Flat width over thickness must lie between 16 and 43 inclusive. 2.2 / 0.08 = 27.5
            // passes and 4.0 / 0.08 = 50 fails.
            var f = (flatWidth / thickness) >= 16.0 && (flatWidth / thickness) <= 43.0;

            // Tensile over yield strength must be at least 1.08, with no upper bound. Fu 65 over
            // Fy 55 gives about 1.18 and passes; Fu 58 over Fy 55 gives about 1.05 and fails. The
            // ratio is unitless, so any consistent stress unit works.
            var g = (materialFu / materialFy) >= 1.08;

            // All seven locals already hold their values, so the order of the terms here does not
            // change the result.
            return a && b && c && d && e && f && g;
        }

        /// <summary>
        /// The bending and shear interactions, plain and with a reinforced web, take the same four
        /// arguments and go to separate 2004 methods.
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

        /// <summary>
        /// The flag for a single unreinforced web passes unchanged, so any branching on it happens
        /// in the 2004 rules.
        /// </summary>
        public virtual double BendingAndCripplingInteraction(double P, double Pn, double M, double Mno, bool isSingleUnreinforcedWeb)
        {
            return m_designCode2004.BendingAndCripplingInteraction(P, Pn, M, Mno, isSingleUnreinforcedWeb);
        }

        /// <summary>
        /// The full-section and effective-section tension interactions have the same shape. They
        /// differ only in whether the caller supplies tension-fibre or effective-section design
        /// moments.
        /// </summary>
        public virtual double BendingAndAxialTensionInteractionUsingFullSection(double Mx, double My, double PhiMnxt, double PhiMnyt, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingFullSection(Mx, My, PhiMnxt, PhiMnyt, T, PhiTn);
        }

        public virtual double BendingAndAxialTensionInteractionUsingEffectiveSection(double Mx, double My, double PhiMnx, double PhiMny, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingEffectiveSection(Mx, My, PhiMnx, PhiMny, T, PhiTn);
        }

        /// <summary>
        /// Pe computed from E, I, K and L below can serve as the second argument here. Both methods
        /// forward to the 2004 rules.
        /// </summary>
        public virtual double Alpha(double P, double Pe)
        {
            return m_designCode2004.Alpha(P, Pe);
        }

        public virtual double Pe(double E, double I, double K, double L)
        {
            return m_designCode2004.Pe(E, I, K, L);
        }

        /// <summary>
        /// There are three compression interaction variants. Only the reduced-moment one also takes
        /// Cmx, Cmy, alphax and alphay, which Cm and Alpha in this class can supply.
        /// </summary>
        public virtual double BendingAndAxialCompressionInteractionWithlowAxialCompression(double P, double PhiPn, double Mx, double My, double PhiMnx, double PhiMny)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithlowAxialCompression(P, PhiPn, Mx, My, PhiMnx, PhiMny);
        }

        public virtual double BendingAndAxialCompressionInteractionWithUnreducedBendingMoment(double P, double PhiPno, double Mx, double My, double PhiMnx, double PhiMny)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithUnreducedBendingMoment(P, PhiPno, Mx, My, PhiMnx, PhiMny);
        }

        public virtual double BendingAndAxialCompressionInteractionWithReducedBendingMoment(double P, double PhiPn, double Cmx, double Cmy, double Mx, double My, double PhiMnx, double PhiMny, double alphax, double alphay)
        {
            return m_designCode2004.BendingAndAxialCompressionInteractionWithReducedBendingMoment(P, PhiPn, Cmx, Cmy, Mx, My, PhiMnx, PhiMny, alphax, alphay);
        }

        public virtual double CmWithoutTransverseLoading(double M1, double M2)
        {
            return m_designCode2004.CmWithoutTransverseLoading(M1, M2);
        }

        /// <summary>
        /// Takes the transverse loading and sidesway bracing flags as well as the end moments.
        /// CmWithoutTransverseLoading above takes only M1 and M2. Both go to the 2004 rules.
        /// </summary>
        public virtual double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway)
        {
            return m_designCode2004.Cm(M1, M2, TransverseLoading, BracedAgainstSidesway);
        }

        public virtual double EffectiveSlenderness(double K, double L, double r)
        {
            return m_designCode2004.EffectiveSlenderness(K, L, r);
        }

        /// <summary>
        /// The built-up variant adds the spacing a and the component radius ri to the K, L, r
        /// inputs of EffectiveSlenderness.
        /// </summary>
        public virtual double ModifiedSlendernessForBuiltUpSections(double K, double L, double r, double a, double ri)
        {
            return m_designCode2004.ModifiedSlendernessForBuiltUpSections(K, L, r, a, ri);
        }

        /// <summary>
        /// Takes yo as well as xo, unlike PolarRadiusOfGyrationOfCrossSectionAboutShearCenter in
        /// the flexure group. The two go to separate 2004 methods.
        /// </summary>
        public virtual double PolarRadiusOfGyrationAboutShearCenter(double rx, double ry, double xo, double yo)
        {
            return m_designCode2004.PolarRadiusOfGyrationAboutShearCenter(rx, ry, xo, yo);
        }

        public virtual double Beta(double xo, double ro)
        {
            return m_designCode2004.Beta(xo, ro);
        }

        /// <summary>
        /// Takes the same E and KL_r inputs as Sigma_ex below, but the two forward to separate 2004
        /// methods.
        /// </summary>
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

        /// <summary>
        /// Only the singly symmetric case takes beta and sigma_ex. The doubly and point symmetric
        /// cases need sigma_t alone.
        /// </summary>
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

        /// <summary>
        /// Case A takes all three buckling stresses, while cases B and C and the box or tube case
        /// take two each. Which case applies is chosen by the caller.
        /// </summary>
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

        /// <summary>
        /// The compression chain runs in order. Fy and Fe give lambda_c here. lambda_c and Fy give
        /// Fn, Fn and Ae give Pn, and Pn gives the design strength, all through the 2004 rules.
        /// </summary>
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
        /// Combines the continuous restraint flag, the length Lt and the SectionSymmetry value,
        /// which SectionSymmetryType above can produce from RscP and TscP.
        /// </summary>
        public virtual bool IsTorsionalOrFlexuralTorsionalyBucklingApply(bool continuousFlexuralTorsionalRestraint, double Lt, SectionSymmetry symmetry)
        {
            return m_designCode2004.IsTorsionalOrFlexuralTorsionalyBucklingApply(continuousFlexuralTorsionalRestraint, Lt, symmetry);
        }

        /// <summary>
        /// For cylindrical tubes, Ao and R from these two methods feed
        /// EffectiveAreaForCyllindricalTubularMembers together with the gross area A.
        /// </summary>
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

        //AISI 2012
        public virtual double CriticalUnbracedLengthForDistiortionalBucklingLcr(double ho, double mu, double t, double Ixf, double xo, double hx, double Cwf, double Ixyf, double Iyf)
        {
            // Every method from here through Cwf forwards to the 2007 rules.
            return m_designCode2007.CriticalUnbracedLengthForDistiortionalBucklingLcr(ho, mu, t, Ixf, xo, hx, Cwf, Ixyf, Iyf);
        }

        public virtual double MemberLengthForDistortionalBucklingL(double Lcr, double Lm)
        {
            // Takes the Lcr that the method above returns together with the member length Lm.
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

        /// <summary>
        /// Takes kPhi last. ElasticDistortionalBucklingStress in the flexure group takes it third,
        /// after the two elastic stiffnesses.
        /// </summary>
        public virtual double ElasticDistorsionalBucklingStressFd(double kPhife, double kPhiwe, double kPhifg, double kPhiwg, double kPhi)
        {
            return m_designCode2007.ElasticDistorsionalBucklingStressFd(kPhife, kPhiwe, kPhifg, kPhiwg, kPhi);
        }

        /// <summary>
        /// The distortional compression chain runs in order. Ag and Fd give Pcrd, and Ag and Fy
        /// give Py. These give Lambdad, then the nominal strength, then the design strength.
        /// </summary>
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
        /// The flange property helpers take thickness, flange width b, lip length d and, for the
        /// inertias and offsets, an angle. Their results can supply the Af, Ixf, Iyf, Ixyf, xo, yo,
        /// hx and Jf inputs of the kPhi methods.
        /// </summary>
        public virtual double Af(double t, double b, double d)
        {
            return m_designCode2007.Af(t, b, d);
        }

        public virtual double Ixf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Ixf(t, b, d, angle);
        }

        public virtual double Iyf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Iyf(t, b, d, angle);
        }

        public virtual double Ixyf(double t, double b, double d, double angle)
        {
            return m_designCode2007.Ixyf(t, b, d, angle);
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

        /// <summary>
        /// Takes no arguments, so whatever the 2007 rules return does not depend on the flange
        /// geometry passed to the other helpers.
        /// </summary>
        public virtual double Cwf()
        {
            return m_designCode2007.Cwf();
        }

        //AISI 2004 & 2012

        //Elements edges stifened
        public virtual double EffectiveWidthForStiffenedElements(double w, double rho, double lambda)
        {
            // Every method from here through
            // EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener forwards to the
            // 2004 rules.
            return m_designCode2004.EffectiveWidthForStiffenedElements(w, rho, lambda);
        }

        /// <summary>
        /// The effective width chain runs in reverse order of declaration.
        /// FcrPlateElastickBucklingStress gives Fcr, LambdaSlendernessFactor gives lambda, this
        /// method gives rho, and EffectiveWidthForStiffenedElements uses w, rho and lambda.
        /// </summary>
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

        /// <summary>
        /// Takes f2 before f1, so the caller must pass the second stress first.
        /// </summary>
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

        //Unstiffened compression elements
        public virtual double PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements()
        {
            // The unstiffened element coefficients are split into a uniform case, two totally
            // compressed cases A and B, and two partially compressed cases i and ii. Only cases i
            // and ii have their own rho reduction factor.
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

        //Elements with edge stifener
        public virtual double STerm(double E, double f)
        {
            // The edge stiffener chain starts here. S from this method feeds
            // IsStiffenedElementFullyEffective, the Ia method and CoefficientN. Is and Ia give RI.
            return m_designCode2004.STerm(E, f);
        }

        public virtual bool IsStiffenedElementFullyEffective(double w, double t, double S)
        {
            return m_designCode2004.IsStiffenedElementFullyEffective(w, t, S);
        }

        public virtual double IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(double w, double t, double S)
        {
            return m_designCode2004.IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(w, t, S);
        }

        public virtual double MomentOfInertiaOfEdgeStiffenerIs(double d, double t, double theta)
        {
            return m_designCode2004.MomentOfInertiaOfEdgeStiffenerIs(d, t, theta);
        }

        /// <summary>
        /// Takes the actual inertia Is first and the adequate inertia Ia second.
        /// </summary>
        public virtual double RIMomentOfInertiaRatio(double inertiaIs, double inertiaIa)
        {
            return m_designCode2004.RIMomentOfInertiaRatio(inertiaIs, inertiaIa);
        }

        public virtual double CoefficientN(double w, double t, double S)
        {
            return m_designCode2004.CoefficientN(w, t, S);
        }

        /// <summary>
        /// Selects between the two plate buckling coefficients below. The simple-lip version also
        /// needs D and w; the other needs only RI and n.
        /// </summary>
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

        /// <summary>
        /// The b1 result here becomes the b1 argument of the b2 method that follows.
        /// </summary>
        public virtual double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI)
        {
            return m_designCode2004.EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(b, RI);
        }

        public virtual double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1)
        {
            return m_designCode2004.EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(b, b1);
        }

        //Shear

        public virtual double NominalShearStrength(double fv, double Aw)
        {
            // The shear chain runs in order. kv gives the coefficient, Fv gives the stress,
            // NominalShearStrength multiplies into Vn, and DesignShearStrength applies the design
            // step, all through the 2004 rules.
            return m_designCode2004.NominalShearStrength(fv, Aw);
        }

        public virtual double DesignShearStrength(double Vn)
        {
            return m_designCode2004.DesignShearStrength(Vn);
        }

        /// <summary>
        /// The spacing a is nullable and is passed through as is, so a missing value is handled
        /// inside the 2004 rules.
        /// </summary>
        public virtual double kv(double? a, double h)
        {
            return m_designCode2004.kv(a, h);
        }

        public virtual double Fv(double kv, double tw, double h, double E, double Fy)
        {
            return m_designCode2004.Fv(kv, tw, h, E, Fy);
        }

        //Web crippling

        public virtual double NominalWebCripplingStrength(double? C, double? Cr, double? Cn, double? Ch, double t, double Fy, double theta, double R, double? N, double h)
        {
            // The coefficients C, Cr, Cn, Ch and the bearing length N are nullable and reach the
            // 2004 rules unchanged, null included.
            return m_designCode2004.NominalWebCripplingStrength(C, Cr, Cn, Ch, t, Fy, theta, R, N, h);
        }

        /// <summary>
        /// Pn is nullable here, which lets the nominal strength pass in directly with a missing
        /// value intact.
        /// </summary>
        public virtual double DesignWebCripplingStrength(double? Pn, double phiOmegaWebCrippling)
        {
            return m_designCode2004.DesignWebCripplingStrength(Pn, phiOmegaWebCrippling);
        }

        public virtual double ApplyPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingBuiltUpISection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double ApplyPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double ApplyPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            // Unlike the other Apply methods, this one calls this class's virtual
            // GetPhiOmegaWebCripplingHatSection and passes that value to m_factors.ApplyFactor. An
            // override of the Get method therefore changes the result here too.
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t));
        }

        public virtual double ApplyPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingZSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingBuilUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingBuilUpISection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        /// <summary>
        /// The hat factor comes straight from the Factors object, not from the 2004 rules that give
        /// the built-up I, channel and Z factors.
        /// </summary>
        public virtual double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_factors.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingZSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.CoefficientCforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double CoefficientCforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforChannel(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double CoefficientCforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforHat(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double CoefficientCforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.CoefficientCforZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.InsideBendRadiusCoefficientCRforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double InsideBendRadiusCoefficientCRforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforChannel(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double InsideBendRadiusCoefficientCRforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforHat(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double InsideBendRadiusCoefficientCRforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.InsideBendRadiusCoefficientCRforZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.BearingLengthCoefficientCNforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double BearingLengthCoefficientCNforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforChannel(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double BearingLengthCoefficientCNforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforHat(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double BearingLengthCoefficientCNforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.BearingLengthCoefficientCNforZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2007.WebSlendernessCoefficientChforBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double WebSlendernessCoefficientChforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforChannel(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double WebSlendernessCoefficientChforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforHat(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double WebSlendernessCoefficientChforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.WebSlendernessCoefficientChforZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        /// <summary>
        /// The R/t limits also mix sources: built-up I, channel and hat come from the 2004 rules,
        /// and Z from the 2007 rules.
        /// </summary>
        public virtual double R_by_t_LimitForBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForBuiltUpI(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition);
        }

        public virtual double R_by_t_LimitForChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForChannel(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition);
        }

        public virtual double R_by_t_LimitForHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2004.R_by_t_LimitForHat(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition);
        }

        public virtual double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            return m_designCode2007.R_by_t_LimitForZ(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition);
        }

        public virtual bool WebCripplyApplyForZSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            return m_designCode2004.WebCripplyApplyForZSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition);
        }

        public virtual bool WebCripplyApplyForBuiltUpI(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            return m_designCode2004.WebCripplyApplyForBuiltUpI(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition, webCripplingLoadingCondition);
        }

        public virtual bool WebCripplyApplyForCSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            return m_designCode2004.WebCripplyApplyForCSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition);
        }

        public virtual bool WebCripplyApplyFoHatSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            return m_designCode2004.WebCripplyApplyFoHatSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, webCripplingLoadingCondition);
        }

        // Tension  

        public virtual double NominalTensileStrengthForYielding(double Ag, double Fy)
        {
            // The tension methods pair up: nominal yielding strength from Ag and Fy, and
            // net-section fracture strength from An and Fu. Each nominal Tn feeds its own design
            // method, all from the 2004 rules.
            return m_designCode2004.NominalTensileStrengthForYielding(Ag, Fy);
        }

        public virtual double DesignTensileStrengthForYielding(double Tn)
        {
            return m_designCode2004.DesignTensileStrengthForYielding(Tn);
        }

        public virtual double NominalTensileStrengthForFractureInNetSectionAwayFromConnection(double An, double Fu)
        {
            return m_designCode2004.NominalTensileStrengthForFractureInNetSectionAwayFromConnection(An, Fu);
        }

        public virtual double DesignTensileStrengthForFractureInNetSectionAwayFromConnection(double Tn)
        {
            return m_designCode2004.DesignTensileStrengthForFractureInNetSectionAwayFromConnection(Tn);
        }
    }
}
