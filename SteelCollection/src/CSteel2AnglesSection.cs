/*
 * Describes a pair of angles by leg sizes d and b, thickness t, spacing s and k, and maps the legs
 * to web and flange by the back-to-back option. Every segment reports thickness t and rigidity
 * eRigid2. On construction it models one angle as a thin-walled custom section along its
 * centreline, computes that section's properties, and stores radii and an H value into the
 * inherited BuiltUpPropertiest.
 */
using System;

namespace SteelCollection
{
    internal class CSteel2AnglesSection : CSteelBuiltUpSection, ISteel2AnglesSection
    {
        private double md;
        private double mb;
        private double mt;
        private double ms;
        private double mk;
        private ELegsBackToBack mLegsBackToBack;

        public CSteel2AnglesSection(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack)
            : base(Name, ESteelSectionShape.e2Angles)
        {
            this.md = d;
            this.mb = b;
            this.mt = t;
            this.ms = s;
            this.mk = k;
            this.mLegsBackToBack = LegsBackToBack;
            this.FillBuiltUpProperties();
        }

        public double d { get { return this.md; } }

        public double b { get { return this.mb; } }

        public double t { get { return this.mt; } }

        public double s { get { return this.ms; } }

        public double k { get { return this.mk; } }

        public ELegsBackToBack LegsBackToBack { get { return this.mLegsBackToBack; } }

        /// <summary>
        /// Segment kinds other than web and flange get 0.
        /// </summary>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    // Web is d when eLLBB, otherwise b, and the flange takes the other leg.
                    if (this.LegsBackToBack == ELegsBackToBack.eLLBB) { return this.md; } else { return this.mb; }
                case ESectionSegment.eFlange:
                    if (this.LegsBackToBack == ELegsBackToBack.eLLBB) { return this.mb; } else { return this.md; }
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            return this.mt;
        }

        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            return ERigid.eRigid2;
        }

        private void FillBuiltUpProperties()
        {
            CSteelCustomSection SteelSection = new CSteelCustomSection("L", false, ESectionType.eOpenThinWalled);
            // With eLLBB the long leg is d, otherwise it is b; ShortLeg takes the other size.
            double LongLeg = this.LegsBackToBack == ELegsBackToBack.eLLBB ? this.md : this.mb;
            double ShortLeg = this.LegsBackToBack == ELegsBackToBack.eLLBB ? this.mb : this.md;
            double Thk = this.mt;

            // Centreline of one angle: the short leg runs along T = 0 to the heel at R = ShortLeg
            // − t/2, and the long leg then runs to T = LongLeg − t/2, so each leg is half a
            // thickness shorter than its size.
            IPoint LeftUpper = SteelSection.AddPoint(0.0, 0.0);
            IPoint RightUpper = SteelSection.AddPoint(ShortLeg - Thk / 2, 0.0);
            IPoint RightLower = SteelSection.AddPoint(ShortLeg - Thk / 2, LongLeg - Thk / 2);

            ICustomSectionSegment AngleSegment1 = SteelSection.AddSegment(LeftUpper, RightUpper, Thk);
            ICustomSectionSegment AngleSegment2 = SteelSection.AddSegment(RightUpper, RightLower, Thk);
            SteelSection.CalculateProperties();
            BuiltUpPropertiest.Ri = Math.Min(SteelSection.RrrP, SteelSection.RttP);
            BuiltUpPropertiest.Rib = this.LegsBackToBack == ELegsBackToBack.eLLBB ? SteelSection.Rtt : SteelSection.Rrr;
            // Doubles the distance from mid short leg to Rgc and adds the spacing: ShortLeg 4, Rgc
            // 1.2 and s 0.5 give 2·(2 − 1.2) + 0.5 = 2.1.
            BuiltUpPropertiest.H = 2.0 * (ShortLeg / 2.0 - SteelSection.Rgc) + this.s;
        }
    }
}
