/*
 * Describes one straight segment of a custom section by its two end points, with read-only
 * geometry and settable rigidity, closed and join flags.
 */
namespace SteelCollection
{
    /// <summary>
    /// A straight segment of a custom section.
    /// </summary>
    public interface ICustomSectionSegment
    {
        IPoint StartPoint { get; }

        IPoint EndPoint { get; }

        IPoint Delta { get; }

        double Length { get; }

        double Thickness { get; }

        double Area { get; }

        double Slenderness { get; }

        ERigid Rigid { get; set; }

        bool Closed { get; set; }

        bool IsJoin { get; set; }
    }
}
