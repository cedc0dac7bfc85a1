/*
 * Supplies the IS 800 limit-state checks with the double-angle data they need: buckling classes,
 * shear areas, plate thicknesses, a section outline for classification, and effective section
 * moduli. Geometry comes straight from the section's leg lengths d and b, thickness t and spacing
 * s. Which leg is taken as web or outstand follows from whether the long or short legs are placed
 * back to back. Modulus requests pass to the design code with the matching elastic or plastic
 * section property.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using MathExtensions;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using static Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EElementType;
using static SteelSectionsLibrary.ELegsBackToBack;
using static SteelSectionsLibrary.ESectionType;
using static SteelSectionsLibrary.ESegmentOrientation;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member for two angles placed back to back, with the shared member behaviour in the
    /// Member07LSD base.
    /// </summary>
    class MemberT2L07LSD : Member.Member07LSD
    {
        public MemberT2L07LSD(DesignCode.IDesignCode07LSD designCode, ISectionDoubleAngle section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // The arguments are also sent to the base, but keeping them here typed as
            // IDesignCode07LSD and ISectionDoubleAngle gives the overrides direct access to
            // double-angle properties such as s, b, d and LegsBackToBack.
            m_designCode = designCode;
            m_section = section;
        }

        /// <summary>
        /// Both axes use buckling class C whatever the leg sizes or arrangement.
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            return EBucklingClass.ClassC;
        }
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return EBucklingClass.ClassC;
        }
        /// <summary>
        /// Both angles add a leg of length d and thickness t; for d = 100 and t = 8 the area is 2 *
        /// 100 * 8 = 1600.
        /// </summary>
        public override double ShearAreaT()
        {
            return 2 * m_section.d * m_section.t;
        }

        /// <summary>
        /// Same as ShearAreaT but with the b legs, so 2 * 75 * 8 = 1200 for b = 75 and t = 8.
        /// </summary>
        public override double ShearAreaR()
        {
            return 2 * m_section.b * m_section.t;
        }
        /// <summary>
        /// Angles have one plate thickness, so web and flange thickness are both t.
        /// </summary>
        public override double GetWebThickness()
        {
            return m_section.t;
        }
        protected override double GetMaxFlangeThickness()
        {
            return m_section.t;
        }

        /// <summary>
        /// A zero gap s between the backs of the two angles counts as continuous contact.
        /// </summary>
        public bool AnglesInContinuousContact()
        {
            return m_section.s.IsZero();
        }

        /// <summary>
        /// Clear depth is the leg length less one thickness; b = 75 and t = 8 give 67.
        /// </summary>
        public override double GetShearBucklingDepthR()
        {
            return m_section.b - m_section.t;
        }

        public override double GetShearBucklingDepthT()
        {
            return m_section.d - m_section.t;
        }

        /// <summary>
        /// Adds six centreline points, three for each angle, with the right angle at positive x and
        /// a mirror image at negative x. In each angle the back-to-back leg runs up from y = 0. It
        /// is offset by half the gap plus half the thickness, and the other leg runs outward from
        /// its top.
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddSectionType(eOpenThinWalled);
            CSectionClassifier.Point[] p = new CSectionClassifier.Point[6];
            // Long legs back to back: for s = 10, t = 8, d = 100 and b = 75 the right angle has p0
            // = (9, 0), p1 = (9, 96) and p2 = (80, 96).
            if (m_section.LegsBackToBack == eLegsBackToBack_LongLeg)
            {
                p[0] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.t, 0.0);
                p[1] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.t, m_section.d - 0.5 * m_section.t);
                p[2] = SectionClassifier.AddPointInSection(0.5 * m_section.s + m_section.b, m_section.d - 0.5 * m_section.t);

                p[3] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.t, 0.0);
                p[4] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.t, m_section.d - 0.5 * m_section.t);
                p[5] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.b, m_section.d - 0.5 * m_section.t);

                // Each angle adds three elements: the short leg, the long leg, and a
                // Sum_Legs_Angle element of length b + d. That last element is laid on the
                // horizontal segment and given segment type Long_Leg_Angle.
                SectionClassifier.AddElement(Short_Leg_Angle, ESegmentType.Short_Leg_Angle, Horizontal, p[1], p[2], m_section.b, m_section.t);
                SectionClassifier.AddElement(Short_Leg_Angle, ESegmentType.Short_Leg_Angle, Horizontal, p[4], p[5], m_section.b, m_section.t);

                SectionClassifier.AddElement(Long_Leg_Angle, ESegmentType.Long_Leg_Angle, Vertical, p[0], p[1], m_section.d, m_section.t);
                SectionClassifier.AddElement(Long_Leg_Angle, ESegmentType.Long_Leg_Angle, Vertical, p[3], p[4], m_section.d, m_section.t);

                SectionClassifier.AddElement(Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[1], p[2], m_section.d + m_section.b, m_section.t);
                SectionClassifier.AddElement(Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[4], p[5], m_section.d + m_section.b, m_section.t);
            }
            else
            {
                // Short legs back to back: the vertical leg is now b long and the horizontal leg
                // reaches out by d, so the same example gives p1 = (9, 67) and p2 = (105, 67).
                p[0] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.t, 0.0);
                p[1] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.t, m_section.b - 0.5 * m_section.t);
                p[2] = SectionClassifier.AddPointInSection(0.5 * m_section.s + m_section.d, m_section.b - 0.5 * m_section.t);

                p[3] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.t, 0.0);
                p[4] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.t, m_section.b - 0.5 * m_section.t);
                p[5] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.d, m_section.b - 0.5 * m_section.t);

                SectionClassifier.AddElement(Long_Leg_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[1], p[2], m_section.d, m_section.t);
                SectionClassifier.AddElement(Long_Leg_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[4], p[5], m_section.d, m_section.t);

                SectionClassifier.AddElement(Short_Leg_Angle, ESegmentType.Short_Leg_Angle, Vertical, p[0], p[1], m_section.b, m_section.t);
                SectionClassifier.AddElement(Short_Leg_Angle, ESegmentType.Short_Leg_Angle, Vertical, p[3], p[4], m_section.b, m_section.t);

                SectionClassifier.AddElement(Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[1], p[2], m_section.b + m_section.d, m_section.t);
                SectionClassifier.AddElement(Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, Horizontal, p[4], p[5], m_section.b + m_section.d, m_section.t);
            }
        }

        /// <summary>
        /// For a positive moment the compression-flange value is taken from SrrPNeg. The
        /// tension-flange method below takes SrrPPos for a positive moment, so the two always use
        /// opposite section properties.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return bPositiveMomentr
                ? m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, ClearDepthOfWeb(), m_section.t, m_section.Tgc)
                : m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, ClearDepthOfWeb(), m_section.t, m_section.Tgc);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return bPositiveMomentr
                ? m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, ClearDepthOfWeb(), m_section.t, m_section.Tgc)
                : m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, ClearDepthOfWeb(), m_section.t, m_section.Tgc);
        }

        /// <summary>
        /// About the minor axis the width passed is the longer leg when short legs are back to
        /// back, otherwise the shorter leg. The zero arguments fill parameters this shape does not
        /// use, and t is passed for both thickness slots.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (m_section.LegsBackToBack == eLegsBackToBack_ShortLeg)
            {
                // Unlike the major axis, the compression flange here takes SttPPos for a positive
                // moment.
                return bPositiveMomentt
                    ? m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, Math.Max(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc)
                    : m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, Math.Max(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }

            return bPositiveMomentt
                ? m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, Math.Min(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc)
                : m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, Math.Min(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// Mirror of the compression-flange method: the same width choice, with SttPNeg and SttPPos
        /// swapped.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (m_section.LegsBackToBack == eLegsBackToBack_ShortLeg)
            {
                return bPositiveMomentt
                    ? m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, Math.Max(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc)
                    : m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, Math.Max(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }

            return bPositiveMomentt
                ? m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, Math.Min(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc)
                : m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, Math.Min(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// The plastic major-axis value uses ZrrP with the same clear web depth, t in both
        /// thickness positions and zero between them.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP, ClearDepthOfWeb(), m_section.t, 0, m_section.t, m_section.Tgc);
        }

        /// <summary>
        /// The leg choice matches the elastic minor-axis methods, using the plastic property ZttP.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            if (m_section.LegsBackToBack == eLegsBackToBack_ShortLeg)
            {
                return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP, Math.Max(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }

            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP, Math.Min(m_section.b, m_section.d), 0, m_section.t, m_section.t, 0, 0, 0, 0, m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// Reports the double-angle shape, whatever the leg arrangement.
        /// </summary>
        public override EShape GetShape()
        {
            return EShape.DoubleAngle;
        }

        private readonly DesignCode.IDesignCode07LSD m_designCode;
        private readonly ISectionDoubleAngle m_section;
    }
}
