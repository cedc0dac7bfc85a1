/*
 * Adapts a star angle section, made of two identical angles mirrored through the origin, to the
 * Member07LSD pipeline. Shear areas are read directly from the section's Awt and Awr. Bending
 * design is refused for every classification, while shear design is permitted.
 * AddSegmentsToClassification describes each angle's legs to the classifier. Buckling class is
 * class C about both axes.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using UnitConversions;
using MathExtensions;
using SteelSectionsLibrary;

using static System.Math;
using static Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.IDesignCode07LSD;
using static UnitConversions.Stress;
using static MathExtensions.MathEx;
using static Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier.CSectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    class MemberStarAngle07LSD : Member07LSD
    {
        /// <summary>
        /// Typed references assigned in the constructor after the base constructor has run.
        /// </summary>
        IDesignCode07LSD m_designCode = null;
        SteelSectionsLibrary.ISectionStarAngle m_section = null;
        public override EBucklingClass GetBucklingClassZaxis()
        {
            return EBucklingClass.ClassC;
        }
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return EBucklingClass.ClassC;
        }
        public override double ShearAreaT()
        {
            return m_section.Awt;
        }
        public override double ShearAreaR()
        {
            return m_section.Awr;
        }
        public override double GetShearBucklingDepthR()
        {
            // Each buckling depth subtracts one Thickness from a leg; for example, Breadth 75 and
            // Thickness 8 give 67.
            return m_section.Breadth - m_section.Thickness;
        }
        public override double GetShearBucklingDepthT()
        {
            return m_section.Depth - m_section.Thickness;
        }
        public override double GetWebThickness()
        {
            return m_section.Thickness;
        }
        protected override double GetMaxFlangeThickness()
        {
            return m_section.Thickness;
        }
        /// <summary>
        /// Returns false for every classification passed in.
        /// </summary>
        public override bool IsBendingDesignPermitted(ICombinedForcesSectionClassificationCapacities07LSD secClass)
        {
            return false;
        }
        public override bool IsShearDesignPermitted()
        {
            return true;
        }
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);
            // Six points, three per angle: the corner at (Thickness/2, Thickness/2), the tip of
            // the Depth leg along y, and the tip of the Breadth leg along x.
            Point[] pnts = new Point[2 * 3];

            pnts[0] = SectionClassifier.AddPointInSection(+0.5 * m_section.Thickness, +0.5 * m_section.Thickness);
            pnts[1] = SectionClassifier.AddPointInSection(+0.5 * m_section.Thickness, m_section.Depth);
            pnts[2] = SectionClassifier.AddPointInSection(m_section.Breadth, +0.5 * m_section.Thickness);

            // The second angle is the first rotated half a turn about the origin, with every
            // coordinate negated.
            pnts[3] = SectionClassifier.AddPointInSection(-0.5 * m_section.Thickness, -0.5 * m_section.Thickness);
            pnts[4] = SectionClassifier.AddPointInSection(-0.5 * m_section.Thickness, -m_section.Depth);
            pnts[5] = SectionClassifier.AddPointInSection(-m_section.Breadth, -0.5 * m_section.Thickness);

            // The short-leg elements take width Breadth and run between the two leg tips, pnts[1]
            // to pnts[2] and pnts[4] to pnts[5].
            SectionClassifier.AddElement(EElementType.Short_Leg_Angle, ESegmentType.Short_Leg_Angle, ESegmentOrientation.Horizontal, pnts[1], pnts[2], m_section.Breadth, m_section.Thickness);
            SectionClassifier.AddElement(EElementType.Short_Leg_Angle, ESegmentType.Short_Leg_Angle, ESegmentOrientation.Horizontal, pnts[4], pnts[5], m_section.Breadth, m_section.Thickness);

            // The long-leg elements run from each corner to its Depth tip, with width Depth.
            SectionClassifier.AddElement(EElementType.Long_Leg_Angle, ESegmentType.Long_Leg_Angle, ESegmentOrientation.Vertical, pnts[0], pnts[1], m_section.Depth, m_section.Thickness);
            SectionClassifier.AddElement(EElementType.Long_Leg_Angle, ESegmentType.Long_Leg_Angle, ESegmentOrientation.Vertical, pnts[3], pnts[4], m_section.Depth, m_section.Thickness);

            // The sum-of-legs elements reuse the tip-to-tip endpoints, with width Depth + Breadth
            // and the long-leg segment type.
            SectionClassifier.AddElement(EElementType.Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, ESegmentOrientation.Horizontal, pnts[1], pnts[2], m_section.Depth + m_section.Breadth, m_section.Thickness);
            SectionClassifier.AddElement(EElementType.Sum_Legs_Angle, ESegmentType.Long_Leg_Angle, ESegmentOrientation.Horizontal, pnts[4], pnts[5], m_section.Depth + m_section.Breadth, m_section.Thickness);
        }
        public MemberStarAngle07LSD(IDesignCode07LSD designCode, SteelSectionsLibrary.ISectionStarAngle section, Material material,double length)
                : base(designCode, section, material, length)
        {
            this.m_designCode = designCode;
            this.m_section = section;
        }
    }
}
