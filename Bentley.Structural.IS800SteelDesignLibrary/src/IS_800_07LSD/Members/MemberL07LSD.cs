using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// IS 800 : 2007 Single angle steel member implementation
    /// </summary>
    internal class MemberL07LSD : Member07LSD
    {
        IDesignCode07LSD m_designCode;
        ISectionL m_section;
        readonly SingleAngleMemberDesignCriteria07LSD m_SingleAngleDesignCriteria;



        /// <summary>
        /// 6.1.1 Slenderness Ratio(B)
        /// </summary>
        /// <param name="K">Effective length factor</param>
        /// <param name="Lr">Effective length about Major/r axis</param>
        /// <returns>slenderness ratio</returns>
        public override double SlendernessRatioR(double K, double Lr)
        {

            // The effective length is K times Lr, checked against the radius of gyration about r.
            // Example: K = 0.85 and Lr = 3000 pass 2550 with RrrP.
            return m_designCode.KL_r(K * Lr, m_section.RrrP);
        }
        /// <summary>
        /// 6.1.1 Slenderness Ratio(B)
        /// </summary>
        /// <param name="K">Effective length factor</param>
        /// <param name="Lt">Effective length about Minor/t axis</param>
        /// <returns>slenderness ratio</returns>
        public override double SlendernessRatioT(double K, double Lt)
        {
            // Same as SlendernessRatioR but about t, using RttP.
            return m_designCode.KL_r(K * Lt, m_section.RttP);
        }

        /// <summary>
        /// Table 10: Buckling class of cross sections, the set of buckling 
        /// curves to be used when calculating the design strength in compression
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // Angles always use buckling class C on this axis, whatever the leg sizes.
            return EBucklingClass.ClassC;
        }
        /// <summary>
        /// Table 10: Buckling class of cross sections, the set of buckling 
        /// curves to be used when calculating the design strength in compression
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis()
        {
            // Class C here too, so both axes use the same buckling curve.
            return EBucklingClass.ClassC;
        }

        /// <summary>
        /// Shear Area for Minor/T Axis
        /// </summary>
        public override double ShearAreaT()
        {
            // Nomenclature
            return m_section.d * m_section.t;
        }
        /// <summary>
        /// Shear Area for Major/R Axis
        /// </summary>
        public override double ShearAreaR()
        {
            // Nomenclature
            return m_section.b * m_section.t;
        }

        /// <summary>
        /// Section A.2 Segment a is web with fixed edge
        /// </summary>
        public override double GetWebThickness()
        {
            // Both legs share the single thickness t, so the web and flange thickness are the same
            // value.
            return m_section.t;
        }

        /// <summary>
        /// Section A.2 Segment b are flanges free on both edge
        /// </summary>
        protected override double GetMaxFlangeThickness()
        {
            // Nomenclature
            return m_section.t;
        }

        public bool IsEqualLegAngles()
        {
            // Equal-leg means b matches d under MathEx.IsEqual, not under exact floating-point
            // equality.
            return MathExtensions.MathEx.IsEqual(m_section.b, m_section.d);
        }

        public override double GetShearBucklingDepthR()
        {
            // Flat depth of the b leg, excluding the thickness of the other leg. Example: b = 75,
            // t = 8 gives 67.
            return m_section.b - m_section.t;
        }

        public override double GetShearBucklingDepthT()
        {
            // Same rule for the d leg. Example: d = 100, t = 8 gives 92.
            return m_section.d - m_section.t;
        }

        /// <summary>
        /// Appendix F.2.4 Single angles subjected to  bending moment and axial tension/compression
        /// </summary>
        public override ISingleAngleMemberDesignCriteria07LSD SingleAngleDesignCriteria { get { return m_SingleAngleDesignCriteria; } }

        /// <summary>
        /// Page: 224, Section: F.3 Sections Subject to Torsion and Flexure, 
        /// F.3.1 Single Angle Sections
        /// </summary>
        public override bool IsFlexuralTorsionalBucklingApply()
        {
            // Flexural-torsional buckling applies only when the load acts through one leg; any
            // other load point turns it off.
            return SingleAngleDesignCriteria.LoadPointOfApplication == ELoadPointOfApplication.OneOfTheLegs;
        }


        /// <summary>
        /// 6.7.2.1 Buckling of flanges,Equation 15: λvv
        /// </summary>
        public override double? GetLambda_vv()
        {
            // Uses the unfactored member Length and the smaller of the two radii of gyration.
            return m_designCode.Lambda_vv(Length, Math.Min(m_section.RrrP, m_section.RttP), GetMaterialfy(), GetMaterialE());
        }

        /// <summary>
        /// 6.7.2.1 Buckling of flanges,Equation 16: λuv
        /// </summary>
        public override double? GetLambda_phi()
        {
            return m_designCode.Lambda_phi(m_section.b, m_section.d, m_section.t, GetMaterialfy(), GetMaterialE());
        }

        /// <summary>
        /// 6.7.2.1 Buckling of flanges,Equation 14: λe
        /// </summary>
        public override double? GetLambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi)
        {
            return m_designCode.Lambda_e(k1, k2, k3, lambda_vv, lambda_phi);
        }

        /// <summary>
        /// Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                // A positive moment puts the compression flange on the negative-side modulus, so
                // SrrPNeg is used here.
                return m_designCode.EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(m_section.SrrPNeg, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc); ;
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(m_section.SrrPPos, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc); 
            }
        }

        /// <summary>
        /// Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                // For the tension flange the pairing is reversed: a positive moment uses SrrPPos.
                return m_designCode.EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(m_section.SrrPPos, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(m_section.SrrPNeg, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
        }

        /// <summary>
        /// Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                // About the minor axis, a positive moment uses SttPPos for the compression flange.
                return m_designCode.EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(m_section.SttPPos, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(m_section.SttPNeg, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
        }

        /// <summary>
        /// Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                // About the minor axis, a positive moment uses SttPNeg for the tension flange.
                return m_designCode.EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(m_section.SttPNeg, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(m_section.SttPPos, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
            }
        }

        /// <summary>
        ///  Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMajorForAngleSectionExcludingShearArea(m_section.ZrrP, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
        }

        /// <summary>
        ///  Sections composed of all elements, other than the webs of tees, which are either integrally connected or connected with fillet welds or with pretensioned fasteners to the core of the section at the toe of the fillet.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorForAngleSectionExcludingShearArea(m_section.ZttP, m_section.b, m_section.d, m_section.t, m_section.AngleP, m_section.Rgc, m_section.Tgc);
        }

        public override EShape GetShape()
        {
            return EShape.Angle;
        }

        /// <summary>
        /// MemberL
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberL07LSD(IDesignCode07LSD designCode, ISectionL section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            // Each member gets its own criteria object, and the readonly field keeps that
            // reference. IsFlexuralTorsionalBucklingApply reads whatever load point was set on
            // this instance.
            m_SingleAngleDesignCriteria = new SingleAngleMemberDesignCriteria07LSD(); ;
        }

        /// <summary>
        /// Adds the section type, points and leg elements to the section classifier
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // add section type
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);

            // The points lie on the leg centrelines with the heel at the origin. Each toe point
            // sits t/2 short of the leg length. Example: b = 75, t = 8 puts point 0 at 71.
            var sectionPoints = new CSectionClassifier.Point[3];
            sectionPoints[0] = SectionClassifier.AddPointInSection(m_section.b - m_section.t / 2, 0);
            sectionPoints[1] = SectionClassifier.AddPointInSection(0, 0);
            sectionPoints[2] = SectionClassifier.AddPointInSection(0, m_section.d - m_section.t / 2);

            // The short-leg element runs from the heel to the b toe but carries the full width b.
            SectionClassifier.AddElement(EElementType.Short_Leg_Angle, ESegmentType.Short_Leg_Angle,
                    ESegmentOrientation.Horizontal, sectionPoints[1], sectionPoints[0], m_section.b, m_section.t);

            // The long leg is added as an outstand normal to the b leg, running from its toe back
            // to the heel.
            SectionClassifier.AddElement(EElementType.Long_Leg_Angle, ESegmentType.Long_Leg_Angle,
                    ESegmentOrientation.Vertical, sectionPoints[2], sectionPoints[1], m_section.d, m_section.t);

            // This element runs toe to toe and carries the width d + b, so the combined leg width
            // is classified against t.
            SectionClassifier.AddElement(EElementType.Sum_Legs_Angle, ESegmentType.Long_Leg_Angle,
                    ESegmentOrientation.Horizontal, sectionPoints[0], sectionPoints[2],
                    m_section.d + m_section.b, m_section.t);
        }
    }
}
