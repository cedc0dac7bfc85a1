/*
 * Supplies the solid-rectangle details that the shared member design in CMember2005 calls back
 * into: classification segments, flexural yielding and lateral-torsional buckling limits, and the
 * inputs for the combined stress check. Flexure skips section classification and instead branches
 * on the bar parameter Lb·d/b². Yielding covers values up to 0.08E/Fy, LTB case A covers values up
 * to 1.9E/Fy, and case B covers anything above that. Shear and normal stresses are built from
 * statical moments computed here plus IrrP, IttP and the area, then handed to the design-code
 * object. The constructor stores that object and the section for every later call.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal class CMemberFlatBar2005 : CMember2005
    {
        private readonly IDesignCode2005 mDesignCode;

        /// <summary>
        /// Typed as a rectangular bar so d, b, Zrr, Ztt and the section moduli are reachable; in
        /// the x-bending parameter d acts as the depth and b as the thickness.
        /// </summary>
        private readonly ISectionRectangularBar mSection;

        /// <summary>
        /// Passes Fy, Zrr and the yield moment Myc to the design code's rectangular-bar yielding
        /// formula; PositiveMoment does not affect the result.
        /// </summary>
        private double MpPlasticBendingMomentr(bool PositiveMoment, double Myc)
        {
            return mDesignCode.NominalYieldingForRectangularBarsAndRounds(
                GetMaterialFy(),
                mSection.Zrr,
                Myc);
        }

        /// <summary>
        /// Returns null, matching NeedsFlexureClassification returning false; the flexure limits
        /// below choose their case from Lb·d/b² rather than from a slenderness class.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return null;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(
                mDesignCode as IDesignCodeClassification,
                EShape.SolidRectangle,
                mSection.Area,
                GetMaterialE(),
                GetMaterialFy(),
                GetResultCalculator());
        }

        public CMemberFlatBar2005(IDesignCode2005 DesignCode, ISectionRectangularBar Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // The whole cross-section is registered as one segment with id 1, with d as its width
            // and b as its thickness, under the I-shape web segment type.
            SectionClassifier.AddCompressionSegment(
                1,
                ESegmentType.Web_I_C,
                mSection.d,
                mSection.b);
        }

        /// <summary>
        /// Depth-to-thickness ratio; for example d = 100 and b = 10 give 10.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            return mSection.d / mSection.b;
        }

        /// <summary>
        /// Torsional and flexural-torsional buckling are not checked for this shape, whatever
        /// SimplifiedProcedureApply says.
        /// </summary>
        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
        {
            return false;
        }

        public override bool NeedsFlexureClassification()
        {
            return false;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // Yielding applies when Lb·d/b² ≤ 0.08E/Fy, or whenever the member has continuous
            // lateral-torsional restraint. Example: Lb = 1000, d = 100, b = 10, E = 200000, Fy =
            // 250 gives 1000·100/100 = 1000 against 0.08·800 = 64, so without restraint this
            // returns null.
            if (MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment) * mSection.d / mSection.b / mSection.b, 0.08 * GetMaterialE() / GetMaterialFy()) || ContinuousLateralTorsionalRestraint)
            {
                // Myc uses the smaller of the two SrrP section moduli, so the yield moment is the
                // same for positive and negative bending.
                return MpPlasticBendingMomentr(
                    PositiveMoment,
                    MycMomentYieldingCompression(
                        Math.Min(mSection.SrrPNeg, mSection.SrrPPos)));
            }
            else
            {
                return null;
            }
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            // Minor-axis yielding has no length check; Fy and Ztt go to the same rectangular-bar
            // formula, with Myc taken from the compression section modulus the base class reports
            // for PositiveMoment.
            return mDesignCode.NominalYieldingForRectangularBarsAndRounds(
                GetMaterialFy(),
                mSection.Ztt,
                MycMomentYieldingCompression(
                    CompressionSectionModulusx(
                        PositiveMoment)));
        }

        public override double? LTBFcrCriticalStress(
            double? Cb,
            bool PositiveMoment,
            double? Rt,
            double? Lp,
            double? Lr,
            double? Rts,
            double? C)
        {
            // Cb must have a value, because Cb.Value throws InvalidOperationException when it is
            // null; the remaining parameters only match the base signature.
            return mDesignCode.LTBCriticalStressForRectangularBars(
                GetMaterialE(),
                mSection.d,
                mSection.b,
                Lb(PositiveMoment),
                Cb.Value);
        }

        public override double? LateralTorsionalBucklingx(
            bool PositiveMoment,
            double? Cb,
            double? Lp,
            double? Lr,
            double? Fcr,
            double? Rpc,
            double? Rpg,
            double? B,
            double? FL,
            double? Me,
            double? My)
        {
            // Case A covers 0.08E/Fy < Lb·d/b² ≤ 1.9E/Fy, the range just above MnYieldingx. With
            // the numbers above, 1000 lies between 64 and 1520, so this branch runs. The restraint
            // flag is not checked here.
            if (Lb(PositiveMoment) * mSection.d / mSection.b / mSection.b <= 1.9 * GetMaterialE() / GetMaterialFy() && Lb(PositiveMoment) * mSection.d / mSection.b / mSection.b > 0.08 * GetMaterialE() / GetMaterialFy())
            {
                double Mc = MycMomentYieldingCompression(
                        CompressionSectionModulusx(
                            PositiveMoment));

                // Both Mc and the Mp derived from it are passed, together with the bar dimensions,
                // the unbraced length and Cb, which must be non-null.
                return mDesignCode.NominalLTBForRectangularBarsCaseA(
                    Mc,
                    MpPlasticBendingMomentr(
                        PositiveMoment,
                        Mc),
                    GetMaterialFy(),
                    GetMaterialE(),
                    mSection.d,
                    mSection.b,
                    Lb(PositiveMoment),
                    Cb.Value);
            }
            else if (MathEx.IsGreaterThan(Lb(PositiveMoment) * mSection.d / mSection.b / mSection.b, 1.9 * GetMaterialE() / GetMaterialFy()))
            {
                // Mc here only serves to compute the Mp argument.
                double Mc = MycMomentYieldingCompression(
                        CompressionSectionModulusx(
                            PositiveMoment));

                return mDesignCode.NominalLTBForRectangularBarsCaseB(
                    MpPlasticBendingMomentr(
                        PositiveMoment,
                        Mc),
                    Fcr.Value,
                    mSection.SrrPos);
            }
            else
            {
                // Null when Lb·d/b² lies in the yielding range, which MnYieldingx covers.
                return null;
            }
        }

        /// <summary>
        /// The arguments swap between axes: d with b for y, and b with d for x.
        /// </summary>
        public override double? WebSlendernessy()
        {
            return mDesignCode.WebSlendernessRatio(mSection.d, mSection.b);
        }

        public override double? WebSlendernessx()
        {
            return mDesignCode.WebSlendernessRatio(mSection.b, mSection.d);
        }

        public override bool IsDoublySymmetric()
        {
            return true;
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            return false;
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return true;
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(
                mDesignCode.DesignCodeAISC341_05,
                EShape.SolidRectangle,
                MemberType,
                GetMaterialE(),
                GetMaterialFy(),
                Pu,
                mSection.Area,
                IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // Same single segment as in the compression classification, with d as width and b as
            // thickness.
            SeismicSectionClassifier.AddSectionSegment(
                ESegmentType.Web_I_C,
                mSection.d,
                mSection.b);
        }

        /// <summary>
        /// First moment of the half section above the major neutral axis: area b·d/2 times centroid
        /// distance d/4, that is b·d²/8. With b = 10 and d = 100 this is 10·50·25 = 12500.
        /// </summary>
        private double GetMajorStaticalMomentShapeSolidRectBar()
        {
            return mSection.b * (mSection.d / 2) * (mSection.d / 4);
        }

        /// <summary>
        /// Same with the axes swapped, d·b²/8: 100·5·2.5 = 1250 for the same bar.
        /// </summary>
        private double GetMinorStaticalMomentShapeSolidRectBar()
        {
            return mSection.d * (mSection.b / 2) * (mSection.b / 4);
        }

        public override double? PureShearStressLocA(
            double Vr,
            double Vt)
        {
            return mDesignCode.PureShearStressTypeA(
                GetMajorStaticalMomentShapeSolidRectBar(),
                GetMinorStaticalMomentShapeSolidRectBar(),
                mSection.IrrP,
                mSection.IttP,
                mSection.b,
                mSection.d,
                Vr,
                Vt);
        }

        public override double? PureShearStressForTorsionLocA(
            double? PhiOneDash,
            double Vr,
            double Vt,
            double Ms)
        {
            // Torsional shear depends only on the torque Ms, the thickness b and J from the base
            // class; PhiOneDash, Vr and Vt are not used.
            return mDesignCode.PureShearTorsionShapeRectangularBars(
                Ms,
                mSection.b,
                GetSectionJ());
        }

        public override double? AxialBendingStress(
            double Mr,
            double Mt,
            double Ps)
        {
            return mDesignCode.AxialBendingForShapeIandHollowRect(
                mSection.IrrP,
                mSection.IttP,
                mSection.d,
                mSection.b,
                mSection.Area,
                Mr,
                Mt,
                Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            // WarpShearB is not passed; pure shear, torsional shear and WarpShearA are combined by
            // the design code.
            return mDesignCode.TotalShearStressShapeSolidRectBar(
                PureShearA,
                PureTorsionShearLocA,
                WarpShearA);
        }

        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            // WarpNormalA is not passed on; only the direct axial-plus-bending stress reaches the
            // design code.
            return mDesignCode.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBendingStress);
        }

        public override double? DesignShearStressCapacity()
        {
            // Capacities depend only on Fy; the hollow circular member calls HSS-specific variants
            // instead.
            return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
        }

        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignNormalStressCapacity(GetMaterialFy());
        }
    }
}
