/*
 * Describes a rectangular hollow section to the shared member code. Classification sees two
 * flanges and two webs, all supported on both edges. The flange direction also gets panel
 * slenderness and an unstiffened-web factor, shear areas count both walls, and the full lateral
 * restraint length comes from its own formula.
 */
using System;
using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Rectangular hollow section: two flanges and two webs, all supported on both edges.
    /// Cold-formed (CF) unless set otherwise.
    /// </summary>
    internal class CMemberRectHollow : CMember
    {
        private readonly ISectionBox mSection;

        public CMemberRectHollow(IDesignCode DesignCode, ISectionBox Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
            // Set after the base constructor has run, as for circular hollow sections.
            ResidualStressCategory = EResidualStressCategory.CF;
        }

        protected override double WebDepth() { return mSection.H - 2.0 * mSection.tf; }
        protected override double WebThickness() { return mSection.tw; }
        protected override double FlangeThickness() { return mSection.tf; }
        protected override int WebCount() { return 2; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // Each pass adds one flange and one web, so the two passes give both flanges and both
            // webs, in alternating order.
            for (int Index = 0; Index < 2; Index++)
            {
                // The flange width is the clear width between the webs: B = 100 and tw = 5 give
                // 90.
                Classifier.AddSegment(mSection.B - 2.0 * mSection.tw, mSection.tf, GetMaterialFy(mSection.tf), EEdgesSupported.Both,
                    Force.HorizontalStressDistribution, false);
                Classifier.AddSegment(WebDepth(), mSection.tw, GetMaterialFy(mSection.tw), EEdgesSupported.Both,
                    Force.VerticalStressDistribution, false);
            }
        }

        public override bool IsLambdaWpxApplicable() { return true; }

        public override double? LambdaWpx(double FlangeFy)
        {
            return DesignCode.PanelSlenderness(FlangeFy, mSection.B - 2.0 * mSection.tw, mSection.tf);
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            // Capped at 1.0: any larger value from the design code is cut to 1.0.
            return Math.Min(1.0, DesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.B - 2.0 * mSection.tw, mSection.tf));
        }

        /// <summary>
        /// Both webs count at clear depth; Vwx likewise counts both flanges at clear width, so B =
        /// 100, tw = 5, tf = 5 give an area of 2 × 90 × 5 = 900.
        /// </summary>
        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, 2.0 * WebDepth() * mSection.tw); }
        public override double? Vwx(double FlangeFy) { return DesignCode.Vw(FlangeFy, 2.0 * (mSection.B - 2.0 * mSection.tw) * mSection.tf); }

        /// <summary>
        /// RHS (5.3.2.4(c)): (1800 + 1500 beta_m) (bf / bw) (250 / fy) ry.
        /// </summary>
        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            // B = 100, H = 200, fy = 350 and beta_m = 0 give 1800 × 0.5 × 250/350 ≈ 643 times
            // GetSectionRttP(). With beta_m = -1 the bracket drops to 300.
            return GetSectionRttP() * (1800.0 + 1500.0 * BetamForRestraintLength) * (mSection.B / mSection.H) * (250.0 / Fy);
        }
    }
}
