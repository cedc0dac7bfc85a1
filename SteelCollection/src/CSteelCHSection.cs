namespace SteelCollection
{
    /// <summary>
    /// Circular hollow section of outside diameter D and wall t. Its one element is the wall,
    /// whose slenderness is D/t.
    /// </summary>
    internal class CSteelCHSection : CSteelSection, ISteelCHSection
    {
        private double mD;
        private double mt;

        public CSteelCHSection(string Name, double D, double t)
            : base(Name, ESteelSectionShape.eCH)
        {
            this.mD = D;
            this.mt = t;
        }

        public double D { get { return this.mD; } }

        public double t { get { return this.mt; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        { return this.mD; }

        public override double GetSegmentThickness(ESectionSegment Segment)
        { return this.mt; }

        /// <summary>
        /// eRigid6 is the class of round HSS.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        { return ERigid.eRigid6; }

        public override double GetFullNominalDepth()
        {
            return this.mD;
        }
    }
}
