using MathExtensions;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// A SteelCollection segment with the role this library gives it.
    /// </summary>
    internal class CSectionCustomSegment : ISectionCustomSegment
    {
        private readonly CSectionCustom mSection;

        private readonly SteelCollection.ICustomSectionSegment mSegment;

        public CSectionCustomSegment(CSectionCustom Section, SteelCollection.ICustomSectionSegment Segment)
        {
            mSection = Section;
            mSegment = Segment;
        }

        public IPoint StartPoint => mSection.Point(mSegment.StartPoint);

        public IPoint EndPoint => mSection.Point(mSegment.EndPoint);

        public IPoint Delta => new CSectionCustomPoint(mSegment.Delta);

        public IPoint MiddlePoint => new CSectionCustomPoint(new SteelCollection.CPoint(0.5 * (mSegment.StartPoint.R + mSegment.EndPoint.R), 0.5 * (mSegment.StartPoint.T + mSegment.EndPoint.T)));

        public double Length => mSegment.Length;

        public double Thickness => mSegment.Thickness;

        public double Area => mSegment.Area;

        public ESegmentType SegmentType { get; set; }

        /// <summary>
        /// Horizontal when the segment runs further along R than along T, the rule the
        /// SteelCollection section uses to tell flanges from webs.
        /// </summary>
        public ESegmentOrientation Orientation => MathEx.IsGreaterThan(System.Math.Abs(mSegment.Delta.R), System.Math.Abs(mSegment.Delta.T)) ? ESegmentOrientation.Horizontal : ESegmentOrientation.Vertical;

        public bool Closed
        {
            get { return mSegment.Closed; }
            set { mSegment.Closed = value; }
        }

        public bool IsJoin
        {
            get { return mSegment.IsJoin; }
            set { mSegment.IsJoin = value; }
        }
    }
}
