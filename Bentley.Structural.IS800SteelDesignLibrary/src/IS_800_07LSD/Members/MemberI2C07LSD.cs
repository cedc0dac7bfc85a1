using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member of two back-to-back channels at spacing s. The dimensions d, bf, tf and tw are used
    /// per channel, so any quantity taken over the pair doubles them explicitly.
    /// </summary>
    internal class MemberI2C07LSD : Member07LSD
    {
        #region Private Members
        /// <summary>
        /// I2C Sections object
        /// </summary>
        readonly ISectionI2C m_section;

        /// <summary>
        ///  Design Code object
        /// </summary>
        readonly IDesignCode07LSD m_designCode;

        #endregion Private Members
        #region Overridden Virtual Methods

        /// <summary>
        /// Return Buckling class with respect to the local z axis
        /// </summary>
        /// <returns>Buckling class</returns>
        public override EBucklingClass GetBucklingClassZaxis()
        {
        	// The pair is always buckling class C about z, whatever the thickness or proportions.
        	return EBucklingClass.ClassC;
        }
        
       /// <summary>
        /// Return Buckling class with respect to the local y axis
        /// </summary>
        /// <returns>Buckling class</returns>
        public override EBucklingClass GetBucklingClassYaxis()
        {
        	// The pair is also class C about y. Unlike the cover-plate member, no flange-thickness
        	// threshold applies.
        	return EBucklingClass.ClassC;
        }

        #region Shear Buckling

        /// <summary>
        /// Gets the project dependent shear area for axis major (Av).
        /// </summary>
        /// <returns>Value of Av. </returns>
        public override double ShearAreaT()
        {
        	// Two webs carry the shear, so the depth is doubled: d = 300 mm with tw = 7 mm passes
        	// 600 mm and 7 mm.
        	return m_designCode.ShearAreaMajorForIandChannelSectionsRolled(2 * m_section.d, m_section.tw);
        }

        /// <summary>
        /// Gets the  project dependent shear area for axis minor (Avz).
        /// </summary>
        /// <returns> Shear area for axis minor.</returns>
        public override double ShearAreaR()
        {
        	// The minor-axis shear width is doubled for the two channels: bf = 90 mm passes 180 mm
        	// with tf.
        	return m_designCode.ShearAreaMinorForIandChannelSectionsRolled(2 * m_section.bf, m_section.tf);
        }

        /// <summary>
        /// Read web thickness and return 
        /// </summary>
        /// <returns>web thickness</returns>
        public override double GetWebThickness()
        {
            return m_section.tw;
        }

        /// <summary>
        /// Return the flange thickness
        /// </summary>
        /// <returns>Returns max flange thickness</returns>
        protected override double GetMaxFlangeThickness()
        {
            return m_section.tf;
        }

        /// <summary>
        /// Return True if Shear Buckling Applies
        /// </summary>
        /// <returns>Shear buckling apply true/false</returns>
        public override bool IsShearBucklingApply(double Kv)
        {
            // Strength ratio sqrt(250 MPa / fy). fy = 250 MPa gives 1, so the unstiffened limit is
            // depth/tw > 67. fy = 410 MPa gives about 0.781 and a limit of about 52.3.
            double yield_stress_ratio = Math.Sqrt(250 * UnitConversions.Stress.MPa / GetMaterialfy());

            // Stiffeners count only when their spacing is set, positive and shorter than the
            // member. A null or zero spacing, or one at least as long as the member, falls through
            // to the unstiffened limit.
            if (SpacingOfTransverseStiffener != null
                    && SpacingOfTransverseStiffener > MathEx.ZERO
                    && SpacingOfTransverseStiffener < Length)
            {
                // The limit scales by sqrt(Kv / 5.35). Kv = 5.35 reproduces the unstiffened 67 *
                // ratio, and Kv = 21.4 doubles it.
                return GetClearDepth() / GetWebThickness() > 67 * yield_stress_ratio * Math.Sqrt(Kv / 5.35);
            }
            else if (GetClearDepth() / GetWebThickness() > 67 * yield_stress_ratio)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Return the Shear Buckling Depth value for the Radius of Gyration
        /// </summary>
        /// <returns>Shear Buckling Depth</returns>
        public override double GetShearBucklingDepthR()
        {
            return m_section.bf - m_section.tw;
        }

        /// <summary>
        /// Return the Shear Buckling Depth value for the Torsion
        /// </summary>
        /// <returns>Shear Buckling Depth</returns>
        public override double GetShearBucklingDepthT()
        {
            return ClearDepthOfWeb();
        }


        #endregion Shear Buckling

        #region Section Classification

        /// <summary>
        /// Calculate the class of cross section .
        /// </summary>
        /// <param name="SectionClassifier">Section classifier</param>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // 1) Set I Section Type 
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);

            // 2) Create elements
            var points = new CSectionClassifier.Point[8];
            // Points lie on the flange mid-thickness lines y = ±(d/2 - tf/2). They run from the
            // web centreline at s/2 + tw/2 to the flange tip at s/2 + bf. With d = 300 and tf =
            // 10, y = ±145.
            points[0] = SectionClassifier.AddPointInSection(0.5 * m_section.s + m_section.bf, -0.5 * m_section.d + 0.5 * m_section.tf);
            points[1] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.tw, -0.5 * m_section.d + 0.5 * m_section.tf);
            points[2] = SectionClassifier.AddPointInSection(0.5 * m_section.s + 0.5 * m_section.tw, 0.5 * m_section.d - 0.5 * m_section.tf);
            points[3] = SectionClassifier.AddPointInSection(0.5 * m_section.s + m_section.bf, 0.5 * m_section.d - 0.5 * m_section.tf);
            // Indices 4–7 repeat 0–3 with x negated, giving the left channel. The pair is
            // therefore symmetric about x = 0.
            points[4] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.bf, -0.5 * m_section.d + 0.5 * m_section.tf);
            points[5] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.tw, -0.5 * m_section.d + 0.5 * m_section.tf);
            points[6] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - 0.5 * m_section.tw, 0.5 * m_section.d - 0.5 * m_section.tf);
            points[7] = SectionClassifier.AddPointInSection(-0.5 * m_section.s - m_section.bf, 0.5 * m_section.d - 0.5 * m_section.tf);

            // Add Flange Elements
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, points[0], points[1], m_section.bf, m_section.tf);
            // Every flange, top and bottom of both channels, is entered as a compression outstand
            // of full width bf. Each is classified as if compressed, whatever the moment sign.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, points[2], points[3], m_section.bf, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, points[4], points[5], m_section.bf, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, points[6], points[7], m_section.bf, m_section.tf);
            // Add Web Element
            SectionClassifier.AddElement(EElementType.Web_Channel, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, points[1], points[2], m_section.d - 2 * m_section.tf, m_section.tw);
            // Each web joins its own flange points (1–2 and 5–6) and takes the clear depth d -
            // 2tf, e.g. 300 - 2*10 = 280.
            SectionClassifier.AddElement(EElementType.Web_Channel, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, points[5], points[6], m_section.d - 2 * m_section.tf, m_section.tw);
        }

        /// <summary>
        /// calculate clear depth of the web
        /// </summary>
        /// <returns>Clear depth of the web</returns>
        public override double ClearDepthOfWeb()
        {
        	// This value feeds the effective moduli below. The classification web elements repeat
        	// the same expression inline, so change both together.
        	return m_section.d - 2 * m_section.tf;
        }
        #endregion Section Classification

        #region Overridden Methods For Effective Calculation
        /// <summary>
        /// Returns the effective elastic modulus for compression flange about the major axis excluding shear area.
        /// </summary>
        /// <param name="bPositiveMomentr">Positive moment</param>
        /// <returns>Effective elastic modulus for compression flange about the major axis</returns>
        public override Double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // Under positive moment the compression flange takes SrrPNeg, and the tension-flange
            // method takes the other modulus. The two methods must stay swapped relative to each
            // other.
            if (bPositiveMomentr)
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
        }

        /// <summary>
        /// Returns the effective elastic modulus for tension flange about the major axis excluding shear area.
        /// </summary>
        /// <param name="bPositiveMomentr">Positive moment</param>
        /// <returns>Effective elastic modulus for tension flange about the major axis</returns>
        public override Double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // This mirrors the compression-flange method: positive moment uses SrrPPos here.
            if (bPositiveMomentr)
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos, ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg, ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
        }

        /// <summary>
        /// Returns the effective elastic modulus for compression flange about the minor axis excluding shear area.
        /// </summary>
        /// <param name="bPositiveMomentt">Positive moment</param>
        /// <returns>Effective elastic modulus for compression flange about the axis</returns>
        public override Double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            // About the minor axis the pairing is the reverse of the major axis, so positive
            // moment takes SttPPos for the compression flange. The zeros fill the cover-plate
            // width and thickness slots, and s goes in the spacing slot.
            if (bPositiveMomentt)
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPPos,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    0, 0,
                    0, 0,
                    m_section.s, m_section.Rgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPNeg,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    0, 0,
                    0, 0,
                    m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// Returns the effective elastic modulus for tension flange about the minor axis excluding shear area.
        /// </summary>
        /// <param name="bPositiveMomentt">Positive moment</param>
        /// <returns>Effective elastic modulus for tension flange about the axis</returns>
        public override Double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            // For the tension flange about the minor axis, positive moment takes SttPNeg, the
            // converse of the compression-flange method.
            if (bPositiveMomentt)
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPNeg,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    0, 0,
                    0, 0,
                    m_section.s, m_section.Rgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPPos,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    0, 0,
                    0, 0,
                    m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// Returns the effective Plastic Section Modulus Major Excluding Shear Area
        /// </summary>
        /// <returns>Effective Plastic Section Modulus Major Excluding Shear Area</returns>
        public override Double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // Both flange thickness slots receive tf, alongside the clear web depth and tw.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(
                m_section.Shape,
                m_section.ZrrP,
                ClearDepthOfWeb(), m_section.tf, m_section.tf, m_section.tw, m_section.Tgc);
        }

        /// <summary>
        /// Returns the effective Plastic Section Modulus Minor Excluding Shear Area
        /// </summary>
        /// <returns>Effective Plastic Section Modulus Minor Excluding Shear Area</returns>
        public override Double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            // This uses the same slot layout as the minor elastic moduli: zero cover plates and
            // spacing s.
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(
                m_section.Shape,
                m_section.ZttP,
                m_section.bf, m_section.bf,
                m_section.tf, m_section.tf,
                0, 0,
                0, 0,
                m_section.s, m_section.Rgc);
        }

        /// <summary>
        /// Returns the shape.
        /// </summary>
        /// <returns>The shape.</returns>
        public override EShape GetShape()
        {
            return EShape.I2C;
        }
        #endregion Overridden Method For Effective Calculation

        #region Overridden Method For Stress Ratio

        /// <summary>
        /// Calculates the Axial And Bending Section Strength(UB) Interaction.
        /// </summary>
        /// <param name="N">Compressive force N.</param>
        /// <param name="Nd">Ultimate design tension force.</param>
        /// <param name="Mz">The moment about the local z axis.</param>
        /// <param name="My">The moment about the local y axis.</param>
        /// <param name="Mdz">Ultimate plastic moment design strength in z direction.</param>
        /// <param name="Mdy">Ultimate plastic moment design strength in y direction.</param>
        /// <param name="Mndz">Ultimate moment design strength bz.</param>
        /// <param name="Mndy">Ultimate moment design strength by.</param>
        /// <param name="alpha1">The alpha 1.</param>
        /// <param name="alpha2">The alpha 2.</param>
        /// <returns>Stress Ratio.</returns>
        public override Double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My,
                                            double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // The section check uses the Eqn1 interaction with reduced strengths Mndz and Mndy and
            // exponents alpha1 and alpha2.
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion Overridden Method For Stress Ratio
        #endregion Overridden Virtual Methods

        #region Constructor
        public MemberI2C07LSD(IDesignCode07LSD designCode, ISectionI2C section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // The typed reference keeps the channel dimensions and s readable here. The base
            // receives the same object.
            m_section = section;
            m_designCode = designCode;
        }

        #endregion Constructor
    }
}
