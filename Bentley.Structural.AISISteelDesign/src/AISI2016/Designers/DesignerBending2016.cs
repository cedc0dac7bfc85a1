/*
 * Computes the nominal and design flexural strengths of a cold-formed member about both axes under
 * the 2016 edition, and exposes the governing values for combined-force checks. It wraps a 2012
 * bending designer built on the same member, force, stability results and result calculator.
 * InternalDesign runs that designer's steps and its own in a fixed order, because several getters
 * here read values such as Fc, Fcy, Fex, Fey, Sex or the reduction factor that exist only after
 * the matching 2012 step has run. Each Calculate method stores its output in private fields
 * through the result calculator. The Fill methods and InternalAssignResults copy those fields into
 * the result object, and the public properties merge them with the 2012 designer's capacities.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2016.Results;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
    /// <summary>
    /// Designer of flexures for AISI North American Specification for the Design of Cold-Formed Steel Structural Members - 2016
    /// </summary>
    internal class DesignerBending2016 : Designer<Member2016, IMemberDesignResults2016>, ICombinedForcesBendingCapacities2016
    {
        /// <summary>
        /// Inner 2012 designer that does the shared steps (effective sections, buckling stresses,
        /// distortional and tubular checks); its outputs are read here after InternalDesign has
        /// asked it to compute them.
        /// </summary>
        private readonly DesignerBending2012 m_designer2012;
        /// <summary>
        /// Shared calculator; every intermediate result and capacity in this class is produced by
        /// passing one of the getter delegates to it.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Kept as the 2016 interface, but cast to IDesignCode2004 in some getters; an explicit
        /// cast throws if the instance does not implement that interface.
        /// </summary>
        private readonly IDesignCode2016 m_designCode;
        /// <summary>
        /// Supplies the amplified moments used as the demand side of each capacity, in global or
        /// local axes.
        /// </summary>
        private readonly IStabilityResults2004 m_stabilityResults;
        private readonly Force m_force;

        /// <summary>
        /// Nominal strengths (x = major axis, y = minor axis) stored between a Calculate step and
        /// the Fill methods; they stay null when the step is skipped in InternalDesign.
        /// </summary>
        private CIntermediateResult m_MnSectionYieldingStrengthx;
        private CIntermediateResult m_MnSectionYieldingStrengthy;
        private CIntermediateResult m_MnReductionDueRotationalStiffness;
        private CIntermediateResult m_MnLateralTorsionalBucklingx;
        private CIntermediateResult m_MnLateralTorsionalBucklingy;

        /// <summary>
        /// Design capacities paired with the demand moment for the same axis; PhiMnx, PhiMny and
        /// the other properties combine them with the 2012 capacities.
        /// </summary>
        private CCapacity m_PhiMnSectionYieldingStrengthx;
        private CCapacity m_PhiMnSectionYieldingStrengthy;
        private CCapacity m_PhiMnLocalBuckling;
        private CCapacity m_PhiMnLocalBucklingy;
        private CCapacity m_PhiLocalBucklingYieldingx;
        private CCapacity m_PhiLocalBucklingYieldingy;
        private CCapacity m_PhiMnReductionDueRotationalStiffness;
        private CCapacity m_PhiMnLateralTorsionalBucklingx;
        private CCapacity m_PhiMnLateralTorsionalBucklingy;

        /// <summary>
        /// Local-buckling inputs: the critical stress used and the effective section moduli at that
        /// stress and at yield, for each axis. m_Fn and m_Fny are written both by the
        /// lateral-torsional step and again by the local-buckling step, which runs later.
        /// </summary>
        private CIntermediateResult m_MnLocalBuckling;
        private CIntermediateResult m_Sex;
        private CIntermediateResult m_SexTension;
        private CIntermediateResult m_SexCompression;
        private CIntermediateResult m_Fn;
        private CIntermediateResult m_MnLocalBucklingy;
        private CIntermediateResult m_Sey;
        private CIntermediateResult m_SeyTension;
        private CIntermediateResult m_SeyCompression;
        private CIntermediateResult m_Fny;
        /// <summary>
        /// Effective section properties at the critical stress and at yield for each axis; the Se
        /// getters below choose the positive or negative value from these by the sign of the
        /// moment.
        /// </summary>
        private EffectiveSectionCalculator.IEffectiveSectionProperties m_effectiveSectionAtFnForBendingAboutX;
        private EffectiveSectionCalculator.IEffectiveSectionProperties m_effectiveSectionAtFyForBendingAboutX;
        private EffectiveSectionCalculator.IEffectiveSectionProperties m_effectiveSectionAtFnForBendingAboutY;
        private EffectiveSectionCalculator.IEffectiveSectionProperties m_effectiveSectionAtFyForBendingAboutY;

        #region Get Methods

        /// <summary>
        /// Major-axis demand moment from the stability results, taken in local axes when the member
        /// is designed about its local axes.
        /// </summary>
        private double GetForceMxx()
        {
            if (GetMember().IsLocalAxisBendingDesign)
            {
                return m_stabilityResults.MampxLocal;
            }
            else
            {
                return m_stabilityResults.Mampx;
            }
        }

        /// <summary>
        /// Minor-axis counterpart of GetForceMxx, choosing between local and global amplified
        /// moments the same way.
        /// </summary>
        private double GetForceMyy()
        {
            if (GetMember().IsLocalAxisBendingDesign)
            {
                return m_stabilityResults.MampyLocal;
            }
            else
            {
                return m_stabilityResults.Mampy;
            }
        }

        /// <summary>
        /// Treats a moment as positive unless it is below a small negative tolerance (MathEx.ZERO
        /// in lb·in converted to internal units), so a zero moment or tiny negative round-off
        /// counts as positive. That sign drives which flange is taken as the compression fiber in
        /// every Se and S getter.
        /// </summary>
        private bool IsPositiveMomentxx()
        {
            if (GetMember().IsLocalAxisBendingDesign)
            {
                return GetForceMrLocal() > -MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In;
            }
            else
            {
                return GetForceMr() > -MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In;
            }
        }

        /// <summary>
        /// Minor-axis sign test, using the same tolerance on the local or global minor-axis moment.
        /// </summary>
        private bool IsPositiveMomentyy()
        {
            if (GetMember().IsLocalAxisBendingDesign)
            {
                return GetForceMtLocal() > -MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In;
            }
            else
            {
                return GetForceMt() > -MathExtensions.MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In;
            }
        }

        /// <summary>
        /// Effective modulus at the critical stress for major-axis bending: positive moment reads
        /// SePosrr, negative reads SeNegrr; null when the section has not been computed.
        /// </summary>
        private double? GetSex()
        {
            if (m_effectiveSectionAtFnForBendingAboutX == null)
            {
                return null;
            }

            return IsPositiveMomentxx() ? m_effectiveSectionAtFnForBendingAboutX.SePosrr: m_effectiveSectionAtFnForBendingAboutX.SeNegrr;
        }

        /// <summary>
        /// Minor-axis effective modulus at the critical stress. The sign mapping here is the
        /// reverse of GetSex: a positive moment reads SeNegtt.
        /// </summary>
        private double? GetSey()
        {
            if (m_effectiveSectionAtFnForBendingAboutY == null)
            {
                return null;
            }

            return IsPositiveMomentyy() ? m_effectiveSectionAtFnForBendingAboutY.SeNegtt : m_effectiveSectionAtFnForBendingAboutY.SePostt;
        }

        /// <summary>
        /// Modulus at yield taken from the opposite side to GetSexCompressionAtFy: a positive
        /// moment reads SeNegrr. The two together feed the smaller-value choice in GetMalox.
        /// </summary>
        private double? GetSexTension()
        {
            if (m_effectiveSectionAtFyForBendingAboutX == null)
            {
                return null;
            }

            return IsPositiveMomentxx()
                ? m_effectiveSectionAtFyForBendingAboutX.SeNegrr
                : m_effectiveSectionAtFyForBendingAboutX.SePosrr;
        }

        /// <summary>
        /// Modulus at yield for the compression side of major-axis bending, chosen with the same
        /// sign mapping as GetSex.
        /// </summary>
        private double? GetSexCompressionAtFy()
        {
            if (m_effectiveSectionAtFyForBendingAboutX == null)
            {
                return null;
            }

            return IsPositiveMomentxx()
                ? m_effectiveSectionAtFyForBendingAboutX.SePosrr
                : m_effectiveSectionAtFyForBendingAboutX.SeNegrr;
        }

        /// <summary>
        /// Minor-axis tension-side modulus at yield: a positive moment reads SePostt, the opposite
        /// choice to GetSeyCompressionAtFy.
        /// </summary>
        private double? GetSeyTension()
        {
            if (m_effectiveSectionAtFyForBendingAboutY == null)
            {
                return null;
            }

            return IsPositiveMomentyy()
                ? m_effectiveSectionAtFyForBendingAboutY.SePostt
                : m_effectiveSectionAtFyForBendingAboutY.SeNegtt;
        }

        /// <summary>
        /// Minor-axis compression-side modulus at yield: a positive moment reads SeNegtt, matching
        /// the mapping used in GetSey.
        /// </summary>
        private double? GetSeyCompressionAtFy()
        {
            if (m_effectiveSectionAtFyForBendingAboutY == null)
            {
                return null;
            }

            return IsPositiveMomentyy()
                ? m_effectiveSectionAtFyForBendingAboutY.SeNegtt
                : m_effectiveSectionAtFyForBendingAboutY.SePostt;
        }

        /// <summary>
        /// Critical stress for major-axis bending: the 2012 designer's Fc when its
        /// lateral-torsional step produced one, otherwise the material yield stress Fy. So when
        /// lateral-torsional buckling is skipped, local buckling is checked at Fy.
        /// </summary>
        private double? GetFn()
        {
            if (m_designer2012.Fc != null)
            {
                return IntermediateResultToNullable(m_designer2012.Fc);
            }

            return GetMember().Material.Fy;
        }

        /// <summary>
        /// Minor-axis critical stress: the 2012 designer's Fcy if set, otherwise Fy.
        /// </summary>
        private double? GetFny()
        {
            if (m_designer2012.Fcy != null)
            {
                return IntermediateResultToNullable(m_designer2012.Fcy);
            }

            return GetMember().Material.Fy;
        }

        /// <summary>
        /// Gross modulus about the major axis referred to the fiber that is in compression for the
        /// current moment sign.
        /// </summary>
        private double? GetSxc()
        {
            return GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(IsPositiveMomentxx());
        }

        private double? GetSyc()
        {
            return GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMinorAxis(IsPositiveMomentyy());
        }

        /// <summary>
        /// Smaller of the two gross major-axis moduli, one per compression side. For example,
        /// moduli of 2.1 and 1.8 give 1.8. Both values are dereferenced with .Value, so the member
        /// must return non-null moduli for both signs.
        /// </summary>
        private double? GetSxMin()
        {
            double? xx1 = GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(true);
            double? xx2 = GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(false);
            return Math.Min(xx1.Value, xx2.Value);
        }

        /// <summary>
        /// Minor-axis counterpart of GetSxMin, taking the smaller of the two gross moduli.
        /// </summary>
        private double? GetSyMin()
        {
            double? xx1 = GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMinorAxis(true);
            double? xx2 = GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMinorAxis(false);
            return Math.Min(xx1.Value, xx2.Value);
        }

        private double? GetSfy_x()
        {
            return GetMember().SfyElasticSectionModulus();
        }

        /// <summary>
        /// Section yielding strength about the major axis, computed by the member from the smaller
        /// gross modulus so that it does not depend on the moment sign.
        /// </summary>
        private double? GetMnSectionYieldingStrengthx()
        {
            return GetMember().MnSectionYieldingStrengthx(GetSxMin());
        }

        private double? GetMnSectionYieldingStrengthy()
        {
            return GetMember().MnSectionYieldingStrenghty(GetSyMin());
        }

        /// <summary>
        /// Applies the section-strength resistance factor; the code's choice depends on whether the
        /// compression flange is stiffened for the current moment sign. Returns null when no
        /// nominal strength was computed.
        /// </summary>
        private double? GetPhiMnSectionYieldingStrengthx()
        {
            if (m_MnSectionYieldingStrengthx == null)
            {
                return null;
            }
            return ((IDesignCode2004)m_designCode).DesignFlexureSectionStrength(m_MnSectionYieldingStrengthx.Value,
                GetMember().IsFlangeStiffenedForBendingAboutX(IsPositiveMomentxx()));
        }

        private double? GetPhiMnSectionYieldingStrengthy()
        {
            if (m_MnSectionYieldingStrengthy == null)
            {
                return null;
            }

            return ((IDesignCode2004)m_designCode).DesignFlexureSectionStrength(m_MnSectionYieldingStrengthy.Value,
                GetMember().IsFlangeStiffenedForBendingAboutY(IsPositiveMomentyy()));
        }

        /// <summary>
        /// Design local-buckling strength, major axis; null when local buckling was skipped.
        /// </summary>
        private double? GetPhiMnLocalBuckling()
        {
            if (m_MnLocalBuckling == null)
            {
                return null;
            }
            return m_designCode.DesignFlexureStrengthLocalBuckling(m_MnLocalBuckling.Value);
        }

        /// <summary>
        /// Design local-buckling strength, minor axis; null when local buckling was skipped.
        /// </summary>
        private double? GetPhiMnLocalBucklingy()
        {
            if (m_MnLocalBucklingy == null)
            {
                return null;
            }
            return m_designCode.DesignFlexureStrengthLocalBuckling(m_MnLocalBucklingy.Value);
        }

        /// <summary>
        /// Major-axis moment that produces the critical stress m_Fn in the compression fiber. It is
        /// used to load the section before effective widths are found, and is 0 when m_Fn has not
        /// been computed.
        /// </summary>
        private double GetMxxDueToFnStress()
        {
            if (m_Fn == null)
            {
                return 0;
            }

            return GetMember().MxxDueToFcStress(m_Fn.Value, IsPositiveMomentxx());
        }

        /// <summary>
        /// Minor-axis moment that produces the stress m_Fny; 0 when m_Fny is null.
        /// </summary>
        private double GetMyyDueToFnStress()
        {
            if (m_Fny == null)
            {
                return 0;
            }

            return GetMember().MyyDueToFcStress(m_Fny.Value, IsPositiveMomentyy());
        }

        /// <summary>
        /// Major-axis moment that brings the compression fiber to yield, used for the effective
        /// section at Fy.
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
        /// Local-buckling strength by the effective width method, computed from the effective
        /// modulus at Fn, the stress Fn and the tension-side modulus at yield; these come from the
        /// fields set by CalculateLocalBucklingStrength just before.
        /// </summary>
        private double? GetMnLocalBuckling()
        {
            return GetMember().LocalBucklingWithEffectiveWidthMethod(IntermediateResultToNullable(m_Sex),
                    IntermediateResultToNullable(m_Fn),
                    IntermediateResultToNullable(m_SexTension));
        }

        private double? GetMnLocalBucklingy()
        {
            return GetMember().LocalBucklingWithEffectiveWidthMethod(IntermediateResultToNullable(m_Sey),
                    IntermediateResultToNullable(m_Fny),
                    IntermediateResultToNullable(m_SeyTension));
        }

        /// <summary>
        /// Major-axis strength reduced for rotational stiffness, computed from the 2012 designer's
        /// reduction factor and its effective modulus. It returns null unless both were produced by
        /// the 2012 step that InternalDesign runs first.
        /// </summary>
        private double? GetMnCapacityWithReductionFactor()
        {
            if (m_designer2012.Sex == null)
            {
                return null;
            }
            if (m_designer2012.BendingCapacityReductionFactor == null)
            {
                return null;
            }
            return GetMember().MnWithReductionFactor(IntermediateResultToNullable(m_designer2012.BendingCapacityReductionFactor),
                m_designer2012.Sex.Value);
        }

        /// <summary>
        /// Design strength for the rotational-stiffness reduction, using the 2004 interface of the
        /// design code.
        /// </summary>
        private double? GetPhiMnReductionDueRotationalStiffness()
        {
            if (m_MnReductionDueRotationalStiffness == null)
            {
                return null;
            }
            return ((IDesignCode2004)m_designCode).DesignFlexureStrengthWithReductionDueRotationalStiffness(
                m_MnReductionDueRotationalStiffness.Value);
        }

        /// <summary>
        /// Yielding and global buckling strength about the major axis, computed from the
        /// compression-side gross modulus, the stress Fn and the member's Sfy modulus; null until
        /// m_Fn is set.
        /// </summary>
        private double? GetMnLateralTorsionalBucklingx()
        {
            if (m_Fn == null)
            {
                return null;
            }
            return GetMember().FlexureYieldingAndGlobalBucklingStrength(
                GetSxc(), IntermediateResultToNullable(m_Fn), GetSfy_x());
        }

        /// <summary>
        /// Minor-axis yielding and global buckling strength. The third argument here is the smaller
        /// gross minor-axis modulus, where the major-axis version passes Sfy.
        /// </summary>
        private double? GetMnLateralTorsionalBucklingy()
        {
            if (m_Fny == null)
            {
                return null;
            }
            return GetMember().FlexureYieldingAndGlobalBucklingStrength(
                GetSyc(), IntermediateResultToNullable(m_Fny), GetSyMin());
        }

        private double? GetPhiMnLateralTorsionalBucklingx()
        {
            if (m_MnLateralTorsionalBucklingx == null)
            {
                return null;
            }
            return m_designCode.DesignFlexureStrengthYieldingAndGlobalBucklingStrength(
                m_MnLateralTorsionalBucklingx.Value);
        }

        private double? GetPhiMnLateralTorsionalBucklingy()
        {
            if (m_MnLateralTorsionalBucklingy == null)
            {
                return null;
            }
            return m_designCode.DesignFlexureStrengthYieldingAndGlobalBucklingStrength(
                m_MnLateralTorsionalBucklingy.Value);
        }

        #endregion

        #region Calculate methods

        /// <summary>
        /// Builds the effective section under the moment that produces Fn, passing it in the
        /// major-axis slot with zero in the other two, then stores Se from it. The section must
        /// exist before GetSex runs, hence this order.
        /// </summary>
        private void CalculateEffectiveSectionAtFn()
        {
            m_effectiveSectionAtFnForBendingAboutX = GetMember().GetEffectiveSection(0, GetMxxDueToFnStress(), 0, GetMember().IsLocalAxisBendingDesign);
            m_Sex = m_resultCalculator.CalculateIntermediateResult(GetSex);
        }

        private void CalculateEffectiveSectionAtFnMinorAxisBending()
        {
            m_effectiveSectionAtFnForBendingAboutY = GetMember().GetEffectiveSection(0, 0, GetMyyDueToFnStress(), GetMember().IsLocalAxisBendingDesign);
            m_Sey = m_resultCalculator.CalculateIntermediateResult(GetSey);
        }

        /// <summary>
        /// Effective section at yield about the major axis, followed by the tension-side and
        /// compression-side moduli read from it.
        /// </summary>
        private void CalculateEffectiveSectionAtFy()
        {

            m_effectiveSectionAtFyForBendingAboutX = GetMember().GetEffectiveSection(0, GetMxxDueToFyStress(), 0,
                GetMember().IsLocalAxisBendingDesign);

            m_SexTension = m_resultCalculator.CalculateIntermediateResult(GetSexTension);
            m_SexCompression = m_resultCalculator.CalculateIntermediateResult(GetSexCompressionAtFy);
        }

        private void CalculateEffectiveSectionAtFyMinorAxisBending()
        {
            m_effectiveSectionAtFyForBendingAboutY = GetMember().GetEffectiveSection(0, 0, GetMyyDueToFyStress(),
                GetMember().IsLocalAxisBendingDesign);

            m_SeyTension = m_resultCalculator.CalculateIntermediateResult(GetSeyTension);
            m_SeyCompression = m_resultCalculator.CalculateIntermediateResult(GetSeyCompressionAtFy);
        }

        /// <summary>
        /// Local buckling for both axes, skipped entirely when the member says it does not apply.
        /// In that case every local-buckling field stays null, including the tension and
        /// compression moduli that GetMalox and GetMaloy read. For each axis the order is fixed:
        /// stress first, then the moment that produces it, then the effective sections, then the
        /// nominal and design strengths.
        /// </summary>
        private void CalculateLocalBucklingStrength()
        {
            if (!GetMember().LocalBucklingInFlexureApplies())
            {
                return;
            }

            // Recomputes m_Fn, so any value left by the lateral-torsional step is replaced; both
            // come from the same GetFn.
            m_Fn = m_resultCalculator.CalculateIntermediateResult(GetFn);
            CalculateEffectiveSectionAtFn();
            CalculateEffectiveSectionAtFy();
            m_MnLocalBuckling = m_resultCalculator.CalculateIntermediateResult(GetMnLocalBuckling);
            m_PhiMnLocalBuckling = m_resultCalculator.CalculateCapacity(GetPhiMnLocalBuckling, GetForceMxx());

            m_Fny = m_resultCalculator.CalculateIntermediateResult(GetFny);
            CalculateEffectiveSectionAtFnMinorAxisBending();
            CalculateEffectiveSectionAtFyMinorAxisBending();
            m_MnLocalBucklingy = m_resultCalculator.CalculateIntermediateResult(GetMnLocalBucklingy);
            m_PhiMnLocalBucklingy = m_resultCalculator.CalculateCapacity(GetPhiMnLocalBucklingy, GetForceMyy());
        }

        /// <summary>
        /// Local-buckling capacities at yield. They depend on the yield-stress moduli written by
        /// CalculateLocalBucklingStrength, so this must run after it.
        /// </summary>
        private void CalculateLocalBucklingStrengthAtFy()
        {
            m_PhiLocalBucklingYieldingx = m_resultCalculator.CalculateCapacity(GetMalox, GetForceMxx());
            m_PhiLocalBucklingYieldingy = m_resultCalculator.CalculateCapacity(GetMaloy, GetForceMyy());
        }

        /// <summary>
        /// Uses the smaller of the tension-side and compression-side effective moduli at yield. For
        /// example, 1.2 on the tension side and 0.9 on the compression side give 0.9, which the
        /// member turns into a local-buckling strength at Fy.
        /// </summary>
        public double? GetMalox()
        {
            CIntermediateResult area = m_SexTension.Value < m_SexCompression.Value ? m_SexTension : m_SexCompression;
            return GetMember().LocalBucklingWithEffectiveWidthMethodAtFy(IntermediateResultToNullable(area));
        }

        /// <summary>
        /// Minor-axis version of GetMalox, using the smaller of the two effective moduli at yield
        /// about that axis.
        /// </summary>
        public double? GetMaloy()
        {
            CIntermediateResult area = m_SeyTension.Value < m_SeyCompression.Value ? m_SeyTension : m_SeyCompression;
            return GetMember().LocalBucklingWithEffectiveWidthMethodAtFy(IntermediateResultToNullable(area));
        }

        /// <summary>
        /// Section yielding for both axes, each nominal strength followed by its design capacity
        /// against the matching demand moment.
        /// </summary>
        private void CalculateYieldingStrength()
        {
            m_MnSectionYieldingStrengthx = m_resultCalculator.CalculateIntermediateResult(GetMnSectionYieldingStrengthx);
            m_PhiMnSectionYieldingStrengthx = m_resultCalculator.CalculateCapacity(GetPhiMnSectionYieldingStrengthx, GetForceMxx());

            m_MnSectionYieldingStrengthy = m_resultCalculator.CalculateIntermediateResult(GetMnSectionYieldingStrengthy);
            m_PhiMnSectionYieldingStrengthy = m_resultCalculator.CalculateCapacity(GetPhiMnSectionYieldingStrengthy, GetForceMyy());
        }

        /// <summary>
        /// Major-axis lateral-torsional strength. Fn here is the 2012 designer's Fc, so
        /// CalculateLTBCriticalBucklingStressMajorAxis must have run first.
        /// </summary>
        private void CalculateLTBGlobalBucklingStrengthMajorAxis()
        {
            m_Fn = m_resultCalculator.CalculateIntermediateResult(GetFn);
            m_MnLateralTorsionalBucklingx = m_resultCalculator.CalculateIntermediateResult(GetMnLateralTorsionalBucklingx);
            m_PhiMnLateralTorsionalBucklingx = m_resultCalculator.CalculateCapacity(GetPhiMnLateralTorsionalBucklingx, GetForceMxx());
        }

        /// <summary>
        /// Minor-axis lateral-torsional strength, reading Fcy from the 2012 designer through
        /// GetFny.
        /// </summary>
        private void CalculateLTBGlobalBucklingStrengthMinorAxis()
        {
            m_Fny = m_resultCalculator.CalculateIntermediateResult(GetFny);
            m_MnLateralTorsionalBucklingy = m_resultCalculator.CalculateIntermediateResult(GetMnLateralTorsionalBucklingy);
            m_PhiMnLateralTorsionalBucklingy = m_resultCalculator.CalculateCapacity(GetPhiMnLateralTorsionalBucklingy, GetForceMyy());
        }

        /// <summary>
        /// Reduced strength for rotational stiffness, checked only against the major-axis moment.
        /// </summary>
        public void CalculateReducedBendingStrengtDueRotationalStiffness()
        {
            m_MnReductionDueRotationalStiffness = m_resultCalculator.CalculateIntermediateResult(GetMnCapacityWithReductionFactor);
            m_PhiMnReductionDueRotationalStiffness = m_resultCalculator.CalculateCapacity(GetPhiMnReductionDueRotationalStiffness, GetForceMxx());
        }

        #endregion

        #region Fill methods

        /// <summary>
        /// Copies both axes' section yielding results into the slot given by index; fields from
        /// skipped steps are written as null.
        /// </summary>
        public void FillYieldingMomentStrengthsResults(IMemberDesignResults2016 results, int index)
        {
            results.BendingIntermediateResults.MnSectionStrengthr[index] = m_MnSectionYieldingStrengthx;
            results.BendingIntermediateResults.MnSectionStrengtht[index] = m_MnSectionYieldingStrengthy;
            results.BendingCapacities.PhiMnSectionStrengthr[index] = m_PhiMnSectionYieldingStrengthx;
            results.BendingCapacities.PhiMnSectionStrengtht[index] = m_PhiMnSectionYieldingStrengthy;
        }

        /// <summary>
        /// Writes the rotational-stiffness reduction results; both are null unless the reduction
        /// applied in InternalDesign.
        /// </summary>
        public void FillBendingStrengthReductionDueRotationalStiffnessResults(IMemberDesignResults2016 results, int index)
        {
            results.BendingIntermediateResults.MnReducedByRotationalStiffness[index] = m_MnReductionDueRotationalStiffness;
            results.BendingCapacities.PhiMnReducedByRotationalStiffness[index] = m_PhiMnReductionDueRotationalStiffness;
        }

        public void FillLateralTorsionalBucklingMajorAxisStrengthsResults(IMemberDesignResults2016 results, int index)
        {
            results.BendingIntermediateResults.MnLateralTorsionalBucklingStrengthr[index] = m_MnLateralTorsionalBucklingx;
            results.BendingCapacities.PhiMnLateralTorsionalBucklingStrengthr[index] = m_PhiMnLateralTorsionalBucklingx;
        }

        public void FillLateralTorsionalBucklingMinorAxisStrengthsResults(IMemberDesignResults2016 results, int index)
        {
            results.BendingIntermediateResults.MnLateralTorsionalBucklingStrengtht[index] =
                m_MnLateralTorsionalBucklingy;
            results.BendingCapacities.PhiMnLateralTorsionalBucklingStrengtht[index] = m_PhiMnLateralTorsionalBucklingy;
        }
        #endregion

        /// <summary>
        /// The 2012 designer receives the design code through an as-cast, which passes null if the
        /// code does not implement IDesignCode2012. It shares the same calculator, member, force
        /// and stability results, so its results line up with this designer's.
        /// </summary>
        public DesignerBending2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member2016 member,
            Force force, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            m_designer2012 = new DesignerBending2012(designCode as IDesignCode2012,resultCalculator,member,force,stabilityResults);
            m_resultCalculator = resultCalculator;
            m_designCode = designCode;
            m_stabilityResults = stabilityResults;
            m_force = force;
        }

        /// <summary>
        /// Internal design
        /// </summary>
        protected override void InternalDesign()
        {
            // The 2012 effective section at Fy and its modulus for yielding are computed before
            // this class's yielding step.
            if (GetMember().SectionYieldingApplies())
            {
                
                m_designer2012.CalculateEffectiveSectionAtFy();
                m_designer2012.CalculateEffectiveSectionModulusForYielding();
                CalculateYieldingStrength();
            }

            // Lateral-torsional buckling is skipped for members with continuous lateral-torsional
            // restraint. Otherwise the elastic buckling stresses Fex and Fey are computed first,
            // because each axis continues only if the member says buckling applies at that stress.
            if (!GetMember().ContinuousLateralTorsionalRestraint && GetMember().LateralTorsionalBucklingApplies())
            {
                m_designer2012.CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis();
                if (GetMember()
                    .LateralTorsionalBucklingApplies(IntermediateResultToNullable(m_designer2012.Fex)))
                {
                    m_designer2012.CalculateLTBCriticalBucklingStressMajorAxis();
                    m_designer2012.CalculateEffectiveSectionAtFc();
                    CalculateLTBGlobalBucklingStrengthMajorAxis();
                }

                m_designer2012.CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis();
                if (GetMember().LateralTorsionalBucklingApplies(IntermediateResultToNullable(m_designer2012.Fey)))
                {
                    m_designer2012.CalculateLTBCriticalBucklingStressMinorAxis();
                    m_designer2012.CalculateEffectiveSectionAtFcForBendingAboutY();
                    CalculateLTBGlobalBucklingStrengthMinorAxis();
                }
            }

            // Closed cylindrical tubes get their own strengths, computed entirely by the 2012
            // designer.
            if (GetMember().ClosedCyllindricalTubularStrenghtApplies())
            {
                m_designer2012.CalculateTubularSectionModulus();
                m_designer2012.CalculateTubularFlexuralStresses();
                m_designer2012.CalculateTubularFlexuralMomentStrenghts();
            }

            // The reduction for rotational stiffness depends on the major-axis demand and on
            // whether the moment is at midspan. Its parameters must come from the 2012 designer
            // before this class reads its Sex and reduction factor.
            if (GetMember().BendingStrengthReductionApply(GetForceMxx(), m_force.IsMomentInMiddleSpan))
            {
                m_designer2012.CalculateParametersToReduceStrengthDueToRotationalStiffness();
                CalculateReducedBendingStrengtDueRotationalStiffness();
            }

            // Local buckling comes last so that GetFn and GetFny can read any Fc and Fcy left by
            // the lateral-torsional step; the step at Fy must follow
            // CalculateLocalBucklingStrength.
            m_designer2012.CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre();
            m_designer2012.CalculateDistortionalBucklingStrength();
            CalculateLocalBucklingStrength();
            CalculateLocalBucklingStrengthAtFy();
        }

        /// <summary>
        /// Internal internal assign results
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="index">The index.</param>
        protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
        {
            // The 2012 fill methods receive the results through an as-cast to the 2012 results
            // interface.
            m_designer2012.FillEffectiveSectionPropertiesAtFyResults(results as IMemberDesignResults2012 , index);
            m_designer2012.FillEffectiveSectionModulusForYieldingResults(results as IMemberDesignResults2012, index);
            FillYieldingMomentStrengthsResults(results, index);
            m_designer2012.FillLateralTorsionalBucklingParametersAboutMajorAxisResults(results as IMemberDesignResults2012, index);
            FillLateralTorsionalBucklingMajorAxisStrengthsResults(results, index);
            m_designer2012.FillLateralTorsionalBucklingParametersAboutMinorAxisResults(results as IMemberDesignResults2012, index);
            FillLateralTorsionalBucklingMinorAxisStrengthsResults(results, index);
            m_designer2012.FillTubularSectionResults(results as IMemberDesignResults2012, index);
            m_designer2012.FillBendingStrengthReductionDueRotationalStiffnessParametersResults(results as IMemberDesignResults2012, index);
            FillBendingStrengthReductionDueRotationalStiffnessResults(results, index);
            m_designer2012.FillDistortionalBucklingResults(results as IMemberDesignResults2012, index);
            // Major-axis local-buckling values are written directly rather than through a Fill
            // method.
            results.BendingIntermediateResults.Se[index] = m_Sex;
            results.BendingIntermediateResults.SeTension[index] = m_SexTension;
            results.BendingIntermediateResults.MnLocalBuckling[index] = m_MnLocalBuckling;
            results.BendingCapacities.PhiMnLocalBucklingStrengthr[index] = m_PhiMnLocalBuckling;

            // Minor-axis local-buckling values go to the t-suffixed slots; the effective modulus
            // at Fny is stored in SetFn.
            results.BendingIntermediateResults.SetFn[index] = m_Sey;
            results.BendingIntermediateResults.SetTension[index] = m_SeyTension;
            results.BendingIntermediateResults.MnLocalBucklingt[index] = m_MnLocalBucklingy;
            results.BendingCapacities.PhiMnLocalBucklingStrengtht[index] = m_PhiMnLocalBucklingy;
        }

        /// <summary>
        /// The 2012 designer's Mnxo when it produced one, otherwise this class's major-axis section
        /// yielding strength.
        /// </summary>
        public CIntermediateResult Mnxo
        {
            get
            {
                if (m_designer2012.Mnxo != null)
                {
                    return m_designer2012.Mnxo;
                }

                return m_MnSectionYieldingStrengthx;
            }
        }

        /// <summary>
        /// Combines the 2012 PhiMnxo with the major-axis section yielding capacity and returns
        /// whichever one CCriticalCapacity reports as critical.
        /// </summary>
        public CCapacity PhiMnxo
        {
            get
            {
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_designer2012.PhiMnxo);
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthx);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Major-axis local-buckling capacity at yield, set by CalculateLocalBucklingStrengthAtFy.
        /// </summary>
        public CCapacity PhiMalox
        {
            get { return m_PhiLocalBucklingYieldingx; }
        }

        public CCapacity PhiMaloy
        {
            get { return m_PhiLocalBucklingYieldingy; }
        }

        /// <summary>
        /// Minor-axis counterpart of PhiMnxo.
        /// </summary>
        public CCapacity PhiMnyo
        {
            get
            {
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_designer2012.PhiMnyo);
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthy);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Governing major-axis capacity chosen by CCriticalCapacity from five candidates: the 2012
        /// value, local buckling, section yielding, lateral-torsional buckling and the
        /// rotational-stiffness reduction.
        /// </summary>
        public CCapacity PhiMnx
        {
            get
            {
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_designer2012.PhiMnx);
                criticalCapacity.Add(m_PhiMnLocalBuckling);
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthx);
                criticalCapacity.Add(m_PhiMnLateralTorsionalBucklingx);
                criticalCapacity.Add(m_PhiMnReductionDueRotationalStiffness);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Governing minor-axis capacity from four candidates; the rotational-stiffness reduction
        /// is not among them.
        /// </summary>
        public CCapacity PhiMny
        {
            get
            {
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_designer2012.PhiMny);
                criticalCapacity.Add(m_PhiMnSectionYieldingStrengthy);
                criticalCapacity.Add(m_PhiMnLateralTorsionalBucklingy);
                criticalCapacity.Add(m_PhiMnLocalBucklingy);
                return criticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Taken from the 2012 designer without change.
        /// </summary>
        public CCapacity PhiMnxt
        {
            get { return m_designer2012.PhiMnxt; }
        }

        public CCapacity PhiMnyt
        {
            get { return m_designer2012.PhiMnyt; }
        }
    }
}
