/*
 * Represents a rolled channel member for limit-state checks by feeding the channel's dimensions
 * (overall depth d, web thickness tw, flange width bf, flange thickness tf) into the shared
 * design-code formulas. Most overrides read a few dimensions from the section and return the
 * design code's result, while buckling classes and shape are fixed constants. Clear depth d − 2tf
 * is computed in one place and reused for the major shear buckling depth and the major-axis
 * modulus calls. Both flanges share bf and tf, so every flange slot in the minor-axis and plastic
 * modulus calls gets the same values.
 */
using System;
using UnitConversions;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{

    /// <summary>
    /// Member class for channel crossection
    /// </summary>
    internal class MemberC07LSD : Member.Member07LSD
    {
        //-------------------------------------------------------------
        #region Constant

        #endregion

        //-------------------------------------------------------------
        #region Members

        private readonly ISectionC m_section;
        /// <summary>
        /// Kept under its own interface type, alongside the copy given to the base constructor, so
        /// the overrides can call the channel formulas; m_section likewise keeps the section as
        /// ISectionC so d, tw, bf and tf are reachable.
        /// </summary>
        private readonly IDesignCode07LSD m_designCode;
        #endregion

        //-------------------------------------------------------------
        #region Calculation Methods

        public override EBucklingClass GetBucklingClassZaxis() { return EBucklingClass.ClassC; }

        /// <summary>
        /// A channel uses buckling class C about both axes, with no dependence on dimensions or
        /// material.
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis() { return EBucklingClass.ClassC; }

        public override double ShearAreaT()
        {
            // Major-axis shear area from the rolled I/channel rule, using overall depth d and web
            // thickness tw; the formula itself lives in the design code.
            return m_designCode.ShearAreaMajorForIandChannelSectionsRolled(
                m_section.d,
                m_section.tw);
        }

        public override double ShearAreaR()
        {
            // Minor-axis counterpart, built from flange width bf and flange thickness tf rather
            // than web dimensions.
            return m_designCode.ShearAreaMinorForIandChannelSectionsRolled(
                m_section.bf,
                m_section.tf);
        }

        /// <summary>
        // Returns the thickness of web
        /// </summary>
        /// <returns></returns>
        public override double GetWebThickness()
        {
            // Divisor in the web slenderness check of IsShearBucklingApply, so changing it shifts
            // when shear buckling is flagged.
            return m_section.tw;
        }

        /// <summary>
        /// Returns the maximum thickness of flange
        /// </summary>
        /// <returns></returns>
        protected override double GetMaxFlangeThickness()
        {
            // A channel has one flange thickness, so the maximum is simply tf.
            return m_section.tf;
        }

        public override bool IsShearBucklingApply(double Kv)
        {
            double fEpsilon;
            // Ratio of 250 MPa to yield stress; the 250 is scaled by the MPa unit so it is in the
            // same units as GetMaterialfy. For example fy = 250 MPa gives 1.0 and fy = 350 MPa
            // gives about 0.845.
            fEpsilon = Math.Sqrt((250 * UnitConversions.Stress.MPa) / GetMaterialfy());
            // Stiffeners count only if the spacing is positive and shorter than the member length;
            // zero, negative or a spacing of at least the full length falls through to the
            // unstiffened limit of 67ε.
            if (SpacingOfTransverseStiffener > MathEx.ZERO && SpacingOfTransverseStiffener < Length)
            {
                // Stiffened web limit scales 67ε by √(Kv/5.35): Kv = 5.35 reproduces the
                // unstiffened limit, Kv = 21.4 doubles it.
                if (GetClearDepth() / GetWebThickness() > 67.0 * fEpsilon * Math.Sqrt(Kv / 5.35))
                {
                    return true;
                }
            }
            else if (GetClearDepth() / GetWebThickness() > 67.0 * fEpsilon)
            {
                return true;
            }
            
            // Reached when the web slenderness does not exceed the chosen limit; a stiffened web
            // within its limit never falls back to the 67ε test.
            return false;
        }

        public override double GetShearBucklingDepthR()
        {
            // Minor-direction buckling depth is flange width less web thickness, e.g. bf = 75 and
            // tw = 5 give 70.
            return m_section.bf - m_section.tw;
        }

        public override double GetShearBucklingDepthT()
        {
            // Major-direction depth is the clear web depth between flanges.
            return ClearDepthOfWeb();
        }


        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // Points sit at flange mid-thickness: y = ±(d/2 − tf/2), with x = tw/2 at the web and
            // x = bf at the flange tips. For d = 200 and tf = 10 the flanges lie at y = −95 and y
            // = 95.
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);
            // Order matters: points 0–1 form the lower flange, 2–3 the upper flange and 1–2 the
            // web, so both flanges share end points with the web.
            CSectionClassifier.Point[] point = new CSectionClassifier.Point[4];
            point[0] = SectionClassifier.AddPointInSection(m_section.bf, -m_section.d/2+m_section.tf/2);
            point[1] = SectionClassifier.AddPointInSection(m_section.tw/2, -m_section.d/2+m_section.tf/2);
            point[2] = SectionClassifier.AddPointInSection(m_section.tw/2, m_section.d/2-m_section.tf/2);
            point[3] = SectionClassifier.AddPointInSection(m_section.bf, m_section.d/2-m_section.tf/2);
            // Both flanges are registered as outstanding compression flanges of a rolled section,
            // each with full width bf and thickness tf.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[0], point[1], m_section.bf, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[2], point[3], m_section.bf, m_section.tf);
            // Web length given to the classifier is the clear depth d − 2tf, not the distance
            // between points 1 and 2 (d − tf): for d = 200 and tf = 10 that is 180 rather than
            // 190.
            SectionClassifier.AddElement(EElementType.Web_Channel, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, point[1], point[2], m_section.d - 2 * m_section.tf, m_section.tw);
        }

        public override double ClearDepthOfWeb()
        {
            // For d = 200 and tf = 10 this is 180; it is reused by GetShearBucklingDepthT and the
            // major-axis modulus calls.
            return m_section.d - 2.0 * m_section.tf;
        }

        /// <summary>
        /// Compression-flange modulus reads SrrPNeg for a positive moment and SrrPPos otherwise;
        /// the tension-flange method below uses the opposite pairing, so for one moment sign the
        /// two return results from different moduli.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                   ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                   ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }

        /// <summary>
        /// About the minor axis the pairing is reversed from the major axis: a positive moment
        /// reads SttPPos here and SttPNeg in the tension-flange method. Both flange slots get the
        /// same bf and tf, and the same fixed zeros fill the remaining slots in every minor-axis
        /// call.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                    m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                   m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                    m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                   m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }

        /// <summary>
        /// Plastic major modulus starts from ZrrP with the clear depth, tf given for both flange
        /// slots, and tw.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP,
                   ClearDepthOfWeb(), m_section.tf, m_section.tf, m_section.tw, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                   m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.Channel;
        }


        /// <summary>
        /// Computes the Axial and bending interaction according to  Eq 5.48
        /// </summary>
        /// <param name="N">Applied axial stress</param>
        /// <param name="Nd">Design axial strength(section capacity)</param>
        /// <param name="Mz">Applied Bending Moment about Major axis</param>
        /// <param name="My">Applied Bending Moment about Minor axis</param>
        /// <param name="Mdz">Design Strength for Bending Moment about Major axis</param>
        /// <param name="Mdy">Design Strength for Bending Moment about Minor axis</param>
        /// <param name="Mndz">Design Strength for Bending Moment about Major axis consdiering High shear</param>
        /// <param name="Mndy">Design Strength for Bending Moment about Minor axis consdiering High shear</param>
        /// <returns>axial and bending Interaction</returns>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Only Mz, My, the reduced strengths Mndz and Mndy, and alpha1, alpha2 reach the
            // design code; N, Nd, Mdz and Mdy are part of the override signature but are not read
            // here.
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion

        /// <summary>
        /// The base receives the same design code and section; the fields keep typed references to
        /// them for the channel-specific overrides.
        /// </summary>
        public MemberC07LSD(IDesignCode07LSD designCode, ISectionC section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_designCode = designCode;
        }
    }

}
