/*
 * Adapts a cold-formed channel section to the Member2004 design checks. Geometry getters derive
 * flat widths from the section's B, D, R and t. The web crippling, shear, torsional and flexural
 * methods pass those values, together with the member's support, loading and bracing settings, to
 * the IDesignCode2004 routines for channels. Whether the section also implements
 * ISectionColdFormedCWithLips decides the flange flat width, the stiffness condition and the
 * custom shape built. Through the stiffness condition it also reaches every channel web-crippling
 * coefficient. The three fields are set once in the constructor and read throughout.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    internal class MemberC2004 : Member2004
    {
        private readonly Material m_material;
        private readonly ISectionColdFormedCWithoutLips m_section;
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Keeps typed references to the section, material and design code in addition to handing
        /// them to the base, so channel properties such as B, D, R and t are read without casts.
        /// </summary>
        public MemberC2004(IDesignCode2004 designCode, ISectionColdFormedCWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
        }

        public override double FlangeToLipAngle()
        {
            // Returns a right angle (π/2 radians) for every section this class handles, lipped or
            // not.
            return System.Math.PI / 2;
        }

        #region Member Thickness and Dimensions

        public override double GetSectionThickness()
        {
            return m_section.t;
        }

        public override double GetInsideBendRadiousR()
        {
            return m_section.R;
        }

        /// <summary>
        /// A lipped flange loses R + t at both ends, an unlipped one only at the web corner; e.g. B
        /// = 2, R = 0.1, t = 0.06 gives 1.68 with lips and 1.84 without.
        /// </summary>
        public override double GetFlatDimensionOfFlange()
        {
            if (m_section is ISectionColdFormedCWithLips)
            {
                return m_section.B - 2 * m_section.R - 2 * m_section.t;
            }
            return m_section.B - m_section.R - m_section.t;
        }

        public override double GetFlatDimensionOfWeb()
        {
            // The web has a corner at each flange, so R + t is removed twice: D = 6, R = 0.1, t =
            // 0.06 gives a flat web of 5.68.
            return m_section.D - 2 * m_section.R - 2 * m_section.t;
        }
        #endregion

        #region Flexure
        public override SectionSymmetry GetSectionSymmetry()
        {
            return SectionSymmetry.SinglySymmetric; //For Cold formed 'C' and 'Z' and 'I' and 'T' sections. These sections are further checked for LTB as not required for plates, angles etc.
        }
        #endregion

        #region Custom Sections
        public override ISectionCustom GetSectionCustom()
        {
            ISectionCustom customSec;
            if (m_section is ISectionColdFormedCWithLips)
            {
                customSec = CustomSections.CreateColdFormedCS(m_section.Name, (m_section as ISectionColdFormedCWithLips).d, m_section.B, m_section.D, m_section.R, m_section.t);
            }
            else
            {
                customSec = CustomSections.CreateColdFormedCU(m_section.Name, m_section.B, m_section.D, m_section.R, m_section.t);
            }
            // Basic properties are computed from nominal dimensions first; the assignments that
            // follow then replace area, section moduli, moments of inertia, r0 and Cw with the
            // section's tabulated values, so this order has to be kept.
            customSec.CalculateBasicProperties();

            //Custom Sections created as above does not attain the properties specific to the sections having tabulated properties 
            //Hence it need to be updated
            customSec.Area = m_section.Area;
            customSec.SrrPos = m_section.SrrPos;
            customSec.SrrNeg = m_section.SrrNeg;
            customSec.SrrPPos = m_section.SrrPPos;
            customSec.SrrPNeg = m_section.SrrPNeg;
            customSec.SttPos = m_section.SttPos;
            customSec.SttNeg = m_section.SttNeg;
            customSec.SttPPos = m_section.SttPPos;
            customSec.SttPNeg = m_section.SttPNeg;
            customSec.Irr = m_section.Irr;
            customSec.Itt = m_section.Itt;
            customSec.IrrP = m_section.IrrP;
            customSec.IttP = m_section.IttP;
            customSec.r0 = m_section.r0;
            customSec.Cw = m_section.Cw;
            return customSec;
        }
        #endregion

        #region FlangeCondition

        /// <summary>
        /// Every channel web-crippling call below and the stiffened-flange test in flexure read
        /// this result, so changing it shifts all of them.
        /// </summary>
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return (m_section is ISectionColdFormedCWithLips) //Only sections having edge fold can have F-stiffeners.  Thus if there is only edge fold we can say flange is stiffened or if flange has 2 edge stiffeners then it is multi stiffened.  All other cases it is unstiffened.
                       ? EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened
                       : EFlangeStiffenessCondition.Unstiffened;
        }
        #endregion

        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // R_t_Limit is passed through unchanged along with R, t, the flat web depth, bearing
            // length N and the support and stiffness conditions.
            return m_designCode.WebCripplyApplyForCSection(GetInsideBendRadiousR(), GetSectionThickness(), R_t_Limit, GetFlatDimensionOfWeb(), NLengthOfBearing, FlangeSupportCondition, FlangeStiffnessCondition());
        }

        public override double? CoefficientC()
        {
            // This and the coefficient methods below send the same support, stiffness and loading
            // conditions plus R and t to channel-specific design-code routines, so they agree as
            // long as those member settings are not changed between calls.
            return m_designCode.CoefficientCforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        public override double InsideBendRadiusCoefficientCR()
        {
            return m_designCode.InsideBendRadiusCoefficientCRforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        public override double BearingLengthCoefficientCN()
        {
            return m_designCode.BearingLengthCoefficientCNforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        public override double WebSlendernessCoefficientCh()
        {
            return m_designCode.WebSlendernessCoefficientChforChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        public override double GetR_by_t_limit()
        {
            return m_designCode.R_by_t_LimitForChannel(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition);
        }

        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_designCode.ApplyPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }
        
        public override double GetPhiOmegaWebCrippling()
        {
            return m_designCode.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// With bDepthInRDxn true the depth runs across the flange and equals
        /// GetFlatDimensionOfFlange; with false it is the web flat depth and equals
        /// GetFlatDimensionOfWeb. It never returns null here.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            if (bDepthInRDxn)
            {
                if (m_section is ISectionColdFormedCWithLips)
                {
                    return m_section.B - 2 * m_section.t - 2 * m_section.R;
                }
               
                return m_section.B - m_section.t - m_section.R;
            }

            return m_section.D - 2 * m_section.t - 2 * m_section.R;

        }

        #region Shear

        public override double? ShearArear()
        {
            // Counts both flanges, each contributing its flat width times t; e.g. 1.84 × 2 × 0.06
            // = 0.2208 for the unlipped flange above.
            return DepthOfFlatPortionOfWeb_h(true) * 2 * m_section.t;
        }

        public override double? ShearAreat()//Shear Stresss t-dirn
        {
            // Only the single web is counted in this direction: 5.68 × 0.06 = 0.3408 for the
            // dimensions above.
            return DepthOfFlatPortionOfWeb_h(false) * m_section.t;
        }
        #endregion


        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            // Uses the singly symmetric formula, consistent with what GetSectionSymmetry reports
            // for this class.
            return m_designCode.TorsionalFlexuralBucklingStressForSinglySymmetricSections(beta, sigma_ex, sigma_t);
        }



        #region Flexure

        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // Depends only on whether the section has lips; the moment sign does not change the
            // answer.
            return FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
        }

        /// <summary>
        /// Returns true for a positive minor-axis moment and false for a negative one, whatever the
        /// lip condition.
        /// </summary>
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            //Open sections under strong axis flexure can never have torsional behavior in compression flange and hence cannot get torsional failure
            var value = true; //open section under minor axis bending is similar to singly symmetric section
            if (!IsPositiveMoment) //In negative minor axis bending, i.e. for AISC the compression flange width - the larger R flange, is under compression.  Hence it will behave like pin ended member,
            {
                value = false;
            }

            return value;
        }

        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        { 
            double M0m100;
            double M0m0;
            // Orders the end moments by magnitude so the smaller goes first and the larger second;
            // e.g. M0 = −10, M100 = 4 gives (4, −10). Equal magnitudes keep M0 first.
            if (System.Math.Abs(M0) > System.Math.Abs(M100))
            {
                M0m100 = M100;
                M0m0 = M0;
            }
            else
            {
                M0m100 = M0;
                M0m0 = M100;
            }
            return m_designCode.CTFEndMomentCoefficient(M0m100, M0m0, Mmax);
        }

        public override double? CsCoefficient(bool PositiveMoment)
        {
            // Zero is scaled by the inch unit so the comparison is made in internal length units;
            // a zero offset or a negative moment passes false.
            return m_designCode.CsCoefficientForLTB(PositiveMoment && GetRsc() < MathEx.ZERO * UnitConversions.Length.In); //if moment is positive and Scp - negative
        }

        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            // Cs, Sigmaex, CTF, Sf, ro and Sigmat are read through .Value, so a null in any of
            // them throws InvalidOperationException; area and JttP come from the section.
            return m_designCode.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs.Value, m_section.Area, Sigmaex.Value, CTF.Value, Sf.Value, m_section.JttP, ro.Value, Sigmat.Value);
        }

        public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            // Returns true only for a mid-span moment outside the inflection-point or cantilever
            // region, and then only for negative Mxx with the top flange braced or positive Mxx
            // with the bottom flange braced; Mxx of exactly zero gives false.
            var isApply = isMomentInMiddleSpan && !BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam;

            if (isApply && Mxx < MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In && BeamBracedFlange == BracedFlange.top)
            {
                return true;
            }
            if (isApply && Mxx > MathEx.ZERO * UnitConversions.Force.lb * UnitConversions.Length.In && BeamBracedFlange == BracedFlange.bottom)
            {
                return true;
            }
            return false;
        }

        public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            // A reduction factor already set on the member takes precedence. Otherwise simple
            // spans use the C-shape formula that depends on depth D, continuous spans the C-shape
            // routine without D, and any other span type yields null.
            if (RReductionFactor != null)
            {
                return RReductionFactor;
            }
            switch (BeamSpanType)
            {
                case SpanType.simple:
                    return m_designCode.RReductionFactorForSimpleSpanMember(EColdFormedShape.C, m_section.D);
                case SpanType.continuous:
                    return m_designCode.RReductionFactorForContinuousSpanMember(EColdFormedShape.C);
            }

            return null;
        }

        public override double? MnWithReductionFactor(double? R, double? Se)
        {
            // R and Se must both have values; the yield stress comes from the member's material.
            return m_designCode.MnForBeamsHavingOneFlangeThroughFastenedToDeck(R.Value, Se.Value, m_material.Fy);
        }
        public override bool ReductionFactorConditionLimitsComply()
        {
            // Gathers depth, thickness, overall and flat flange width, Fy, Fu and the lip-based
            // stiffness flag for the design code's applicability limits on the reduction factor.
            var d = m_section.D;
            var t = m_section.t;
            var b = m_section.B;
            var w = GetFlatDimensionOfFlange();
            var fy = m_material.Fy;
            var fu = m_material.Fu;
            var stiffenedFlange = FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;

            return m_designCode.BendingReductionFactorConditionLimitsApply( d, t,  b,  w,  fy,  fu, stiffenedFlange);
        }


        #endregion
    }
}
