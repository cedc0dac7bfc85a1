using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using MathExtensions;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// Class for representing HSS rectangular and square member.
    /// </summary>
    internal class CMemberHollowRectangular2005 : CMember2005
    {
        private readonly DesignCode.IDesignCode2005 mDesignCode;
        private readonly ISectionBox mSection;

        /// <summary>
        /// Computes the effective section modulus in the x-axis - 
        /// For the section modulus at the extreme compression fiber from the local buckling of the compression flange.
        /// </summary> 
        /// <returns></returns>
        private double FlexureEffectiveSectionModulusx()
        {
            // The flat width of the compression flange is the outside width less three wall
            // thicknesses, as the standard allows when the corner radius is not known. For
            // example, B = 8 and tf = 0.5 give b = 6.5. This same B - 3 * tf expression is passed
            // again to the non-compact flange formula, so the two must stay in step.
            double b = mSection.B - 3 * mSection.tf;

            double be = mDesignCode.EffectiveWidthOfTheCompressionFlange(GetMaterialFy(), GetMaterialE(), b, mSection.tf);

            double A = (b - be) * mSection.tf;

            // The strip that cannot carry load, area A = (b - be) * tf, sits (H - tf) / 2 from the
            // x-axis. Its parallel-axis term plus its own A * tf² / 12 are taken off Irr, times
            // two, and the remaining inertia is divided by H / 2 to give the modulus at the
            // extreme fiber. When be equals b, A is zero and the result falls back to Irr / (H /
            // 2).
            return (mSection.Irr - 2 * (A * MathEx.Sqr((mSection.H - mSection.tf) / 2) + A * MathEx.Sqr(mSection.tf) / 12)) / (mSection.H / 2);
        }

        /// <summary>
        /// Computes the effective section modulus in the y-axis - 
        /// For the section modulus at the extreme compression fiber from the local buckling of the compression flange.
        /// </summary> 
        /// <returns></returns>
        private double FlexureEffectiveSectionModulusy()
        {
            // For y-axis bending the compressed flange is a side wall of height H, so the flat
            // width is H - 3 * tw.
            double b = mSection.H - 3 * mSection.tw;

            double be = mDesignCode.EffectiveWidthOfTheCompressionFlange(GetMaterialFy(), GetMaterialE(), b, mSection.tw);

            double A = (b - be) * mSection.tw;

            // This is the mirror of the x-axis case. The lost strip lies (B - tw) / 2 from the
            // y-axis, it is taken off Itt, and the result is divided by B / 2, the extreme fiber
            // distance for bending about y.
            return (mSection.Itt - 2 * (A * MathEx.Sqr((mSection.B - mSection.tw) / 2) + A * MathEx.Sqr(mSection.tw) / 12)) /
                   (mSection.B / 2);
        }

        /// <summary>
        /// Computes the plastic bending moment in the x-axis.
        /// </summary>
        private double MpPlasticBendingMomentx()
        {
            return mDesignCode.NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(GetMaterialFy(), mSection.Zrr);
        }

        /// <summary>
        /// Computes the plastic bending moment in the y-axis.
        /// </summary>
        private double MpPlasticBendingMomenty()
        {
            return mDesignCode.NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(GetMaterialFy(), mSection.Ztt);
        }

        /// <summary>
        /// Method for initializing the compression section classifier class.
        /// </summary>
        ///<returns>Compression section classifier object.</returns> 
        protected override SectionClassifier.CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // The 'as' cast yields null if the design code does not implement
            // IDesignCodeClassification, and the classifier is then built with a null code.
            return new SectionClassifier.CCompressionSectionClassifier(
                mDesignCode as SectionClassifier.IDesignCodeClassification, mSection.Shape, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// Method for initializing the flexure section classifier class.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction.
        /// </param>
        ///<returns>Flexure section classifier object.</returns>
        protected override SectionClassifier.CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // The shape is fixed as HollowRectangular, and the PositiveMoment argument does not
            // change the classifier that is built.
            return new SectionClassifier.CFlexureSectionClassifier(mDesignCode as SectionClassifier.IDesignCodeClassification,
                EShape.Box, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="DesignCode">
        /// The AISC 360-05 design code.
        /// </param> 
        /// <param name="Section">
        /// HSS rectangular or square member.
        /// </param> 
        /// <param name="Material">
        /// Material properties like Fy, E.
        /// </param> 
        /// <param name="Length">Member length.</param>
        public CMemberHollowRectangular2005(DesignCode.IDesignCode2005 DesignCode, ISectionBox Section,
            CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            // The code and section are kept as their box-specific interfaces so that members here
            // can read box dimensions such as B, H, tf and tw.
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Assigns segments for compression section classification.
        /// </summary>
        /// <param name="SectionClassifier">
        /// A specific section classifier object.
        /// </param>  
        public override void AssignCompressionClassificationSectionInformation(SectionClassifier.CCompressionSectionClassifier SectionClassifier)
        {
            // A box has two flanges and two webs, hence the count of 2 for each segment type.
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_RectangularHSS, GetClearDistanceBetweenWebs(), mSection.tf);
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Web_RectangularHSS, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Returns zero, because there are not any unstiffened segments that have to be classified individually.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            // Every wall of a box is supported at both edges. There is no unstiffened element, so
            // its slenderness is reported as zero.
            return 0;
        }

        /// <summary>
        /// Returns false, because torsional or flexural-torsional buckling does not apply.
        /// </summary>
        /// <param name="SimplifiedProcedureApply">
        /// Returns if the doubly symmetric compact I-shaped member which satisfy --Rolled or welded I section
        /// --Round or square HSS section
        /// --rectangular HSS section with B/T >= 1/3.
        /// </param>
        ///  <returns>Returns if the torsional or flexural-torsional buckling apply.</returns>
        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
        {
            return false;
        }

        /// <summary>
        /// Computes the Qs factor.
        /// </summary>
        /// <param name="UnstiffenedSegmentClassification">
        /// Slenderness classification of the unstiffened segment. 
        /// </param>
        /// <returns>
        /// Returns the Qs factor.
        /// </returns>
        public override double UnstiffenedElememtReductionFactor(SectionClassifier.ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            // Since no element is unstiffened, Qs stays at 1 for every classification passed in.
            return 1;
        }

        /// <summary>
        /// Assigns segments for flexure section classification.
        /// </summary>
        /// <param name="SectionClassifier">
        /// A specific section classifier object.
        /// </param> 
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        public override void AssignFlexureClassificationInformation(SectionClassifier.CFlexureSectionClassifier SectionClassifier,
            bool PositiveMoment)
        {
            // Only one flange and one web are added, without a count, unlike the compression
            // classification.
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_RectangularHSS, GetClearDistanceBetweenWebs(), mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_RectangularHSS, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Assigns segments for flexure section classification in the y-axis.
        /// </summary>
        /// <param name="SectionClassifier">
        /// A specific section classifier object.
        /// </param> 
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        public override void AssignFlexureClassificationInformationY(SectionClassifier.CFlexureSectionClassifier SectionClassifier, 
            bool PositiveMoment)
        {
            // The roles of the walls swap for y-axis bending. The side walls, of clear depth and
            // thickness tw, become the compression flange, and the top and bottom walls become the
            // webs.
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_RectangularHSS, GetClearDepth(), mSection.tw);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_RectangularHSS, GetClearDistanceBetweenWebs(), mSection.tf);
        }

        /// <summary>
        /// Returns the same as MpPlasticBendingMomentx().
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        /// <param name="My">
        /// Yielding moment at extreme fiber.
        /// If My is different that null than the moment has to be reduced by the flange local buckling, otherwise not. 
        /// </param>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // The result is always Mp from Fy and Zrr, whatever PositiveMoment and My are. Any
            // reduction for local buckling comes only from the separate FLB and WLB methods.
            return MpPlasticBendingMomentx();
        }

        /// <summary>
        /// Returns the same as MpPlasticBendingMomenty().
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        /// <param name="My">
        /// Yielding moment at extreme fiber.
        /// If My is different that null than the moment has to be reduced by the flange local buckling, otherwise not. 
        /// </param>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            // The result is always Mp from Fy and Ztt, whatever the arguments are.
            return MpPlasticBendingMomenty();
        }

        /// <summary>
        /// Computes the flange local buckling of the square or rectangular hss member in the x-axis.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction.
        /// </param> 
        /// <param name="Fcr">
        /// Compressive stress signifying global buckling modes: lateral-torsional buckling or/and weak-axis flexural buckling
        /// If Fcr is different that null than the moment has to be reduced by the global buckling, otherwise not.
        /// </param>
        /// <param name="Kc">
        /// Slenderness factor. 
        /// </param>
        /// <param name="Rpc">
        /// Web plastification factor.
        /// </param>
        /// <param name="Rpg">
        /// Bending strength for a member subject to flange local bucking.
        /// </param>
        /// <param name="FL">
        /// Critical stress.
        /// </param>
        /// <param name="Myielding">
        /// Yielding moment at extreme fiber.
        /// </param>
        /// <returns>
        /// Nominal flexural strength for flange local buckling.
        /// </returns>"
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            // A compact flange returns null, meaning flange local buckling does not limit the
            // moment. Fcr, Kc, Rpc, Rpg, FL and Myielding take no part in the result for this
            // shape.
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case SectionClassifier.EFlexureSlendernessClassification.ClassNonCompact:
                    // The non-compact formula interpolates down from Mp, which uses the plastic
                    // modulus Zrr. It is given the elastic modulus SrrPPos together with the flat
                    // width B - 3 * tf, which matches the width used in the effective modulus.
                    return mDesignCode.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(MpPlasticBendingMomentx(),
                        GetMaterialFy(), GetMaterialE(), mSection.SrrPPos, mSection.B - 3 * mSection.tf, mSection.tf);
                case SectionClassifier.EFlexureSlendernessClassification.ClassSlender:
                    // Slender flanges use Fy times the effective modulus instead of the gross one.
                    // The effective modulus comes from the effective width supplied by the design
                    // code.
                    return mDesignCode.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(GetMaterialFy(),
                        FlexureEffectiveSectionModulusx());
                default:
                    return default(double?);
            }
        }

        /// <summary>
        /// Computes the flange local buckling of the square or rectangular hss member in the y-axis.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction.
        /// </param> 
        /// <param name="Fcr">
        /// Compressive stress signifying global buckling modes: lateral-torsional buckling or/and torsional buckling
        /// If Fcr is different that null than the moment has to be reduced by the global buckling, otherwise not.
        /// </param>
        /// <param name="Myielding">
        /// Yielding moment at extreme fiber.
        /// </param>
        /// <returns>
        /// Nominal flexural strength for flange local buckling.
        /// </returns>"
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            switch (GetFlangeSlendernessClassificationY(PositiveMoment))
            {
                case SectionClassifier.EFlexureSlendernessClassification.ClassNonCompact:
                    // For y-axis bending the compressed flange is the side wall. Its flat width is
                    // therefore H - 3 * tw and the elastic modulus is SttPPos.
                    return mDesignCode.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(MpPlasticBendingMomenty(),
                        GetMaterialFy(), GetMaterialE(), mSection.SttPPos, mSection.H - 3 * mSection.tw, mSection.tw);
                case SectionClassifier.EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(GetMaterialFy(),
                        FlexureEffectiveSectionModulusy());
                default:
                    return default(double?);
            }
        }

        /// <summary>
        /// Computes the web local buckling of the square or rectangular hss member in the x-axis.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        /// <returns>
        /// Nominal flexural strength for web local buckling.
        /// </returns>
        public override double? WebLocalBucklingx(bool PositiveMoment)
        {
            // Every class other than compact, slender included, is sent to the non-compact-web
            // expression. A compact web returns null, meaning no web local buckling limit applies.
            return GetWebSlendernessClassification(PositiveMoment) != SectionClassifier.EFlexureSlendernessClassification.ClassCompact
                ? (double?)mDesignCode.NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(MpPlasticBendingMomentx(),
                                                            GetMaterialFy(), GetMaterialE(), mSection.SrrPPos, mSection.H - 3 * mSection.tw, mSection.tw)
                : default(double?);
        }

        /// <summary>
        /// Computes the web local buckling of the square or rectangular hss member in the y-axis.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction. 
        /// </param> 
        /// <returns>
        /// Nominal flexural strength for web local buckling.
        /// </returns>
        public override double? WebLocalBucklingy(bool PositiveMoment)
        {
            // For y-axis bending the webs are the top and bottom walls, so the flat width passed
            // here is B - 3 * tf.
            return GetWebSlendernessClassificationY(PositiveMoment) != SectionClassifier.EFlexureSlendernessClassification.ClassCompact
                ? (double?)mDesignCode.NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(MpPlasticBendingMomenty(),
                GetMaterialFy(), GetMaterialE(), mSection.SttPPos, mSection.B - 3 * mSection.tf, mSection.tf)
                : default(double?);
        }

        /// <summary>
        /// Computes the ratio between the web depth and thickness for shear.
        /// </summary>
        public override double? WebSlendernessy()
        {
            // For shear along y, the side walls act as webs, so the clear depth and tw are used.
            return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Computes the ratio between the web depth and thickness for shear in the x-axis.
        /// </summary>
        public override double? WebSlendernessx()
        {
            // For shear along x, the top and bottom walls act as webs. Their clear width between
            // the webs and their thickness tf give the slenderness.
            return mDesignCode.WebSlendernessRatio(GetClearDistanceBetweenWebs(), mSection.tf);
        }

        /// <summary>
        /// Returns the web buckling factor kv.
        /// </summary>
        /// <param name="WebSlendernessy">
        /// The web slenderness. The value is not used in this method, because it is specific for H and I shaped members.
        /// </param>
        /// <returns>
        /// Returns the web buckling factor kv for the shear design.
        /// </returns>
        public override double? Kvy(double WebSlendernessy)
        {
            // The same hollow-section coefficient is returned whatever the slenderness passed in,
            // so the argument has no effect.
            return mDesignCode.WebBucklingCoefficientHollowSections();
        }

        /// <summary>
        /// Returns the web buckling factor kv.
        /// </summary>
        /// <returns>
        /// Returns the web buckling factor kv for the shear design in the x-axis.
        /// </returns>
        public override double? Kvx()
        {
            // Both shear directions use the same hollow-section coefficient.
            return mDesignCode.WebBucklingCoefficientHollowSections();
        }

        /// <summary>
        /// Computes the torsional buckling stress Fcr.
        /// GS_AISC360_05_n749.
        /// </summary>
        /// <returns>
        /// Torsional buckling stress Fcr.
        /// </returns>
        public override double? TorsionalBucklingStress()
        {
            // The thinner of the flange and web walls is used as the single wall thickness, so the
            // thinner wall governs the torsional buckling stress.
            return mDesignCode.TorsionalFcrRectangularHollowSection(GetMaterialE(), GetMaterialFy(),
                GetDistanceBetweenFlangeCentroids(), Math.Min(mSection.tf, mSection.tw));
        }

        /// <summary>
        /// Computes the nominal torsional strength.
        /// GS_AISC360_05_n748.
        /// </summary>
        /// <param name="TorsionalBucklingStress">
        /// Torsional buckling stress Fcr.
        /// </param>
        /// <returns>
        /// Returns the nominal torsional strength for the torsion design.
        /// </returns>
        public override double? NominalTorsionalStrength(double? TorsionalBucklingStress)
        {
            // The reciprocal of Tormod is passed, not Tormod itself. A Tormod of zero turns this
            // into infinity. Calling .Value on a null TorsionalBucklingStress throws
            // InvalidOperationException, so the buckling stress must be computed first.
            return mDesignCode.NominalTorsionalStrengthHollowSection(TorsionalBucklingStress.Value, 1 / mSection.Tormod);
        }

        /// <summary>
        /// Computes the design torsional strength.
        /// GS_AISC360_05_n747.
        /// </summary>
        /// <param name="NominalTorsionalStrength">
        /// The nominal torsional strength.
        /// </param>
        /// <returns>
        /// Returns the design torsional strength.
        /// </returns>
        public override double? DesignTorsionalStrength(double? NominalTorsionalStrength)
        {
            // Calling .Value on a null NominalTorsionalStrength throws InvalidOperationException,
            // so this must run after NominalTorsionalStrength has produced a value.
            return mDesignCode.DesignTorsionalStrength(NominalTorsionalStrength.Value);
        }

        /// <summary>
        /// Determination if the member is doubly-symmetric.
        /// "GS_AISC360_05_n105":"For singly symmetric members, Ixy = 0, but the axes used for design are the principal axes".
        /// Austrian annex: SteelDevelopers_78_191_Stahlbau_aktuell2.pdf page 192.
        /// </summary>
        /// <returns>
        /// True if the member is doubly-symmetric, otherwise false.
        /// </returns>
        public override bool IsDoublySymmetric()
        {
            // A rectangular box is symmetric about both principal axes.
            return true;
        }

        /// <summary>
        /// Determination if the member is rolled or welded.
        /// </summary>
        /// <returns>
        /// True if the member is rolled or welded, otherwise false.
        /// American institute of steel construction, Design Guide 9.
        /// </returns>
        public override bool IsRolledSection()
        {
            return false;
        }

        /// <summary>
        /// "GS_AISC360_05_n150":"Chapters F and G address combined flexure, shear, and torsion, and Chapter H provides requirements
        /// for the combination of flexure and axial force."
        /// </summary>
        /// <returns>
        /// True if the standard offers interaction torsion, shear, flexure and axial force. 
        /// </returns>
        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            return true;
        }

        /// <summary>
        /// The interaction between torsion, shear, bending and axial forces.
        /// GS_AISC360_05_n167.
        /// </summary>
        /// <param name="Pr">The required compressive strength.
        /// Note: safety factor is not included.</param>
        /// <param name="Pc">Available compression strength.</param>
        /// <param name="Mrx">Required flexural strength in x-axis.
        /// Note: safety factor is not included.</param>
        /// <param name="Mry">Required flexural strength in y-axis.
        /// Note: safety factor is not included.</param>
        /// <param name="Mcx">Available flexural strength in x-axis</param>
        /// <param name="Mcy">Available flexural strength in y-axis</param>
        /// <param name="Vrx">Required shear in x-axis of the major flange due to initial load.
        /// Note: safety factor is not included.</param>
        /// <param name="Vry">Required shear in y-axis of the minor flange due to initial load.
        /// Note: safety factor is not included.</param>
        /// <param name="Vcx">Available shear in x-axis.</param>
        /// <param name="Vcy">Available shear in y-axis.</param>
        /// <param name="Tr">Required torsional strength.
        /// Note: safety factor is not included.</param>
        /// <param name="Tc">Available torsional strength.</param>
        /// <returns>
        /// The interaction between torsion, shear, bending and axial forces.
        /// </returns>
        public override double? TorsionShearFlexureAndAxialInteraction(double Pr, double Pc, double Mrx, double Mry, double Mcx,
            double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
        {
            // Torsion is brought into the interaction only when Tr exceeds 20% of Tc. At or below
            // that ratio the base flexure-and-axial check governs. Tc must be nonzero for the
            // ratio to mean anything: a zero Tc makes Tr / Tc infinite, or NaN when Tr is also
            // zero.
            if (MathEx.IsGreaterThan(Tr / Tc, 0.2))
                return mDesignCode.TorsionShearFlexureAndAxialForHSSMember(Pr, Pc, Mrx, Mry, Mcx,
                    Mcy, Vrx, Vry, Vcx, Vcy, Tr, Tc);
            return base.TorsionShearFlexureAndAxialInteraction(Pr, Pc, Mrx, Mry, Mcx, Mcy, Vrx, Vry, Vcx, Vcy, Tr, Tc);
        }

        /// <summary>
        /// Returns true because axial torsional buckling is assumed.
        /// </summary>
        /// <param name="Kx">The effective length factor in the principal x-direction.</param>
        /// <param name="Ky">The effective length factor in the principal y-direction.</param>
        /// <param name="Lx">Member length in the principal x-direction.</param>
        /// <param name="Ly">Member length in the principal y-direction.</param>
        /// <returns>True</returns>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            // The result is true whatever the lengths and factors passed in.
            return true;
        }

        /// <summary>
        /// Returs true, because for doubly and singly symmetric I-sections and channels, WLB, PLB and TFB have to be considered.
        /// H1-1a and H1-1b can be used. GS_AISC360_05_n152.
        /// </summary>
        /// <param name="PositiveMoment">
        /// The boolean value assigned according to the moment direction.
        /// </param>
        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            // The result is true whatever the moment direction.
            return true;
        }

        /// <summary>
        /// Initialize the AISC 341-05 seismic section classifier class.
        /// </summary>
        /// <param name="Pu">
        /// The required axial strength.
        /// </param>
        /// <param name="IsCombinedFlexureAndAxial">
        /// True if the member is combined flexure and axial member, otherwise false.
        /// </param>
        ///<returns>AISC 341-05 seismic section classifier object.</returns>
        public override SectionClassifier.CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new SectionClassifier.CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.Box,
                MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Assigns segments for compression section classification.
        /// </summary>
        /// <param name="SeismicSectionClassifier">
        /// A specific section classifier object.
        /// </param>
        /// <param name="ElementUnderCompression">
        /// Elements susceptible to local buckling.
        /// </param>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(SectionClassifier.CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // The seismic classification uses the same flange and web segments as the compression
            // classification, without a count.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_RectangularHSS, GetClearDistanceBetweenWebs(), mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_RectangularHSS, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Returns the major flange static moment.
        /// </summary>
        /// <returns>
        ///  The major flange static moment.
        /// </returns>
        private double GetMajorFlangeStaticalMomentShapeHollowRect()
        {
            // This is one flange's area B * tf times its lever arm (H - tf) / 2. For example, B =
            // 8, tf = 0.5 and H = 10 give 8 * 0.5 * 9.5 / 2 = 19.
            return mSection.B * mSection.tf * (mSection.H - mSection.tf) / 2;
        }

        /// <summary>
        /// Returns the minor flange static moment.
        /// </summary>
        /// <returns>
        ///  The minor flange static moment.
        /// </returns>
        private double GetMinorFlangeStaticalMomentShapeHollowRect()
        {
            // This is the side-wall area H * tw times its lever arm (B - tw) / 2 about the y-axis.
            return mSection.H * mSection.tw * (mSection.B - mSection.tw) / 2;
        }

        /// <summary>
        /// Returns the major web static moment.
        /// </summary>
        /// <returns>
        ///  The major web static moment.
        /// </returns>
        private double GetMajorWebStaticalMomentShapeHollowRect()
        {
            // The wall width B - 2 * tw, times thickness tw, times lever arm (H - tf) / 2.
            return (mSection.B - 2 * mSection.tw) * mSection.tw * (mSection.H - mSection.tf) / 2;
        }

        /// <summary>
        /// Returns the minor web static moment.
        /// </summary>
        /// <returns>
        ///  The minor web static moment.
        /// </returns>
        private double GetMinorWebStaticalMomentShapeHollowRect()
        {
            // The wall height H - 2 * tf, times thickness tf, times lever arm (B - tw) / 2.
            return (mSection.H - 2 * mSection.tf) * mSection.tf * (mSection.B - mSection.tw) / 2;
        }

        /// <summary>
        ///     Pure shear stress in the max. flange element from the initial shear load. From GS_AISC360_05_model1_large_2007.pdf document n335.
        /// </summary>
        /// <param name="Vr">
        ///      The required shear strength.
        /// </param>
        /// <param name="Vt">
        ///      The required total shear strength.
        /// </param>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            // The outside dimensions B and H are passed as the widths that the shear flow at
            // location A is spread over.
            return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeHollowRect(), GetMinorFlangeStaticalMomentShapeHollowRect(),
                mSection.IrrP, mSection.IttP, mSection.B, mSection.H, Vr, Vt);
        }

        /// <summary>
        /// Pure shear stress in the max. flange element from the initial shear load. From GS_AISC360_05_model1_large_2007.pdf document n339.
        /// </summary>
        /// <param name="Vr">
        ///      The required shear strength.
        /// </param>
        /// <param name="Vt">
        ///     The required total shear strength.
        /// </param>
        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeC(GetMajorFlangeStaticalMomentShapeHollowRect(), GetMinorFlangeStaticalMomentShapeHollowRect(),
                mSection.IrrP, mSection.IttP, mSection.tw, mSection.tw, Vr, Vt);
        }

        /// <summary>
        /// Pure shear stress in the max. web element from the initial shear load. From GS_AISC360_05_model1_large_2007.pdf document n342.
        /// </summary>
        /// <param name="Vr">
        ///      The required shear strength.
        /// </param>
        /// <param name="Vt">
        ///      The required total shear strength.
        /// </param>
        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeC(GetMajorWebStaticalMomentShapeHollowRect(), GetMinorWebStaticalMomentShapeHollowRect(),
                mSection.IrrP, mSection.IttP, mSection.tw, mSection.tw, Vr, Vt);
        }

        /// <summary>
        ///     Pure shear stress in the max. flange element from the torsional shear load. From GS_AISC360_05_model1_large_2007.pdf document n318.
        /// </summary>
        /// <param name="PhiOneDash">
        ///     The angle of twist.
        /// </param>
        /// <param name="Vr">
        ///     The required shear strength.
        /// </param>
        /// <param name="Vt">
        ///     The required total shear strength.
        /// </param>
        /// <param name="Ms">
        ///     The second derivation of the angle of twist - Saint-Venant torsion.
        /// </param>
        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // The torsional shear at location A uses the flange thickness tf as the wall that
            // carries the shear flow. PhiOneDash, Vr and Vt do not enter.
            return mDesignCode.PureShearTorsionShapeHollowRect(Ms, mSection.B, mSection.H, mSection.tf);
        }

        /// <summary>
        /// Pure shear stress in the max. flange element from the torsional shear load.
        /// </summary>
        /// <param name="PhiOneDash">
        ///     The angle of twist.
        /// </param>
        /// <param name="Vr">
        ///     The required shear strength.
        /// </param>
        /// <param name="Vt">
        ///     The required total shear strength.
        /// </param>
        /// <param name="Ms">
        ///     The second derivation of the angle of twist - Saint-Venant torsion.
        /// </param>
        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // Location B uses the web thickness tw in the same torsional shear expression.
            return mDesignCode.PureShearTorsionShapeHollowRect(Ms, mSection.B, mSection.H, mSection.tw);
        }

        /// <summary>
        /// Computes the axial bending stress.
        /// </summary>
        /// <param name="Mr">
        /// Required strength of the moment in the x-axis.
        /// </param>
        /// <param name="Mt">
        /// Required strength of the moment in the y-axis.
        /// </param>
        /// <param name="Ps">
        /// Direct normal stress due to the direct axial force.
        /// </param>
        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mDesignCode.AxialBendingForShapeIandHollowRect(mSection.IrrP, mSection.IttP, mSection.H, mSection.B, mSection.Area, Mr, Mt, Ps);
        }

        /// <summary> 
        /// 3D-design of members. ISBN 978-3-540-24662-2. Page 890.
        /// </summary>
        /// <param name="PureShearA">
        ///     Pure shear stress in the max. web element from the initial shear load.
        /// </param>
        /// <param name="WarpShearA">
        ///     The warping shear stress due to shear force on the web.
        /// </param>
        /// <param name="WarpShearB">
        ///     The warping shear stress due to shear force on the flange.
        /// </param>
        /// <param name="PureTorsionShearLocA">
        ///     Pure shear stress in the max. web element from the torsional shear load.
        /// </param>
        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            // Only the initial-load pure shear and the web warping shear make up the total at
            // location A.
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocA(PureShearA, WarpShearA);
        }

        /// <summary> 
        /// 3D-design of members. ISBN 978-3-540-24662-2. Page 890.
        /// </summary>
        /// <param name="PureShearB">
        ///     Pure shear stress in the max. flange element from the initial shear load.
        /// </param>
        /// <param name="WarpShearA">
        ///     The warping shear stress due to shear force on the web.
        /// </param>
        /// <param name="WarpShearB">
        ///     The warping shear stress due to shear force on the flange.
        /// </param>
        /// <param name="PureTorsionShearLocA">
        ///     Pure shear stress in the max. web element from the torsional shear load.
        /// </param>
        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            // Location B adds the torsional pure shear from location A to the initial-load shear
            // and the web warping shear.
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocB(PureShearB, WarpShearA, PureTorsionShearLocA);
        }
        /// <summary> 
        /// 3D-design of members. ISBN 978-3-540-24662-2. Page 890.
        /// </summary>
        /// <param name="PureShearC">
        ///     Pure shear stress in the max. web element from the initial shear load.
        /// </param>
        /// <param name="PureTorsionShearLocB">
        ///     Pure shear stress in the max. flange element from the torsional shear load.
        /// </param>
        /// <param name="WarpShearB">
        ///     The warping shear stress due to shear force on the flange.
        /// </param>
        /// <param name="WarpShearC">
        ///     The warping shear stress due to shear force on the web.
        /// </param>
        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB, double? WarpShearC)
        {
            // Location C combines the initial-load shear in the web with the torsional shear from
            // location B.
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocC(PureShearC, PureTorsionShearLocB);
        }

        /// <summary> 
        /// Total normal stress 
        /// 3D-design of members. ISBN 978-3-540-24662-2. Page 882.
        /// </summary>
        /// <param name="DirectAxialBendingStress">
        ///     Direct axial bending stress.
        /// </param>
        /// <param name="WarpNormalA">
        ///     Warping normal stress.
        /// </param>
        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            // Only the direct axial-and-bending stress makes up the total normal stress for this
            // shape.
            return mDesignCode.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBendingStress);
        }

        /// <summary>
        /// GS_AISC360_05_n359.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mDesignCode.DesignHSSShearStressCapacity(GetMaterialFy());
        }

        /// <summary>
        /// GS_AISC360_05_n359.
        /// </summary>
        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignHSSNormalStressCapacity(GetMaterialFy());
        }
    }
}
