/*
 * Describes a solid bar by d, t and a bar shape. It has no plate elements, so every segment query
 * returns zero length, thickness and slenderness and rigidity eRigid0, whichever segment is asked
 * for.
 */
namespace SteelCollection
{
    internal class CSteelBarSection : CSteelSection, ISteelBarSection
    {
        private double md;
        private double mt;
        private EBarShape mBarShape;

        public CSteelBarSection(string Name, double d, double t, EBarShape BarShape)
            : base(Name, ESteelSectionShape.eBar)
        {
            this.md = d;
            this.mt = t;
            this.mBarShape = BarShape;
        }

        public double d { get { return this.md; } }

        public double t { get { return this.mt; } }

        public EBarShape BarShape { get { return mBarShape; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        { return 0.0; }

        public override double GetSegmentThickness(ESectionSegment Segment)
        { return 0.0; }

        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        { return ERigid.eRigid0; }

        public override double GetSegmentSlenderness(ESectionSegment Segment)
        { return 0.0; }
    }
}
