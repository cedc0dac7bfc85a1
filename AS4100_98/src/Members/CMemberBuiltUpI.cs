/*
 * Models a welded I-section member whose top and bottom flanges may differ, supplying the web and
 * flange dimensions, classification segments and shear areas that the base member uses. Whether
 * the flanges are equal, tested within a tolerance, decides symmetry. Equal flanges defer to the
 * base buckling moment and restraint length. Unequal flanges derive a monosymmetry term and a
 * length factor from the compression flange's minor-axis inertia.
 */
using System;
using ASSteelDesignLibrary;
using MathExtensions;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Welded I-section, flanges may differ. Heavily welded (HW) unless set otherwise.
    /// </summary>
    internal class CMemberBuiltUpI : CMember
    {
        private readonly ISectionBuiltUpI mSection;

        public CMemberBuiltUpI(IDesignCode DesignCode, ISectionBuiltUpI Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
            ResidualStressCategory = EResidualStressCategory.HW;
        }

        private bool EqualFlanges
        {
            // Widths and thicknesses must both match; differing thickness alone makes the section
            // monosymmetric.
            get { return MathEx.IsEqual(mSection.bfTop, mSection.bfBot) && MathEx.IsEqual(mSection.tfTop, mSection.tfBot); }
        }

        protected override bool IsDoublySymmetricI { get { return EqualFlanges; } }

        /// <summary>
        /// Clear web between flanges, e.g. d = 400, tfTop = 12, tfBot = 16 gives 372.
        /// </summary>
        protected override double WebDepth() { return mSection.d - mSection.tfTop - mSection.tfBot; }
        protected override double WebThickness() { return mSection.tw; }
        /// <summary>
        /// The thinner flange governs when the two differ.
        /// </summary>
        protected override double FlangeThickness() { return Math.Min(mSection.tfTop, mSection.tfBot); }
        protected override int WebCount() { return 1; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // Each flange has two outstands, one either side of the web, so each is added once per
            // pass.
            for (int Index = 0; Index < 2; Index++)
            {
                // Outstand width (bf - tw) / 2, e.g. bfTop = 200, tw = 10 gives 95, supported on
                // one edge only.
                Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop),
                    EEdgesSupported.One, Force.HorizontalStressDistribution, false);
                Classifier.AddSegment((mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot),
                    EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            }

            // The web is flagged unstressed only when Ps and Mr are zero and Mt is not.
            bool WebUnstressed = MathEx.IsZero(Force.Ps) && MathEx.IsZero(Force.Mr) && !MathEx.IsZero(Force.Mt);
            Classifier.AddSegment(WebDepth(), mSection.tw, GetMaterialFy(mSection.tw), EEdgesSupported.Both,
                Force.VerticalStressDistribution, WebUnstressed);
        }

        /// <summary>
        /// Uses the full depth d, not the clear web depth.
        /// </summary>
        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, mSection.d * mSection.tw); }
        public override double? Vwx(double FlangeFy)
        {
            // Sum of both flange areas, so unequal flanges contribute separately.
            return DesignCode.Vw(FlangeFy, mSection.bfTop * mSection.tfTop + mSection.bfBot * mSection.tfBot);
        }

        /// <summary>
        /// Second moment of area of the compression flange about the minor axis: the top flange
        /// under a positive moment.
        /// </summary>
        private double Icy(ELocation Location)
        {
            // Any location other than Bottom takes the top flange.
            return Location == ELocation.Bottom
                ? mSection.tfBot * Math.Pow(mSection.bfBot, 3) / 12.0
                : mSection.tfTop * Math.Pow(mSection.bfTop, 3) / 12.0;
        }

        /// <summary>
        /// Monosymmetric members (5.6.1.2): betax = 0.8 df (2 Icy / Iy - 1).
        /// </summary>
        public override double Mo(ELocation Location, double LeBending)
        {
            if (EqualFlanges)
                return base.Mo(Location, LeBending);

            // Distance between flange centroids, e.g. 400 - (12 + 16) / 2 = 386.
            double df = mSection.d - (mSection.tfTop + mSection.tfBot) / 2.0;
            // If Icy is half of the section's IttP value the bracket is zero and Betax is 0; a
            // larger compression flange makes it positive.
            double Betax = 0.8 * df * (2.0 * Icy(Location) / GetSectionIttP() - 1.0);
            return DesignCode.MoUnEqualFlangesSection(GetMaterialE(), GetMaterialG(), GetSectionJ(), GetSectionIttP(), GetSectionCw(), Betax, LeBending);
        }

        /// <summary>
        /// Unequal flanges (5.3.2.4(b)): the equal flange length times sqrt(2 Ic / Iy).
        /// </summary>
        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            double Limit = base.FullLateralRestraintLengthLimit(Location, Fy, Zex, BetamForRestraintLength);
            if (EqualFlanges)
                return Limit;
            // Factor is 1 when 2 Icy equals the section's IttP value; a smaller compression flange
            // shortens the limit.
            return Limit * Math.Sqrt(2.0 * Icy(Location) / GetSectionIttP());
        }
    }
}
