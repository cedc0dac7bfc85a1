namespace SteelCollection
{
    /// <summary>
    /// Welded I section with unequal flanges. The plate elements are the web between the flanges
    /// and the outstand of the top flange.
    /// </summary>
    internal class CSteelBuiltUpISection : CSteelBuiltUpSection, ISteelBuiltUpISection
    {
        private double md;
        private double mbfTop;
        private double mbfBot;
        private double mtw;
        private double mtfTop;
        private double mtfBot;

        public CSteelBuiltUpISection(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
            : base(Name, ESteelSectionShape.eBuiltUpI)
        {
            this.md = d;
            this.mbfTop = bfTop;
            this.mbfBot = bfBot;
            this.mtw = tw;
            this.mtfTop = tfTop;
            this.mtfBot = tfBot;
        }

        public double d { get { return this.md; } }

        public double bfTop { get { return this.mbfTop; } }

        public double bfBot { get { return this.mbfBot; } }

        public double tw { get { return this.mtw; } }

        public double tfTop { get { return this.mtfTop; } }

        public double tfBot { get { return this.mtfBot; } }

        /// <summary>
        /// d = 500, tfTop = 20 and tfBot = 30 give a web of 450; bfTop = 200 gives a flange outstand
        /// of 100.
        /// </summary>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.md - this.mtfTop - this.mtfBot;
                case ESectionSegment.eFlange: return this.mbfTop / 2.0;
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.mtw;
                case ESectionSegment.eFlange: return this.mtfTop;
            }
            return 0.0;
        }

        /// <summary>
        /// Welded flanges are eRigid1, as SectionLibrary gives them; the web is eRigid4.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return ERigid.eRigid1;
            }
            return ERigid.eRigid4;
        }

        public override double GetFullNominalDepth()
        {
            return this.md;
        }

        public override double GetOverallWebThickness()
        {
            return this.mtw;
        }
    }
}
