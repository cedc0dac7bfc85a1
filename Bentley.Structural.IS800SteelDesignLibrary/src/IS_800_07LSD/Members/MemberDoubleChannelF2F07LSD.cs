/*
 * Adapts a section of two channels placed face to face to the Member07LSD design pipeline. The
 * constructor hands the section, material and length to the base class and keeps typed references
 * to the section and design code, which every override then reads. Shear areas, effective section
 * moduli and the axial-bending check pass this section's dimensions to the matching
 * IDesignCode07LSD formula. AddSegmentsToClassification feeds both channel outlines to the
 * classifier as flange and web elements. Buckling class is fixed at class C about both axes.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using UnitConversions;
using MathExtensions;
using SteelSectionsLibrary;
using System;

using static System.Math;
using static Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.IDesignCode07LSD;
using static UnitConversions.Stress;
using static MathExtensions.MathEx;
using static Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier.CSectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    class MemberDoubleChannelF2F07LSD : Member07LSD
    {
        /// <summary>
        /// Typed copies of what base(...) receives. They are assigned only after the base
        /// constructor returns, so an override that read them while the base constructor was still
        /// running would see null.
        /// </summary>
        SteelSectionsLibrary.ISection2CFaceToFace m_section = null;
        IDesignCode07LSD m_designCode = null;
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
            // The section's d is doubled so the formula gets the depth of both channels, together
            // with a single tw.
            return m_designCode.ShearAreaMajorForIandChannelSectionsRolled(2 * m_section.d, m_section.tw);
        }
        public override double ShearAreaR()
        {
            // The minor-axis shear area likewise uses twice bf, one flange width per channel, with
            // tf.
            return m_designCode.ShearAreaMinorForIandChannelSectionsRolled(2 * m_section.bf, m_section.tf);
        }
        public override double GetWebThickness()
        {
            return m_section.tw;
        }
        protected override double GetMaxFlangeThickness()
        {
            return m_section.tf;
        }
        public override bool IsShearBucklingApply(double Kv)
        {
            // thetaE scales the limit for yield stresses other than 250 MPa. For example, fy = 250
            // MPa gives 1, while fy = 350 MPa gives sqrt(250/350), about 0.845, which lowers the
            // unstiffened limit of 67*thetaE from 67 to about 56.6.
            double thetaE = Sqrt(250 * MPa / GetMaterialfy());
            // The stiffened limit applies only when a spacing is set and lies strictly between
            // zero and the member length. A null or zero spacing, or one at least as long as the
            // member, falls to the unstiffened branch. Kv = 5.35 makes sqrt(Kv/5.35) = 1, so the
            // two limits match, while Kv = 21.4 doubles the stiffened limit.
            if (SpacingOfTransverseStiffener != null && SpacingOfTransverseStiffener > MathEx.ZERO && SpacingOfTransverseStiffener < Length)
            {
                if (GetClearDepth() / GetWebThickness() > (67 * thetaE * Sqrt(Kv / 5.35)))
                {
                    return true;
                }
            }
            else if (GetClearDepth() / GetWebThickness() > (67 * thetaE))
            {
                return true;
            }
            return false;
        }
        public override double GetShearBucklingDepthR()
        {
            // The minor-axis buckling depth is one flange width less the web thickness.
            return m_section.bf - m_section.tw;
        }
        public override double GetShearBucklingDepthT()
        {
            return ClearDepthOfWeb();
        }
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);

            // Eight points, four per channel, each lying on a flange centreline tf/2 inside the
            // outer depth edge.
            Point[] pnts = new Point[2 * (2 + 2)];

            // For the right-hand channel, x runs from s/2, the free flange edge beside the gap, to
            // s/2 + bf - tw/2, the web centreline. The webs therefore sit on the outside and the
            // free edges face each other across s. For example, s = 10, bf = 100 and tw = 8 give x
            // from 5 to 101.
            pnts[0] = SectionClassifier.AddPointInSection(+0.5 * m_section.s, -0.5 * m_section.d + 0.5 * m_section.tf);
            pnts[1] = SectionClassifier.AddPointInSection(+0.5 * m_section.s + m_section.bf - 0.5 * m_section.tw, -0.5 * m_section.d + 0.5 * m_section.tf);
            pnts[2] = SectionClassifier.AddPointInSection(+0.5 * m_section.s + m_section.bf - 0.5 * m_section.tw, +0.5 * m_section.d - 0.5 * m_section.tf);
            pnts[3] = SectionClassifier.AddPointInSection(+0.5 * m_section.s, +0.5 * m_section.d - 0.5 * m_section.tf);

            // The left-hand channel mirrors the right one about x = 0, with the same four-point
            // order.
            pnts[4] = SectionClassifier.AddPointInSection(-0.5 * m_section.s, -0.5 * m_section.d + 0.5 * m_section.tf);
            pnts[5] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.bf + 0.5 * m_section.tw, -0.5 * m_section.d + 0.5 * m_section.tf);
            pnts[6] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.bf + 0.5 * m_section.tw, +0.5 * m_section.d - 0.5 * m_section.tf);
            pnts[7] = SectionClassifier.AddPointInSection(-0.5 * m_section.s, +0.5 * m_section.d - 0.5 * m_section.tf);


            // All four flanges are registered as outstanding compression-flange elements of width
            // bf and thickness tf, whichever side is in compression under a given load.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, pnts[0], pnts[1], m_section.bf, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, pnts[2], pnts[3], m_section.bf, m_section.tf);


            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, pnts[4], pnts[5], m_section.bf, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, pnts[6], pnts[7], m_section.bf, m_section.tf);

            // Each web spans its channel's two flange-centreline corners and takes the clear depth
            // d - 2*tf as its width, the same value ClearDepthOfWeb returns.
            SectionClassifier.AddElement(EElementType.Web_Channel, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, pnts[1], pnts[2], m_section.d - 2 * m_section.tf, m_section.tw);
            SectionClassifier.AddElement(EElementType.Web_Channel, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, pnts[5], pnts[6], m_section.d - 2 * m_section.tf, m_section.tw);
        }
        public override double ClearDepthOfWeb()
        {
            return m_section.d - 2 * m_section.tf;
        }
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // For the compression flange, a positive major moment reads SrrPNeg and a negative one
            // reads SrrPPos. The tension-flange method below takes the opposite pairing, so for
            // the same sign the two methods always read different moduli.
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg
               , ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos
               , ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos
               , ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg
               , ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            // About the minor axis the pairing is reversed relative to the major axis: the
            // compression flange under a positive moment reads SttPPos, and the tension flange
            // reads SttPNeg. bf and tf are each passed twice, followed by four zeros, then the gap
            // s and Rgc.
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }
        }
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg, m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos, m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, m_section.s, m_section.Rgc);
            }
        }
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // Passes tf twice, together with the clear web depth and tw.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(this.m_section.Shape, this.m_section.ZrrP,
                ClearDepthOfWeb(), m_section.tf, m_section.tf, m_section.tw, this.m_section.Tgc);
        }
        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(this.m_section.Shape, this.m_section.ZttP,
              m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, m_section.s, m_section.Rgc);
        }
        public override EShape GetShape()
        {
            return EShape.TwoCFaceToFace;
        }
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1,
          double alpha2)
        {
           // Only the applied moments, the reduced moment capacities and the two exponents reach
           // Eqn1; N, Nd, Mdz and Mdy are not used here.
           IDesignCode07LSD designCode = m_designCode;
            return designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        public MemberDoubleChannelF2F07LSD(IDesignCode07LSD designCode, SteelSectionsLibrary.ISection2CFaceToFace section, Material material,double length)
                : base(designCode, section, material,length)
        {
            this.m_section = section;
            this.m_designCode = designCode;
        }


    }


}
