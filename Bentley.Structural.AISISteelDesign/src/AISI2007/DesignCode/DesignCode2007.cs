using System;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
    using AISI2004 = Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;

    /// <summary>
    /// Every member is public virtual, so a derived class can replace one formula while the rest
    /// keep forwarding. The IDesignCode2004 members are met by delegation. A caller holding this
    /// object through that interface gets the inner instance's answers for forwarded methods and
    /// the local answers for the ones computed here, such as the recording step in
    /// RReductionFactorForContinuousSpanMember or the hat-section web-crippling factor.
    /// </summary>
    public class DesignCode2007 : AISI2004.IDesignCode2004, IDesignCode2007, IDesignCodeEffectiveSection
    {
        /// <summary>
        /// Built in the constructor rather than injected, so every forwarded call in this class
        /// reaches a DesignCode2004 that was given the same Factors and CResultCalculator as this
        /// object. Because the field is readonly it is fixed for the object's lifetime. To change a
        /// forwarded method, override that method; the field itself cannot be replaced.
        /// </summary>
        private readonly AISI2004.IDesignCode2004 m_designCode2004;
        /// <summary>
        /// Read directly only where this class applies factors itself:
        /// PhiOmegaBendingMemberStrength for distortional flexure, PhiOmegaAxialCompression for
        /// distortional compression, and the hat-section web-crippling lookup and ApplyFactor pair.
        /// The inner instance was constructed with this same object.
        /// </summary>
        private readonly Factors m_factors;
        /// <summary>
        /// Collects AddReference entries. Local methods that record do so before returning, and
        /// branching methods record inside the chosen branch, so MnDistortionalBuckling leaves 451
        /// or 452 but never both. Forwarded methods add nothing in this class; the inner instance
        /// was constructed with this same calculator.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        #region User Note: No change due to 2007 specifications

        /// <summary>
        /// The methods in this region pass each argument to the inner instance in its original
        /// order and return its result untouched, with no validation or recording of their own.
        /// Zero, negative or NaN inputs therefore behave exactly as the inner implementation
        /// decides. Override an individual method to change one clause without touching the rest.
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
        /// Its result can be passed as the Tn argument of DesignTensileStrengthForYielding, which
        /// applies the design factor in the inner instance. The fracture pair below follows the
        /// same nominal-then-design pattern with An and Fu.
        /// </summary>
        public virtual double NominalTensileStrengthForYielding(double Ag, double Fy)
        {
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

        /// <summary>
        /// Takes the effective section modulus, which
        /// ElasticSectionModulusOfEffectiveSectionRelativeToFy can derive from the bottom and top
        /// values. The resulting Mn is the first argument DesignFlexureSectionStrength expects,
        /// together with the stiffened-flange flag.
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

        /// <summary>
        /// Lateral-torsional buckling path: an Fe from one of the Fe methods below is checked
        /// against Fy by IsLTBAppliesForOpenCrossSectionMembers, turned into Fc by
        /// FcCriticalBucklingStress, multiplied out here with Sc, and factored by
        /// DesignFlexureStrengthForLateralTorsionalBuckling. FcCriticalBucklingStress takes Fy
        /// first and Fe second, while the applicability test takes Fe first, so argument order must
        /// follow each signature.
        /// </summary>
        public virtual double MnLTBForOpenCrossSectionMembers(double Sc, double Fc)
        {
            return m_designCode2004.MnLTBForOpenCrossSectionMembers(Sc, Fc);
        }

        public virtual double DesignFlexureStrengthForLateralTorsionalBuckling(double Mn)
        {
            return m_designCode2004.DesignFlexureStrengthForLateralTorsionalBuckling(Mn);
        }

        public virtual bool IsLTBAppliesForOpenCrossSectionMembers(double Fe, double Fy)
        {
            return m_designCode2004.IsLTBAppliesForOpenCrossSectionMembers(Fe, Fy);
        }
        
        public virtual double FcCriticalBucklingStress(double Fy, double Fe)
        {
            return m_designCode2004.FcCriticalBucklingStress(Fy, Fe);
        }

        /// <summary>
        /// Needs Cb from CbBendingCoefficientDependentOnMomentGradient, ro from
        /// PolarRadiusOfGyrationOfCrossSectionAboutShearCenter, and the two stresses from the
        /// ElasticCriticalBucklingStress and TorsionalBucklingStress methods further down. Each of
        /// those is also a pass-through, so the whole chain runs inside the inner instance.
        /// </summary>
        public virtual double FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Cb, double ro, double A, double Sf, double sigmaey, double sigmat)
        {
            return m_designCode2004.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb, ro, A, Sf, sigmaey, sigmat);
        }

        public virtual double FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Fe)
        {
            return m_designCode2004.FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(Fe);
        }

        /// <summary>
        /// Takes Cs from CsCoefficientForLTB and CTF from CTFEndMomentCoefficient. Argument
        /// position is the only link to the inner method's parameters, so the eight values must
        /// stay in this order.
        /// </summary>
        public virtual double FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(double Cs, double A, double sigmaex, double CTF, double Sf, double j, double ro, double simgat)
        {
            return m_designCode2004.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs, A, sigmaex, CTF, Sf, j, ro, simgat);
        }

        public virtual double CsCoefficientForLTB(bool IsMomentCausingCompressionOnShearCenterSideOfCentroid)
        {
            return m_designCode2004.CsCoefficientForLTB(IsMomentCausingCompressionOnShearCenterSideOfCentroid);
        }

        /// <summary>
        /// The X and Y elastic buckling stresses and TorsionalBucklingStress supply sigmaex,
        /// sigmaey and sigmat for the Fe methods above. Each takes its own effective length factor
        /// and unbraced length.
        /// </summary>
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
        /// Receives both moduli plus the PositiveMoment flag. Its result matches the Sf parameter
        /// taken by the Fe methods and by LuUnbracedLengthLimitToAvoidLTBCalculation.
        /// </summary>
        public virtual double ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(bool PositiveMoment, double STop, double SBot)
        {
            return m_designCode2004.ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(PositiveMoment, STop, SBot);
        }

        /// <summary>
        /// Takes the maximum moment and three further moments Ma, Mb and Mc. Its Cb result is the
        /// first argument of the symmetric-section Fe method,
        /// LuUnbracedLengthLimitToAvoidLTBCalculation and FeForClosedBoxMembers.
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
        /// AISI S100-07 (2007) – Section F2.2.1.1
        /// </summary>
        /// <param name="Cb">F3.1</param>
        /// <param name="Fy">Yield strength of steel, ksi</param>
        /// <param name="Sf">Elastic section modulus of the full unreduced section for the extreme fiber in first yielding in compression, in.3</param>
        /// <param name="E">Elastic modulus of steel, ksi</param>
        /// <param name="G">Shear Modulus of steel</param>
        /// <param name="J">Saint-Venant torsion constant, in4</param>
        /// <param name="Iy">Moment of inertia of full unreduced cross section for bending about y-axis, in4</param>
        /// <returns></returns>
        public virtual double LuUnbracedLengthLimitToAvoidLTBCalculation(double Cb, double Fy, double Sf, double E, double G, double J, double Iy)
        {
            // Its result is the Lu argument of LaterallyUnbracedLengthIsLessThanOrEqualToLu, which
            // receives the actual unbraced length first and Lu second. Keep that order when
            // calling: both values share a unit, so a swap would not be caught.
            return m_designCode2004.LuUnbracedLengthLimitToAvoidLTBCalculation(Cb, Fy, Sf, E, G, J, Iy);
        }

        /// <summary>
        /// AISI S100-07 (2007) – Section F2.2.1.1
        /// </summary>
        /// <param name="Lu">Laterally unbraced length, ft;In</param>
        /// <param name="L">Length limit to avoid LTB calculation, ft;In</param>
        /// <returns></returns>
        public virtual bool LaterallyUnbracedLengthIsLessThanOrEqualToLu(double L, double Lu)
        {
            return m_designCode2004.LaterallyUnbracedLengthIsLessThanOrEqualToLu(L, Lu);
        }

        /// <summary>
        /// AISI S100-07 (2007) – Equation F3.2.2-1
        /// </summary>
        /// <param name="Cb">F3.1</param>
        /// <param name="Ky">Effective length factor for bending about y-axis</param>
        /// <param name="Ly">Laterally unbraced length of member, ft;In</param>
        /// <param name="Sf">Elastic section modulus of the full unreduced section for the extreme fiber in first yielding in compression, in.3</param>
        /// <param name="E">Elastic modulus of steel, ksi</param>
        /// <param name="G">Shear Modulus of steel</param>
        /// <param name="J">Saint-Venant torsion constant, in4</param>
        /// <param name="Iy">Moment of inertia of full unreduced cross section for bending about y-axis, in4</param>
        /// <returns></returns>
        public virtual double FeForClosedBoxMembers(double Cb, double Ky, double Ly, double Sf, double E, double G, double J, double Iy)
        {
            // Forwards all eight values in order. Cb, Sf, E, G, J and Iy are the same inputs as
            // the Lu calculation above, with Ky and Ly added for the effective length.
            return m_designCode2004.FeForClosedBoxMembers(Cb, Ky, Ly, Sf, E, G, J, Iy);
        }

        /// <summary>
        /// AISI S100-07 (2007) – Section F4.3.2
        /// </summary>
        /// <param name="R">F4.3.2.1</param>
        /// <param name="Se">Elastic section modulus of the effective section calculated at My, in.3</param>
        /// <param name="Fy">Yield strength of steel, ksi</param>
        /// <returns></returns>
        public virtual double MnForBeamsHavingOneFlangeThroughFastenedToDeck(double R, double Se, double Fy)
        {
            // Takes the reduction factor R from RReductionFactorForContinuousSpanMember or
            // RReductionFactorForSimpleSpanMember. The standing-seam variant further down takes
            // the same three arguments.
            return m_designCode2004.MnForBeamsHavingOneFlangeThroughFastenedToDeck(R, Se, Fy);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F4.3.3.1.2c
        /// </summary>
        /// <param name="Shape">Shape</param>
        /// <returns></returns>
        public virtual double RReductionFactorForContinuousSpanMember(EColdFormedShape Shape)
        {
            // Records 416 at high priority before delegating, so continuous-span lookups leave a
            // calculator entry from this class. The simple-span sibling below only delegates.
            m_calculator.AddReference(416, EPriority.High);
            return m_designCode2004.RReductionFactorForContinuousSpanMember(Shape);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Sections F4.3.3.2.2, F4.3.3.1.2b
        /// </summary>
        /// <param name="Shape">Shape</param>
        /// <param name="d">Deck Density, in. or m</param>
        /// <returns></returns>
        public virtual double RReductionFactorForSimpleSpanMember(EColdFormedShape Shape, double d)
        {
            // Passes the shape and d through as given. Unlike the continuous-span version it takes
            // the extra dimension d, and it records nothing in this class.
            return m_designCode2004.RReductionFactorForSimpleSpanMember(Shape, d);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F4.3.5
        /// </summary>
        /// <returns></returns>
        public virtual double MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            // Takes no arguments, so whatever minimum it returns comes entirely from the inner
            // instance.
            return m_designCode2004.MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F4.4.2
        /// </summary>
        /// <param name="R">F4.3.2.1</param>
        /// <param name="Se">Elastic section modulus of the effective section calculated at My, in.3</param>
        /// <param name="Fy">Yield strength of steel, ksi</param>
        /// <returns></returns>
        public virtual double MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(double R, double Se, double Fy)
        {
            return m_designCode2004.MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(R, Se, Fy);
        }

        /// <summary>
        /// The returned SectionSymmetry is the type IsTorsionalOrFlexuralTorsionalyBucklingApply
        /// takes as its third argument, which links symmetry classification to the compression
        /// checks further down.
        /// </summary>
        public virtual SectionSymmetry SectionSymmetryType(double RscP, double TscP)
        {
            return m_designCode2004.SectionSymmetryType(RscP, TscP);
        }

        /// <summary>
        /// Tubular flexure path: this ratio and RatioLimitOfOutSideDiameterToWallThickness are the
        /// ratio and limit arguments of IsRequirementsApplyForClosedCylindricalTubularMembers. The
        /// Fc from FcCriticalBucklingStressForClosedCylindricalTubularMembers is what
        /// MnForClosedCylindricalTubularMembers multiplies with Sf, and that Mn goes to
        /// DesignFlexureStrengthForClosedCylindricalTubularMembers.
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
        /// AISI S100-07 (2007) - Section F2.3.1
        /// </summary>
        /// <param name="Mn">Nominal flexural strength, in.-kips;mkN</param>
        /// <returns></returns>
        public virtual double DesignFlexureStrengthForDistortionalBuckling(double Mn)
        {
            // Records 463, then scales Mn by the bending member factor held in m_factors. With a
            // factor of 0.9, for instance, Mn = 59.71 gives about 53.74. The property is read on
            // every call, so the result follows the Factors object's current value.
            m_calculator.AddReference(463, EPriority.High);
            return Mn * m_factors.PhiOmegaBendingMemberStrength;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.3.1.1.1
        /// </summary>
        /// <param name="My">Yield Moment, in.-kips;mkN</param>
        /// <param name="Mcrd">Distortional Buckling Moment, in.-kips;mkN</param>
        /// <param name="lambdad">Distortional Buckling Slenderness</param>
        /// <returns></returns>
        public virtual double MnDistortionalBuckling(double My, double Mcrd, double lambdad)
        {
            // Returns My when lambdad is at or below 0.673, recording 451. Otherwise it records
            // 452 and applies the reduction, which is computed from Mcrd/My and not from lambdad
            // itself. For the branch and the formula to agree, lambdad must come from
            // LambdaDistornionalFactor on the same My and Mcrd. Example: My = 100 and Mcrd = 50
            // give lambdad 1.414. Then sqrt(0.5) = 0.7071, 1 - 0.22 × 0.7071 = 0.8444, and 0.8444
            // × 0.7071 × 100 = 59.71.
            const double critical = 0.673;
           
            if (lambdad <= critical)
            {
                m_calculator.AddReference(451, EPriority.High);
                return My;
            }
            m_calculator.AddReference(452, EPriority.High);
            return (1 - 0.22 * Math.Sqrt(Mcrd / My)) * Math.Sqrt(Mcrd / My) * My;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F.2.3.1.1.1
        /// </summary>
        /// <param name="My">Yield Moment, in.-kips;mkN</param>
        /// <param name="Mcrd">Distortional Buckling Moment, in.-kips;mkN</param>
        /// <returns></returns>
        public virtual double LambdaDistornionalFactor(double My, double Mcrd)
        {
            // Computes sqrt(My / Mcrd). My = 100 and Mcrd = 50 give 1.414, above the 0.673 cut in
            // MnDistortionalBuckling. An Mcrd of zero yields positive infinity, which sends
            // MnDistortionalBuckling to its reduced branch, and that branch then returns 0. A
            // negative ratio gives NaN, which compares false with <= and also lands in the reduced
            // branch.
            m_calculator.AddReference(453, EPriority.Low);
            return Math.Sqrt(My / Mcrd);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.3.1.1.1
        /// </summary>
        /// <param name="Fy">Yield strength of steel, ksi</param>
        /// <param name="Sfy">Elastic section modulus calculated at fy with respect to the extreme compression fibre, in.3</param>
        /// <returns></returns>
        public virtual double YieldingMoment(double Sfy, double Fy)
        {
            // Multiplies section modulus by yield stress. For example, Sfy = 2 in.3 at Fy = 50 ksi
            // gives My = 100 in.-kips, the My used in the MnDistortionalBuckling example. No unit
            // conversion happens here, so both inputs must share one unit system.
            m_calculator.AddReference(454, EPriority.Medium);
            return Sfy * Fy;
        }

        public virtual double DistortionalBucklingMoment(double Sf, double Fd)
        {
            // Multiplies the full-section modulus by the stress from
            // ElasticDistortionalBucklingStress. Sf = 2 with Fd = 25 gives Mcrd = 50, which with
            // My = 100 yields lambdad 1.414.
            m_calculator.AddReference(455, EPriority.Medium);
            return Sf * Fd;
        }

        public virtual double ElasticDistortionalBucklingStress(double Beta, double kphife, double kphiwe, double kphi, double kphifg, double kphiwg)
        {
            // Divides the elastic stiffness sum (flange, web and the supplied kphi) by the
            // geometric sum and scales by Beta from BetaValueAccountingMomentGradient. Example:
            // Beta 1.152 with (10 + 5 + 0) / (0.4 + 0.2) gives 25 × 1.152 = 28.8. A zero geometric
            // sum yields infinity or NaN rather than an exception. The parameter order here
            // differs from ElasticDistorsionalBucklingStressFd, so check argument positions when
            // calling either.
            m_calculator.AddReference(456, EPriority.Medium);
            return (Beta * (kphife + kphiwe + kphi)) / (kphifg + kphiwg);
        }

        /// <summary>
        /// Its result is the Beta argument of ElasticDistortionalBucklingStress. Lmin, Lm, M1 and
        /// M2 enter only as the ratios Lmin/Lm and M1/M2, so their units cancel.
        /// </summary>
        public virtual double BetaValueAccountingMomentGradient(double Lmin, double Lm, double M1, double M2)
        {
            m_calculator.AddReference(457, EPriority.Low);
            // Returns 1, the lower clamp value, when MathEx.IsZero judges M2 to be zero. This
            // means M1/M2 below never divides by that M2.
            if (MathExtensions.MathEx.IsZero(M2)) { return 1; }
            // Beta is clamped to between 1.0 and 1.3. The 0.7 powers need non-negative bases, so
            // Lmin/Lm and 1 + M1/M2 must not be negative. Otherwise Math.Pow returns NaN, and
            // Math.Max and Math.Min pass it through. Example: Lmin/Lm = 0.5 and M1/M2 = -0.5 give
            // 0.5^0.7 = 0.616 and 1 + 0.4 × 0.616 × 0.616 = 1.152. With M1/M2 = 1 the raw value
            // is 1.400, and the clamp returns 1.3.
            return Math.Min(Math.Max(1 + 0.4 * Math.Pow(Lmin / Lm, 0.7) * Math.Pow(1 + M1 / M2, 0.7), 1.0), 1.3);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Equation F2.3.1.2.1-2 in unit in (we take the unit in for this formula)
        /// </summary>
        /// <param name="ho">See Table F2.3.1.2.1-1</param>
        /// <param name="u">See Table F2.3.1.2.1-1</param>
        /// <param name="t">See Table F2.3.1.2.1-1</param>
        /// <param name="Ixf">See Table F2.3.1.2.1-1</param>
        /// <param name="xof">See Table F2.3.1.2.1-1</param>
        /// <param name="hxf">See Table F2.3.1.2.1-1</param>
        /// <param name="Cwf">See Table F2.3.1.2.1-1</param>
        /// <param name="Ixyf">See Table F2.3.1.2.1-1</param>
        /// <param name="Iyf">See Table F2.3.1.2.1-1</param>
        /// <returns></returns>
        public virtual double CriticalUnbracedLengthForDistortionalBuckling(double ho, double u, double t, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf)
        {
            // Builds the fourth power of the critical length from three pieces. a scales with ho
            // and (1 - u²) over t³; b is the flange term (Ixf - Ixyf²/Iyf)(xof - hxf)² + Cwf; c
            // adds π⁴ho⁴/720, which is independent of the flange. If a×b + c is below zero, the
            // fractional power gives NaN. The 4π⁴ constant and the c term differ from
            // CriticalUnbracedLengthForDistiortionalBucklingLcr, so the two methods are not
            // interchangeable.
            m_calculator.AddReference(458, EPriority.Low);
            double a = 4 * Math.Pow(Math.PI, 4) * ho * (1 - MathExtensions.MathEx.Sqr(u)) / Math.Pow(t, 3);
            // For a flange from the helpers below at angle 0, Ixyf is 0 and xof - hx equals b. b
            // then reduces to Ixf × b² + Cwf, and Cwf() returns 0.
            double b = Ixf * MathExtensions.MathEx.Sqr(xof - hxf) + Cwf - (MathExtensions.MathEx.Sqr(Ixyf) / Iyf) * MathExtensions.MathEx.Sqr(xof - hxf);
            double c = Math.Pow(Math.PI, 4) * Math.Pow(ho, 4) / 720;
            return Math.Pow(a * b + c, 0.25);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F2.3.1.2.1-2 in unit in (we take the unit in for this formula)
        /// </summary>
        /// <param name="L">Unbraced length of the member, in</param>
        /// <param name="E">Modulus of elasticity of steel, ksi</param>
        /// <param name="Ixf">See Table F2.3.1.2.1-1</param>
        /// <param name="xof">See Table F2.3.1.2.1-1</param>
        /// <param name="hxf">See Table F2.3.1.2.1-1</param>
        /// <param name="Cwf">See Table F2.3.1.2.1-1</param>
        /// <param name="Iyf">See Table F2.3.1.2.1-1</param>
        /// <param name="Ixyf">See Table F2.3.1.2.1-1</param>
        /// <param name="G">Shear modulus of steel, ksi</param>
        /// <param name="Jf">See Table F2.3.1.2.1-1</param>
        /// <returns></returns>
        public virtual double ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(double L, double E, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf, double G, double Jf)
        {
            // The warping and bending part scales with (π/L)⁴ and the torsion part with (π/L)², so
            // halving L multiplies the first by 16 and the second by 4. An L of zero gives
            // infinity. It matches kPhi_fe term for term, but the two signatures place Ixyf and
            // Iyf in opposite order, and the compiler cannot catch that swap.
            m_calculator.AddReference(459, EPriority.Low);
            double firstTerm = Math.Pow(Math.PI / L, 4);
            double secondTerm = E * Ixf * MathExtensions.MathEx.Sqr(xof - hxf) + E * Cwf - E * MathExtensions.MathEx.Sqr(Ixyf) / Iyf * MathExtensions.MathEx.Sqr(xof - hxf);
            double thirdTerm = MathExtensions.MathEx.Sqr(Math.PI / L) * G * Jf;
            return firstTerm * secondTerm + thirdTerm;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F2.3.1.2.1-2 in unit in (we take the unit in for this formula)
        /// </summary>
        /// <param name="E">Modulus of elasticity of steel, ksi</param>
        /// <param name="t">Flat dimension of web element, in</param>
        /// <param name="u">Poisson ratio</param>
        /// <param name="ho">See Table F2.3.1.2.1-1</param>
        /// <param name="L">Unbraced length of the member, in</param>
        /// <returns></returns>
        public virtual double ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(double E, double t, double u, double ho, double L)
        {
            // factorOne is the plate stiffness E t³ / (12(1 - u²)). factorTwo adds two terms that
            // fade as L grows to a length-independent 3/ho, so long members tend to 3 × factorOne
            // / ho. Example: E = 29500, t = 0.1 and u = 0.3 give factorOne = 29.5 / 10.92 = 2.70.
            // With ho = 6 the long-member limit is about 1.35.
            m_calculator.AddReference(460, EPriority.Low);
            double factorOne = E * Math.Pow(t, 3) / (12 * (1 - MathExtensions.MathEx.Sqr(u)));
            double factorTwo = 3 / ho + MathExtensions.MathEx.Sqr(Math.PI / L) * 19 * ho / 60 + Math.Pow(Math.PI / L, 4) * Math.Pow(ho, 3) / 240;
            return factorOne * factorTwo;

        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F2.3.1.2.1-2 in units in (we take the unit in for this formula)
        /// </summary>
        /// <param name="L">Unbraced length of the member, in</param>
        /// <param name="Af">See Table F2.3.1.2.1-1</param>
        /// <param name="xof">See Table F2.3.1.2.1-1</param>
        /// <param name="hxf">See Table F2.3.1.2.1-1</param>
        /// <param name="Ixyf">See Table F2.3.1.2.1-1</param>
        /// <param name="Iyf">See Table F2.3.1.2.1-1</param>
        /// <param name="yof">See Table F2.3.1.2.1-1</param>
        /// <param name="Ixf">See Table F2.3.1.2.1-1</param>
        /// <returns></returns>
        public virtual double GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(double L, double Af, double xof, double hxf, double Ixyf, double Iyf, double yof, double Ixf)
        {
            // Computes (π/L)² times Af × (offset terms), plus both flange inertias. At stiffener
            // angle 0 the helpers give Ixyf = 0 and yof = 0, so firstTerm and secondTerm vanish
            // and the bracket becomes Af × hxf² + Ixf + Iyf. The signature orders Ixyf, Iyf, yof,
            // Ixf, while kPhi_fg takes Ixyf, Ixf, Iyf, yo.
            m_calculator.AddReference(461, EPriority.Low);
            double firstTerm = MathExtensions.MathEx.Sqr(xof - hxf) * MathExtensions.MathEx.Sqr(Ixyf / Iyf);
            double secondTerm = -2 * yof * (xof - hxf) * Ixyf / Iyf;
            double thirdTerm = MathExtensions.MathEx.Sqr(hxf) + MathExtensions.MathEx.Sqr(yof);
            return MathExtensions.MathEx.Sqr(Math.PI / L) * (Af * (firstTerm + secondTerm + thirdTerm) + Ixf + Iyf);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F2.3.1.2.1-2 in units in (we take the unit in for this formula)
        /// </summary>
        /// <param name="ho">See Table F2.3.1.2.1-1</param>
        /// <param name="t">See Table F2.3.1.2.1-1</param>
        /// <param name="EpsilonWeb">See Table F2.3.1.2.1-1</param>
        /// <param name="L">Unbraced length of the member, in</param>
        /// <returns></returns>
        public virtual double GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(double ho, double t, double EpsilonWeb, double L)
        {
            // A rational function of L/ho scaled by ho t π² / 13440. Example with L/ho = 1 and
            // EpsilonWeb = 1: factorTwo = 62160 + 448π² + 53π⁴ ≈ 71744 and factorThree = π⁴ + 28π²
            // + 420 ≈ 793.8. The result is about 0.0664 × ho × t. A zero ho or L makes a ratio
            // infinite or NaN.
            m_calculator.AddReference(462, EPriority.Low);
            double factorOne = ho * t * MathExtensions.MathEx.Sqr(Math.PI) / 13440;
            double factorTwo = (45360 * (1 - EpsilonWeb) + 62160) * MathExtensions.MathEx.Sqr(L / ho) + 448 * MathExtensions.MathEx.Sqr(Math.PI) + MathExtensions.MathEx.Sqr(ho / L) * (53 + 3 * (1 - EpsilonWeb)) * Math.Pow(Math.PI, 4);
            double factorThree = Math.Pow(Math.PI, 4) + 28 * MathExtensions.MathEx.Sqr(Math.PI) * MathExtensions.MathEx.Sqr(L / ho) + 420 * Math.Pow(L / ho, 4);
            return factorOne * factorTwo / factorThree;
        }

        /// <summary>
        /// Forwards the tension-fibre full-section modulus, Fy and the stiffened-flange flag. Its
        /// result matches the PhiMnxt and PhiMnyt inputs of
        /// BendingAndAxialTensionInteractionUsingFullSection.
        /// </summary>
        public virtual double PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double Sft, double Fy, bool IsFlangeStiffened)
        {
            return m_designCode2004.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(Sft, Fy, IsFlangeStiffened);
        }

        public virtual bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth, double flatWidth, double materialFy, double materialFu, bool stiffenedFlange)
        {
            return m_designCode2004.BendingReductionFactorConditionLimitsApply(depth, thickness, flangeWidth, flatWidth, materialFy, materialFu, stiffenedFlange);
        }

        public virtual double BendingAndShearInteraction(double M, double PhiMno, double V, double PhiVn)
        {
            return m_designCode2004.BendingAndShearInteraction(M, PhiMno, V, PhiVn);
        }

        public virtual double BendingAndShearInteractionForReinforcedWeb(double M, double PhiMno, double V, double PhiVn)
        {
            return m_designCode2004.BendingAndShearInteractionForReinforcedWeb(M, PhiMno, V, PhiVn);
        }

        /// <summary>
        /// This factor is not passed into BendingAndCripplingInteraction here; the two are
        /// independent forwarded calls. The latter takes P, Pn, M, Mno and the
        /// single-unreinforced-web flag.
        /// </summary>
        public virtual double GetPhiOmegaBendingAndCripplingInteraction()
        {
            return m_designCode2004.GetPhiOmegaBendingAndCripplingInteraction();
        }

        public virtual double BendingAndCripplingInteraction(double P, double Pn, double M, double Mno, bool isSingleUnreinforcedWeb)
        {
            return m_designCode2004.BendingAndCripplingInteraction(P, Pn, M, Mno, isSingleUnreinforcedWeb);
        }

        public virtual double BendingAndAxialTensionInteractionUsingFullSection(double Mx, double My, double PhiMnxt, double PhiMnyt, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingFullSection(Mx, My, PhiMnxt, PhiMnyt, T, PhiTn);
        }

        public virtual double BendingAndAxialTensionInteractionUsingEffectiveSection(double Mx, double My, double PhiMnx, double PhiMny, double T, double PhiTn)
        {
            return m_designCode2004.BendingAndAxialTensionInteractionUsingEffectiveSection(Mx, My, PhiMnx, PhiMny, T, PhiTn);
        }

        /// <summary>
        /// Pe is the second argument of Alpha. Two Alpha results become alphax and alphay for
        /// BendingAndAxialCompressionInteractionWithReducedBendingMoment, together with Cmx and Cmy
        /// from Cm or CmWithoutTransverseLoading.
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
        /// The three compression-bending checks differ in inputs. The low-compression and unreduced
        /// forms take PhiPn or PhiPno with the moments and capacities. The reduced form also takes
        /// Cmx, Cmy, alphax and alphay.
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

        public virtual double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway)
        {
            return m_designCode2004.Cm(M1, M2, TransverseLoading, BracedAgainstSidesway);
        }

        /// <summary>
        /// Compression path: EffectiveSlenderness, or the built-up variant, gives the KL_r taken by
        /// ElasticFlexuralBucklingStress and Sigma_ex. PolarRadiusOfGyrationAboutShearCenter gives
        /// the ro taken by Beta and Sigma_t. The buckling stresses combine into Fe, and
        /// SlendernessFactorLambdaC, NominalBucklingStressFn, NominalAxialCompressiveStrength and
        /// DesignAxialCompressionStrength follow in that order.
        /// </summary>
        public virtual double EffectiveSlenderness(double K, double L, double r)
        {
            return m_designCode2004.EffectiveSlenderness(K, L, r);
        }

        public virtual double ModifiedSlendernessForBuiltUpSections(double K, double L, double r, double a, double ri)
        {
            return m_designCode2004.ModifiedSlendernessForBuiltUpSections(K, L, r, a, ri);
        }

        /// <summary>
        /// Takes both shear-centre offsets xo and yo.
        /// PolarRadiusOfGyrationOfCrossSectionAboutShearCenter above takes only xo.
        /// </summary>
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

        /// <summary>
        /// Cases A, B and C take different subsets of Fex, Fey and Fez, so the caller selects the
        /// case. Box and tubular members have their own two-stress method below.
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
        /// Takes Fy first and Fe second. Its lambda_c is the first argument of
        /// NominalBucklingStressFn.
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
        /// Takes the continuous-restraint flag, the torsional length Lt and the SectionSymmetry
        /// value that SectionSymmetryType returns.
        /// </summary>
        public virtual bool IsTorsionalOrFlexuralTorsionalyBucklingApply(bool continuousFlexuralTorsionalRestraint, double Lt, SectionSymmetry symmetry)
        {
            return m_designCode2004.IsTorsionalOrFlexuralTorsionalyBucklingApply(continuousFlexuralTorsionalRestraint, Lt, symmetry);
        }

        /// <summary>
        /// Tubular compression: Ao from here and R from CoefficientR are the last two arguments of
        /// EffectiveAreaForCyllindricalTubularMembers.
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
        #endregion

        #region Distortional buckling of compression members

        /// <summary>
        /// Computes the fourth root of 6π⁴ ho (1 - mu²)/t³ times the flange term, with no ho⁴ term
        /// added. A negative product gives NaN, and a t of zero gives infinity. The result is the
        /// Lcr argument of MemberLengthForDistortionalBucklingL.
        /// </summary>
        public virtual double CriticalUnbracedLengthForDistiortionalBucklingLcr(double ho, double mu, double t, double Ixf, double xo, double hx, double Cwf, double Ixyf, double Iyf)
        {
            m_calculator.AddReference(235, EPriority.Low);
            double factor = 6 * Math.Pow(Math.PI, 4) * ho * (1 - mu * mu) / Math.Pow(t, 3);
            double flangeTerm = Ixf * Math.Pow(xo - hx, 2) + Cwf - Ixyf * Ixyf * Math.Pow(xo - hx, 2) / Iyf;
            return Math.Pow(factor * flangeTerm, 0.25);
        }

        /// <summary>
        /// Takes the smaller of Lcr and the member's Lm, so Lcr 30 and Lm 24 give 24. This L is
        /// what kPhi_fe, kPhi_fg and kPhi_wg take, so call it before them. Math.Min returns NaN if
        /// either argument is NaN.
        /// </summary>
        public virtual double MemberLengthForDistortionalBucklingL(double Lcr, double Lm)
        {
            m_calculator.AddReference(234, EPriority.Low);
            return Math.Min(Lcr, Lm);
        }

        /// <summary>
        /// Flange elastic stiffness with (π/L)⁴ and (π/L)² terms. It has the same form as
        /// ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture, but Iyf comes
        /// before Ixyf in this signature.
        /// </summary>
        public virtual double kPhi_fe(double L, double E, double Ixf, double xo, double hx, double Cwf, double Iyf, double Ixyf, double G, double Jf)
        {
            m_calculator.AddReference(224, EPriority.Medium);
            double firstTerm = Math.Pow(Math.PI / L, 4);
            double secondTerm = E * Ixf * Math.Pow(xo - hx, 2) + E * Cwf - E * Ixyf * Ixyf * Math.Pow(xo - hx, 2) / Iyf;
            double thirdTerm = Math.Pow(Math.PI / L, 2) * G * Jf;
            return firstTerm * secondTerm + thirdTerm;
        }

        /// <summary>
        /// Example: E = 29500, t = 0.1, ho = 6 and mu = 0.3 give 29.5 / (6 × 6 × 0.91) = 0.900. A
        /// mu of ±1 or an ho of zero divides by zero.
        /// </summary>
        public virtual double kPhi_we(double E, double t, double mu, double ho, double L)
        {
            m_calculator.AddReference(225, EPriority.Medium);
            return E * Math.Pow(t, 3) / (6 * ho * (1 - mu * mu));
        }

        /// <summary>
        /// offset and inertiaRatio are computed once and reused. For a flange at stiffener angle 0,
        /// inertiaRatio and yo are 0, which leaves (π/L)² × (Af hx² + Ixf + Iyf).
        /// </summary>
        public virtual double kPhi_fg(double L, double Af, double xo, double hx, double Ixyf, double Ixf, double Iyf, double yo)
        {
            m_calculator.AddReference(226, EPriority.Medium);
            double offset = xo - hx;
            double inertiaRatio = Ixyf / Iyf;
            double areaTerm = Math.Pow(offset, 2) * Math.Pow(inertiaRatio, 2) - 2 * yo * offset * inertiaRatio + Math.Pow(hx, 2) + Math.Pow(yo, 2);
            return Math.Pow(Math.PI / L, 2) * (Af * areaTerm + Ixf + Iyf);
        }

        /// <summary>
        /// Example: L = 24, t = 0.1 and ho = 6 give (π/24)² = 0.01713 times 21.6 / 60 = 0.36, about
        /// 0.00617.
        /// </summary>
        public virtual double kPhi_wg(double L, double t, double ho)
        {
            m_calculator.AddReference(227, EPriority.Medium);
            return Math.Pow(Math.PI / L, 2) * t * Math.Pow(ho, 3) / 60;
        }

        /// <summary>
        /// Same ratio as ElasticDistortionalBucklingStress without Beta, so it equals that method
        /// with Beta 1; here kPhi comes last. Example: (10 + 5 + 0) / (0.4 + 0.2) = 25.
        /// </summary>
        public virtual double ElasticDistorsionalBucklingStressFd(double kPhife, double kPhiwe, double kPhifg, double kPhiwg, double kPhi)
        {
            m_calculator.AddReference(228, EPriority.Medium);
            return (kPhife + kPhiwe + kPhi) / (kPhifg + kPhiwg);
        }

        /// <summary>
        /// Pcrd and Py below use the same Ag, so their ratio in SlendernessFactorLambdad reduces to
        /// Fy / Fd. Ag = 2 with Fd = 25 gives Pcrd = 50.
        /// </summary>
        public virtual double DistortionalBucklingLoadPcrd(double Ag, double Fd)
        {
            m_calculator.AddReference(229, EPriority.Medium);
            return Ag * Fd;
        }

        /// <summary>
        /// Ag = 2 and Fy = 50 give Py = 100, the Py used in the examples that follow.
        /// </summary>
        public virtual double MemberYieldStrengthPy(double Ag, double Fy)
        {
            m_calculator.AddReference(230, EPriority.Medium);
            return Ag * Fy;
        }

        /// <summary>
        /// Py 100 and Pcrd 50 give 1.414, past the 0.561 cut in
        /// NominalDistortionalBucklingStrength. A Pcrd of zero gives infinity, which also takes the
        /// reduced branch.
        /// </summary>
        public virtual double SlendernessFactorLambdad(double Py, double Pcrd)
        {
            m_calculator.AddReference(231, EPriority.Medium);
            return Math.Sqrt(Py / Pcrd);
        }

        /// <summary>
        /// Returns Py when Lambdad is at or below 0.561, recording 233. Otherwise it records 232
        /// and reduces using (Pcrd/Py)^0.6 rather than Lambdad, so Lambdad must come from
        /// SlendernessFactorLambdad on the same Py and Pcrd. Example: Py 100 and Pcrd 50 give
        /// 0.5^0.6 = 0.660, and (1 - 0.165) × 0.660 × 100 = 55.1.
        /// </summary>
        public virtual double NominalDistortionalBucklingStrength(double Lambdad, double Pcrd, double Py)
        {
            const double critical = 0.561;

            if (Lambdad <= critical)
            {
                m_calculator.AddReference(233, EPriority.Medium);
                return Py;
            }
            m_calculator.AddReference(232, EPriority.Medium);
            double ratio = Math.Pow(Pcrd / Py, 0.6);
            return (1 - 0.25 * ratio) * ratio * Py;
        }

        /// <summary>
        /// Multiplies Pn by the axial compression factor held in m_factors. With a factor of 0.85,
        /// for instance, Pn 55.1 gives 46.8.
        /// </summary>
        public virtual double DesignDistortionalBucklingStrength(double Pn)
        {
            m_calculator.AddReference(234, EPriority.High);
            return Pn * m_factors.PhiOmegaAxialCompression;
        }
        #endregion

        #region Stiffened: No change due to 2007 specifications

        /// <summary>
        /// Stores the given Factors and CResultCalculator and builds the inner DesignCode2004 with
        /// the same two objects. Local and forwarded methods therefore share one factor set and one
        /// calculator.
        /// </summary>
        public DesignCode2007(Factors factors, CResultCalculator calculator)
        {
            m_designCode2004 = new AISI2004.DesignCode2004(factors, calculator);
            m_factors = factors;
            m_calculator = calculator;
        }

        /// <summary>
        /// Stiffened-element effective width: FcrPlateElastickBucklingStress gives Fcr,
        /// LambdaSlendernessFactor turns the applied stress f and Fcr into lambda, and
        /// RhoReductionFactor turns lambda into rho. This method then takes w, rho and lambda
        /// together, all evaluated in the inner instance.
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

        /// <summary>
        /// Takes k, E, t, the Poisson value u and w. k comes from one of the
        /// PlateBucklingCoefficient methods, and the returned Fcr is the second argument of
        /// LambdaSlendernessFactor.
        /// </summary>
        public virtual double FcrPlateElastickBucklingStress(double k,double E,double t,double u, double w)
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

        /// <summary>
        /// Unstiffened elements take psi for the totally and partially compressed cases. The two
        /// partially compressed cases also have matching rho methods that take psi and lambda.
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

        /// <summary>
        /// Takes E and the stress f. Its result matches the S parameter of the edge-stiffener
        /// methods in the next region.
        /// </summary>
        public virtual double STerm(double E, double f)
        {
            return m_designCode2004.STerm(E, f);
        }
        #endregion

        #region Unstiffened: No change due to 2007 specifications

        /// <summary>
        /// Edge-stiffener path: IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener
        /// and MomentOfInertiaOfEdgeStiffenerIs give Ia and Is for RIMomentOfInertiaRatio, which
        /// takes Is first. RI and CoefficientN then go to the simple-lip or other-stiffener
        /// coefficient method. IsSimpleLipEdgerStiffener answers for the lip angle theta, matching
        /// that split.
        /// </summary>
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
        
        /// <summary>
        /// B2 takes this B1 result as its second argument, so compute B1 from b and RI first.
        /// </summary>
        public virtual double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI)
        {
            return m_designCode2004.EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(b, RI);
        }
        
        public virtual double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1)
        {
            return m_designCode2004.EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(b, b1);
        }
        #endregion

        #region Design for shear : No change due to 2007 specifications

        /// <summary>
        /// Shear path: kv, whose a argument may be null and is passed as is, goes to Fv along with
        /// tw, h, E and Fy. The resulting stress and the web area Aw give Vn, which
        /// DesignShearStrength factors.
        /// </summary>
        public virtual double NominalShearStrength(double fv, double Aw)
        {
            return m_designCode2004.NominalShearStrength(fv, Aw);
        }

        public virtual double DesignShearStrength(double Vn)
        {
            return m_designCode2004.DesignShearStrength(Vn);
        }
        public virtual double kv(double? a, double h)
        {
            return m_designCode2004.kv(a, h);
        }
        public virtual double Fv(double kv, double tw, double h, double E, double Fy)
        {
            return m_designCode2004.Fv(kv, tw, h, E, Fy);
        }
        #endregion

        #region  Design for Web Crippling: 2007 Specifications

        public virtual double NominalWebCripplingStrength(double? C, double? Cr, double? Cn, double? Ch, double t, double Fy, double theta, double R, double? N, double h)
        {
            return m_designCode2004.NominalWebCripplingStrength(C, Cr, Cn, Ch, t, Fy, theta, R, N, h);
        }

        /// <summary>
        /// Both Pn and the factor are passed through. The factor matches the results of the
        /// GetPhiOmegaWebCrippling methods below.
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

        /// <summary>
        /// The other Apply methods forward; this one calls its own virtual
        /// GetPhiOmegaWebCripplingHatSection and then m_factors.ApplyFactor. Overriding that Get
        /// method in a derived class therefore also changes this result.
        /// </summary>
        public virtual double ApplyPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_factors.ApplyFactor(GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t));
        }

        public virtual double ApplyPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.ApplyPhiOmegaWebCripplingZSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        /// <summary>
        /// Get methods return the factor before ApplyFactor. For built-up I, channel and Z
        /// sections, both Get and Apply run in the inner instance.
        /// </summary>
        public virtual double GetPhiOmegaWebCripplingBuilUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingBuilUpISection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        /// <summary>
        /// Looked up in m_factors directly rather than in the inner instance, with R and t passed
        /// through to that lookup.
        /// </summary>
        public virtual double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_factors.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public virtual double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            return m_designCode2004.GetPhiOmegaWebCripplingZSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-1
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
        public virtual double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            // The four BuiltUpI lookups share one scheme: record, remap the support condition,
            // then try three guarded blocks in order, with the first matching case returning.
            // Example: Unfastened, Unstiffened, ETF skips the first block and returns 15.5 from
            // the second. Any stiffness other than Unstiffened with ITF misses every block and
            // gets 0.
            m_calculator.AddReference(201, EPriority.Low);
            EFlangeSupportCondition flangeSupportCondition = FlangeSupportCondition;
            // A gripped support with stiffened flanges is looked up as unfastened, so after this
            // step FastenedToSupport only remains with unstiffened flanges. The CR, CN and Ch lookups and
            // the Z-section R/t limit all open with the same remap.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                flangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }

            #region Section (a) Interior Two Flange Loading or Two Flange Loading (IOFEOF)

            // FastenedToSupport with unstiffened flanges: only EOF and IOF have values. ETF and ITF fall
            // through every later block and get 0.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 10;
                    case EWebCripplingLoadingCondition.IOF:
                        return 20.5;
                }
            }

            #endregion

            #region Section (b) and (c) End One Flange Loading or One Flange Loading Applied Locally

            // Only this block has entries for ETF and ITF, so those loadings get a nonzero C only
            // with unstiffened flanges on an Unfastened support.
            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 10;
                    case EWebCripplingLoadingCondition.IOF:
                        return 20.5;
                    case EWebCripplingLoadingCondition.ETF:
                        return 15.5;
                    case EWebCripplingLoadingCondition.ITF:
                        return 36;
                }
            }

            #endregion

            #region Section (d) Two Flange Loading (Differing Support)

            // Reached for any flange stiffness other than Unstiffened, whatever the support after
            // the remap. The EOF and IOF values equal those of the unstiffened blocks, so for
            // those two loadings C does not vary with the stiffness condition.
            if (FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 10;
                    case EWebCripplingLoadingCondition.IOF:
                        return 20.5;
                }
            }

            #endregion

            // 0 is the value for every combination no block matched, including any enum value not
            // listed above.
            return 0;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-1
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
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

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-2  
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
        public virtual double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            // Same remap and block order as CoefficientCforBuiltUpI, with bend-radius values, and
            // it records the same 201.
            m_calculator.AddReference(201, EPriority.Low);
            EFlangeSupportCondition flangeSupportCondition = FlangeSupportCondition;
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                flangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }

            #region Section (a) Interior Two Flange Loading or Two Flange Loading (IOFEOF)

            // FastenedToSupport with unstiffened flanges: EOF and IOF only; ETF and ITF end at 0.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.14;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.17;
                }
            }

            #endregion

            #region Section (b) and (d) End One Flange Loading (ETF), or One Flange Loading Applied Locally at Any Distance Between Ends (ITF) Continuous or Interrupted Web, and Two Flange Loading (Differing Flange Widths)

            // Again the only row with ETF and ITF values, 0.09 and 0.14; ITF here equals EOF.
            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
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

            #endregion

            #region Section (d) Two Flange Loading, Differing Support

            // The condition already limits this block to EOF or IOF, so the switch always returns
            // inside it. ETF and ITF with other than unstiffened flanges go on to 0.
            if (FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened && (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.14;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.17;
                }
            }

            #endregion

            return 0;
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

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-3
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
        public virtual double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            // Bearing-length coefficient with the same remap and block order. Example:
            // FastenedToSupport, stiffened, EOF is remapped to Unfastened, skips both unstiffened
            // blocks and returns 0.28 from the last one.
            m_calculator.AddReference(201, EPriority.Low);
            EFlangeSupportCondition flangeSupportCondition = FlangeSupportCondition;
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                flangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }

            #region Section (a) Interior Two Flange Loading or Two Flange Loading (IOFEOF)

            // FastenedToSupport with unstiffened flanges: EOF and IOF only; ETF and ITF end at 0.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.28;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.11;
                }
            }

            #endregion

            #region Section (b) and Section (d) End One Flange Loading or One Flange Loading Applied Locally at Any Distance Between Ends with Continuous or Interrupted Web and Two Flange Loading (Differing Flange Compression)

            // ETF and ITF share 0.08 in the only block that lists them.
            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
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

            #endregion

            #region Section (d) Two Flange Loading Differing Flange Compression

            if (FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 0.28;
                    case EWebCripplingLoadingCondition.IOF:
                        return 0.11;
                }
            }

            #endregion

            return 0;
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

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-4
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
        public virtual double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            // Same remap as the other tables. Here, unlike the C, CR and CN tables, the first
            // block's EOF and IOF value differs from the later blocks, so the support condition
            // changes the result for those loadings.
            m_calculator.AddReference(201, EPriority.Low);
            EFlangeSupportCondition flangeSupportCondition = FlangeSupportCondition;
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                flangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }

            #region Section (a) Interior Two Flange Loading or Two Flange Loading (IOFEOF) Any Web Slenderness
            // FastenedToSupport, unstiffened, EOF or IOF gives 0.003, three times the 0.001 for the same
            // loadings elsewhere. ETF and ITF end at 0.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened && (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
            {
                return 0.003;
            }
            #endregion

            #region Section (b) Applies to end one flange loading or one flange loading applied locally at any distance between ends with continuous or interrupted web
            // Splits the loadings into EOF/IOF at 0.001 and ETF/ITF at 0.04. Any other loading
            // value fails the stiffness test of the next block and ends at 0.
            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                if (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF)
                {
                    return 0.001;
                }

                if (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.ETF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.ITF)
                {
                    return 0.04;
                }
            }
            #endregion

            #region Section (c) Two Flange Loading (Differing Flange Compressions) for Web Slenderness (h/t) ≤ 200
            // With other than unstiffened flanges, only EOF and IOF get 0.001; ETF and ITF return
            // 0.
            if (FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened && (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF))
            {
                return 0.001;
            }
            #endregion

            return 0;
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

        /// <summary>
        /// AISI S100-07 (2007) - Table F3.3.1.1-5
        /// </summary>
        /// <param name="FlangeSupportCondition">Flange Condition</param>
        /// <param name="FlangeStiffnessCondition">Flange Condition</param>
        /// <param name="WebCripplingLoadingCondition">Web Crippling Loading Condition</param>
        /// <returns></returns>
        public virtual double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition)
        {
            // Records 203 rather than 201. Its result matches the R_t_limit argument of
            // WebCripplyApplyForZSection. Unlike the coefficient tables, the last block has values
            // for all four loadings. Example: FastenedToSupport, stiffened, IOF is remapped to
            // Unfastened, skips the unstiffened blocks and returns 1.
            m_calculator.AddReference(203, EPriority.Low);
            EFlangeSupportCondition flangeSupportCondition = FlangeSupportCondition;
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                flangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }

            #region Section (a) Interior Two Flange Loading or Two Flange Loading (IOFEOF)

            // FastenedToSupport with unstiffened flanges: every loading condition has a limit, with ETF and
            // ITF sharing 12.
            if (flangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                // EOF and IOF get separate limits, while ETF and ITF fall through to a shared
                // return of 12.0.
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 9.0;
                    case EWebCripplingLoadingCondition.IOF:
                        return 5.5;
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 12.0;
                }
            }

            #endregion

            #region Section (b) and (d) End One Flange Loading or One Flange Loading Applied Locally at Any Distance Between Ends with Continuous or Interrupted Web and Two Flange Loading (Differing Flange Compression)

            //Source: Table seems to be in error as there is no comparable condition in Table F3.3.1.1-6.
            if (flangeSupportCondition == EFlangeSupportCondition.Unfastened && FlangeStiffnessCondition == EFlangeStiffenessCondition.Unstiffened)
            {
                if (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.EOF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.IOF)
                {
                    return 5.0;
                }

                if (WebCripplingLoadingCondition == EWebCripplingLoadingCondition.ETF || WebCripplingLoadingCondition == EWebCripplingLoadingCondition.ITF)
                {
                    return 3.0;
                }
            }

            #endregion

            #region Section (d) Two Flange Loading Differing Flange Compression

            // EOF gives 2 and the other three loadings share 1, so with other than unstiffened
            // flanges only unlisted loading values reach the final 0.
            if (FlangeStiffnessCondition != EFlangeStiffenessCondition.Unstiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 2;
                    case EWebCripplingLoadingCondition.IOF:
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 1;
                }
            }

            #endregion

            return 0;
        }

        /// <summary>
        /// AISI S100-07 (2007) - F3.3.2
        ///Check the limit establish by the inside bend radius, thickness, flange width and other factors
        ///Where, FastenedToSupport is defined as the two flanges of the structural member are attach thoroughly 
        ///along the structural member length or through discrete attachments to a structural sheathing such 
        ///that rotation of the flanges is prevented; and, 
        ///Unfastened is defined as the flanges of the structural members are not attach or the discrete 
        ///attachments are insufficient to prevent the rotation of the flange.
        /// </summary>
        /// <param name="insideBendRadius">insideBendRadius</param>
        /// <param name="thickness">thickness</param>
        /// <param name="R_t_limit">R_t_limit</param>
        /// <param name="webFlatDimension">webFlatDimension</param>
        /// <param name="NlengthBearing">NlengthBearing</param>
        /// <param name="flangeSupportCondition">flangeSupportCondition</param>
        /// <param name="flangeStiffenessCondition">flangeStiffenessCondition</param>
        /// <returns>True if the applicable range is met</returns>
        public virtual bool WebCripplyApplyForZSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            // The nullable R_t_limit and bearing length pass through untouched, so the inner
            // method alone decides how null is treated. R_by_t_LimitForZ above returns a value for
            // that limit.
            return m_designCode2004.WebCripplyApplyForZSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition);
        }

        /// <summary>
        /// AISI S100-07 (2007) - F3.3.2
        ///Check the limit establish by the inside bend radius, thickness, flange width and other factors
        ///Where, FastenedToSupport is defined as the two flanges of the structural member are attach thoroughly 
        ///along the structural member length or through discrete attachments to a structural sheathing such 
        ///that rotation of the flanges is prevented; and, 
        ///Unfastened is defined as the flanges of the structural members are not attach or the discrete 
        ///attachments are insufficient to prevent the rotation of the flange.
        /// </summary>
        /// <param name="insideBendRadius">insideBendRadius</param>
        /// <param name="thickness">thickness</param>
        /// <param name="R_t_limit">R_t_limit</param>
        /// <param name="webFlatDimension">webFlatDimension</param>
        /// <param name="NlengthBearing">NlengthBearing</param>
        /// <param name="flangeSupportCondition">flangeSupportCondition</param>
        /// <param name="flangeStiffenessCondition">flangeStiffenessCondition</param>
        /// <param name="webCripplingLoadingCondition">webCripplingLoadingCondition</param>
        /// <returns>True if the applicable range is met</returns>
        public virtual bool WebCripplyApplyForBuiltUpI(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            // Takes the loading condition in addition to the arguments of the Z and C checks. Its
            // limit matches R_by_t_LimitForBuiltUpI, which forwards rather than using the local
            // tables.
            return m_designCode2004.WebCripplyApplyForBuiltUpI(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition, webCripplingLoadingCondition);
        }

        /// <summary>
        /// AISI S100-07 (2007) - F3.3.2
        ///Check the limit establish by the inside bend radius, thickness, flange width and other factors
        ///Where, FastenedToSupport is defined as the two flanges of the structural member are attach thoroughly 
        ///along the structural member length or through discrete attachments to a structural sheathing such 
        ///that rotation of the flanges is prevented; and, 
        ///Unfastened is defined as the flanges of the structural members are not attach or the discrete 
        ///attachments are insufficient to prevent the rotation of the flange.
        /// </summary>
        /// <param name="insideBendRadius">insideBendRadius</param>
        /// <param name="thickness">thickness</param>
        /// <param name="R_t_limit">R_t_limit</param>
        /// <param name="webFlatDimension">webFlatDimension</param>
        /// <param name="NlengthBearing">NlengthBearing</param>
        /// <param name="flangeSupportCondition">flangeSupportCondition</param>
        /// <param name="flangeStiffenessCondition">flangeStiffenessCondition</param>
        /// <returns>True if the applicable range is met</returns>
        public virtual bool WebCripplyApplyForCSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition)
        {
            // Same argument list as the Z-section check; R_by_t_LimitForChannel supplies the
            // matching limit.
            return m_designCode2004.WebCripplyApplyForCSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, flangeStiffenessCondition);
        }

        /// <summary>
        /// AISI S100-07 (2007) - F3.3.2
        ///Check the limit establish by the inside bend radius, thickness, flange width and other factors according
        ///to the table follow, where Flange Supported is FastenedToSupport, is defined as the two flanges of the structural
        ///member are attach thoroughly along the structural member length or through discrete attachments
        ///to a structural sheathing so that rotation of the flanges is prevented; and, 
        ///Flange Unsupported is Unfastened, is defined as the condition where the flanges of the structural
        ///members are not attach or the discrete attachments are insufficient to prevent the rotation of the flange.
        /// </summary>
        /// <param name="insideBendRadius">insideBendRadius</param>
        /// <param name="thickness">thickness</param>
        /// <param name="R_t_limit">R_t_limit</param>
        /// <param name="webFlatDimension">webFlatDimension</param>
        /// <param name="NlengthBearing">NlengthBearing</param>
        /// <param name="flangeSupportCondition">flangeSupportCondition</param>
        /// <param name="webCripplingLoadingCondition">webCripplingLoadingCondition</param>
        /// <returns></returns>
        public virtual bool WebCripplyApplyFoHatSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition)
        {
            // Takes the loading condition but no flange stiffness condition, unlike the other
            // three checks; R_by_t_LimitForHat supplies the limit.
            return m_designCode2004.WebCripplyApplyFoHatSection(insideBendRadius, thickness, R_t_limit, webFlatDimension, NlengthBearing, flangeSupportCondition, webCripplingLoadingCondition);
        }
        #endregion

        #region Presented herein

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="t">Thickness</param>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <returns></returns>
        public virtual double Af(double t, double b, double d)
        {
            // Flange plus lip as straight strips of thickness t, so t = 0.1, b = 2 and d = 0.5
            // give 0.25. This is the Af taken by kPhi_fg and
            // GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture. All helpers below
            // divide by b + d, so a b + d of zero yields infinity or NaN.
            m_calculator.AddReference(501, EPriority.Low);
            return (b + d) * t;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="t">Thickness</param>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double Ixf(double t, double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double cos = Math.Cos(angle);
            // At angle 0, cos² = 1 cancels both the d³ and d⁴ pairs, leaving t³b/12. With t 0.1
            // and b 2 that is 0.000167. At π/2 cos² = 0, so the lip terms count fully.
            return t * (Math.Pow(t, 2) * Math.Pow(b, 2) + 4 * b * Math.Pow(d, 3) - 4 * b * Math.Pow(d, 3) * Math.Pow(cos, 2) + Math.Pow(t, 2) * b * d + Math.Pow(d, 4) - Math.Pow(d, 4) * Math.Pow(cos, 2)) / (12 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="t">Thickness</param>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double Iyf(double t, double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double cos = Math.Cos(angle);
            // At angle 0 the bracket is (b + d)⁴, so Iyf = t(b + d)³/12. With t = 0.1, b = 2 and d
            // = 0.5 that is 0.1 × 15.625 / 12 = 0.130. The angle is in radians, as in the other
            // trigonometric helpers.
            return t * (Math.Pow(b, 4) + 4 * d * Math.Pow(b, 3) + 6 * Math.Pow(d, 2) * Math.Pow(b, 2) * cos + 4 * Math.Pow(d, 3) * b * Math.Pow(cos, 2) + Math.Pow(d, 4) * Math.Pow(cos, 2)) / (12 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="t">Thickness</param>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double Ixyf(double t, double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            // Scales with sin(angle), so it is 0 at angle 0 and the Ixyf terms in the stiffness
            // formulas drop out. At π/2 with t 0.1, b 2 and d 0.5: 0.1 × 2 × 0.25 × 1 × 2 / 10 =
            // 0.01.
            return t * b * Math.Pow(d, 2) * sin * (b + d * cos) / (4 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double xof(double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double cos = Math.Cos(angle);
            // At angle 0 it reduces to (b - d)/2, so b 2 and d 0.5 give 0.75. Combined with hx
            // below, xof - hx at angle 0 equals b.
            return (Math.Pow(b, 2) - Math.Pow(d, 2) * cos) / (2 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double yof(double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double sin = Math.Sin(angle);
            // Zero at angle 0 and negative for angles with positive sine. With b 2 and d 0.5 at
            // π/2 it gives -0.25 / 5 = -0.05.
            return -Math.Pow(d, 2) * sin / (2 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="angle">Edge stiffener angle, radians</param>
        /// <returns></returns>
        public virtual double hx(double b, double d, double angle)
        {
            m_calculator.AddReference(501, EPriority.Low);
            double cos = Math.Cos(angle);
            // At angle 0 the numerator is (b + d)², so hx = -(b + d)/2, which is -1.25 for b 2 and
            // d 0.5. With xof 0.75 the offset xof - hx is 2.0, equal to b.
            return -(Math.Pow(b, 2) + 2 * d * b + Math.Pow(d, 2) * cos) / (2 * (b + d));
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <param name="b">Flange width</param>
        /// <param name="d">Lip length</param>
        /// <param name="t">Thickness</param>
        /// <returns></returns>
        public virtual double Jf(double b, double d, double t)
        {
            // Thin-strip torsion constant over the total length b + d: b 2, d 0.5 and t 0.1 give
            // 2.5 × 0.001 / 3 ≈ 0.000833. Unlike the geometric helpers above, it records nothing
            // and takes t last.
            return (b + d) * Math.Pow(t, 3) / 3;
        }

        /// <summary>
        /// AISI S100-07 (2007) - Section F2.2.1.1.1
        /// </summary>
        /// <returns></returns>
        public virtual double Cwf()
        {
            // Always returns 0. When it supplies Cwf, the E × Cwf term of the flange elastic
            // stiffness and the Cwf term of both critical-length formulas add nothing.
            return 0;
        }

        #endregion
    }
}
