namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// Plate dimensions of a built-up I section.
    /// </summary>
    public interface IBuiltUpISection : IBuiltUpSection
    {
        double BottomFlangeThickness { get; }

        double BottomFlangeWidth { get; }

        double Depth { get; }

        double TopFlangeThickness { get; }

        double TopFlangeWidth { get; }

        double WebThickness { get; }
    }
}
