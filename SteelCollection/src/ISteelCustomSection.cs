/*
 * Lets a caller build a section from points and the segments joining them, and read both back by
 * index and count. It can also call Smooth with a step count, set the section type and compute its
 * properties. The Max and Min members report extents in R and T.
 */
namespace SteelCollection
{
    /// <summary>
    /// A section drawn as points and segments, whose properties are computed from them.
    /// </summary>
    public interface ISteelCustomSection : ISteelSection
    {
        void Clear();

        IPoint AddPoint(double R, double T);

        ICustomSectionSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness);

        int SegmentCount { get; }

        ICustomSectionSegment Segments(int Index);

        int PointCount { get; }

        IPoint Points(int Index);

        ESectionType Type { get; set; }

        ISectionBuiltUpProperties BuiltUpProperties { get; }

        void CalculateBasicProperties();

        void CalculateProperties();

        void Smooth(int StepCount);

        double MaxR { get; }

        double MinR { get; }

        double MaxT { get; }

        double MinT { get; }

        double MaxRP { get; }

        double MinRP { get; }

        double MaxTP { get; }

        double MinTP { get; }
    }
}
