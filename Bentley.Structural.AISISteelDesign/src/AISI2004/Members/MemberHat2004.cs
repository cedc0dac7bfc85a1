using MathExtensions;
using System;
using UnitConversions;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    /// <summary>
    /// Member object for AISI 2004 code with Hat cross section property
    /// </summary>
    [Serializable]
    class MemberHat2004 : Member2004
    {
        /// <summary>
        /// Hat member section
        /// </summary>
        private readonly ISectionColdFormedHatWithoutLips m_section;
        /// <summary>
        /// AISI 2004 code instance
        /// </summary>
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberHat2004(IDesignCode2004 designCode, ISectionColdFormedHatWithoutLips section, Material material, double length)
            : base(designCode, section , material, length)
        {
            // The base receives the same section object. It is also kept here with its hat type so
            // that d, B, D, R and t can be read directly.
            m_section = section;
            m_designCode = designCode;
        }
        
        /// <summary>
        /// Get custom Hat section instance
        /// </summary>
        /// <returns></returns>
        public override ISectionCustom GetSectionCustom()
        {
            ISectionCustom custom = CustomSections.CreateColdFormedHU(m_section.Name, m_section.d, m_section.B, m_section.D, m_section.R, m_section.t);

            // Basic properties are computed first. The assignments that follow then replace the
            // listed properties with the values stored on the section, so the returned object
            // reports the section's own figures for them. Reversing the order would let the
            // calculation decide these values.
            custom.CalculateBasicProperties();

            custom.Area = m_section.Area;
            custom.SrrPos = m_section.SrrPos;
            custom.SrrNeg = m_section.SrrNeg;
            custom.SrrPPos = m_section.SrrPPos;
            custom.SrrPNeg = m_section.SrrPNeg;
            custom.SttPos = m_section.SttPos;
            custom.SttNeg = m_section.SttNeg;
            custom.SttPPos = m_section.SttPPos;
            custom.SttPNeg = m_section.SttPNeg;
            custom.Irr = m_section.Irr;
            custom.Itt = m_section.Itt;
            custom.IrrP = m_section.IrrP;
            custom.IttP = m_section.IttP;
            custom.r0 = m_section.r0;
            custom.Cw = m_section.Cw;

            return custom;
        }

        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            // m_section is readonly and set in the constructor, so any constructed member holding
            // a section reports Unstiffened. The stiffened branch is reached only when null was
            // passed in.
            if (m_section != null) return EFlangeStiffenessCondition.Unstiffened;
            return EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
        }

        public override double GetSectionThickness()
        {
            return m_section.t;
        }

        public override double GetInsideBendRadiousR()
        {
            return m_section.R;
        }

        public override double GetFlatDimensionOfFlange()
        {
            // The flange flat is B less two bend radii and two thicknesses. For example, B = 3.0,
            // R = 0.1875 and t = 0.06 give 3.0 - 0.375 - 0.12 = 2.505.
            return m_section.B - 2.0 * m_section.R - 2.0 * m_section.t;
        }

        public override double GetFlatDimensionOfWeb()
        {
            // This is the same deduction applied to D. For example, D = 4.0 with the same R and t
            // gives 3.505.
            return m_section.D - 2.0 * m_section.R - 2.0 * m_section.t;
        }

        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            // The r direction measures across the flange width B, and the t direction across the
            // web depth D. They must stay consistent with GetFlatDimensionOfFlange and
            // GetFlatDimensionOfWeb.
            if (bDepthInRDxn)
            {
                //Depth in r direction
                return m_section.B - 2.0 * m_section.t - 2.0 * m_section.R;
            }
            else
            {
                //Depth in t direction
                return m_section.D - 2.0 * m_section.t - 2.0 * m_section.R;
            }
        }

        public override double? ShearArear()
        {
            //For r - r
            double? depth = DepthOfFlatPortionOfWeb_h(true);
            double thickness = GetSectionThickness();

            // The depth override above always returns a value, so this null branch only guards the
            // nullable signature.
            if (depth == null) return null;
            // A single flat times thickness resists shear along r. For example, 2.505 * 0.06 =
            // 0.1503.
            return depth.Value * thickness;
        }

        public override double? ShearAreat()
        {
            //For t - t
            double twoWebs = 2.0;
            double? depth = DepthOfFlatPortionOfWeb_h(false);
            // Both webs share shear along t, so the flat depth is doubled. For example, 2 * 3.505
            // * 0.06 = 0.4206.
            double? twoWebsHeight = (depth == null) ? null : twoWebs * depth.Value;

            double thickness = GetSectionThickness();

            if (twoWebsHeight == null) return null;
            return twoWebsHeight.Value * thickness;
        }

        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            return m_designCode.TorsionalFlexuralBucklingStressForSinglySymmetricSections(beta, sigma_ex, sigma_t);
        }

        /// <summary>
        /// Select flange stiffened for positive and negative moment along local r axis
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // The flange counts as stiffened for positive moment about r only. Negative moment
            // returns false.
            if (IsPositiveMoment) return true;
            else return false;
        }

        /// <summary>
        /// select flange stiffened for positive and negative moment along local t axis
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            // Bending about t is treated as stiffened for both moment signs.
            return true;
        }

        /// <summary>
        /// Calculate end moment coefficient
        /// </summary>
        /// <param name="M0"></param>
        /// <param name="M100"></param>
        /// <param name="Mmax"></param>
        /// <returns></returns>
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            double M1 = Math.Abs(M0);
            double M2 = Math.Abs(M100);

            // The signed M0 and M100 are passed to the design code, not the absolute values
            // computed above.
            return m_designCode.CTFEndMomentCoefficient(M0, M100, Mmax);
        }

        /// <summary>
        /// Calculate Cs coefficient 
        /// </summary>
        /// <param name="PositiveMoment"></param>
        /// <returns></returns>
        public override double? CsxCoefficient(bool PositiveMoment)
        {
            bool SectLocal = false;
            // This is true only for positive moment when GetTsc exceeds zero expressed in
            // Length.In.
            SectLocal = ((PositiveMoment)) && (GetTsc() > MathEx.ZERO * UnitConversions.Length.In);

            // SectLocal already includes PositiveMoment, so the argument equals SectLocal alone.
            return this.m_designCode.CsCoefficientForLTB(PositiveMoment && (SectLocal));
        }

        /// <summary>
        /// Fex
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="ro"></param>
        /// <param name="Sf"></param>
        /// <param name="Sigmaey"></param>
        /// <param name="Sigmat"></param>
        /// <param name="Ky"></param>
        /// <param name="Ly"></param>
        /// <param name="Lu"></param>
        /// <param name="Cs"></param>
        /// <param name="CTF"></param>
        /// <returns></returns>
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
        {
            // Cs, Sigmaey, CTF, Sf, ro and Sigmat must have values, because .Value throws
            // InvalidOperationException on null. The magnitude of JrrP divided by Length.In is
            // passed, so the sign of JrrP does not affect the result.
            return m_designCode.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs.Value, m_section.Area, Sigmaey.Value, CTF.Value, Sf.Value, Math.Abs(m_section.JrrP / UnitConversions.Length.In), ro.Value, Sigmat.Value);
        }

        /// <summary>
        /// Check web crippling applies or not for the member
        /// </summary>
        /// <param name="R_t_Limit"></param>
        /// <returns></returns>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // The web flat used here is the D-based dimension from GetFlatDimensionOfWeb.
            return m_designCode.WebCripplyApplyFoHatSection(GetInsideBendRadiousR(), GetSectionThickness(), R_t_Limit, GetFlatDimensionOfWeb(), NLengthOfBearing, FlangeSupportCondition, WebCripplingLoadingCondition);
        }

        /// <summary>
        /// Coefficient C
        /// </summary>
        /// <returns></returns>
        public override double? CoefficientC()
        {
            // Every web crippling lookup for the hat uses the same flange support, stiffness,
            // loading, R and t inputs. Changing one input source affects C, CR, CN, Ch and the
            // phi/omega factors together.
            return m_designCode.CoefficientCforHat(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// Inside Bend radius coefficient
        /// </summary>
        /// <returns></returns>
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_designCode.InsideBendRadiusCoefficientCRforHat(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// Bearing length coefficient
        /// </summary>
        /// <returns></returns>
        public override double BearingLengthCoefficientCN()
        {
            return m_designCode.BearingLengthCoefficientCNforHat(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// Web Slenderness coefficient
        /// </summary>
        /// <returns></returns>
        public override double WebSlendernessCoefficientCh()
        {
            return m_designCode.WebSlendernessCoefficientChforHat(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// R by t Limit
        /// </summary>
        /// <returns></returns>
        public override double GetR_by_t_limit()
        {
            // The R/t limit depends only on the support, stiffness and loading conditions, not on
            // R or t.
            return m_designCode.R_by_t_LimitForHat(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition);
        }

        /// <summary>
        /// coefficient for web crippling
        /// </summary>
        /// <returns></returns>
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_designCode.ApplyPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// Get phi and omega value
        /// </summary>
        /// <returns></returns>
        public override double GetPhiOmegaWebCrippling()
        {
            return m_designCode.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition(), WebCripplingLoadingCondition, GetInsideBendRadiousR(), GetSectionThickness());
        }

        /// <summary>
        /// Web Crippling Capacity
        /// </summary>
        /// <param name="C"></param>
        /// <param name="Cr"></param>
        /// <param name="Cn"></param>
        /// <param name="Ch"></param>
        /// <param name="N"></param>
        /// <returns></returns>
        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            //Hat section have two webs
            return 2.0 * base.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }

    }
}
