/*
 * Describes two channels by depth d, flange width bf, thicknesses tf and tw, and spacing s. The
 * web length is d − 2tf and the flange length is bf; webs report eRigid9 and every other segment
 * reports eRigid10. On construction both channels are laid out as one thin-walled custom section,
 * and the smaller of its Rrr and Rtt becomes the built-up Ri.
 */
using MathExtensions;
using System;

namespace SteelCollection
{
    internal class CSteel2ChannelSection : CSteelBuiltUpSection, ISteel2ChannelSection
    {
        private double md;
        private double mbf;
        private double mtf;
        private double mtw;
        private double ms;
        private EChannelBackToBack mChannelBackToBack;

        public CSteel2ChannelSection(string Name, double d, double bf, double tf, double tw, double s, EChannelBackToBack eChannelBackToBack)
            : base(Name, ESteelSectionShape.e2CH)
        {
            this.md = d;
            this.mbf = bf;
            this.mtf = tf;
            this.mtw = tw;
            this.ms = s;
            this.mChannelBackToBack = eChannelBackToBack;
            this.FillBuiltUpProperties();
        }

        public double d { get { return this.md; } }

        public double bf { get { return this.mbf; } }

        public double tf { get { return this.mtf; } }

        public double tw { get { return this.mtw; } }

        public double s { get { return this.ms; } }

        public EChannelBackToBack ChannelBackToBack { get { return this.mChannelBackToBack; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                // For d = 10 and tf = 0.5 the web length is 9. Other segment kinds get 0.
                case ESectionSegment.eWeb: return this.md - 2.0 * this.mtf;
                case ESectionSegment.eFlange: return this.mbf;
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.mtw;
                case ESectionSegment.eFlange: return this.mtf;
            }
            return 0.0;
        }

        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return ERigid.eRigid9;
            }
            // Flanges and any segment kind other than eWeb report eRigid10.
            return ERigid.eRigid10;
        }

        private void FillBuiltUpProperties()
        {
            CSteelCustomSection SteelSection = new CSteelCustomSection("2C", false, ESectionType.eOpenThinWalled);

            // Centreline outline symmetric about R = 0. The channel at positive R has its web
            // centreline at R = s/2 + tw/2, its flange tips at R = s/2 + bf, and its flange
            // centrelines at T = ±(d/2 − tf/2). For s = 1, tw = 0.4, bf = 3, d = 10 and tf = 0.5,
            // that puts the web at R = 0.7, the tips at 3.5 and the flanges at T = ±4.75.
            IPoint Left = SteelSection.AddPoint(0.5 * this.ms + this.mbf, -0.5 * this.md + 0.5 * this.mtf);
            IPoint LeftInternalTop = SteelSection.AddPoint(0.5 * this.ms + 0.5 * this.mtw, -0.5 * this.md + 0.5 * this.mtf);
            IPoint LeftInternalBot = SteelSection.AddPoint(0.5 * this.ms + 0.5 * this.mtw, 0.5 * this.md - 0.5 * this.mtf);
            IPoint Right = SteelSection.AddPoint(0.5 * this.ms + this.mbf, 0.5 * this.md - 0.5 * this.mtf);

            // The second channel mirrors the first through R = 0, so the backs of the two webs
            // face each other across the gap s.
            IPoint LeftOut = SteelSection.AddPoint(-0.5 * this.ms - this.mbf, -0.5 * this.md + 0.5 * this.mtf);
            IPoint LeftInternalTopOut = SteelSection.AddPoint(-0.5 * this.ms - 0.5 * this.mtw, -0.5 * this.md + 0.5 * this.mtf);
            IPoint LeftInternalBotOut = SteelSection.AddPoint(-0.5 * this.ms - 0.5 * this.mtw, 0.5 * this.md - 0.5 * this.mtf);
            IPoint RightOut = SteelSection.AddPoint(-0.5 * this.ms - this.mbf, 0.5 * this.md - 0.5 * this.mtf);

            // Each segment takes the thickness and rigidity of its part: flanges get tf and
            // eRigid10, webs get tw and eRigid9, matching GetSegmentRigidity.
            ICustomSectionSegment SquareTubeUpShapeSegment1 = SteelSection.AddSegment(Left, LeftInternalTop, this.mtf);
            SquareTubeUpShapeSegment1.Rigid = ERigid.eRigid10;
            ICustomSectionSegment SquareTubeUpShapeSegment2 = SteelSection.AddSegment(LeftInternalTop, LeftInternalBot, this.mtw);
            SquareTubeUpShapeSegment2.Rigid = ERigid.eRigid9;
            ICustomSectionSegment SquareTubeUpShapeSegment3 = SteelSection.AddSegment(LeftInternalBot, Right, this.mtf);
            SquareTubeUpShapeSegment3.Rigid = ERigid.eRigid10;

            ICustomSectionSegment SquareTubeDownShapeSegment1 = SteelSection.AddSegment(LeftOut, LeftInternalTopOut, this.mtf);
            SquareTubeDownShapeSegment1.Rigid = ERigid.eRigid10;
            ICustomSectionSegment SquareTubeDownShapeSegment2 = SteelSection.AddSegment(LeftInternalTopOut, LeftInternalBotOut, this.mtw);
            SquareTubeDownShapeSegment2.Rigid = ERigid.eRigid9;
            ICustomSectionSegment SquareTubeDownShapeSegment3 = SteelSection.AddSegment(LeftInternalBotOut, RightOut, this.mtf);
            SquareTubeDownShapeSegment3.Rigid = ERigid.eRigid10;

            SteelSection.CalculateProperties();

            this.BuiltUpPropertiest.Ri = Math.Min(SteelSection.Rrr, SteelSection.Rtt);
        }
    }
}
