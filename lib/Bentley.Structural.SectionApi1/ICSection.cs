/*
 * Extends ISection with five read-only channel measures, including a flange-to-web fillet radius.
 */
namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// Channel dimensions.
    /// </summary>
    public interface ICSection : ISection
    {
        double Depth { get; }

        double FlangeThickness { get; }

        double FlangeWebFilletRadius { get; }

        double FlangeWidth { get; }

        double WebThickness { get; }
    }
}
