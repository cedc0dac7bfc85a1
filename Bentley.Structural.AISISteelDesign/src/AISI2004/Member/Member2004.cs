using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Member
{
    using MathExtensions;
    using SteelSectionsLibrary;
    using System;
    using System.Collections.Generic;
    using UnitConversions;

    /// <summary>
    /// Member2004 covers only the general member properties and function as described by Figure 1.1-1
    /// in the GDM_Defferred_Calc_2004.pdf document.
    /// Implementations of specific code checks use the Member2004 interface to access all generic member properties.
    /// </summary>
    internal abstract class Member2004 : CMember, IMemberDesignCriteria2004
    {
        public static ESegmentType[] UNSTIFFENED_SEGMENT_TYPES = { ESegmentType.CF_RIGID_UNSTIFFENED };
        public static ESegmentType[] STIFFENED_SEGMENT_TYPES = { ESegmentType.CF_RIGID_STIFFENED };

        #region Classes' data members

        private SpanType m_beamSpanType = SpanType.other;
        private BracedFlange m_beamBracedFlange = BracedFlange.none;
        private double? m_NSF;
        private double? m_An;
        private bool m_isLocalAxisBendingDesign;
        private bool m_isLocalAxisShear;
        private bool m_continuousLateralTorsionalRestraint;
        private bool m_beamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam;
        private double? m_rReductionFactor;
        private double? m_lbPos;
        private double? m_lbNeg;
        private bool m_isBracedAgainstSideswayAlongLocalMajorAxis;
        private bool m_isBracedAgainstSideswayAlongLocalMinorAxis;
        private double? m_Kx;
        private double? m_Ky;
        private double? m_Kz;
        private double? m_unbracedLengthCompressionx;
        private double? m_unbracedLengthCompressiony;
        private double? m_unbracedLengthTorsionz;
        private double? m_clearDistanceBetweenStiffeners;
        private bool m_isLocalAxisCompressionDesign;
        private bool m_continuousFlexuralTorsionalRestraint;
        private double? m_N;
        private EWebCripplingLoadingCondition m_LoadingCondition;
        private EFlangeSupportCondition m_FlangeSupportCondition;
        private readonly IDesignCode2004 m_designCode;
        private readonly SteelSectionsLibrary.ISection m_section;
        private readonly Material m_material;
        private readonly double m_length;
        private IEffectiveSectionManager m_effectiveSectionManager;

        #endregion

        #region Classes' constructors

        /// <summary>
        /// Constructor that takes the required parameters.
        /// </summary>
        /// <param name="designCode">IDesignCode2004 object.</param>
        /// <param name="section">ISection object.</param>
        /// <param name="material">Material object.</param>
        /// <param name="length">Member's length.</param>
        public Member2004(IDesignCode2004 designCode, SteelSectionsLibrary.ISection section, Material material, double length)
            : base(section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            m_material = material;
            m_length = length;
            // Each member starts with its own EffectiveSectionManager. The EffectiveSectionManager
            // property can replace it before any effective-section call.
            m_effectiveSectionManager = new EffectiveSectionManager();
        }

        #endregion
        #region Abstract methods

        /// <summary>
        /// Gets the internal (R) Inside Radius for the section.
        /// </summary>
        public abstract double GetInsideBendRadiousR();

        #endregion
        #region Methods for Table IB-1

        /// <summary>
        /// 1.3.1.1-6 Pn The nominal tensile strength for yielding.
        /// </summary>
        /// <returns>The nominal tensile strength for yielding.</returns>
        public double TensileYieldingStrength()
        {
            return m_designCode.NominalTensileStrengthForYielding(GetSectionArea(), GetMaterialFy());
        }

        /// <summary>
        /// 1.3.1.2-2 Pnt Nominal tensile strength for fracture in net section away from connection.
        /// </summary>
        /// <returns>The nominal tensile strength for fracture.</returns>
        public double TensileFractureStrength()
        {
            return m_designCode.NominalTensileStrengthForFractureInNetSectionAwayFromConnection(GetAn(), GetMaterialFu());
        }

        /// <summary>
        /// Get the area, in, of the cross section, calculated as follows:
        /// 1) If NSF is given 
        ///     a) Validate that NSF is between 0 to 1, then return NSF*A.
        ///     b) else if 'An' is given but we could't validate NSF return An.
        ///     c) else if NSF and An not given or not validated, return A.
        /// 2) Else (NSF not given)
        ///     d)If An is given return An.
        ///     e)Else an is not given so return A.
        /// </summary>
        /// <returns>The area, in, of the cross section.</returns>
        public double GetAn()
        {
            // Resolution order for the net area: a valid NSF wins, then an explicit An, then the
            // gross area. Example: NSF = 0.85 and A = 2.0 in² give 1.7 in², even when An is also
            // set.
            if (NSF != null)// case 1
            {
                // Both bounds are inclusive. NSF = 0 yields a zero net area and NSF = 1 yields the
                // full gross area.
                if ((NSF.Value >= 0 && NSF.Value <= 1)) // case a
                {
                    return NSF.Value * GetSectionArea();
                }

                // Reached only when NSF is set but lies outside [0, 1]. Such an NSF is ignored
                // rather than rejected, so NSF = 1.2 with An = 1.6 in² returns 1.6 in².
                if (An != null) // case b
                {
                    return An.Value;
                }

                return GetSectionArea(); // case c
            }
            else // NSF not given
            {
                if (An != null) // case d
                {
                    return An.Value;
                }
                return GetSectionArea();// case e
            }
        }

        /// <summary>
        /// Design aid that drives the An value. Value should be between 0 and 1, otherwise An will be used.
        /// </summary>
        public double? NSF
        {
            get
            {
                return m_NSF;
            }

            set
            {
                m_NSF = value;
            }
        }

        /// <summary>
        /// Net Area of member
        /// </summary>
        public double? An
        {
            get
            {
                return m_An;
            }

            set
            {
                m_An = value;
            }
        }

        #endregion

        #region Methods for Table III-1

        /// <summary>
        /// Section modulus, Rx min positive/negative about the major axis.
        /// </summary>
        /// <returns>Get the minimum of Rx positive/negative about the major axis.</returns>
        protected double GetSxTop()
        {
            // When IsLocalAxisBendingDesign is false, every getter in this group returns the
            // principal-axis property (the P suffix). When it is true, the local one is returned.
            return !IsLocalAxisBendingDesign ? m_section.SrrPPos : m_section.SrrPos;
        }

        /// <summary>
        /// Section modulus, Rx min positive/negative about the major axis.
        /// </summary>
        /// <returns>Get the minimum of Rx positive/negative about the major axis.</returns>
        protected double GetSxBot()
        {
            return !IsLocalAxisBendingDesign ? m_section.SrrPNeg : m_section.SrrNeg;
        }

        /// <summary>
        /// Section modulus, Ry positive/negative about the minor axis.
        /// </summary>
        /// <returns>Get Ry for x-axis about the minor axis.</returns>
        private double GetSyRight()
        {
            return !IsLocalAxisBendingDesign ? m_section.SttPPos : m_section.SttPos;
        }

        /// <summary>
        /// Section modulus, Ry positive/negative about the minor axis.
        /// </summary>
        /// <returns>Get Ry for x-axis about the minor axis.</returns>
        protected double GetSyLeft()
        {
            return !IsLocalAxisBendingDesign ? m_section.SttPNeg : m_section.SttNeg;
        }

        /// <summary>
        /// Radii of gyration follow the bending-axis flag. The compression path reads its radii
        /// through the separate GetSectionRrr/RrrP getters.
        /// </summary>
        protected double GetRx()
        {

            return !IsLocalAxisBendingDesign ? m_section.RrrP : m_section.Rrr;
        }

        protected double GetRy()
        {
            return !IsLocalAxisBendingDesign ? m_section.RttP : m_section.Rtt;
        }

        protected double GetTsc()
        {
            return !IsLocalAxisBendingDesign ? m_section.TscP : m_section.Tsc;
        }

        protected double GetRsc()
        {
            return !IsLocalAxisBendingDesign ? m_section.RscP : m_section.Rsc;
        }

        /// <summary>
        /// Gets the sign value to multiply the moment give its type of moment (positive or negative
        /// 1: positive B moment
        /// -1: negative M moment
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        protected double GetMomentSign(bool IsPositiveMoment)
        {
            // The sign multiplies yield and critical-stress moments, so negative-moment results
            // come back as negative numbers.
            if (IsPositiveMoment)
                return 1;

            return -1;
        }

        /// <summary>
        /// Section Iyy from the principal or the local exes
        /// </summary>
        /// <returns></returns>
        protected double GetSectionIyy()
        {
            return !IsLocalAxisBendingDesign ? m_section.IttP : m_section.Itt;
        }

        /// <summary>
        /// Section Ixx from the principal or the local exes
        /// </summary>
        /// <returns></returns>
        protected double GetSectionIxx()
        {
            return !IsLocalAxisBendingDesign ? m_section.IrrP : m_section.Irr;
        }
        /// <summary>
        /// Gets the effective section properties
        /// </summary>
        /// <param name="axial">Axial force</param>
        /// <param name="mxx">Bending about major axis</param>
        /// <param name="myy">Bending about minor axis</param>
        /// <param name="isLocalAxis">Local axis or principal</param>
        /// <returns></returns>
        public IEffectiveSectionProperties GetEffectiveSection(double axial, double mxx, double myy, bool isLocalAxis)
        {
            // The "as" cast yields null when the design code does not implement
            // IDesignCodeEffectiveSection, and that null is passed on to the manager.
            IDesignCodeEffectiveSection designCodeEffectiveSection = m_designCode as IDesignCodeEffectiveSection;

            // Returns null when axial force and both moments are all zero within MathEx tolerance,
            // so callers must handle a null effective section.
            if ((MathEx.IsZero(axial)) && (MathEx.IsZero(mxx)) && (MathEx.IsZero(myy)))
                return null;

            return m_effectiveSectionManager.GetEffectiveSectionProperties(
                designCodeEffectiveSection,
                GetSectionCustom(),
                m_material,
                axial,
                mxx,
                myy,
                isLocalAxis);
        }

        /// <summary>
        /// The applicable equation is the AISI Eq. F2.2.2-2 through F2.2.2-5 with Cb=1
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public virtual double MxxDueToFyStress(bool IsPositiveMoment)
        {
            // The result carries the sign of the moment and uses the smaller of the two moduli.
            // Example: Fy = 50 ksi with Sbot = 2.0 in³ and Stop = 2.4 in³ gives +100 kip·in, or
            // −100 kip·in for a negative moment.
            return m_material.Fy * Math.Min(GetSxBot(), GetSxTop()) * GetMomentSign(IsPositiveMoment);
        }

        /// <summary>
        /// The applicable equation is the AISI Eq. F2.2.2-2 through F2.2.2-5 with Cb=1
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public virtual double MyyDueToFyStress(bool IsPositiveMoment)
        {
            // Same rule about the minor axis: Fy times the smaller of the left and right moduli,
            // signed by the moment direction.
            return m_material.Fy * Math.Min(GetSyLeft(), GetSyRight()) * GetMomentSign(IsPositiveMoment);
        }

        /// <summary>
        /// Applicable for AISI Eq. 3.2.2.3-2 through 3.2.2.3-5
        /// </summary>
        /// <param name="Fc"></param>
        /// <returns></returns>
        public virtual double MxxDueToFcStress(double Fc, bool IsPositiveMoment)
        {
            // Same as MxxDueToFyStress but with the supplied critical stress Fc in place of Fy.
            // Example: Fc = 30 ksi and min S = 2.0 in³ give ±60 kip·in.
            return Fc * Math.Min(GetSxBot(), GetSxTop()) * GetMomentSign(IsPositiveMoment);
        }

        /// <summary>
        /// Applicable for AISI Eq. 3.2.2.3-2 through 3.2.2.3-5
        /// </summary>
        /// <param name="Fc"></param>
        /// <returns></returns>
        public virtual double MyyDueToFcStress(double Fc, bool IsPositiveMoment)
        {
            return Fc * Math.Min(GetSyRight(), GetSyLeft()) * GetMomentSign(IsPositiveMoment);
        }

        /// <summary>
        /// Determines if both flanges of unsymmetric sections that are attached to the web is stiffened or partially stiffened in bending about x-x.
        /// </summary>
        /// <param name="IsPositiveMoment">If true: M+ else M-.</param>
        /// <returns>
        /// True if the section is C-Section, Hat, Eavellip, or sigma and both flanges are attached to the web.
        /// </returns>
        public virtual bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return false;  // Beam is not unsymmetric
        }

        /// <summary>
        /// Determines if both flanges of unsymmetric sections that are attached to the web is stiffened or partially stiffened in bending about y-y.
        /// </summary>
        /// <param name="IsPositiveMoment">If true: M+ else M-.</param>
        /// <returns>
        /// True if the section is C-Section, Hat, Eavellip, or sigma and both flanges are attached to the web.
        /// </returns>
        public virtual bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return false;  // Beam is not unsymmetric
        }

        /// <summary>
        /// Applies to all type of beams
        /// </summary>
        /// <returns></returns>
        public virtual bool SectionYieldingApplies()
        {
            return true;
        }
        /// <summary>
        /// Applies if unreinforce open cross section
        /// </summary>
        /// <returns></returns>
        public virtual bool LateralTorsionalBucklingApplies()
        {
            return true;
        }

        /// <summary>
        /// Overload
        /// Applies if unreinforce open cross section
        /// </summary>
        /// <returns></returns>
        public virtual bool LateralTorsionalBucklingApplies(double? Fe)
        {
            // Fe must have a value. Nullable.Value throws InvalidOperationException when Fe is
            // null.
            return m_designCode.IsLTBAppliesForOpenCrossSectionMembers(Fe.Value, m_material.Fy);
        }

        /// <summary>
        /// Apply closed closed cyllindrical tubular sections
        /// </summary>
        /// <returns></returns>
        public virtual bool ClosedCyllindricalTubularStrenghtApplies()
        {
            return false;
        }

        /// <summary>
        /// Check if the bending strength reduction is to be applied depending on code based on the following conditions:
        /// 1) Ma-2004:Only considers the ratio L1/R
        /// 2) Mp-2004:Only considers 1)Kh, and 2)L1/H
        /// </summary>
        /// <param name="Mxx"></param>
        /// <param name="isMomentInMiddleSpan"></param>
        /// <returns></returns>
        public virtual bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            return false;
        }


        /// <summary>
        /// Lb
        /// </summary>
        /// <param name="IsPositiveMoment">If true: M+ else M-.</param>
        /// <returns></returns>
        public double Lb(bool IsPositiveMoment)
        {
            // Negative moments read LbNeg and positive moments read LbPos, so each direction can
            // have its own bracing.
            if (IsPositiveMoment == false)
                return LbNeg;

            return LbPos;
        }

        /// <summary>
        /// Checks if the condition limit is met to calculate the reduction factor: st/bo or theta
        /// </summary>
        /// <returns></returns>
        public virtual bool ReductionFactorConditionLimitsComply()
        {
            return true;
        }

        /// <summary>
        /// Se - Elastic section modulus of effective section relative to Fy
        /// </summary>
        /// <param name="SeBot"></param>
        /// <param name="SeTop"></param>
        /// <returns></returns>
        public virtual double? SeSectionModulus(double SeBot, double SeTop)
        {
            // Which of SeBot and SeTop governs is decided entirely by the design code.
            return m_designCode.ElasticSectionModulusOfEffectiveSectionRelativeToFy(SeBot, SeTop);
        }

        /// <summary>
        /// Mn - Nominal strength for section yielding
        /// </summary>
        /// <param name="Sex"></param>
        /// <returns></returns>
        public virtual double? MnSectionYieldingStrengthx(double? Sex)
        {
            // Sex must have a value, otherwise Nullable.Value throws.
            return m_designCode.MnSectionStrengthForTheEffectiveYieldMoment(Sex.Value, GetMaterialFy());
        }

        /// <summary>
        /// Mn - Nominal strength for section yielding
        /// </summary>
        /// <param name="Sex"></param>
        /// <returns></returns>
        public virtual double? MnSectionYieldingStrenghty(double? Sey)
        {
            return m_designCode.MnSectionStrengthForTheEffectiveYieldMoment(Sey.Value, GetMaterialFy());
        }

        /// <summary>
        /// Cb - Bending coefficient
        /// </summary>
        /// <param name="Mmax">Absolute value of the maximum moment in the unsupported span.</param>
        /// <param name="Ma">Absolute value of the moment at the quarter point of the unsupported span.</param>
        /// <param name="Mb">Absolute value of the moment at the centerline of the unsupported span.</param>
        /// <param name="Mc">Absolute value of the moment at the three-quarter point of the unsupported span.</param>
        /// <returns></returns>
        public virtual double? CbCoefficient(double Mmax, double Ma, double Mb, double Mc)
        {
            return m_designCode.CbBendingCoefficientDependentOnMomentGradient(Mmax, Ma, Mb, Mc);
        }

        /// <summary>
        /// ro - Polar radius of gyration about the shear center
        /// </summary>
        /// <returns></returns>
        public virtual double? RoPolarRadiusOfGyrationAboutShearCenter()
        {
            return m_section.r0;
        }

        /// <summary>
        /// Sigmaey - Elastic flexural buckling stress about y
        /// </summary>
        /// <param name="Ky"></param>
        /// <param name="Ly"></param>
        /// <returns></returns>
        public virtual double? Sigmaex(double Kx, double Lx)
        {
            // Closed sections get null here, as do Sigmaey, Sigmat, Fex and Fey, so downstream LTB
            // values are absent rather than zero.
            if (IsOpenCrossSection())
                return m_designCode.ElasticCriticalBucklingStressAboutX(m_material.E, Kx, Lx, GetRx());
            else
                return null;
        }

        /// <summary>
        /// Sigmaey - Elastic flexural buckling stress about y
        /// </summary>
        /// <param name="Ky"></param>
        /// <param name="Ly"></param>
        /// <returns></returns>
        public virtual double? Sigmaey(double Ky, double Ly)
        {
            if (IsOpenCrossSection())
                return m_designCode.ElasticCriticalBucklingStressAboutY(m_material.E, Ky, Ly, GetRy());
            else
                return null;
        }

        /// <summary>
        /// Sigmaey - Elastic flexural buckling stress about y
        /// </summary>
        /// <param name="ro"></param>
        /// <param name="Kt"></param>
        /// <param name="Lt"></param>
        /// <returns></returns>
        public virtual double? Sigmat(double Kt, double Lt, double ro)
        {
            if (IsOpenCrossSection())
                return m_designCode.TorsionalBucklingStress(m_material.G, m_section.J, m_material.E, m_section.Cw, m_section.Area, ro, Kt, Lt);
            else
                return null;
        }

        public virtual double? ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(bool PositiveMoment)
        {
            return m_designCode.ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(PositiveMoment, GetSxTop(), GetSxBot());
        }


        public virtual double? ElasticSectionModulusRelativeToCompressionFiberAboutMinorAxis(bool PositiveMoment)
        {
            return m_designCode.ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(PositiveMoment, GetSyLeft(), GetSyRight());
        }

        /// <summary>
        /// Defaul implemmentation of Cm
        /// </summary>
        /// <returns></returns>
        public virtual double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return null;
        }

        public virtual double? CsxCoefficient(bool PositiveMoment)
        {
            return null;
        }

        public virtual double? CsCoefficient(bool PositiveMoment)
        {
            return null;
        }

        /// <summary>
        /// 3.3.1.6: Lu is the MIN of Lb and Le.
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="Sf"></param>
        /// <param name="Cm"></param>
        /// <returns></returns>
        public virtual double? LimitUnbracedLengthForLTBDueBendingAboutX(double? Cb, double? Sf)
        {
            return null;
        }

        /// <summary>
        /// 3.3.1.6: Lu is the MIN of Lb and Le.
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="Sf"></param>
        /// <param name="Cm"></param>
        /// <returns></returns>
        public virtual double? LimitUnbracedLengthForLTBDueBendingAboutY(double? Cb, double? Sf)
        {
            return null;
        }

        /// <summary>
        /// 3.3.1.9: Fe
        /// </summary>
        /// <param name="Cb">Bending coefficient.</param>
        /// <param name="ro">Polar radius of gyration about the shear center.</param>
        /// <param name="Sf">The elastic section modulus of the full, unreduced cross section, for the extreme compression fiber.</param>
        /// <param name="Sigmaey"></param>
        /// <param name="Sigmat"></param>
        /// <returns></returns>
        public virtual double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)

        {
            // Cb, ro, Sf, Sigmaey and Sigmat must all have values for open sections, or
            // Nullable.Value throws. Bending about x pairs with the flexural buckling stress about
            // y.
            if (IsOpenCrossSection())
                return m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, m_section.Area, Sf.Value, Sigmaey.Value, Sigmat.Value);
            else
                return null;
        }

        /// <summary>
        /// 3.3.1.9: Fe
        /// </summary>
        /// <param name="Cb">Bending coefficient.</param>
        /// <param name="ro">Polar radius of gyration about the shear center.</param>
        /// <param name="Sf">The elastic section modulus of the full, unreduced cross section, for the extreme compression fiber.</param>
        /// <param name="Sigmaex"></param>
        /// <param name="Sigmat"></param>
        /// <returns></returns>
        public virtual double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            // Mirror of Fex: bending about y pairs with Sigmaex, and the same non-null
            // preconditions apply.
            if (IsOpenCrossSection())
                return m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, m_section.Area, Sf.Value, Sigmaex.Value, Sigmat.Value);
            else
                return null;
        }

        /// <summary>
        /// 3.3.1.10: Fc
        /// </summary>
        /// <param name="Fe"></param>
        /// <param name="fy"></param>
        /// <returns></returns>
        public virtual double? Fc(double? Fe)
        {
            // Fe must have a value, otherwise Nullable.Value throws.
            return m_designCode.FcCriticalBucklingStress(m_material.Fy, Fe.Value);
        }

        /// <summary>
        /// 3.3.1.11: MnLTB.  Multiple assumpsions when calculating Mn, see 3.3.1.11 for details.
        /// </summary>
        /// <param name="Sc">Elastic section modulus of the full unreduced cross section for the extreme compression fiber.</param>
        /// <param name="Fc">Critical buckling stress.</param>
        /// <returns>The nominal flexural strength (Mn) to be used when designing for Mu.</returns>
        public virtual double? MnLateralTorsionalBuckling(double? Sc, double? Fc)
        {
            // Both Sc and Fc must have values. A null from Fc() or from the Fex and Fey chain for
            // closed sections would throw here.
            return m_designCode.MnLTBForOpenCrossSectionMembers(Sc.Value, Fc.Value);
        }

        public virtual double? MnClosedCyllindricalTubular(double? Fc, double? Sf)
        {
            return null;
        }

        /// <summary>
        /// Calculates the value for R factor
        /// </summary>
        /// <returns></returns>
        public virtual double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return null;
        }

        public double? MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_designCode.MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        public virtual double? MnWithReductionFactor(double? R, double? Se)
        {
            return null;
        }

        /// <summary>
        /// A moment Mr above MathEx.ZERO lb·in passes the negative-side modulus (SrrNeg / SrrPNeg)
        /// for the tension fiber. Zero or negative Mr passes the positive-side modulus. The
        /// bending-axis flag chooses local or principal properties.
        /// </summary>
        public double? PhiMnxt(double Mr, bool IsFlangeStiffened)
        {
            //Aiso7r3.pdf

            if (Mr.IsGreaterThan(MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In))
            {
                if (IsLocalAxisBendingDesign)
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SrrNeg, m_material.Fy, IsFlangeStiffened);
                else
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SrrPNeg, m_material.Fy, IsFlangeStiffened);
            }
            else
            {
                // This branch also covers Mr equal to zero within tolerance, so a zero moment is
                // checked with the positive-side modulus.
                if (IsLocalAxisBendingDesign)
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SrrPos, m_material.Fy, IsFlangeStiffened);
                else
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SrrPPos, m_material.Fy, IsFlangeStiffened);
            }
        }

        /// <summary>
        /// The minor-axis pairing is the reverse of PhiMnxt. A positive Mt uses SttPos / SttPPos
        /// and a non-positive Mt uses the negative side.
        /// </summary>
        public double? PhiMnyt(double Mt, bool IsFlangeStiffened)
        {
            //Aiso7r3.pdf

            if (Mt.IsGreaterThan(MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In))
            {
                if (IsLocalAxisBendingDesign)
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SttPos, m_material.Fy, IsFlangeStiffened);
                else
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SttPPos, m_material.Fy, IsFlangeStiffened);
            }
            else
            {
                // Also taken for Mt equal to zero within tolerance.
                if (IsLocalAxisBendingDesign)
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SttNeg, m_material.Fy, IsFlangeStiffened);
                else
                    return m_designCode.PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(m_section.SttPNeg, m_material.Fy, IsFlangeStiffened);
            }
        }

        #endregion Methods for Table III-1

        #region Bending data members - Member2004 interface implementation

        /// <summary>
        /// Gets or sets whether member's all local axes (x-x, y-y) should be used (true) or principal axes (false) for calculations.
        /// True is Local axes are used.
        /// False if principal axes are used.
        /// </summary>
        public virtual bool IsLocalAxisBendingDesign
        {
            get { return m_isLocalAxisBendingDesign; }
            set { m_isLocalAxisBendingDesign = value; }
        }


        /// <summary>
        /// Gets or sets whether member has continuous lateral torsional restraint.
        /// </summary>
        public virtual bool ContinuousLateralTorsionalRestraint
        {
            get { return m_continuousLateralTorsionalRestraint; }
            set { m_continuousLateralTorsionalRestraint = value; }
        }

        /// <summary>
        /// The beam is a region between inflection points and is adjacent to a support or
        /// cantilever beam.
        /// </summary>
        public virtual bool BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam
        {
            get { return m_beamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam; }
            set { m_beamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam = value; }
        }

        /// <summary>
        /// The type of span according to B3.3
        /// </summary>
        public virtual SpanType BeamSpanType
        {
            get { return m_beamSpanType; }
            set { m_beamSpanType = value; }
        }

        /// <summary>
        /// Used to calculate the reduction factor for -M.
        /// Grater than 1 is assumed to be requested by user.
        /// </summary>
        public double? RReductionFactor
        {
            get { return m_rReductionFactor; }
            set { m_rReductionFactor = value; }
        }

        /// <summary>
        /// The actual total unsupported length of the beam, Lb, in.
        /// If a value is not set, then the Length of the beam is used instead.
        /// </summary>
        public virtual double LbPos
        {
            // A null unbraced length for positive moment falls back to the member length supplied
            // at construction. Setting null restores that fallback.
            get { return m_lbPos == null ? m_length : m_lbPos.GetValueOrDefault(); }
            set { m_lbPos = value; }
        }

        /// <summary>
        /// The actual total unsupported length of the beam, Lb, in.
        /// If a value is not set, then the Length of the beam is used instead.
        /// </summary>
        public virtual double LbNeg
        {
            // Same fallback as LbPos, kept separately so the negative-moment unbraced length can
            // differ.
            get { return m_lbNeg == null ? m_length : m_lbNeg.GetValueOrDefault(); }
            set { m_lbNeg = value; }
        }

        /// <summary>
        /// Specifies if beam is braced against sidesway along local major axis.
        /// </summary>
        public bool IsBracedAgainstSideSwayAlongLocalMajorAxis
        {
            get { return m_isBracedAgainstSideswayAlongLocalMajorAxis; }
            set { m_isBracedAgainstSideswayAlongLocalMajorAxis = value; }
        }

        /// <summary>
        /// Specifies if beam is braced against sidesway along local minor axis.
        /// </summary>
        public bool IsBracedAgainstSideSwayAlongLocalMinorAxis
        {
            get { return m_isBracedAgainstSideswayAlongLocalMinorAxis; }
            set { m_isBracedAgainstSideswayAlongLocalMinorAxis = value; }
        }

        #endregion
        #region Methods for Table IIIA-1

        public double Per()
        {
            // Kr.Value and UnbracedLengthCompressionr.Value cannot throw, because both getters
            // fall back to 1 and to Length. The compression-axis flag, not the bending flag,
            // chooses between principal (IrrP) and local (Irr) inertia.
            return !IsLocalAxisCompressionDesign ?
                m_designCode.Pe(m_material.E, m_section.IrrP, Kr.Value, UnbracedLengthCompressionr.Value) :
                m_designCode.Pe(m_material.E, m_section.Irr, Kr.Value, UnbracedLengthCompressionr.Value);
        }

        public double Pet()
        {
            return !IsLocalAxisCompressionDesign ?
                m_designCode.Pe(m_material.E, m_section.IttP, Kt.Value, UnbracedLengthCompressiont.Value) :
                m_designCode.Pe(m_material.E, m_section.Itt, Kt.Value, UnbracedLengthCompressiont.Value);
        }

        public double AlphaX(double P)
        {
            return m_designCode.Alpha(P, Per());
        }

        public double AlphaY(double P)
        {
            return m_designCode.Alpha(P, Pet());
        }

        public virtual bool IsSingleUnreinforcedWeb()
        {
            return true;
        }

        public double BendingAndCripplingInteractionRatio(double P, double? Pn, double M, double? Mno)
        {
            // A missing Pn or Mno means the interaction cannot be formed, and the ratio is
            // reported as 0 instead of throwing.
            if (!Pn.HasValue || !Mno.HasValue)
                return 0;

            return m_designCode.BendingAndCripplingInteraction(P, Pn.Value, M, Mno.Value, IsSingleUnreinforcedWeb());
        }

        #endregion

        #region Compression data members - Member2004 interface implementation

        /// <summary>
        /// Returns the axial force corresponding to Fn.
        /// For FBeams the axial force is regardless of border or intermediate since equation 2.3.1.2 requires Ae instead of A.
        /// </summary>
        /// <param name="Fn"></param>
        /// <returns></returns>
        public virtual double AxialForceDueToFnStress(double Fn)
        {
            // Gross area times stress. Example: Fn = 30 ksi on A = 1.5 in² gives 45 kips.
            return Fn * GetSectionArea();
        }

        public double Kx()
        {
            // An effective-length factor that has not been set defaults to 1.0. The same field
            // backs Kr.
            return m_Kx == null ? 1 : m_Kx.GetValueOrDefault();
        }

        public double Ky()
        {
            return m_Ky == null ? 1 : m_Ky.GetValueOrDefault();
        }

        public double Kz()
        {
            return m_Kz == null ? 1 : m_Kz.GetValueOrDefault();
        }

        /// <summary>
        /// Gets or sets the unbraced Length of the Member on the x axis.
        /// </summary>
        /// <returns>If the unbraced Length is not explicitly set, returns the Length of the Member.</returns>
        public double UnbracedLengthx()
        {
            // Unset unbraced lengths fall back to Length, matching the Compressionr/t and Torsions
            // alias properties that share these fields.
            return m_unbracedLengthCompressionx == null ? Length : m_unbracedLengthCompressionx.GetValueOrDefault();
        }

        /// <summary>
        /// Gets or sets the unbraced Length of the Member on the y axis.
        /// </summary>
        /// <returns>If the unbraced Length is not explicitly set, returns the Length of the Member.</returns>
        public double UnbracedLengthy()
        {
            return m_unbracedLengthCompressiony == null ? Length : m_unbracedLengthCompressiony.GetValueOrDefault();
        }

        /// <summary>
        /// Gets or sets the unbraced Length of the Member on the y axis.
        /// </summary>
        /// <returns>If the unbraced Length is not explicitly set, returns the Length of the Member.</returns>
        public double UnbracedLengthz()
        {
            return m_unbracedLengthTorsionz == null ? Length : m_unbracedLengthTorsionz.GetValueOrDefault();
        }

        public virtual double? EffectiveSlendernessRatiox(double Kx, double Lx)
        {
            // Compression slenderness follows IsLocalAxisCompressionDesign, which is set
            // independently of IsLocalAxisBendingDesign. The two checks may use different axis
            // systems for the same member.
            return m_designCode.EffectiveSlenderness(Kx, Lx, IsLocalAxisCompressionDesign ? GetSectionRrr() : GetSectionRrrP());
        }

        public virtual double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return m_designCode.EffectiveSlenderness(Ky, Ly, IsLocalAxisCompressionDesign ? GetSectionRtt() : GetSectionRttP());
        }

        public virtual double FeElasticFlexuralBucklingStress(double effectiveSlenderness)
        {
            return m_designCode.ElasticFlexuralBucklingStress(GetMaterialE(), effectiveSlenderness);
        }

        public virtual bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            // UnbracedLengthTorsions.Value is always present because the getter falls back to
            // Length.
            return m_designCode.IsTorsionalOrFlexuralTorsionalyBucklingApply(ContinuousFlexuralTorsionalRestraint, UnbracedLengthTorsions.Value, GetSectionSymmetry());
        }

        public virtual double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            return m_designCode.TorsionalFlexuralBucklingStressForSinglySymmetricSections(beta, sigma_ex, sigma_t);
        }

        public virtual double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double sigma_t)
        {
            return m_designCode.TorsionalFlexuralBucklingStressForDoublySymmetricSections(sigma_t);
        }

        public double CoefficientBeta()
        {
            return IsLocalAxisCompressionDesign ? m_designCode.Beta(GetSectionRsc(), m_section.r0) : m_designCode.Beta(GetSectionRscP(), m_section.r0);
        }
        /// <summary>
        /// Calculates the compression critical buckling stress considering the elastic flextural buckling and elastic torsional or flexural torsional for case A section.
        /// </summary>
        /// <param name="FeFlexuralBucklingx">Fex value in the major axis of bending.</param>
        /// <param name="FeFlexuralBucklingy">Fey value in the minor axis of bending.</param>
        /// <param name="FeFlexuralTorsionalBuckling">Fext value in the torsional axis of bending.</param>
        /// <returns>Critical compressive stress Fc.</returns>
        public virtual double? FeElasticBucklingStressCaseA(double FeFlexuralBucklingx, double FeFlexuralBucklingy, double FeFlexuralTorsionalBuckling)
        {
            return m_designCode.ElasticBucklingStressCaseA(FeFlexuralBucklingx, FeFlexuralBucklingy, FeFlexuralTorsionalBuckling);
        }
        /// <summary>
        /// Calculates the compression critical buckling stress considering the elastic flextural buckling and elastic torsional or flexural torsional for case B section.
        /// </summary>
        /// <param name="FeFlexuralBucklingp">Fep value in the minor or major axis of bending.</param>
        /// <param name="FeFlexuralTorsionalBuckling">Fext value in the torsional axis of bending.</param>
        /// <returns>Critical compressive stress Fc.</returns>
        public virtual double? FeElasticBucklingStressCaseB(double FeFlexuralBucklingx, double FeFlexuralTorsionalBuckling)
        {
            return m_designCode.ElasticBucklingStressCaseB(FeFlexuralBucklingx, FeFlexuralTorsionalBuckling);
        }
        /// <summary>
        /// Calculates the compression critical buckling stress considering the elastic flextural buckling and elastic torsional or flexural torsional for case C section.
        /// </summary>
        /// <param name="FeFlexuralBucklingp">The major or minor flextural buckling stress when combined with torsional or flextural torsional buckling.</param>
        /// <param name="FeFlexuralTorsionalBuckling">Fext value in the torsional axis of bending.</param>
        /// <returns>Critical compressive stress Fc.</returns>
        public virtual double? FeElasticBucklingStressCaseC(double FeFlexuralBucklingy, double FeFlexuralTorsionalBuckling)
        {
            return m_designCode.ElasticBucklingStressCaseC(FeFlexuralBucklingy, FeFlexuralTorsionalBuckling);
        }
        /// <summary>
        /// Calculates the compression critical buckling stress considering the elastic flextural buckling about the major axis and the elastic flextural buckling about the minor axis 
        /// for a case B section.
        /// This function calculates FeElasticBucklingStressCaseB with the lowest value between Fex and Fey.
        /// </summary>
        /// <param name="FeFlexuralBucklingx">Fex value in the major axis of bending.</param>
        /// <param name="FeFlexuralBucklingy">Fey value in the minor axis of bending.</param>
        /// <returns></returns>
        public virtual double? FeElasticBucklingStressForBoxOrTubularMembers(double FeFlexuralBucklingx, double  FeFlexuralBucklingy)
        {
            return m_designCode.ElasticBucklingStressForBoxOrTubularMembers(FeFlexuralBucklingx, FeFlexuralBucklingy);
        }

        public double LambdaC(double Fe)
        {
            return m_designCode.SlendernessFactorLambdaC(GetMaterialFy(), Fe);
        }

        /// <summary>
        /// Fn
        /// </summary>
        /// <param name="lambda_c"></param>
        /// <returns></returns>
        public double FnNominalBucklingStress(double lambda_c)
        {
            return m_designCode.NominalBucklingStressFn(lambda_c, GetMaterialFy());
        }

        /// <summary>
        /// Pn.
        /// </summary>
        /// <param name="Fn"></param>
        /// <returns></returns>
        public double PnNominalCompressiveStrength(double Fn)
        {
            // Uses the gross section area. The overload taking Ae is for callers that already have
            // an effective area.
            return m_designCode.NominalAxialCompressiveStrength(Fn, GetSectionArea());
        }

        /// <summary>
        /// Pn.
        /// </summary>
        /// <param name="Fn"></param>
        /// <returns></returns>
        public double PnNominalCompressiveStrength(double Fn, double Ae)
        {
            return m_designCode.NominalAxialCompressiveStrength(Fn, Ae);
        }

        public double Sigma_ex(double effectiveSlenderness)
        {
            return m_designCode.Sigma_ex(GetMaterialE(), effectiveSlenderness);
        }

        public double Sigma_t()
        {
            // Uses Kz() and UnbracedLengthz(), so with nothing set the torsional buckling stress
            // assumes K = 1 over the full member length.
            return m_designCode.Sigma_t(GetSectionArea(), m_section.r0, GetMaterialG(), GetSectionJ(), GetMaterialE(), GetSectionCw(), Kz(), UnbracedLengthz());
        }

        /// <summary>
        /// Overriden by box members
        /// </summary>
        /// <returns></returns>
        public virtual bool IsEffectiveSectionCalculationApply()
        {
            return true;
        }

        /// <summary>
        /// Overriden by box members
        /// </summary>
        /// <param name="Mno"></param>
        /// <returns></returns>
        public virtual double? ReducedAreaAo()
        {
            return null;
        }

        /// <summary>
        /// Overriden by box members
        /// </summary>
        /// <param name="Mno"></param>
        /// <returns></returns>
        public virtual double? CoefficientR(double Fe)
        {
            return null;
        }

        /// <summary>
        /// Overriden by box members
        /// </summary>
        /// <param name="Mno"></param>
        /// <returns></returns>
        public virtual double? AeForCyllindricalTubularMembers(double Ao, double R)
        {
            return null;
        }

        /// <summary>
        /// Pno
        /// </summary>
        /// <returns></returns>
        public double? Pno(double Ae)
        {
            // Pno is the nominal strength at full yield on the effective area. Example: Fy = 50
            // ksi and Ae = 1.2 in² give 60 kips.
            return m_designCode.NominalAxialCompressiveStrength(m_material.Fy, Ae);
        }

        public double AreaOfCrossSection()
        {
            return m_section.Area;
        }

        public IEffectiveSectionProperties GetEffectiveSectionForPno(bool isLocalAxis)
        {
            // Pno needs the effective section at full yield, so the axial force is A·Fy with both
            // moments zero. Example: A = 1.5 in² and Fy = 50 ksi give 75 kips of pure compression.
            double axialForceDueToFyStress = m_section.Area * GetMaterialFy();
            double mxx = 0;
            double myy = 0;

            // Unlike GetEffectiveSection, this call has no zero-load early return. A·Fy is nonzero
            // whenever the area and Fy are.
            return m_effectiveSectionManager.GetEffectiveSectionProperties(
                m_designCode as IDesignCodeEffectiveSection,
                GetSectionCustom(),
                m_material,
                axialForceDueToFyStress,
                mxx,
                myy,
                isLocalAxis);
        }

        #endregion

        #region Compression data members - Member2004 interface implementation

        /// <summary>
        /// Gets or sets if design with respect local is must be performed.
        /// true if must be performed with respect to local axes.
        /// false if must be performed with respect to principal axes.
        /// </summary>
        public bool IsLocalAxisCompressionDesign
        {
            get { return m_isLocalAxisCompressionDesign; }
            set { m_isLocalAxisCompressionDesign = value; }
        }

        /// <summary>
        /// Gets or sets if must e considered continuous flexural torsional restraint
        /// True: Yes.
        /// False: No.
        /// </summary>
        public bool ContinuousFlexuralTorsionalRestraint
        {
            get { return m_continuousFlexuralTorsionalRestraint; }
            set { m_continuousFlexuralTorsionalRestraint = value; }
        }

        /// <summary>
        /// Alias for Kx
        /// </summary>
        public double? Kr
        {
            // Kr, Kt and Ks store into the same fields as Kx(), Ky() and Kz(). Setting Kr
            // therefore changes Kx(), and assigning null restores the default of 1. The getter
            // never returns null.
            get { return m_Kx == null ? 1 : m_Kx.GetValueOrDefault(); }
            set { m_Kx = value; }
        }


        /// <summary>
        /// Alias for Ky
        /// </summary>
        public double? Kt
        {
            get { return m_Ky == null ? 1 : m_Ky.GetValueOrDefault(); }
            set { m_Ky = value; }
        }

        /// <summary>
        /// Alias for Kz
        /// </summary>
        public double? Ks
        {
            get { return m_Kz == null ? 1 : m_Kz.GetValueOrDefault(); }
            set { m_Kz = value; }
        }

        /// <summary>
        /// Alias for Lc
        /// </summary>
        public double? UnbracedLengthCompressionr
        {
            // Shares its field with UnbracedLengthx(). An unset or null value reads back as the
            // member length, so the getter always has a value.
            get { return m_unbracedLengthCompressionx == null ? Length : m_unbracedLengthCompressionx.GetValueOrDefault(); }
            set { m_unbracedLengthCompressionx = value; }
        }

        /// <summary>
        /// Alias for the unbraced length on the y axis
        /// </summary>
        public double? UnbracedLengthCompressiont
        {
            get { return m_unbracedLengthCompressiony == null ? Length : m_unbracedLengthCompressiony.GetValueOrDefault(); }
            set { m_unbracedLengthCompressiony = value; }
        }

        /// <summary>
        /// Alias for LTORSION
        /// </summary>
        public double? UnbracedLengthTorsions
        {
            get { return m_unbracedLengthTorsionz == null ? Length : m_unbracedLengthTorsionz.GetValueOrDefault(); }
            set { m_unbracedLengthTorsionz = value; }
        }

        /// <summary>
        /// This alias for property is used for BFBRUN.
        /// </summary>
        /// <returns></returns>
        protected double GetMaterialFy()
        {
            return m_material.Fy;
        }

        /// <summary>
        /// This alias for property Fu is used for BFBRUN.
        /// </summary>
        /// <returns></returns>
        protected double GetMaterialFu()
        {
            return m_material.Fu;
        }

        /// <summary>
        /// This alias for property Mu is used for BFBRUN.
        /// </summary>
        /// <returns></returns>
        protected double GetMaterialMu()
        {
            return m_material.Mu;
        }



        #endregion Compression data members - Member2004 interface implementation

        #region Methods for Table IV-1 : GENERAL PROVISIONS FOR WEB STRENGTH - MEMBER2007

        public virtual double? CalculateShearAreaR()
        {
            // The section's own shear area takes priority only when it is strictly greater than
            // zero. Otherwise the computed ShearArear() is used, which is null in this class.
            double AWR = GetSectionAwr();
            if (AWR.IsGreaterThan(0.0))
            {
                return AWR;
            }

            return ShearArear();
        }

        public virtual double? CalculateShearAreaT()
        {
            double AWT = GetSectionAwt();
            if (AWT.IsGreaterThan(0.0))
            {
                return AWT;
            }
            return ShearAreat();
        }

        public virtual double? CalculateShearAreaRP()
        {
            // The principal-axis variants read the same Awr and Awt section values as the local
            // ones. Only the fallback differs.
            double AWR = GetSectionAwr();
            if (AWR.IsGreaterThan(0.0))
            {
                return AWR;
            }
            return ShearArearP();
        }

        public virtual double? CalculateShearAreaTP()
        {
            double AWT = GetSectionAwt();
            if (AWT.IsGreaterThan(0.0))
            {
                return AWT;
            }
            return ShearAreatP();
        }

        public virtual double FlangeToLipAngle()
        {
            return 0.0;
        }

        public virtual double GetSectionThickness()
        {
            return 0.0;
        }

        public virtual SectionSymmetry GetSectionSymmetry()
        {
            // Symmetry is always classified from principal shear-center offsets (RscP, TscP),
            // whatever the value of IsLocalAxisCompressionDesign or IsLocalAxisBendingDesign.
            return m_designCode.SectionSymmetryType(GetSectionRscP(), GetSectionTscP());
        }

        public virtual bool IsOpenCrossSection()
        {
            return true;
        }

        public virtual ISectionCustom GetSectionCustom()
        {
            return null;
        }

        public virtual double GetFlatDimensionOfFlange()
        {
            return 0.0;
        }

        #endregion

        public double WidthToThicknessLimit()
        {
            return m_designCode.MaximumWidthToThicknessRatio(m_section.Shape);
        }

        public double DepthToThicknessLimit()
        {
            return m_designCode.MaximumWebDepthToThicknessRatio();
        }

        public double WidthToThicknessRatio()
        {
            // This ratio depends on an override supplying a nonzero thickness. Division by zero on
            // doubles gives Infinity or NaN instead of an exception.
            return GetFlatDimensionOfFlange() / GetSectionThickness();
        }

        public double DepthToThicknessRatio()
        {
            // Same thickness dependency as WidthToThicknessRatio, using the flat web dimension.
            return GetFlatDimensionOfWeb() / GetSectionThickness();
        }

        #region Properties

        public Material Material
        {
            get
            {
                return m_material;
            }
        }

        public virtual BracedFlange BeamBracedFlange
        {
            get { return m_beamBracedFlange; }
            set { m_beamBracedFlange = value; }
        }

        public IEffectiveSectionManager EffectiveSectionManager
        {
            get { return m_effectiveSectionManager; }
            set { m_effectiveSectionManager = value; }
        }

        #endregion

        #region Methods for Table V-1 : Member2007

        public virtual double kv(double? a, double h)
        {
            // The stiffener spacing a may be null, which the design code receives unchanged.
            return m_designCode.kv(a, h);
        }

        public virtual double? DepthOfFlatPortionOfWeb_h(bool bDepthInR)
        {
            return null;
        }

        public virtual double? ShearArear()
        {
            return null;
        }

        public virtual double? ShearAreat()
        {
            return null;
        }

        /// <summary>
        /// Calculates Shear Area relative principal axis (RP)
        /// </summary>    
        /// <param name="bLenInDirection_R">True if width is in Direction_R else width is in direction_T</param>
        /// <returns>area of Direction_TP in square units length</returns>
        public virtual double? ShearArearP()
        {
            // By default the principal-axis shear area equals the local one. Sections whose
            // principal axes differ must override.
            return ShearArear();
        }

        /// <summary>
        /// Calculates Shear Area relative principal axis (TP)
        /// </summary>    
        /// <param name="bLenInDirection_R">True if width is in Direction_R else width is in direction_T</param>
        /// <returns>area of Direction_TP in square units length</returns>
        public virtual double? ShearAreatP()
        {
            return ShearAreat();
        }

        /// <summary>
        /// Gets the length according to its direction
        /// </summary>
        /// <param name="bLenInDirection_R">wether length in R or T direction</param>
        /// <returns>Length for the desired direction</returns>
        public virtual double? GetSectionLength(bool bLenInDirection_R)
        {
            return null;
        }

        /// <summary>
        /// Fv
        /// </summary>
        /// <param name="kv"></param>
        /// <param name="DepthOfFlatPortionOfWeb_h"></param>
        /// <returns></returns>
        public virtual double Fv(double kv, double DepthOfFlatPortionOfWeb_h)
        {
            return m_designCode.Fv(kv, GetSectionThickness(), DepthOfFlatPortionOfWeb_h, GetMaterialE(), GetMaterialFy());
        }

        /// <summary>
        /// Vn
        /// </summary>
        /// <param name="Fv"></param>
        /// <param name="Aw"></param>
        /// <returns></returns>
        public virtual double Vnr(double Fvr, double Awr)
        {
            return m_designCode.NominalShearStrength(Fvr, Awr);
        }
        public virtual double Vnt(double Fvt, double Awt)
        {
            return m_designCode.NominalShearStrength(Fvt, Awt);
        }
        /// <summary>
        /// phiVn
        /// </summary>
        /// <param name="Vn"></param>
        /// <returns></returns>
        public virtual double PhiVn(double Vn)
        {
            return m_designCode.DesignShearStrength(Vn);
        }

        public bool IsTransverseStiffenerPresent()
        {
            // A stiffener is considered present only when the clear distance is set, strictly
            // positive, and above MathEx.ZERO in millimetres. Null, zero and negative values all
            // mean no stiffener.
            return m_clearDistanceBetweenStiffeners.HasValue
                && m_clearDistanceBetweenStiffeners.Value > 0.0
                && m_clearDistanceBetweenStiffeners.Value.IsGreaterThan(MathEx.ZERO * UnitConversions.Length.mm);
        }

        public bool IsLocalAxisShear
        {
            get { return m_isLocalAxisShear; }
            set { m_isLocalAxisShear = value; }
        }

        public double? ClearDistanceBetweenStiffeners
        {
            get
            {
                return m_clearDistanceBetweenStiffeners;
            }

            set
            {
                m_clearDistanceBetweenStiffeners = value;
            }
        }

        #endregion

        #region Methods for Table IV-1: Web Crippling
        public double GetN()
        {
            // An unset bearing length defaults to 0.75 in, converted through UnitConversions so
            // that the value is in internal units.
            return m_N == null ? 0.75 * UnitConversions.Length.In : m_N.GetValueOrDefault();
        }

        public double? NLengthOfBearing
        {
            // Same 0.75 in default as GetN(), so the getter never returns null. Assigning null
            // restores the default.
            get { return m_N == null ? 0.75 * UnitConversions.Length.In : m_N.GetValueOrDefault(); }
            set { m_N = value; }
        }

        public EWebCripplingLoadingCondition WebCripplingLoadingCondition
        {
            get { return m_LoadingCondition; }
            set { m_LoadingCondition = value; }
        }

        public EFlangeSupportCondition FlangeSupportCondition
        {
            get { return m_FlangeSupportCondition; }
            set { m_FlangeSupportCondition = value; }
        }


        public virtual EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
        }

        public virtual bool IsWebCripplingApply(double? R_t_Limit)
        {
            return false;
        }

        public virtual double? CoefficientC()
        {
            return 0.0;
        }

        public virtual double InsideBendRadiusCoefficientCR()
        {
            return 0.0;
        }

        public virtual double BearingLengthCoefficientCN()
        {
            return 0.0;
        }

        public virtual double WebSlendernessCoefficientCh()
        {
            return 0.0;
        }

        public virtual double thetaInRadian()
        {
            // Default web inclination of 90 degrees, where π/2 ≈ 1.5708 rad, passed to the web
            // crippling strength.
            return Math.PI / 2;
        }

        public virtual double GetFlatDimensionOfWeb()
        {
            return 0.0;
        }

        public virtual double ShapeFactor()
        {
            return 1.0;
        }

        public virtual double GetR_by_t_limit()
        {
            return 0.0;
        }

        public virtual double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {

            // Thickness, web flat depth and inside bend radius all come from overrides. With the
            // base defaults of 0.0, the web crippling inputs are zero.
            return m_designCode.NominalWebCripplingStrength(C, Cr, Cn, Ch, GetSectionThickness(), GetMaterialFy(), thetaInRadian(), GetInsideBendRadiousR(), N, GetFlatDimensionOfWeb());
        }

        public double DesignWebCripplingCapacity(double? Pn)
        {
            // The resistance factor comes from ApplyPhiOmegaWebCrippling(), which is 0.0 unless a
            // subclass overrides it.
            return m_designCode.DesignWebCripplingStrength(Pn, ApplyPhiOmegaWebCrippling());
        }

        public virtual double ApplyPhiOmegaWebCrippling()
        {
            return 0.0;
        }

        /// <summary>
        /// Determines the phiOmega based on section shape, deck's attachment and procedure.
        /// </summary>
        /// <returns></returns>
        public virtual double GetPhiOmegaWebCrippling()
        {
            return 0.0;
        }

        #endregion
    }
}
