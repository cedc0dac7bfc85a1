using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// I-section with a top plate b1 × t1 and a bottom plate b2 × t2. The I-section flange width bf
    /// and thickness tf apply to both flanges.
    /// </summary>
    internal class MemberIWithCoverPlates07LSD : Member07LSD
    {
        #region Private Members
        /// <summary>
        ///  Design Code object
        /// </summary>
        readonly IDesignCode07LSD m_designCode;

        /// <summary>
        /// I section with cover plates
        /// </summary>
        readonly ISectionIWithCoverPlates m_section;

        #endregion Private Members
        #region Overridden Virtual Methods

        /// <summary>
        /// Return Buckling class with respect to the local z axis
        /// </summary>
        /// <returns>Buckling class</returns>
        public override EBucklingClass GetBucklingClassZaxis()
        {
        	// Class B about z holds only while tf is at most 40 mm, inclusive: tf = 40 mm gives B,
        	// 41 mm gives C. Only the I-section flange thickness is tested, not t1 or t2.
        	if(m_section.tf <= 40 * UnitConversions.Length.mm)
        		return EBucklingClass.ClassB;
        	else
        		return EBucklingClass.ClassC;
        }
        
        /// <summary>
        /// Return Buckling class with respect to the local y axis
        /// </summary>
        /// <returns>Buckling class</returns>
        public override EBucklingClass GetBucklingClassYaxis()
        {
        	// About y each class is one step lower, C up to 40 mm and D above, with the same
        	// inclusive threshold.
        	if(m_section.tf <= 40 * UnitConversions.Length.mm)
        		return EBucklingClass.ClassC;
        	else
        		return EBucklingClass.ClassD;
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
        /// Return the bigger value out of flange thickness or the maximum cover plate thickness
        /// </summary>
        /// <returns>Returns max flange thickness</returns>
        protected override double GetMaxFlangeThickness()
        {
            // Returns the largest of the flange and both plates: tf = 12, t1 = 16, t2 = 10 gives
            // 16.
            return Math.Max(m_section.tf, Math.Max(m_section.t1, m_section.t2));
        }

        /// <summary>
        /// Return True if Shear Buckling Applies
        /// </summary>
        /// <returns>Shear buckling apply true/false</returns>
        public override bool IsShearBucklingApply(double Kv)
        {
        	// Same ratio sqrt(250 MPa / fy) as the channel pair. fy = 250 MPa gives an unstiffened
        	// limit of depth/tw > 67.
        	double yield_stress_ratio = Math.Sqrt(250 * UnitConversions.Stress.MPa / GetMaterialfy());

            // Stiffener spacing counts only when set, positive and shorter than the member.
            // Otherwise the unstiffened limit applies.
            if (SpacingOfTransverseStiffener != null
                    && SpacingOfTransverseStiffener > MathEx.ZERO
                    && SpacingOfTransverseStiffener < Length)
            {
                // Kv = 5.35 gives the unstiffened limit, and Kv = 21.4 doubles it.
                return GetClearDepth() / GetWebThickness() > 67 * yield_stress_ratio * Math.Sqrt(Kv / 5.35);
            }
            else if (GetClearDepth() / GetWebThickness() > 67 * yield_stress_ratio)
            {
                return true;
            }
            return false;
        }

        #region Section Classification

        /// <summary>
        /// Calculate the class of cross section .
        /// </summary>
        /// <param name="SectionClassifier">Section classifier</param>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // 1) Set I Section Type 
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);

            // 2) Create points
            var points = SectionClassifier.AddPointInSection(0, m_section.d - m_section.tf);
            // The bottom flange mid-thickness lies at y = 0 with its left edge at x = 0. The web
            // centreline is then x = bf/2 and the top flange mid-thickness is at y = d - tf.
            var points1 = SectionClassifier.AddPointInSection(0.5 * m_section.bf, m_section.d - m_section.tf);
            var points2 = SectionClassifier.AddPointInSection(m_section.bf, m_section.d - m_section.tf);

            var points3 = SectionClassifier.AddPointInSection(0.5 * m_section.bf, 0);
            var points7 = SectionClassifier.AddPointInSection(0, 0);
            var points8 = SectionClassifier.AddPointInSection(m_section.bf, 0);

            // The top plate mid-thickness sits t1/2 above the flange's top face, and the plate is
            // centred on the web. With bf = 200 and b1 = 250 it spans x from -25 to 225.
            var points4 = SectionClassifier.AddPointInSection(-(m_section.b1 - m_section.bf) / 2, m_section.d - m_section.tf / 2 + m_section.t1 / 2);
            var points5 = SectionClassifier.AddPointInSection((m_section.b1 + m_section.bf) / 2, m_section.d - m_section.tf / 2 + m_section.t1 / 2);

            // The bottom plate mid-thickness lies tf/2 + t2/2 below y = 0, centred on the web the
            // same way with width b2.
            var points10 = SectionClassifier.AddPointInSection(-(m_section.b2 - m_section.bf) / 2, -(m_section.tf / 2 + m_section.t2 / 2));
            var points11 = SectionClassifier.AddPointInSection((m_section.b2 + m_section.bf) / 2, -(m_section.tf / 2 + m_section.t2 / 2));


            // When the plate is narrower than the flange, the flange strips beyond the plate are
            // the outstands; otherwise the plate overhang is. Equal widths take the else branch
            // and yield zero-width outstands.
            if (m_section.b1 < m_section.bf)
            {
                // Add Compressio Flange Elements
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points4, points5, m_section.b1, m_section.t1);
                // These are the halves either side of the web, each (b1 - tw)/2 wide: b1 = 180 and
                // tw = 8 give 86.
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points4, points1, (m_section.b1 - m_section.tw) / 2, m_section.tf);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points1, points5, (m_section.b1 - m_section.tw) / 2, m_section.tf);

                // Add Compression Cover Plates Elements
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points4, points, (m_section.bf - m_section.b1) / 2, m_section.tf);
                // The flange strip beyond the plate edge on each side is (bf - b1)/2 thick tf: bf
                // = 200 and b1 = 180 give 10.
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points5, points2, (m_section.bf - m_section.b1) / 2, m_section.tf);
            }
            else
            {
                // The flange lies wholly under the wider plate, so it is entered as internal at
                // full width bf.
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points, points2, m_section.bf, m_section.t1);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points, points1, (m_section.bf - m_section.tw) / 2, m_section.tf);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points1, points2, (m_section.bf - m_section.tw) / 2, m_section.tf);

                // The plate overhang beyond the flange edge on each side has thickness t1: b1 =
                // 250 and bf = 200 give 25.
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points4, points, (m_section.b1 - m_section.bf) / 2, m_section.t1);
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points5, points2, (m_section.b1 - m_section.bf) / 2, m_section.t1);
            }

            // The bottom plate is split by the same rule using b2 and t2. Its elements are also
            // typed as compression, so both flanges are classified as compressed.
            if (m_section.b2 < m_section.bf)
            {
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points10, points11, m_section.b2, m_section.t2);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points10, points3, (m_section.b2 - m_section.tw) / 2, m_section.tf);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points3, points11, (m_section.b2 - m_section.tw) / 2, m_section.tf);

                // The bottom outstands are the flange strips outside a narrower plate, each (bf -
                // b2)/2 wide.
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points7, points10, (m_section.bf - m_section.b2) / 2, m_section.tf);
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points11, points8, (m_section.bf - m_section.b2) / 2, m_section.tf);
            }
            else
            {
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points7, points8, m_section.bf, m_section.t2);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points7, points3, (m_section.bf - m_section.tw) / 2, m_section.tf);
                SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points3, points8, (m_section.bf - m_section.tw) / 2, m_section.tf);

                // The bottom plate overhangs the flange by (b2 - bf)/2 on each side.
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points10, points7, (m_section.b2 - m_section.bf) / 2, m_section.t2);
                SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Cover_Plate, ESegmentOrientation.Horizontal, points8, points11, (m_section.b2 - m_section.bf) / 2, m_section.t2);
            }

            // Add Web Element
            SectionClassifier.AddElement(EElementType.Web_I, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, points1, points3, m_section.d - 2 * m_section.tf, m_section.tw);
        }

        /// <summary>
        /// calculate clear depth of the web
        /// </summary>
        /// <returns>Clear depth of the web</returns>
        public override double ClearDepthOfWeb()
        {
            // The depth is measured between the flange inner faces, and plate thicknesses are not
            // included: d = 400 and tf = 15 give 370.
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
            // Under positive moment the compression flange takes SrrPNeg, the converse of the
            // tension-flange method. Keep the two swapped together.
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
            // The minor-axis pairing is reversed from the major axis, so positive moment takes
            // SttPPos here. The plate widths b1, b2 and thicknesses t1, t2 fill the slots the
            // channel pair leaves at zero, and the spacing slot is zero.
            if (bPositiveMomentt)
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPPos,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    m_section.b1, m_section.b2,
                    m_section.t1, m_section.t2,
                    0, m_section.Rgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPNeg,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    m_section.b1, m_section.b2,
                    m_section.t1, m_section.t2,
                    0, m_section.Rgc);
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
                    m_section.b1, m_section.b2,
                    m_section.t1, m_section.t2,
                    0, m_section.Rgc);
            else
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(
                    m_section.Shape,
                    m_section.SttPPos,
                    m_section.bf, m_section.bf,
                    m_section.tf, m_section.tf,
                    m_section.b1, m_section.b2,
                    m_section.t1, m_section.t2,
                    0, m_section.Rgc);
        }

        /// <summary>
        /// Returns the effective Plastic Section Modulus Major Excluding Shear Area
        /// </summary>
        /// <returns>Effective Plastic Section Modulus Major Excluding Shear Area</returns>
        public override Double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // Passes tf for both flange slots along with the clear web depth and tw.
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
            // This uses the same slot layout as the minor elastic moduli: plates included, spacing
            // zero.
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(
                m_section.Shape,
                m_section.ZttP,
                m_section.bf, m_section.bf,
                m_section.tf, m_section.tf,
                m_section.b1, m_section.b2,
                m_section.t1, m_section.t2,
                0, m_section.Rgc);
        }
        #endregion Overridden Method For Effective Calculation


        #endregion Overridden Virtual Methods

        #region Shear Buckling

        /// <summary>
        /// Gets the project dependent shear area for axis major (Av).
        /// </summary>
        /// <returns>Value of Av.</returns>
        public override double ShearAreaT()
        {
            // A single web carries the shear, so d is passed undoubled, unlike the channel pair.
            return m_designCode.ShearAreaMajorForIandChannelSectionsRolled(m_section.d, m_section.tw);
        }

        /// <summary>
        /// Gets the  project dependent shear area for axis minor (Avz).
        /// </summary>
        /// <returns> Shear area for axis minor.</returns>
        public override double ShearAreaR()
        {
            // The minor-axis shear area takes both plates' widths and thicknesses together with
            // the flange.
            return m_designCode.ShearAreaMinorForIandChannelSectionsWithCoverPlate(m_section.bf,
                                                                              m_section.b1, m_section.b2,
                                                                              m_section.tf, m_section.t1, m_section.t2);
        }

        /// <summary>
        /// Return the Shear Buckling Depth value for the Radius of Gyration
        /// </summary>
        /// <returns>Shear Buckling Depth</returns>
        public override double GetShearBucklingDepthR()
        {
            // The flange projects on both sides of the central web, so each side gets half of bf -
            // tw: bf = 200 and tw = 8 give 96.
            return (m_section.bf - m_section.tw) / 2;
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

        /// <summary>
        /// Returns the shape.
        /// </summary>
        /// <returns>The shape.</returns>
        public override EShape GetShape()
        {
            return EShape.IWithCoverPlates;
        }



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

        #region Constructor
        public MemberIWithCoverPlates07LSD(IDesignCode07LSD designCode, ISectionIWithCoverPlates section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // The typed reference keeps the plate dimensions b1, b2, t1 and t2 reachable. The base
            // receives the same object.
            m_section = section;
            m_designCode = designCode;
        }

        #endregion Constructor
    }
}
