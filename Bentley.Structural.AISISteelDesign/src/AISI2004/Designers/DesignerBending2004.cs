/*
 * Computes the AISI 2004 flexural strengths of one member for one force case, about the x and y
 * axes, and hands them to combined-force checks and to the design results. InternalDesign runs the
 * limit states in a fixed order: effective-section yielding, lateral-torsional buckling per axis,
 * closed cylindrical tubular strength, the reduction factor tied to rotational stiffness, and the
 * tension-fibre strength. Each step stores its nominal values and capacities in fields that later
 * steps read. Every value comes from a small getter handed to the shared CResultCalculator, which
 * wraps it as an intermediate result, or as a capacity paired with a moment demand from the
 * stability results. Getters treat a field that is still null as not computed and pass null or
 * zero onward. InternalAssignResults copies the fields into the result arrays at a given index,
 * and the closing properties combine the per-limit-state capacities into governing ones.
 */
using System.Runtime.CompilerServices;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.SteelDesign;

// ReSharper disable once CheckNamespace
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// InternalDesign fills the fields, and the Fill methods and the
    /// ICombinedForcesBendingCapacities2004 properties at the end read them. A field whose branch
    /// was skipped keeps its default null, and reading any of them before a design run also gives
    /// null.
    /// </summary>
    internal class DesignerBending2004 : Designer<Member2004, IMemberDesignResults2004>, ICombinedForcesBendingCapacities2004
    {
        #region MemberForces

        /// <summary>
        /// Turns each nominal strength Mn into the design strength stored in the matching Phi
        /// capacity field.
        /// </summary>
        private readonly IDesignCode2004 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// The same force object given to the base class; read directly for Mr, Mt and
        /// IsMomentInMiddleSpan.
        /// </summary>
        private readonly Force m_force;
        /// <summary>
        /// Source of the moment demands paired with every capacity (Mampx/Mampy or their Local
        /// variants).
        /// </summary>
        private readonly IStabilityResults2004 m_stabilityResults;

        /// <summary>
        /// Design capacities per limit state and axis. Each stays null when InternalDesign skips
        /// its branch, so the combining properties at the end only receive the limit states that
        /// were evaluated.
        /// </summary>
        private CCapacity m_PhiMnSectionYieldingStrengthx;
        private CCapacity m_PhiMnSectionYieldingStrengthy;
        private CCapacity m_PhiMnLateralTorsionalBucklingx;
        private CCapacity m_PhiMnLateralTorsionalBucklingy;
        private CCapacity m_PhiMnClosedCyllindricalTubularx;
        private CCapacity m_PhiMnClosedCyllindricalTubulary;
        /// <summary>
        /// Exists only for the x axis, because the reduction step pairs it with the x demand and
        /// builds it from m_Sex.
        /// </summary>
        private CCapacity m_PhiMnReductionDueRotationalStiffness;

        /// <summary>
        /// Effective sections at the yield stress, one per bending axis. Their positive and
        /// negative moduli become m_SeTopx/m_SeBotx and m_SeRighty/m_SeLefty.
        /// </summary>
        private IEffectiveSectionProperties m_effectiveSectionAtFyForBendingAboutX;
        private IEffectiveSectionProperties m_effectiveSectionAtFyForBendingAboutY;
        /// <summary>
        /// Effective sections at the buckling stress. They are built only after m_Fcx or m_Fcy
        /// exists, because the load passed in is derived from that stress.
        /// </summary>
        private IEffectiveSectionProperties m_effectiveSectionAtFcForBendingAboutX;
        private IEffectiveSectionProperties m_effectiveSectionAtFcForBendingAboutY;

        /// <summary>
        /// Combined from m_SeBotx and m_SeTopx by the member's SeSectionModulus; used for both the
        /// yield strength and the rotational stiffness reduction.
        /// </summary>
        private CIntermediateResult m_Sex; //Effective section modulus at Fy
        private CIntermediateResult m_SeTopx; //Effective section modulus at Fy
        private CIntermediateResult m_SeBotx; //Effective section modulus at Fy
        private CIntermediateResult m_Sey; //Effective section modulus at Fy
        private CIntermediateResult m_SeRighty; //Effective section modulus at Fy
        private CIntermediateResult m_SeLefty; //Effective section modulus at Fy
        /// <summary>
        /// Nominal yield moments before the design code factor; Mnxo exposes the x value.
        /// </summary>
        private CIntermediateResult m_MnSectionYieldingStrengthx;
        private CIntermediateResult m_MnSectionYieldingStrengthy;

        /// <summary>
        /// The x-bending buckling chain reads terms in the y and t directions (Ky, Ly, Sigmaey, Kt,
        /// Lt, Sigmat) along with its own Cbx, Sfx, Csx and CTFx.
        /// </summary>
        private CIntermediateResult m_Cbx;
        private CIntermediateResult m_Ky;
        private CIntermediateResult m_Kt;
        private CIntermediateResult m_Ly;
        private CIntermediateResult m_Lt;
        private CIntermediateResult m_Luy;
        private CIntermediateResult m_Sigmaey;
        private CIntermediateResult m_Sigmat;
        /// <summary>
        /// Shared by both axes: set in the major-axis step and read again by GetFey, together with
        /// m_Sigmat.
        /// </summary>
        private CIntermediateResult m_roPolarRadiusOfGyrationAboutShearCenter;
        private CIntermediateResult m_CTFx;
        private CIntermediateResult m_Csx;
        private CIntermediateResult m_Sfx; //Elastic Section modulus to compression fiber about x axis
        /// <summary>
        /// m_Fex decides whether buckling about x is evaluated at all and feeds Fc to give m_Fcx.
        /// m_Scx is the effective modulus taken at m_Fcx.
        /// </summary>
        private CIntermediateResult m_Fex;
        private CIntermediateResult m_Fcx;
        private CIntermediateResult m_Scx;
        private CIntermediateResult m_MnLateralTorsionalBucklingx;

        /// <summary>
        /// Minor-axis buckling terms, mirroring the major-axis set with the x-direction Kx, Lx and
        /// Sigmaex.
        /// </summary>
        private CIntermediateResult m_Cby;
        private CIntermediateResult m_Kx;
        private CIntermediateResult m_Lx;
        private CIntermediateResult m_Lux;
        private CIntermediateResult m_Sigmaex;
        private CIntermediateResult m_Sfy;
        private CIntermediateResult m_CTFy;
        private CIntermediateResult m_Csy;
        private CIntermediateResult m_Fey;
        private CIntermediateResult m_Fcy;
        private CIntermediateResult m_Scy;
        private CIntermediateResult m_MnLateralTorsionalBucklingy;

        /// <summary>
        /// Tubular nominal strengths. They are built from m_Fcx/m_Sfx and m_Fcy/m_Sfy, which the
        /// tubular step recomputes over any values left by the buckling step.
        /// </summary>
        private CIntermediateResult m_MnClosedCyllindricalTubularx;
        private CIntermediateResult m_MnClosedCyllindricalTubulary;
        /// <summary>
        /// Reduction factor R for the rotational stiffness check; it may come from the regular
        /// formula or from the minimum-factor fallback.
        /// </summary>
        private CIntermediateResult m_BendingCapacityReductionFactor;
        private CIntermediateResult m_MnReductionDueRotationalStiffness;

        /// <summary>
        /// Tension-fibre capacities; InternalDesign computes these on every run, unconditionally.
        /// </summary>
        private CCapacity m_PhiMnxt;
        private CCapacity m_PhiMnyt;

        #endregion

        #region Private methods

        #region Helpers about forces

        /// <summary>
        /// The sign test compares against a small negative tolerance (MathEx.ZERO scaled to lb·in),
        /// so a zero moment and tiny negative round-off both count as positive. The sign picks the
        /// effective modulus side, the braced length and the flange-stiffened flag.
        /// </summary>
        private bool IsPositiveMomentxx()
        {
            return GetMember().IsLocalAxisBendingDesign ? (GetForceMrLocal() > -(MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In)) : (GetForceMr() > -(MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In));
        }

        /// <summary>
        /// Same sign rule for the t moment, read from MtLocal or Mt according to
        /// IsLocalAxisBendingDesign.
        /// </summary>
        private bool IsPositiveMomentyy()
        {
            return GetMember().IsLocalAxisBendingDesign ? (GetForceMtLocal() > -(MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In)) : (GetForceMt() > -(MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In));
        }

        /// <summary>
        /// Moment demand paired with every x capacity in this class except the tension-fibre one,
        /// which reads Mampx directly.
        /// </summary>
        private double GetForceMxx()
        {
            return GetMember().IsLocalAxisBendingDesign? m_stabilityResults.MampxLocal : m_stabilityResults.Mampx;
        }

        private double GetForceMyy()
        {
            return GetMember().IsLocalAxisBendingDesign? m_stabilityResults.MampyLocal : m_stabilityResults.Mampy;
        }

        /// <summary>
        /// The moment passed to GetEffectiveSection to obtain the section at Fy; the member chooses
        /// it from the current moment sign.
        /// </summary>
        private double GetMxxDueToFyStress()
        {
            return GetMember().MxxDueToFyStress(IsPositiveMomentxx());
        }

        private double GetMyyDueToFyStress()
        {
            return GetMember().MyyDueToFyStress(IsPositiveMomentyy());
        }

        /// <summary>
        /// Returns 0.0 while m_Fcx is null. If CalculateEffectiveSectionAtFc ran before
        /// CalculateLTBCriticalBucklingStressMajorAxis, the effective section would be built for
        /// zero moment.
        /// </summary>
        private double GetMxxDueToFcStress()
        {
            return m_Fcx == null? 0.0 : GetMember().MxxDueToFcStress(m_Fcx.Value, IsPositiveMomentxx());
        }

        private double GetMyyDueToFcStress()
        {
            return m_Fcy == null ? 0.0 : GetMember().MyyDueToFcStress(m_Fcy.Value, IsPositiveMomentyy());
        }

        /// <summary>
        /// The x-moment samples (maximum, 0, 25, 50, 75 and 100 percent) come from local or global
        /// values according to the member flag. They feed the Cb and end-moment coefficients.
        /// </summary>
        private double GetForceMMaxx()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetMMaxrLocal() : GetMMaxr();
        }

        private double GetForceM0x()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM0rLocal() : GetM0r();
        }

        private double GetForceM25x()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM25rLocal() : GetM25r();
        }

        private double GetForceM50x()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM50rLocal() : GetM50r();
        }

        private double GetForceM75x()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM75rLocal() : GetM75r();
        }

        private double GetForceM100x()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM100rLocal() : GetM100r();
        }

        private double GetForceMMaxy()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetMMaxtLocal() : GetMMaxt();
        }

        private double GetForceM0y()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM0tLocal() : GetM0t();
        }

        private double GetForceM25y()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM25tLocal() : GetM25t();
        }

        private double GetForceM50y()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM50tLocal() : GetM50t();
        }

        private double GetForceM75y()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM75tLocal() : GetM75t();
        }

        private double GetForceM100y()
        {
            return GetMember().IsLocalAxisBendingDesign ? GetM100tLocal() : GetM100t();
        }

        /// <summary>
        /// Null until CalculateEffectiveSectionAtFy has built the x effective section; the
        /// positive-moment modulus becomes m_SeTopx.
        /// </summary>
        private double? GetSePosx()
        {
            return m_effectiveSectionAtFyForBendingAboutX == null ? null : (double?)m_effectiveSectionAtFyForBendingAboutX.SePosrr;
        }

        private double? GetSeNegx()
        {
            return m_effectiveSectionAtFyForBendingAboutX == null ? null : (double?)m_effectiveSectionAtFyForBendingAboutX.SeNegrr;
        }

        private double? GetSePosy()
        {
            return m_effectiveSectionAtFyForBendingAboutY == null ? null : (double?)m_effectiveSectionAtFyForBendingAboutY.SePostt;
        }

        private double? GetSeNegy()
        {
            return m_effectiveSectionAtFyForBendingAboutY == null ? null : (double?)m_effectiveSectionAtFyForBendingAboutY.SeNegtt;
        }

        /// <summary>
        /// Needs both sides; if either m_SeBotx or m_SeTopx is null the result is null and the
        /// yield chain stays empty.
        /// </summary>
        private double? GetSex()
        {
            return m_SeBotx == null || m_SeTopx == null ? null : GetMember().SeSectionModulus(m_SeBotx.Value, m_SeTopx.Value);
        }

        private double? GetSey()
        {
            return m_SeLefty == null || m_SeRighty == null ? null : GetMember().SeSectionModulus(m_SeLefty.Value, m_SeRighty.Value);
        }

        /// <summary>
        /// Null when m_Sex is missing, which in turn leaves m_PhiMnSectionYieldingStrengthx null.
        /// </summary>
        private double? GetMnSectionYieldingStrengthx()
        {
            return m_Sex == null ? null : GetMember().MnSectionYieldingStrengthx(m_Sex.Value);
        }

        private double? GetMnSectionYieldingStrengthy()
        {
            return m_Sey == null ? null : GetMember().MnSectionYieldingStrenghty(m_Sey.Value);
        }

        /// <summary>
        /// The stiffened-flange flag depends on the moment sign. For example, a negative Mr asks
        /// IsFlangeStiffenedForBendingAboutX(false), so the design code may apply a different
        /// factor than for positive bending.
        /// </summary>
        private double? GetPhiMnSectionYieldingStrengthx()
        {
            return m_MnSectionYieldingStrengthx == null
                ? null
                : (double?)
                    m_designCode.DesignFlexureSectionStrength(m_MnSectionYieldingStrengthx.Value,
                        GetMember().IsFlangeStiffenedForBendingAboutX(IsPositiveMomentxx()))
                  ;
        }

        private double? GetPhiMnSectionYieldingStrengthy()
        {
            return m_MnSectionYieldingStrengthy == null
                ? null
                : (double?)
                    m_designCode.DesignFlexureSectionStrength(m_MnSectionYieldingStrengthy.Value,
                        GetMember().IsFlangeStiffenedForBendingAboutY(IsPositiveMomentyy()))
                  ;
        }

        private double? GetKx()
        {
            return GetMember().Kx();
        }

        private double? GetKy()
        {
            return GetMember().Ky();
        }

        /// <summary>
        /// Torsional K comes from the member's Kz, and the torsional length from UnbracedLengthz.
        /// </summary>
        private double? GetKt()
        {
            return GetMember().Kz();
        }

        private double? GetLx()
        {
            return GetMember().UnbracedLengthx();
        }

        private double? GetLy()
        {
            return GetMember().UnbracedLengthy();
        }

        /// <summary>
        /// The braced length for x bending depends on the moment sign; it is stored as m_Ly in the
        /// major-axis step.
        /// </summary>
        private double? GetLb()
        {
            return GetMember().Lb(IsPositiveMomentxx());
        }

        private double? GetLt()
        {
            return GetMember().UnbracedLengthz();
        }

        #region LateralTorsionalBucklingCoefficients - Major axis

        /// <summary>
        /// A Cbr value supplied with the force wins. Only when GetForceCbr returns null is Cb
        /// computed from the maximum and the quarter-point x moments. For example, a supplied 1.0
        /// is used whatever the moment diagram.
        /// </summary>
        private double? GetCbxCoefficient()
        {
            double? cb = GetForceCbr();
            return cb ?? GetMember().CbCoefficient(GetForceMMaxx(), GetForceM25x(), GetForceM50x(), GetForceM75x());
        }

        /// <summary>
        /// Same rule for the t axis: a supplied Cbt overrides the moment-based value.
        /// </summary>
        private double? GetCbyCoefficient()
        {
            double? cb = GetForceCbt();
            return cb ?? GetMember().CbCoefficient(GetForceMMaxy(), GetForceM25y(), GetForceM50y(), GetForceM75y());
        }

        private double? GetPolarRadiusOfGyrationAboutShearCenter()
        {
            return GetMember().RoPolarRadiusOfGyrationAboutShearCenter();
        }

        /// <summary>
        /// Reads m_Kx.Value and m_Lx.Value without a null check, so it needs those fields set
        /// earlier in the minor-axis step.
        /// </summary>
        private double? GetSigmaex()
        {
            return GetMember().Sigmaex(m_Kx.Value, m_Lx.Value);
        }

        /// <summary>
        /// Needs m_Ky and m_Ly already assigned.
        /// </summary>
        private double? GetSigmaey()
        {
            return GetMember().Sigmaey(m_Ky.Value, m_Ly.Value);
        }

        /// <summary>
        /// Needs m_Kt, m_Lt and m_roPolarRadiusOfGyrationAboutShearCenter already assigned, which
        /// the order of the major-axis step guarantees.
        /// </summary>
        private double? GetSigmat()
        {
            return GetMember().Sigmat(m_Kt.Value, m_Lt.Value, m_roPolarRadiusOfGyrationAboutShearCenter.Value);
        }

        private double? GetSfx()
        {
            return GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(IsPositiveMomentxx());
        }

        /// <summary>
        /// The limiting unbraced length for x bending is built from Cbx and Sfx; either may be
        /// null, and it is passed to the member as such.
        /// </summary>
        private double? GetLuy()
        {
            return GetMember().LimitUnbracedLengthForLTBDueBendingAboutX(IntermediateResultToNullable(m_Cbx), IntermediateResultToNullable(m_Sfx));
        }

        #endregion

        #region LateralTorsionalBucklingCoefficients - Minor axis

        private double? GetLux()
        {
            return GetMember().LimitUnbracedLengthForLTBDueBendingAboutY(IntermediateResultToNullable(m_Cby), IntermediateResultToNullable(m_Sfy));
        }

        private double? GetSfy()
        {
            return GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMinorAxis(IsPositiveMomentyy());
        }

        /// <summary>
        /// The end-moment coefficient uses the end moments at 0 and 100 percent and the maximum
        /// moment along the span.
        /// </summary>
        private double? GetCTFxCoefficient()
        {
            return GetMember().EndMomentCoefficient(GetForceM0x(), GetForceM100x(), GetForceMMaxx());
        }

        private double? GetCTFyCoefficient()
        {
            return GetMember().EndMomentCoefficient(GetForceM0y(), GetForceM100y(), GetForceMMaxy());
        }

        private double? GetCsyCoefficient()
        {
            return GetMember().CsCoefficient(IsPositiveMomentyy());
        }

        /// <summary>
        /// The x coefficient uses the member's CsxCoefficient, while the y version calls
        /// CsCoefficient; both depend on the moment sign.
        /// </summary>
        private double? GetCsxCoefficient()
        {
            return GetMember().CsxCoefficient(IsPositiveMomentxx());
        }

        /// <summary>
        /// Collects every major-axis parameter as a nullable; a missing one reaches the member's
        /// Fex as null rather than stopping the step.
        /// </summary>
        private double? GetFex()
        {
            return GetMember().Fex(IntermediateResultToNullable(m_Cbx),
                IntermediateResultToNullable(m_roPolarRadiusOfGyrationAboutShearCenter),
                IntermediateResultToNullable(m_Sfx),
                IntermediateResultToNullable(m_Sigmaey),
                IntermediateResultToNullable(m_Sigmat),
                IntermediateResultToNullable(m_Ky),
                IntermediateResultToNullable(m_Ly),
                IntermediateResultToNullable(m_Luy),
                IntermediateResultToNullable(m_Csx),
                IntermediateResultToNullable(m_CTFx));
        }

        private double? GetFey()
        {
            return GetMember().Fey(IntermediateResultToNullable(m_Cby),
                IntermediateResultToNullable(m_roPolarRadiusOfGyrationAboutShearCenter),
                IntermediateResultToNullable(m_Sfy),
                IntermediateResultToNullable(m_Sigmaex),
                IntermediateResultToNullable(m_Sigmat),
                IntermediateResultToNullable(m_CTFy),
                IntermediateResultToNullable(m_Csy),
                IntermediateResultToNullable(m_Kx),
                IntermediateResultToNullable(m_Lx),
                IntermediateResultToNullable(m_Lux));
        }

        /// <summary>
        /// The buckling stress comes from Fex through the member's Fc; it is null-tolerant when Fex
        /// was never computed.
        /// </summary>
        private double? GetFcx()
        {
            return GetMember().Fc(IntermediateResultToNullable(m_Fex));
        }

        private double? GetFcy()
        {
            return GetMember().Fc(IntermediateResultToNullable(m_Fey));
        }

        /// <summary>
        /// Picks the positive- or negative-moment modulus of the section built at Fcx to match the
        /// current sign of the x moment.
        /// </summary>
        private double? GetScx()
        {
            return m_effectiveSectionAtFcForBendingAboutX == null ? null : (double?)(IsPositiveMomentxx() ? m_effectiveSectionAtFcForBendingAboutX.SePosrr : m_effectiveSectionAtFcForBendingAboutX.SeNegrr);
        }

        /// <summary>
        /// Null until CalculateEffectiveSectionAtFcForBendingAboutY has built the y section at Fcy.
        /// </summary>
        private double? GetScy()
        {
            return m_effectiveSectionAtFcForBendingAboutY == null ? null : (double?)(IsPositiveMomentyy() ? m_effectiveSectionAtFcForBendingAboutY.SeNegtt : m_effectiveSectionAtFcForBendingAboutY.SePostt);
        }

        /// <summary>
        /// Null when m_Scx is missing; otherwise Scx and Fcx go to the member's
        /// MnLateralTorsionalBuckling.
        /// </summary>
        private double? GetMnLateralTorsionalBucklingx()
        {
            return m_Scx == null ? null : GetMember().MnLateralTorsionalBuckling(IntermediateResultToNullable(m_Scx), IntermediateResultToNullable(m_Fcx));
        }

        private double? GetMnLateralTorsionalBucklingy()
        {
            return m_Scy == null ? null : GetMember().MnLateralTorsionalBuckling(IntermediateResultToNullable(m_Scy), IntermediateResultToNullable(m_Fcy));
        }

        #endregion

        /// <summary>
        /// The design code turns the buckling Mn into a design strength, kept null when Mn is null.
        /// </summary>
        private double? GetPhiMnLateralTorsionalBucklingx()
        {
            return m_MnLateralTorsionalBucklingx == null
                ? null
                : (double?)m_designCode.DesignFlexureStrengthForLateralTorsionalBuckling(m_MnLateralTorsionalBucklingx.Value);
        }

        private double? GetPhiMnLateralTorsionalBucklingy()
        {
            return m_MnLateralTorsionalBucklingy == null
                ? null
                : (double?)m_designCode.DesignFlexureStrengthForLateralTorsionalBuckling(m_MnLateralTorsionalBucklingy.Value);
        }

        /// <summary>
        /// The tubular Mn reuses the buckling stress and the compression-fibre modulus rather than
        /// an effective section.
        /// </summary>
        private double? GetMnClosedCyllindricalTubularx()
        {
            return GetMember().MnClosedCyllindricalTubular(IntermediateResultToNullable(m_Fcx), IntermediateResultToNullable(m_Sfx));
        }

        private double? GetPhiMnClosedCyllindricalTubularx()
        {
            return m_MnClosedCyllindricalTubularx == null
                ? null
                : (double?)m_designCode.DesignFlexureStrengthForClosedCylindricalTubularMembers(m_MnClosedCyllindricalTubularx.Value);
        }

        private double? GetMnClosedCyllindricalTubulary()
        {
            return GetMember().MnClosedCyllindricalTubular(IntermediateResultToNullable(m_Fcy), IntermediateResultToNullable(m_Sfy));
        }

        private double? GetPhiMnClosedCyllindricalTubulary()
        {
            return m_MnClosedCyllindricalTubulary == null
                ? null
                : (double?)m_designCode.DesignFlexureStrengthForClosedCylindricalTubularMembers(m_MnClosedCyllindricalTubulary.Value);
        }

        /// <summary>
        /// The regular R formula, used when the member's limits comply or when the member carries
        /// an RReductionFactor value.
        /// </summary>
        private double? GetBendingCapacityReductionFactor()
        {
            return GetMember().BendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        /// <summary>
        /// The fallback R used when the limits fail and no RReductionFactor is set.
        /// </summary>
        private double? GetBendingCapacityMinimumReductionFactor()
        {
            return GetMember().MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        /// <summary>
        /// Needs m_BendingCapacityReductionFactor and uses m_Sex. If the yielding branch did not
        /// run, Sex reaches the member as null.
        /// </summary>
        private double? GetMnCapacityWithReductionFactor()
        {
            return m_BendingCapacityReductionFactor == null
                ? null
                : GetMember().MnWithReductionFactor(IntermediateResultToNullable(m_BendingCapacityReductionFactor), IntermediateResultToNullable(m_Sex));
        }

        private double? GetPhiMnReductionDueRotationalStiffness()
        {
            return m_MnReductionDueRotationalStiffness == null
                ? null
                : (double?)m_designCode.DesignFlexureStrengthWithReductionDueRotationalStiffness(m_MnReductionDueRotationalStiffness.Value);
        }

        /// <summary>
        /// Computed by the member directly from the force's Mr and the stiffened-flange flag,
        /// without the design code step used by the other capacities.
        /// </summary>
        private double? GetPhiMnxt()
        {
            return GetMember().PhiMnxt(m_force.Mr, GetMember().IsFlangeStiffenedForBendingAboutX(IsPositiveMomentxx()));
        }

        private double? GetPhiMnyt()
        {
            return GetMember().PhiMnyt(m_force.Mt, GetMember().IsFlangeStiffenedForBendingAboutY(IsPositiveMomentyy()));
        }

        #endregion

        #endregion

        #region Public methods

        #region Intermediate results

        /// <summary>
        /// Builds one effective section per axis, loading only that axis: the other two load
        /// arguments are 0.0. The four moduli must exist before
        /// CalculateEffectiveSectionModulusForYielding.
        /// </summary>
        public void CalculateEffectiveSectionAtFy()
        {
            //Calculates effective section at Fy
            m_effectiveSectionAtFyForBendingAboutX = GetMember().GetEffectiveSection(0.0, GetMxxDueToFyStress(), 0.0, GetMember().IsLocalAxisBendingDesign);

            // The positive-moment modulus is stored as the top one and the negative-moment modulus
            // as the bottom one.
            m_SeTopx = m_resultCalculator.CalculateIntermediateResult(GetSePosx);
            m_SeBotx = m_resultCalculator.CalculateIntermediateResult(GetSeNegx);

            // Separate section for y bending, so the x and y moduli come from independently
            // reduced sections.
            m_effectiveSectionAtFyForBendingAboutY = GetMember().GetEffectiveSection(0.0, 0.0, GetMyyDueToFyStress(), GetMember().IsLocalAxisBendingDesign);

            m_SeRighty = m_resultCalculator.CalculateIntermediateResult(GetSePosy);
            m_SeLefty = m_resultCalculator.CalculateIntermediateResult(GetSeNegy);
        }

        /// <summary>
        /// Must follow CalculateLTBCriticalBucklingStressMajorAxis, because the load passed here is
        /// derived from m_Fcx.
        /// </summary>
        public void CalculateEffectiveSectionAtFc()
        {
            //Calculates effective section at Fc
            m_effectiveSectionAtFcForBendingAboutX = GetMember().GetEffectiveSection(0.0, GetMxxDueToFcStress(), 0.0, GetMember().IsLocalAxisBendingDesign);

            m_Scx = m_resultCalculator.CalculateIntermediateResult(GetScx);
        }

        /// <summary>
        /// Must follow CalculateLTBCriticalBucklingStressMinorAxis for the same reason, using
        /// m_Fcy.
        /// </summary>
        public void CalculateEffectiveSectionAtFcForBendingAboutY()
        {
            //Calculates effective section at Fc
            m_effectiveSectionAtFcForBendingAboutY = GetMember().GetEffectiveSection(0.0, 0.0, GetMyyDueToFcStress(), GetMember().IsLocalAxisBendingDesign);

            m_Scy = m_resultCalculator.CalculateIntermediateResult(GetScy);
        }

        /// <summary>
        /// Calculates effective section modulus for bending yielding about x and y axis
        /// </summary>
        public void CalculateEffectiveSectionModulusForYielding()
        {
            // Requires CalculateEffectiveSectionAtFy first; otherwise both results come out null.
            m_Sex = m_resultCalculator.CalculateIntermediateResult(GetSex);//Uses SeTop  and SeBot
            m_Sey = m_resultCalculator.CalculateIntermediateResult(GetSey);
        }

        /// <summary>
        /// Requires m_Sex/m_Sey. Each Phi capacity is paired with the matching axis demand from the
        /// stability results.
        /// </summary>
        public void CalculateYieldingMomentStrengths()
        {
            m_MnSectionYieldingStrengthx = m_resultCalculator.CalculateIntermediateResult(GetMnSectionYieldingStrengthx);
            m_PhiMnSectionYieldingStrengthx =
                m_resultCalculator.CalculateCapacity(GetPhiMnSectionYieldingStrengthx, GetForceMxx());

            m_MnSectionYieldingStrengthy = m_resultCalculator.CalculateIntermediateResult(GetMnSectionYieldingStrengthy);
            m_PhiMnSectionYieldingStrengthy =
                m_resultCalculator.CalculateCapacity(GetPhiMnSectionYieldingStrengthy, GetForceMyy());
        }

        /// <summary>
        /// Calculates critical buckling stress major axis
        /// </summary>
        public void CalculateLTBCriticalBucklingStressMajorAxis()
        {
            // Requires m_Fex from the major-axis parameter step.
            m_Fcx = m_resultCalculator.CalculateIntermediateResult(GetFcx); //Uses Fe
        }

        /// <summary>
        /// Calculates critical buckling stress minor axis
        /// </summary>
        public void CalculateLTBCriticalBucklingStressMinorAxis()
        {
            m_Fcy = m_resultCalculator.CalculateIntermediateResult(GetFcy); //Uses Fe
        }

        /// <summary>
        /// Requires m_Scx and m_Fcx, so it runs last in the x buckling sequence.
        /// </summary>
        public void CalculateLateralTorsionalBucklingMomentStrengthMajorAxis()
        {
            m_MnLateralTorsionalBucklingx = m_resultCalculator.CalculateIntermediateResult(GetMnLateralTorsionalBucklingx);
            m_PhiMnLateralTorsionalBucklingx =
                m_resultCalculator.CalculateCapacity(GetPhiMnLateralTorsionalBucklingx, GetForceMxx());
        }

        public void CalculateLateralTorsionalBucklingMomentStrengthMinorAxis()
        {
            m_MnLateralTorsionalBucklingy = m_resultCalculator.CalculateIntermediateResult(GetMnLateralTorsionalBucklingy);
            m_PhiMnLateralTorsionalBucklingy =
                m_resultCalculator.CalculateCapacity(GetPhiMnLateralTorsionalBucklingy, GetForceMyy());
        }

        /// <summary>
        /// Each line reads fields set by lines above it (Sigmaey needs Ky/Ly, Sigmat needs
        /// Kt/Lt/ro, Luy needs Cbx/Sfx, Fex needs everything). Reordering would feed nulls forward
        /// or raise NullReferenceException in the getters that call .Value.
        /// </summary>
        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis()
        {
            //Calculate parameters
            m_Cbx = m_resultCalculator.CalculateIntermediateResult(GetCbxCoefficient);
            m_roPolarRadiusOfGyrationAboutShearCenter = m_resultCalculator.CalculateIntermediateResult(GetPolarRadiusOfGyrationAboutShearCenter);
            m_Ky = m_resultCalculator.CalculateIntermediateResult(GetKy);
            // The length stored as Ly comes from GetLb, the sign-dependent braced length, and not
            // from UnbracedLengthy.
            m_Ly = m_resultCalculator.CalculateIntermediateResult(GetLb);
            m_Sigmaey = m_resultCalculator.CalculateIntermediateResult(GetSigmaey);
            m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
            m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
            m_Sigmat = m_resultCalculator.CalculateIntermediateResult(GetSigmat);
            m_Sfx = m_resultCalculator.CalculateIntermediateResult(GetSfx);
            m_Luy = m_resultCalculator.CalculateIntermediateResult(GetLuy);
            m_CTFx = m_resultCalculator.CalculateIntermediateResult(GetCTFxCoefficient);
            m_Csx = m_resultCalculator.CalculateIntermediateResult(GetCsxCoefficient);
            // Computed last because it consumes all eleven values above; InternalDesign then tests
            // it to decide whether x buckling strength is evaluated.
            m_Fex = m_resultCalculator.CalculateIntermediateResult(GetFex);
        }

        /// <summary>
        /// Must run after the major-axis step, since GetFey reuses
        /// m_roPolarRadiusOfGyrationAboutShearCenter and m_Sigmat set there.
        /// </summary>
        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis()
        {
            //Calculate parameters
            m_Cby = m_resultCalculator.CalculateIntermediateResult(GetCbyCoefficient);
            m_Kx = m_resultCalculator.CalculateIntermediateResult(GetKx);
            m_Lx = m_resultCalculator.CalculateIntermediateResult(GetLx);
            // Kx and Lx are assigned on the two lines above, which GetSigmaex depends on.
            m_Sigmaex = m_resultCalculator.CalculateIntermediateResult(GetSigmaex);
            m_Sfy = m_resultCalculator.CalculateIntermediateResult(GetSfy);
            m_CTFy = m_resultCalculator.CalculateIntermediateResult(GetCTFyCoefficient);
            m_Csy = m_resultCalculator.CalculateIntermediateResult(GetCsyCoefficient);
            m_Lux = m_resultCalculator.CalculateIntermediateResult(GetLux);
            // Computed last, from all the minor-axis values and the two shared ones.
            m_Fey = m_resultCalculator.CalculateIntermediateResult(GetFey);
        }

        /// <summary>
        /// Recomputes the compression-fibre moduli with the same getters the buckling steps use,
        /// overwriting any earlier value.
        /// </summary>
        public void CalculateTubularSectionModulus()
        {
            m_Sfx = m_resultCalculator.CalculateIntermediateResult(GetSfx);
            m_Sfy = m_resultCalculator.CalculateIntermediateResult(GetSfy);
        }

        /// <summary>
        /// Derived from m_Fex/m_Fey. If the buckling branch did not run, those are null and Fc
        /// receives null.
        /// </summary>
        public void CalculateTubularFlexuralStresses()
        {
            m_Fcx = m_resultCalculator.CalculateIntermediateResult(GetFcx);
            m_Fcy = m_resultCalculator.CalculateIntermediateResult(GetFcy);
        }

        /// <summary>
        /// Each tubular Phi is paired with the demand of its own axis.
        /// </summary>
        public void CalculateTubularFlexuralMomentStrenghts()
        {
            m_MnClosedCyllindricalTubularx = m_resultCalculator.CalculateIntermediateResult(GetMnClosedCyllindricalTubularx);
            m_PhiMnClosedCyllindricalTubularx =
                m_resultCalculator.CalculateCapacity(GetPhiMnClosedCyllindricalTubularx, GetForceMxx());

            m_MnClosedCyllindricalTubulary = m_resultCalculator.CalculateIntermediateResult(GetMnClosedCyllindricalTubulary);
            m_PhiMnClosedCyllindricalTubulary =
                m_resultCalculator.CalculateCapacity(GetPhiMnClosedCyllindricalTubulary, GetForceMyy());
        }

        /// <summary>
        /// Run after CalculateParametersToReduceStrengthDueToRotationalStiffness, which sets the R
        /// factor used here; the capacity applies to x bending only.
        /// </summary>
        public void CalculateReducedBendingStrengtDueRotationalStiffness()
        {
            m_MnReductionDueRotationalStiffness = m_resultCalculator.CalculateIntermediateResult(GetMnCapacityWithReductionFactor);//Uses a reduction factor
            m_PhiMnReductionDueRotationalStiffness =
                m_resultCalculator.CalculateCapacity(GetPhiMnReductionDueRotationalStiffness, GetForceMxx());
        }

        /// <remarks> AISI 2004
        /// </remarks>
        public void CalculateParametersToReduceStrengthDueToRotationalStiffness()
        {
            //Evaluate basic formula for reduction factor R
            if (!GetMember().ReductionFactorConditionLimitsComply() && !GetMember().RReductionFactor.HasValue)
            {
                // Warning 401 records the fallback; the minimum factor then replaces the regular
                // formula.
                m_resultCalculator.AddWarning(401);
                m_BendingCapacityReductionFactor = m_resultCalculator.CalculateIntermediateResult(GetBendingCapacityMinimumReductionFactor);
            }
            else
            {
                m_BendingCapacityReductionFactor = m_resultCalculator.CalculateIntermediateResult(GetBendingCapacityReductionFactor);
            }

            // An R above 1.0 only adds warning 402; the value is kept and still used for the
            // reduced strength.
            if (m_BendingCapacityReductionFactor != null && MathExtensions.MathEx.IsGreaterThan(m_BendingCapacityReductionFactor.Value, 1.0))
            {
                m_resultCalculator.AddWarning(402);
            }
        }

        /// <summary>
        /// Runs on every design, pairing the tension-fibre capacities with Mampx/Mampy.
        /// </summary>
        public void CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre()
        {
            m_PhiMnxt = m_resultCalculator.CalculateCapacity(GetPhiMnxt, m_stabilityResults.Mampx);
            m_PhiMnyt = m_resultCalculator.CalculateCapacity(GetPhiMnyt, m_stabilityResults.Mampy);
        }
        #endregion

        #endregion

        /// <summary>
        /// Stores the collaborators; nothing is computed until InternalDesign runs.
        /// </summary>
        public DesignerBending2004(IDesignCode2004 designCode, CResultCalculator resultCalculator, Member2004 member, Force force, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_stabilityResults = stabilityResults;
        }

        #region Overriden methods

        /// <summary>
        /// Executes a full flexural design considering the following limit states.
        /// - Yield effective section modulus
        /// - Lateral torsional buckling
        /// - Tubular section buckling
        /// </summary>
        /// <remarks> AISI 2004 Section F4, F7, F8
        /// </remarks>
        protected override void InternalDesign()
        {
            //Section F - Design of Beams (Flexural Members)
            //F.4 - Strength 
            if (GetMember().SectionYieldingApplies())
            {
                // Order matters: the effective section gives the moduli, and the moduli give the
                // yield strengths.
                CalculateEffectiveSectionAtFy();
                CalculateEffectiveSectionModulusForYielding();
                CalculateYieldingMomentStrengths();
            }

            //Lateral Torsional Buckling
            if (!GetMember().ContinuousLateralTorsionalRestraint && GetMember().LateralTorsionalBucklingApplies())
            {
                // Parameters are computed whenever buckling applies, but strength is only
                // evaluated when the member's Fex-based check also passes.
                CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis();

                if (GetMember().LateralTorsionalBucklingApplies(IntermediateResultToNullable(m_Fex)))
                {
                    // Buckling stress first, then the section at that stress, then Mn; each call
                    // reads the field set by the previous one.
                    CalculateLTBCriticalBucklingStressMajorAxis();
                    CalculateEffectiveSectionAtFc();
                    CalculateLateralTorsionalBucklingMomentStrengthMajorAxis();
                }

                // Placed after the major-axis block because it reuses ro and Sigmat computed
                // there.
                CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis();

                if (GetMember().LateralTorsionalBucklingApplies(IntermediateResultToNullable(m_Fey)))
                {
                    CalculateLTBCriticalBucklingStressMinorAxis();
                    CalculateEffectiveSectionAtFcForBendingAboutY();
                    CalculateLateralTorsionalBucklingMomentStrengthMinorAxis();
                }
            }

            if (GetMember().ClosedCyllindricalTubularStrenghtApplies())
            {
                // Modulus, stress and strength in that order. The stress step needs m_Fex/m_Fey
                // from the buckling branch, if that branch ran.
                CalculateTubularSectionModulus();
                CalculateTubularFlexuralStresses();
                CalculateTubularFlexuralMomentStrenghts();
            }

            // The reduction applies based on the x demand and whether the moment is at mid-span;
            // its two steps must run in this order.
            if (GetMember().BendingStrengthReductionApply(GetForceMxx(), m_force.IsMomentInMiddleSpan))
            {
                CalculateParametersToReduceStrengthDueToRotationalStiffness();
                CalculateReducedBendingStrengtDueRotationalStiffness();
            }

            // Unconditional, so m_PhiMnxt and m_PhiMnyt are always set after a design.
            CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre();
        }

        /// <summary>
        /// Fills the results. The results are just assigned not calculated.
        /// </summary>
        /// <remarks> AISI 2004 Section F4, F7, F8
        /// </remarks>
        protected override void InternalAssignResults(IMemberDesignResults2004 results, int index)
        {
            //Assings results calculated/designed
            FillEffectiveSectionPropertiesAtFyResults(results, index);
            // Every group is written even if its branch was skipped, so skipped limit states
            // appear as null entries at this index.
            FillEffectiveSectionModulusForYieldingResults(results, index);
            FillYieldingMomentStrengthsResults(results, index);
            // Result names use r, t and z where this class uses x, y and t, so a y field is stored
            // in a t-named array.
            FillLateralTorsionalBucklingParametersAboutMajorAxisResults(results, index);
            FillLateralTorsionalBucklingMajorAxisStrengthsResults(results, index);
            FillLateralTorsionalBucklingParametersAboutMinorAxisResults(results, index);
            FillLateralTorsionalBucklingMinorAxisStrengthsResults(results, index);
            FillTubularSectionResults(results, index);
            FillBendingStrengthReductionDueRotationalStiffnessParametersResults(results, index);
            FillBendingStrengthReductionDueRotationalStiffnessResults(results, index);
        }

        #endregion

        #region IMemberDesignResults

        public void FillEffectiveSectionPropertiesAtFyResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.SePosr[index] = m_SeTopx;
            results.BendingIntermediateResults.SeNegr[index] = m_SeBotx;
            results.BendingIntermediateResults.SePost[index] = m_SeRighty;
            results.BendingIntermediateResults.SeNegt[index] = m_SeLefty;
        }

        public void FillEffectiveSectionModulusForYieldingResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.Ser[index] = m_Sex;
            results.BendingIntermediateResults.Set[index] = m_Sey;
        }

        public void FillYieldingMomentStrengthsResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.MnSectionStrengthr[index] = m_MnSectionYieldingStrengthx;
            results.BendingIntermediateResults.MnSectionStrengtht[index] = m_MnSectionYieldingStrengthy;
            results.BendingCapacities.PhiMnSectionStrengthr[index] = m_PhiMnSectionYieldingStrengthx;
            results.BendingCapacities.PhiMnSectionStrengtht[index] = m_PhiMnSectionYieldingStrengthy;
        }

        public void FillLateralTorsionalBucklingParametersAboutMajorAxisResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.Cbr[index] = m_Cbx;
            results.BendingIntermediateResults.ro[index] = m_roPolarRadiusOfGyrationAboutShearCenter;
            // Following that mapping, Ky lands in Kt, Ly in Lt and Sigmaey in Sigmaet, while the
            // torsional Kt and Lt go to Kz and Lz.
            results.BendingIntermediateResults.Kt[index] = m_Ky;
            results.BendingIntermediateResults.Lt[index] = m_Ly;
            results.BendingIntermediateResults.Sigmaet[index] = m_Sigmaey;
            results.BendingIntermediateResults.Kz[index] = m_Kt;
            results.BendingIntermediateResults.Lz[index] = m_Lt;
            results.BendingIntermediateResults.Sigmaz[index] = m_Sigmat;
            results.BendingIntermediateResults.Sfr[index] = m_Sfx;
            results.BendingIntermediateResults.Lut[index] = m_Luy;
            results.BendingIntermediateResults.CTFr[index] = m_CTFx;
            results.BendingIntermediateResults.Csr[index] = m_Csx;
            // Fcr and Scr are written with the major-axis parameters, not with the major-axis
            // strengths.
            results.BendingIntermediateResults.Fer[index] = m_Fex;
            results.BendingIntermediateResults.Fcr[index] = m_Fcx;
            results.BendingIntermediateResults.Scr[index] = m_Scx;
        }

        public void FillLateralTorsionalBucklingMajorAxisStrengthsResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.MnLateralTorsionalBucklingStrengthr[index] = m_MnLateralTorsionalBucklingx;
            results.BendingCapacities.PhiMnLateralTorsionalBucklingStrengthr[index] = m_PhiMnLateralTorsionalBucklingx;
        }

        public void FillLateralTorsionalBucklingParametersAboutMinorAxisResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.Cbt[index] = m_Cby;
            // Mapping for the minor axis: Kx goes to Kr, Lx to Lr and Sigmaex to Sigmaer.
            results.BendingIntermediateResults.Kr[index] = m_Kx;
            results.BendingIntermediateResults.Lr[index] = m_Lx;
            results.BendingIntermediateResults.Sigmaer[index] = m_Sigmaex;
            results.BendingIntermediateResults.Sft[index] = m_Sfy;
            results.BendingIntermediateResults.CTFt[index] = m_CTFy;
            results.BendingIntermediateResults.Cst[index] = m_Csy;
            results.BendingIntermediateResults.Lur[index] = m_Lux;
            results.BendingIntermediateResults.Fet[index] = m_Fey;
            results.BendingIntermediateResults.Fct[index] = m_Fcy;
            results.BendingIntermediateResults.Sct[index] = m_Scy;
        }

        public void FillLateralTorsionalBucklingMinorAxisStrengthsResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.MnLateralTorsionalBucklingStrengtht[index] = m_MnLateralTorsionalBucklingy;
            results.BendingCapacities.PhiMnLateralTorsionalBucklingStrengtht[index] = m_PhiMnLateralTorsionalBucklingy;
        }

        public void FillTubularSectionResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.MnClosedCyllindricalTubularStrengthr[index] = m_MnClosedCyllindricalTubularx;
            results.BendingIntermediateResults.MnClosedCyllindricalTubularStrengtht[index] = m_MnClosedCyllindricalTubulary;
            results.BendingCapacities.PhiMnClosedCyllindricalTubularStrengthr[index] = m_PhiMnClosedCyllindricalTubularx;
            results.BendingCapacities.PhiMnClosedCyllindricalTubularStrengtht[index] = m_PhiMnClosedCyllindricalTubulary;
        }

        public void FillBendingStrengthReductionDueRotationalStiffnessResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.MnReducedByRotationalStiffness[index] =
                m_MnReductionDueRotationalStiffness;
            results.BendingCapacities.PhiMnReducedByRotationalStiffness[index] = m_PhiMnReductionDueRotationalStiffness;
        }

        public void FillBendingStrengthReductionDueRotationalStiffnessParametersResults(IMemberDesignResults2004 results, int index)
        {
            results.BendingIntermediateResults.RBendingReductionFactor[index] = m_BendingCapacityReductionFactor;
        }
        #endregion

        /// <summary>
        /// Exposes single intermediate values to combined-force checks; each is null if its step
        /// did not run.
        /// </summary>
        public CIntermediateResult Sex => m_Sex;
        public CIntermediateResult Fc => m_Fcx;
        public CIntermediateResult Fcy => m_Fcy;
        public CIntermediateResult Fex => m_Fex;
        public CIntermediateResult Fey => m_Fey;

        public CIntermediateResult BendingCapacityReductionFactor => m_BendingCapacityReductionFactor;

        /// <summary>
        /// Prefers the yield Mn and falls back to the tubular Mn only when the yield branch left it
        /// null.
        /// </summary>
        public CIntermediateResult Mnxo => m_MnSectionYieldingStrengthx ?? m_MnClosedCyllindricalTubularx;

        public CCapacity PhiMnxo
        {
            get
            {
                // The yield and tubular capacities are added to a CCriticalCapacity, which selects
                // the result; buckling and reduction capacities are excluded.
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthx);
                criticalCapacity.Add(m_PhiMnClosedCyllindricalTubularx);
                return criticalCapacity.CriticalCapacity;
            }
        }

        public CCapacity PhiMnyo
        {
            get
            {
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthy);
                criticalCapacity.Add(m_PhiMnClosedCyllindricalTubulary);
                return criticalCapacity.CriticalCapacity;
            }
        }

        public CCapacity PhiMnx
        {
            get
            {
                // All four x capacities compete here, including the rotational-stiffness
                // reduction, which has no y counterpart.
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthx);
                criticalCapacity.Add(m_PhiMnLateralTorsionalBucklingx);
                criticalCapacity.Add(m_PhiMnClosedCyllindricalTubularx);
                criticalCapacity.Add(m_PhiMnReductionDueRotationalStiffness);
                return criticalCapacity.CriticalCapacity;
            }
        }

        public CCapacity PhiMny
        {
            get
            {
                // Three y capacities; there is no reduction term because the reduced strength is
                // computed only for x.
                var criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthy);
                criticalCapacity.Add(m_PhiMnLateralTorsionalBucklingy);
                criticalCapacity.Add(m_PhiMnClosedCyllindricalTubulary);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Tension-fibre capacities, set by the last step of every InternalDesign run.
        /// </summary>
        public CCapacity PhiMnxt => m_PhiMnxt;
        public CCapacity PhiMnyt => m_PhiMnyt;
    }
}
