namespace SteelSectionsLibrary
{
    /// <summary>
    /// A straight segment of a custom section, from StartPoint to EndPoint.
    /// </summary>
    public interface ISectionCustomSegment
    {
        IPoint StartPoint { get; }

        IPoint EndPoint { get; }

        IPoint Delta { get; }

        IPoint MiddlePoint { get; }

        double Length { get; }

        double Thickness { get; }

        double Area { get; }

        ESegmentType SegmentType { get; set; }

        ESegmentOrientation Orientation { get; }

        bool Closed { get; set; }

        bool IsJoin { get; set; }
    }
}
