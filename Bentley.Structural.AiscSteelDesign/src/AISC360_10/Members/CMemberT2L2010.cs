/*
 * Designs a double-angle steel member for the 2010 edition by wrapping a 2005-edition double-angle
 * member and passing most checks straight through to it. Only a few checks are worked out here:
 * the built-up modified slenderness about one axis, flange local buckling with the tee formulas
 * for bending in the plane of symmetry, and the AISC 341-10 seismic classification. The wrapped
 * member keeps its own copy of the design criteria and result calculator, so UpdateDesignCriteria
 * must run after those change and before any delegated check. The checks depend on
 * IsGeometricAxisRotated, which decides which axis gets the 2010 treatment.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using MathExtensions;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    /// <summary>
    /// Holds the 2010 design code and the double-angle section, and builds its 2005 counterpart
    /// once in the constructor.
    /// </summary>
    internal class CMemberT2L2010 : Member.CMember2010
    {
        /// <summary>
        /// Read for the 2010 formulas, and also cast to the 2005 and classification interfaces when
        /// those are needed.
        /// </summary>
        readonly IDesignCode2010 mDesignCode;
        readonly ISectionDoubleAngle mSection;
        /// <summary>
        /// Built with the same section, material and length, and the 2005 view of the same design
        /// code, so both members describe one physical member.
        /// </summary>
        readonly CMemberT2L2005 mMember2005;
        /// <summary>
        /// The angles count as in continuous contact only when the spacing s between them is zero,
        /// for example back-to-back with no gusset gap. Any nonzero s makes the compression
        /// classifier treat them as separated.
        /// </summary>
        bool AnglesInContinuousContact()
        {
            return mSection.s.IsZero();
        }

        /// <summary>
        /// Uses an `as` cast, so the result is null when the 2010 design code object does not also
        /// implement IDesignCode2005.
        /// </summary>
        IDesignCode2005 GetDesignCode2005()
        {
            return mDesignCode as IDesignCode2005;
        }

        /// <summary>
        /// Picks the connector rule from the section. Snug-tight bolted connectors use the 2005
        /// expression with connector spacing a and ri. Otherwise the 2010 expression for welds or
        /// pretensioned bolts is used with the same K, L, r, ri and a.
        /// </summary>
        double GetBuiltUpModifiedEffectiveSlendernessRatio(double K, double L, double a, double h, double r, double ri, double rib)
        {
            if (mSection.SnugTightBoltedConnectors)
            {
                return GetDesignCode2005().ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(K, L, r, a, ri);
            }

            GetDesignCode2005().SeparationRatio(h, rib);

            return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts2010(K, L, r, .5, ri, a);
        }

        protected override AISC360_05.Member.CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        /// <summary>
        /// The flexure classifier is always built for the double-angle shape with this member's E
        /// and Fy. The PositiveMoment argument does not change it.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.DoubleAngle, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Passes the contact flag from AnglesInContinuousContact, so a change to the spacing s
            // changes how the compression elements are classified.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.DoubleAngle, mSection.Area, GetMaterialE(), GetMaterialFy(), AnglesInContinuousContact(), GetResultCalculator());
        }

        public CMemberT2L2010(IDesignCode2010 DesignCode, ISectionDoubleAngle Section, CMaterial Material, double Length) :
            base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            // Built last, after both fields are set, because GetDesignCode2005 reads mDesignCode.
            mMember2005 = new CMemberT2L2005(GetDesignCode2005(), Section, Material, Length);
        }

        /// <summary>
        /// Copies this member's criteria and result calculator into the 2005 member. Without this,
        /// delegated checks would run on the criteria it had when it was built.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return mMember2005.UnstiffenedElementSlenderness();
        }

        /// <summary>
        /// With a rotated geometric axis, the built-up modification goes to x using GetSectionRrrP.
        /// Otherwise x uses the plain 2005 result. EffectiveSlendernessRatioy mirrors this, so
        /// exactly one axis gets the built-up formula in each orientation.
        /// </summary>
        public override double? EffectiveSlendernessRatiox(bool SimplifiedProcedureApply, double Kx, double Lx)
        {
            if (IsGeometricAxisRotated())
            {
                return GetBuiltUpModifiedEffectiveSlendernessRatio(Kx, Lx, mSection.A, mSection.BuiltUpPropertiest.H, GetSectionRrrP(), mSection.BuiltUpPropertiest.Ri, mSection.BuiltUpPropertiest.Rib);
            }

            return mMember2005.EffectiveSlendernessRatiox(SimplifiedProcedureApply, Kx, Lx);
        }

        /// <summary>
        /// Mirror of the x case: when not rotated, y is the axis that gets the built-up modified
        /// slenderness, using GetSectionRttP as r.
        /// </summary>
        public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
        {
            if (IsGeometricAxisRotated())
            {
                return mMember2005.EffectiveSlendernessRatioy(SimplifiedProcedureApply, Ky, Ly);
            }

            return GetBuiltUpModifiedEffectiveSlendernessRatio(Ky, Ly, mSection.A, mSection.BuiltUpPropertiest.H, GetSectionRttP(), mSection.BuiltUpPropertiest.Ri, mSection.BuiltUpPropertiest.Rib);
        }

        public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcry, Fcrx, Fcrz, H);
        }

        public override double? TorsionalElasticBucklingStress()
        {
            return mMember2005.TorsionalElasticBucklingStress();
        }

        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            return mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedSegmentClassification);
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);

        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactorx(bool PositiveMoment)
        {
            return mMember2005.BLateralTorsionalBucklingTeesDoubleAngleFactorx(PositiveMoment);
        }

        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactory(bool PositiveMoment)
        {
            return mMember2005.BLateralTorsionalBucklingTeesDoubleAngleFactory(PositiveMoment);
        }

        /// <summary>
        /// Returns null on purpose, so no separate flange critical stress is given for either axis.
        /// Flange local buckling is handled by the FlangeLocalBuckling methods instead.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return null;
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return null;
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? LateralTorsionalBucklingy(bool PositiveMoment, double? B)
        {
            return mMember2005.LateralTorsionalBucklingy(PositiveMoment, B);
        }

        /// <summary>
        /// Without axis rotation, x is the axis in the plane of symmetry, so the 2010 tee formulas
        /// apply here and the 2005 member is not used.
        /// </summary>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            if (IsGeometricAxisRotated())
            {
                return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
            }

            // The result depends on the flange class. A compact flange, or any class other than
            // non-compact or slender, returns null, so no flange local buckling limit state
            // applies.
            var FlangeClass = GetFlangeSlendernessClassification(PositiveMoment);

            switch (FlangeClass)
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    // Mnc is the moment at first yield of the compression side, taken from the
                    // compression section modulus about x. It goes into the non-compact formula
                    // together with the flange slenderness lambda, lambda_p and lambda_r.
                    var Mnc = MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment));
                    // Myielding is read with .Value, so callers must give a non-null yielding
                    // moment whenever the flange is non-compact, or an InvalidOperationException
                    // is thrown.
                    return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(Myielding.Value, Mnc, GetMaterialFy(),
                        CompressionSectionModulusx(PositiveMoment), GetFlangeSlendernessLambda(PositiveMoment),
                        GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    // A slender flange uses only the compression section modulus, E, and the angle
                    // dimensions b and t.
                    return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(CompressionSectionModulusx(PositiveMoment),
                        GetMaterialE(), mSection.b, mSection.t);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The reverse of the x case: with a rotated axis, y is the axis in the plane of symmetry
        /// and the tee formulas are evaluated here. Without rotation, the 2005 member's y result is
        /// returned.
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            if (IsGeometricAxisRotated())
            {
                var FlangeClass = GetFlangeSlendernessClassification(PositiveMoment);

                switch (FlangeClass)
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        // Same as the x branch but with the section modulus about y. Myielding
                        // must again be non-null for a non-compact flange.
                        var Mnc = MycMomentYieldingCompression(CompressionSectionModulusy(PositiveMoment));
                        return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(Myielding.Value, Mnc, GetMaterialFy(),
                            CompressionSectionModulusy(PositiveMoment), GetFlangeSlendernessLambda(PositiveMoment),
                            GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(CompressionSectionModulusy(PositiveMoment),
                            GetMaterialE(), mSection.b, mSection.t);
                    default:
                        return null;
                }
            }

            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        /// <summary>
        /// Always null, so no separate local buckling limit state is reported for this member.
        /// </summary>
        public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
        {
            return null;
        }

        public override double ShearAreay()
        {
            return mMember2005.ShearAreay();
        }

        public override double ShearAreax()
        {
            return mMember2005.ShearAreax();
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override double? Kvx()
        {
            return mMember2005.Kvx();
        }

        public override double? Kvy(double WebSlendernessy)
        {
            return mMember2005.Kvy(WebSlendernessy);
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        public override double FlexureStressy(double Momenty)
        {
            return mMember2005.FlexureStressy(Momenty);
        }

        public override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
            return mMember2005.FlexureCapacityStressy(Momenty, Mcy);
        }

        /// <summary>
        /// The AISC 341-05 seismic path stays fully with the 2005 member, and only the 341-10 path
        /// is built here.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // The member type comes from the 2005 member, so that classifier and this one agree on
            // how the member is categorized.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.DoubleAngle, mMember2005.MemberType, GetMaterialE(),
                GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Registers two angle-leg segments, the long leg (d by t) and the short leg (b by t). Both
        /// legs are always added, whatever the ElementUnderCompression argument is.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
        }
    }
}
