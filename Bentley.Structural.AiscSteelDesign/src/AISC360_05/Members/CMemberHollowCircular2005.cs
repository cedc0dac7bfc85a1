/*
 * Supplies round-HSS behaviour to the shared member design in CMember2005. The tube wall,
 * described by D and t, is the only classified element, and flexural yielding, local buckling,
 * shear, torsion and the combined interaction each call round-HSS routines on the design-code
 * object. The shear and the torsional critical stresses are each built from two candidate values,
 * Fcr1 using the member Length and Fcr2 without it, which the design code combines with Fy. The
 * web-based shear quantities return null, so shear strength goes through
 * RoundHollowSectionShearFcr and NominalShearStrengthCircularSection. Local buckling depends on
 * the flexure classification, and its slender case needs the Fcr produced by LBFcrCriticalStress.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal class CMemberHollowCircular2005 : CMember2005
    {
        private readonly IDesignCode2005 mDesignCode;
        private readonly ISectionCH mSection;

        /// <summary>
        /// Length-dependent shear buckling candidate; RoundHollowSectionShearFcr hands it to the
        /// design code together with GetFcr2 and Fy.
        /// </summary>
        private double GetFcr1()
        {
            return mDesignCode.ShearRoundHollowSectionFcr1(
                GetMaterialE(),
                Length,
                mSection.D,
                mSection.t,
                GetMaterialFy());
        }

        /// <summary>
        /// Second shear candidate, independent of the member length.
        /// </summary>
        private double GetFcr2()
        {
            return mDesignCode.ShearRoundHollowSectionFcr2(
                GetMaterialE(),
                mSection.D,
                mSection.t,
                GetMaterialFy());
        }

        /// <summary>
        /// Torsional counterparts of GetFcr1 and GetFcr2, computed without Fy; Fy is added only
        /// when TorsionalBucklingStress combines them.
        /// </summary>
        private double GetTorsionalFcr1()
        {
            return mDesignCode.Fcr1RoundHSS(
                    GetMaterialE(),
                    Length,
                    mSection.D,
                    mSection.t);
        }

        private double GetTorsionalFcr2()
        {
            return mDesignCode.Fcr2RoundHSS(
                    GetMaterialE(),
                    mSection.D,
                    mSection.t);
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(
                mDesignCode as IDesignCodeClassification,
                EShape.CircularTube,
                mSection.Area,
                GetMaterialE(),
                GetMaterialFy(),
                GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(
                mDesignCode as IDesignCodeClassification,
                EShape.CircularTube,
                GetMaterialE(),
                GetMaterialFy(),
                false,
                GetResultCalculator());
        }

        public CMemberHollowCircular2005(
            IDesignCode2005 DesignCode,
            ISectionCH Section,
            CMaterial Material,
            double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // The tube wall is the only compression element, registered as segment 1 with D as
            // width and t as thickness.
            SectionClassifier.AddCompressionSegment(
                1,
                ESegmentType.Wall_CircularHSS,
                mSection.D,
                mSection.t);
        }

        /// <summary>
        /// A round tube has no unstiffened elements here, so this slenderness is 0 and
        /// UnstiffenedElememtReductionFactor returns 1.0 for any classification.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            return 0.0;
        }

        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
        {
            return false;
        }

        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            return 1.0;
        }

        public override double StiffenedElementReductionFactor(
            double Ae,
            ECompressionSlendernessClassification StiffenedElementClassification)
        {
            // Non-slender walls keep a factor of 1.0; otherwise Qa comes from Fy, E and D/t, for
            // example D = 200 and t = 10 give D/t = 20. Ae is not used.
            if (StiffenedElementClassification == ECompressionSlendernessClassification.ClassNonSlender)
            {
                return 1.0;
            }
            else
            {
                return mDesignCode.QaReductionFactorForCircularSections(
                    GetMaterialFy(),
                    GetMaterialE(),
                    (mSection.D / mSection.t));
            }
        }

        public override void AssignFlexureClassificationInformation(
            CFlexureSectionClassifier SectionClassifier,
            bool PositiveMoment)
        {
            // Flexure classification uses the same single wall segment regardless of
            // PositiveMoment.
            SectionClassifier.AddFlexureSegment(
                    ESegmentType.Wall_CircularHSS,
                    mSection.D,
                    mSection.t);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // Both axes use Zrr, since a round tube has the same plastic modulus about any axis;
            // MnYieldingy below therefore returns the same value.
            return mDesignCode.NominalYieldingForRoundHSS(
                GetMaterialFy(),
                mSection.Zrr);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalYieldingForRoundHSS(
                GetMaterialFy(),
                mSection.Zrr);
        }

        public override double? LBFcrCriticalStress()
        {
            // A critical stress exists only for slender walls; the classification is queried with
            // true rather than with a moment sign.
            if (GetSectionSlendernessClassification(true) != EFlexureSlendernessClassification.ClassSlender)
            {
                return null;
            }

            return mDesignCode.LBCriticalStressForRoundHSSWithSlenderWalls(
                    GetMaterialE(),
                    mSection.D,
                    mSection.t);
        }

        public override double? LocalBuckling(
            bool PositiveMoment,
            double? Fcr)
        {
            // Compact walls reach the default branch and return null. The noncompact case uses Fy,
            // E, SrrPPos, D and t. The slender case needs a non-null Fcr, which
            // LBFcrCriticalStress supplies only for that same classification.
            switch (GetSectionSlendernessClassification(true))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.NominalLocalBucklingForRoundHSSWithNonCompactSections(
                        GetMaterialFy(),
                        GetMaterialE(),
                        mSection.SrrPPos,
                        mSection.D,
                        mSection.t);

                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalLocalBucklingForRoundHSSWithSlenderWalls(
                        Fcr.Value,
                        mSection.SrrPPos);

                default:
                    return null;
            }
        }

        public override double ShearAreay()
        {
            // The full tube area is the shear area about both axes; ShearAreax delegates here, so
            // the two cannot differ.
            return mSection.Area;
        }

        public override double ShearAreax()
        {
            return ShearAreay();
        }

        /// <summary>
        /// Web slenderness, kv, Cv and NominalShearStrengthy all return null for this shape; shear
        /// strength is computed from RoundHollowSectionShearFcr and
        /// NominalShearStrengthCircularSection instead.
        /// </summary>
        public override double? WebSlendernessy()
        {
            return null;
        }

        public override double? WebSlendernessx()
        {
            return null;
        }

        public override double? Kvy(double WebSlendernessy)
        {
            return null;
        }

        public override double? Kvx()
        {
            return null;
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return null;
        }

        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return null;
        }

        public override double? RoundHollowSectionShearFcr()
        {
            // Combines both length-based shear candidates with Fy; the result is the kind of Fcr
            // that NominalShearStrengthCircularSection takes, together with the full Area.
            return mDesignCode.ShearFcrRoundHollowSection(
                GetFcr1(), GetFcr2(), GetMaterialFy());
        }

        public override double? NominalShearStrengthy(double Cvy, double Areay)
        {
            return null;
        }

        public override double? NominalShearStrengthCircularSection(double Fcr)
        {
            return mDesignCode.NominalShearStrengthOfRoundHSS(
                    Fcr,
                    mSection.Area);
        }

        public override double? TorsionalBucklingStress()
        {
            // Combines the two torsional candidates with Fy; the result feeds
            // NominalTorsionalStrength.
            return mDesignCode.TorsionalFcrCircularHollowSection(
                GetTorsionalFcr1(),
                GetTorsionalFcr2(),
                GetMaterialFy());
        }

        public override double? NominalTorsionalStrength(double? TorsionalBucklingStress)
        {
            // TorsionalBucklingStress must be non-null; the second argument is the reciprocal of
            // the section's Tormod.
            return mDesignCode.NominalTorsionalStrengthHollowSection(
                TorsionalBucklingStress.Value,
                1 / mSection.Tormod);
        }

        public override double? DesignTorsionalStrength(double? NominalTorsionalStrength)
        {
            // NominalTorsionalStrength must be non-null, because .Value throws otherwise.
            return mDesignCode.DesignTorsionalStrength(
                NominalTorsionalStrength.Value);
        }

        public override bool IsDoublySymmetric()
        {
            return true;
        }

        public override bool IsRolledSection()
        {
            return false;
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            // Enables the combined torsion, shear, flexure and axial check below.
            return true;
        }

        public override double? TorsionShearFlexureAndAxialInteraction(
            double Pr,
            double Pc,
            double Mrx,
            double Mry,
            double Mcx,
            double Mcy,
            double Vrx,
            double Vry,
            double Vcx,
            double Vcy,
            double Tr,
            double Tc)
        {
            // The circular-HSS interaction applies only when Tr/Tc exceeds 0.2. For example, Tr =
            // 30 and Tc = 100 give 0.3 and take this branch, while Tr = 15 gives 0.15 and falls
            // back to the base interaction with every argument.
            if (MathEx.IsGreaterThan((Tr / Tc), 0.2))
            {
                // Mcy and Vcx are not passed to this routine; the remaining required forces and
                // capacities are.
                return mDesignCode.TorsionShearFlexureAndAxialForCircularHSSMember(
                    Pr,
                    Pc,
                    Mrx,
                    Mry,
                    Mcx,
                    Vrx,
                    Vry,
                    Vcy,
                    Tr,
                    Tc);
            }
            else
            {
                return base.TorsionShearFlexureAndAxialInteraction(
                    Pr,
                    Pc,
                    Mrx,
                    Mry,
                    Mcx,
                    Mcy,
                    Vrx,
                    Vry,
                    Vcx,
                    Vcy,
                    Tr,
                    Tc);
            }
        }

        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(
            double Kx,
            double Ky,
            double Lx,
            double Ly)
        {
            // Returns true for any effective lengths passed in.
            return true;
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return true;
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(
                mDesignCode.DesignCodeAISC341_05,
                EShape.CircularTube,
                MemberType,
                GetMaterialE(),
                GetMaterialFy(),
                Pu,
                mSection.Area,
                IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(
                ESegmentType.Wall_CircularHSS,
                mSection.D,
                mSection.t);
        }

        /// <summary>
        /// The result scales with the shear passed in: Vt·(Ro² + Ro·Ri + Ri²) / 3 / (Ro² − Ri²) /
        /// (Ro² + Ri²). For D = 200 and t = 10, Ro = 100 and Ri = 90, so the factor is 27100 / 3 /
        /// 1900 / 18100 ≈ 0.000263, giving about 0.263 for Vt = 1000.
        /// </summary>
        private double GetStaticalMomentHollowCircularY(double Vt, double OuterRadius, double InnerRadius)
        {
            return 1 * Vt * (Math.Pow(OuterRadius, 2) + OuterRadius * InnerRadius + Math.Pow(InnerRadius, 2)) / 3 / (Math.Pow(OuterRadius, 2) - Math.Pow(InnerRadius, 2)) / (Math.Pow(OuterRadius, 2) + Math.Pow(InnerRadius, 2));
        }

        /// <summary>
        /// Same expression applied to Vr.
        /// </summary>
        private double GetStaticalMomentHollowCircularX(double Vr, double OuterRadius, double InnerRadius)
        {
            return 1 * Vr * (Math.Pow(OuterRadius, 2) + OuterRadius * InnerRadius + Math.Pow(InnerRadius, 2)) / 3 / (Math.Pow(OuterRadius, 2) - Math.Pow(InnerRadius, 2)) / (Math.Pow(OuterRadius, 2) + Math.Pow(InnerRadius, 2));
        }

        public override double? PureShearStressLocA(
            double Vr,
            double Vt)
        {
            // Outer radius is D/2 and inner radius is D/2 − t; the shear-scaled terms for both
            // directions go to the design code.
            return mDesignCode.PureShearStressForHollowCircular(
                GetStaticalMomentHollowCircularY(Vt, mSection.D / 2, (mSection.D / 2) - mSection.t),
                GetStaticalMomentHollowCircularX(Vr, mSection.D / 2, (mSection.D / 2) - mSection.t));
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // Torsional shear uses the torque Ms, the outer radius D/2 and J from the base class;
            // PhiOneDash, Vr and Vt are not used.
            return mDesignCode.PureShearTorsionShapeHollowCircular(
                Ms,
                mSection.D / 2,
                GetSectionJ());
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            // A single moment of inertia, IrrP, serves both moments Mr and Mt, together with D,
            // the area and the axial force Ps.
            return mDesignCode.AxialBendingShapeHollowCircular(
                mSection.IrrP,
                mSection.D,
                mSection.Area,
                Mr,
                Mt,
                Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            // The warping shear arguments are not passed; only pure shear and torsional shear are
            // combined.
            return mDesignCode.TotalShearStressShapeAngleHollowCircularLocA(
                PureShearA,
                PureTorsionShearLocA);
        }

        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            // WarpNormalA is not passed on.
            return mDesignCode.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBendingStress);
        }

        public override double? DesignShearStressCapacity()
        {
            // HSS-specific capacities that depend only on Fy.
            return mDesignCode.DesignHSSShearStressCapacity(GetMaterialFy());
        }

        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignHSSNormalStressCapacity(GetMaterialFy());
        }
    }
}
