/*
 * Supplies the double-angle answers to the AISC 360-05 member checks that the CMember2005 base
 * drives. These cover compression and flexure classification segments, slenderness, buckling
 * stresses, flexural strengths, shear areas and seismic segments. Most overrides branch on
 * IsGeometricAxisRotated, which swaps whether the rr or the tt section properties serve the x or
 * the y axis, and then pass the chosen values to IDesignCode2005 formulas. Whether the angles
 * touch (zero spacing s) selects the classifier input, the unstiffened slenderness and the Qs
 * reduction case. Both readonly fields are set once in the constructor and read throughout.
 */
using System;
using MathExtensions;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// Member model for a double-angle section, holding the design code and section as their
    /// specific interfaces so double-angle properties such as s, b, d, t and BuiltUpPropertiest can
    /// be read directly.
    /// </summary>
    internal class CMemberT2L2005 : CMember2005
    {
        /// <summary>
        /// Same objects handed to the base constructor, kept here under their typed interfaces.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        private readonly ISectionDoubleAngle mSection;

        //
        //	Construction/Destruction
        //

        public CMemberT2L2005(IDesignCode2005 DesignCode, ISectionDoubleAngle Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        //
        // Rest
        //

        #region Rest

        private bool AnglesInContinuousContact()
        {
            // Zero spacing s counts as continuous contact. The flag changes the compression
            // classifier input, whether UnstiffenedElementSlenderness uses one back-to-back leg or
            // the larger leg, and whether Qs uses case A or case C.
            return mSection.s.IsZero();
        }

        /// <summary>
        /// Modified slenderness for the built-up axis. Snug-tight bolted connectors use the formula
        /// with ri. Otherwise the separation ratio from h and rib feeds the weld or
        /// pretensioned-bolt formula. Callers pass mSection.A as a.
        /// </summary>
        private double GetBuiltUpModifiedEffectiveSlendernessRatio(double K, double L, double a, double h, double r, double ri, double rib)
        {
            if (mSection.SnugTightBoltedConnectors)
                return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(K, L, r, a, ri);

            // h and rib are read only on this branch; the snug-tight branch ignores them.
            double SeparationRatio = mDesignCode.SeparationRatio(h, rib);
            return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(K, L, r, a, rib, SeparationRatio);
        }

        /// <summary>
        /// Plastic moment about x. When rotated, the minor-axis yielding formula uses ZrrP and the
        /// smaller of SrrPNeg and SrrPPos. Otherwise the tee and double-angle rule applies: stem in
        /// tension for positive moment, stem in compression for negative.
        /// </summary>
        private double MpPlasticBendingMomentx(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
                return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.ZrrP, Math.Min(mSection.SrrPNeg, mSection.SrrPPos));
            else
            {
                // Both choices pass ZrrP together with MycMomentYieldingCompression of the smaller
                // rr modulus, so the lower of the two moduli governs the yield moment used.
                double ZrrPlasticSectionModulusWithYielding = PositiveMoment ? mDesignCode.PlasticMomentForStemsInTension(GetMaterialFy(), mSection.ZrrP, MycMomentYieldingCompression(Math.Min(mSection.SrrPNeg, mSection.SrrPPos))) : mDesignCode.PlasticMomentForStemsInCompression(GetMaterialFy(), mSection.ZrrP, MycMomentYieldingCompression(Math.Min(mSection.SrrPNeg, mSection.SrrPPos)));
                return mDesignCode.NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(ZrrPlasticSectionModulusWithYielding);
            }
        }

        /// <summary>
        /// Mirror of the x helper on the tt properties, with the branches reversed: the tee rule
        /// applies only when rotated. Its sign mapping is also inverted, so positive moment takes
        /// the stem-in-compression formula.
        /// </summary>
        private double MpPlasticBendingMomenty(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
            {
                double ZttPlasticSectionModulusWithYielding = PositiveMoment ? mDesignCode.PlasticMomentForStemsInCompression(GetMaterialFy(), mSection.ZttP, MycMomentYieldingCompression(Math.Min(mSection.SttPNeg, mSection.SttPPos))) : mDesignCode.PlasticMomentForStemsInTension(GetMaterialFy(), mSection.ZttP, MycMomentYieldingCompression(Math.Min(mSection.SttPNeg, mSection.SttPPos)));
                return mDesignCode.NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(ZttPlasticSectionModulusWithYielding);
            }
            else
                return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.ZttP, Math.Min(mSection.SttPNeg, mSection.SttPPos));
        }

        #endregion Rest

        #region CMember2005

        /// <summary>
        /// PositiveMoment is unused, so the same classifier is built for both moment signs; the
        /// boolean argument is true here.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.DoubleAngle, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Besides area, E and Fy, the contact flag from AnglesInContinuousContact is passed to
            // the classifier.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.DoubleAngle, mSection.Area, GetMaterialE(), GetMaterialFy(), AnglesInContinuousContact(), GetResultCalculator());
        }

        #endregion CMember2005

        #region CMember2005

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // Long leg d and short leg b are registered with the same thickness t, each with the
            // leading argument 2.
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
        }

        /// <summary>
        /// Example: b = 3, d = 4, t = 0.5 gives bt = 6 and dt = 8. Separated angles return 8, the
        /// larger ratio. Touching angles return 6 when the short legs are back to back and 8 for
        /// the long legs.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            double bt = mSection.b / mSection.t;
            double dt = mSection.d / mSection.t;

            if (!AnglesInContinuousContact())
                return Math.Max(dt, bt);

            switch (mSection.LegsBackToBack)
            {
                case ELegsBackToBack.eLegsBackToBack_ShortLeg:
                    return bt;

                case ELegsBackToBack.eLegsBackToBack_LongLeg:
                    return dt;

                default:
                    // Any other LegsBackToBack value yields 0, which then reaches
                    // QsReductionFactorCaseA for touching angles.
                    return 0;
            }
        }

        /// <summary>
        /// When rotated, x is the built-up axis and gets the modified ratio with the rr radius.
        /// Otherwise it gets the plain effective slenderness from Kx, Lx and the rr radius.
        /// SimplifiedProcedureApply is ignored.
        /// </summary>
        public override double? EffectiveSlendernessRatiox(bool SimplifiedProcedureApply, double Kx, double Lx)
        {
            if (IsGeometricAxisRotated())
                return GetBuiltUpModifiedEffectiveSlendernessRatio(Kx, Lx, mSection.A, mSection.BuiltUpPropertiest.H, GetSectionRrrP(), mSection.BuiltUpPropertiest.Ri, mSection.BuiltUpPropertiest.Rib);
            else
                return mDesignCode.EffectiveSlendernessRatio(Kx, Lx, GetSectionRrrP());
        }

        /// <summary>
        /// Mirror of the x version: the modified built-up ratio applies about y when not rotated,
        /// using the tt radius.
        /// </summary>
        public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
        {
            if (IsGeometricAxisRotated())
                return mDesignCode.EffectiveSlendernessRatio(Ky, Ly, GetSectionRttP());
            else
                return GetBuiltUpModifiedEffectiveSlendernessRatio(Ky, Ly, mSection.A, mSection.BuiltUpPropertiest.H, GetSectionRttP(), mSection.BuiltUpPropertiest.Ri, mSection.BuiltUpPropertiest.Rib);
        }

        public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
        {
            // Slender sections go to the base method; when rotated, Fcrx and Fcry are passed in
            // exchanged positions.
            if (GetCompressionClassification().SlendernessClassification == ECompressionSlendernessClassification.ClassSlender)
            {
                if (IsGeometricAxisRotated())
                    return base.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcrx, Fcry, Fcrz, H);
                else
                    return base.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcry, Fcrx, Fcrz, H);
            }

            // Non-slender sections use the double-angle and tee formula with Fcrz and H, taking
            // Fcrx when rotated and Fcry otherwise. Fe and Q are not used on this path.
            if (IsGeometricAxisRotated())
                return mDesignCode.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcrx, Fcrz, H);
            else
                return mDesignCode.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcry, Fcrz, H);
        }

        public override double? TorsionalElasticBucklingStress()
        {
            // Only slender sections get a torsional elastic buckling stress; a constant 0 is
            // passed between J and the polar radius term. Non-slender sections return null.
            if (GetCompressionClassification().SlendernessClassification == ECompressionSlendernessClassification.ClassSlender)
                return mDesignCode.TorsionalElasticBucklingStress(GetMaterialE(), GetMaterialG(), GetSectionArea(), GetSectionJ(), 0, GetSquarePolarRadiousOfGiration(), Kz(), UnbracedLengthz());
            else
                return null;
        }

        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            // Fez combines with Fex when rotated and with Fey otherwise; the remaining flexural
            // stress is ignored.
            if (IsGeometricAxisRotated())
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fex, Fez, H);
            else
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
        }

        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            // A non-slender unstiffened element needs no reduction, so Qs = 1. Touching angles use
            // case A with UnstiffenedElementSlenderness. Separated angles use case C with the
            // larger leg over t, e.g. b = 3, d = 4, t = 0.5 gives 8.
            switch (UnstiffenedSegmentClassification)
            {
                case ECompressionSlendernessClassification.ClassNonSlender:
                    return 1.0;

                default:
                    if (AnglesInContinuousContact())
                        return mDesignCode.QsReductionFactorCaseA(GetMaterialFy(), GetMaterialE(), UnstiffenedElementSlenderness());
                    else
                        return mDesignCode.QsReductionFactorCaseC(GetMaterialFy(), GetMaterialE(), Math.Max(mSection.b, mSection.d) / mSection.t);
            }
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            // Short leg before long leg, the reverse of the compression order; PositiveMoment does
            // not change the segments.
            SectionClassifier.AddFlexureSegment(ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
            SectionClassifier.AddFlexureSegment(ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // Both yielding overrides ignore My and return the plastic moment helpers directly.
            return MpPlasticBendingMomentx(PositiveMoment);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return MpPlasticBendingMomenty(PositiveMoment);
        }

        /// <summary>
        /// The B factor about x exists only when not rotated, signed +1 for positive moment and -1
        /// for negative. Lb for that moment direction supplies the unbraced length.
        /// </summary>
        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactorx(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
                return null;

            return (PositiveMoment ? 1.0 : -1.0) * mDesignCode.FactorForLTBInTeesAndDoubleAngles(mSection.Itt, mSection.J, mSection.d, Lb(PositiveMoment));
        }

        /// <summary>
        /// Counterpart about y: returned only when rotated, with the opposite sign mapping (-1 for
        /// positive moment).
        /// </summary>
        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactory(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
                return (PositiveMoment ? -1.0 : 1.0) * mDesignCode.FactorForLTBInTeesAndDoubleAngles(mSection.Itt, mSection.J, mSection.d, Lb(PositiveMoment));
            else
                return null;
        }

        /// <summary>
        /// Flange local buckling stress about x only when not rotated, using leg b over t. Compact
        /// or any other classification returns null.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            if (IsGeometricAxisRotated())
                return null;

            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(GetMaterialFy(), GetMaterialE(), mSection.b, mSection.t);

                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(GetMaterialE(), mSection.b, mSection.t);

                default:
                    return null;
            }
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            // Same two formulas as the x variant, but returned only when rotated.
            if (IsGeometricAxisRotated())
            {
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(GetMaterialFy(), GetMaterialE(), mSection.b, mSection.t);

                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(GetMaterialE(), mSection.b, mSection.t);

                    default:
                        return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// B.Value throws InvalidOperationException if B is null. On this same unrotated branch
        /// BLateralTorsionalBucklingTeesDoubleAngleFactorx is non-null, so the two must be used
        /// together. The remaining arguments are ignored.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            if (IsGeometricAxisRotated())
                return null;

            return mDesignCode.NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(GetMaterialE(), GetMaterialG(), mSection.Itt, mSection.J, Lb(PositiveMoment), B.Value);
        }

        public override double? LateralTorsionalBucklingy(bool PositiveMoment, double? B)
        {
            // Rotated counterpart; B must again be non-null, matching the y factor that is
            // produced only when rotated.
            if (IsGeometricAxisRotated())
                return mDesignCode.NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(GetMaterialE(), GetMaterialG(), mSection.Itt, mSection.J, Lb(PositiveMoment), B.Value);
            else
                return null;
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            // Rotated x bending uses the minor-axis flange local buckling rules. Non-compact
            // combines the plastic moment, Fy and SttNeg with lambda, lambdap and lambdar. Slender
            // needs Fcr and returns null without it.
            if (IsGeometricAxisRotated())
            {
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomentx(PositiveMoment), GetMaterialFy(), mSection.SttNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));

                    case EFlexureSlendernessClassification.ClassSlender:
                        if (Fcr.HasValue)
                            return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SttNeg);
                        else
                            return null;

                    default:
                        return null;
                }
            }
            else
            {
                // Unrotated: the tee rule converts Fcr with the compression-side modulus for this
                // moment sign, and returns null without Fcr.
                if (!Fcr.HasValue)
                    return null;

                return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetry(Fcr.Value, CompressionSectionModulusx(PositiveMoment));
            }
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            // Mirror of the x version: the tee rule when rotated, the minor-axis rules otherwise.
            if (IsGeometricAxisRotated())
            {
                if (!Fcr.HasValue)
                    return null;

                return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetry(Fcr.Value, CompressionSectionModulusy(PositiveMoment));
            }
            else
            {
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(PositiveMoment), GetMaterialFy(), mSection.SttNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));

                    case EFlexureSlendernessClassification.ClassSlender:
                        if (Fcr.HasValue)
                            return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SttNeg);
                        else
                            return null;

                    default:
                        return null;
                }
            }
        }

        public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
        {
            // Only negative moment yields a local buckling value, computed from E, J, G and d;
            // positive moment returns null.
            if (PositiveMoment)
                return null;

            return mDesignCode.LocalBucklingForTeeShapedMembers(GetMaterialE(), mSection.J, GetMaterialG(), mSection.d);
        }

        public override double ShearAreay()
        {
            // Shear areas swap with rotation: y takes Awr when rotated and Awt otherwise, and
            // ShearAreax is the converse.
            if (IsGeometricAxisRotated())
                return GetSectionAwr();
            else
                return GetSectionAwt();
        }

        public override double ShearAreax()
        {
            if (IsGeometricAxisRotated())
                return GetSectionAwt();
            else
                return GetSectionAwr();
        }

        public override double? WebSlendernessy()
        {
            // The leg acting as the web sets the ratio: about y it is b when rotated and d
            // otherwise, and WebSlendernessx is the converse.
            if (IsGeometricAxisRotated())
                return mDesignCode.WebSlendernessRatio(mSection.b, mSection.t);
            else
                return mDesignCode.WebSlendernessRatio(mSection.d, mSection.t);
        }

        public override double? WebSlendernessx()
        {
            if (IsGeometricAxisRotated())
                return mDesignCode.WebSlendernessRatio(mSection.d, mSection.t);
            else
                return mDesignCode.WebSlendernessRatio(mSection.b, mSection.t);
        }

        public override double? Kvx()
        {
            // The tee web buckling coefficient applies to x when rotated and to y when not; in the
            // other case both fall back to base.Kvx().
            if (IsGeometricAxisRotated())
                return mDesignCode.WebBucklingCoefficientTeeShapes();
            else
                return base.Kvx();
        }

        public override double? Kvy(double WebSlendernessy)
        {
            if (IsGeometricAxisRotated())
                return base.Kvx();
            else
                return mDesignCode.WebBucklingCoefficientTeeShapes();
        }

        public override bool IsDoublySymmetric()
        {
            // Double angles are reported as not doubly symmetric.
            return false;
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            // Positive moment sums two t-by-b rectangles, each offset by (b + s)/2 through the
            // parallel-axis term; e.g. b = 3, s = 0.5 gives 1.75. Negative moment returns 0.
            return PositiveMoment ? 2 * mDesignCode.InertiaOfRectangleSteiner(mSection.t, mSection.b, (mSection.b + mSection.s) / 2) : 0;
        }

        public override double FlexureStressy(double Momenty)
        {
            // When rotated, a moment above zero is divided by ZttPNeg and any other moment by
            // ZttPPos, giving the magnitude; e.g. M = -100 with ZttPPos = 20 gives 5.
            if (IsGeometricAxisRotated())
                return Momenty.IsGreaterThan(MathEx.ZERO) ? Math.Abs(Momenty / GetSectionZttPNeg()) : Math.Abs(Momenty / GetSectionZttPPos());
            else
                return base.FlexureStressy(Momenty);
        }

        public override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
            // Same modulus choice as FlexureStressy, but applied to the capacity Mcy; the sign of
            // Momenty still picks the modulus.
            if (IsGeometricAxisRotated())
                return Momenty.IsGreaterThan(MathEx.ZERO) ? Math.Abs(Mcy / GetSectionZttPNeg()) : Math.Abs(Mcy / GetSectionZttPPos());
            else
                return base.FlexureCapacityStressy(Momenty, Mcy);
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Built from the AISC 341-05 code object, member type, material, the axial load Pu and
            // the gross area.
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.DoubleAngle, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // ElementUnderCompression is ignored, so both legs are always registered, long leg
            // first.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
        }

        #endregion CMember2005
    }
}
