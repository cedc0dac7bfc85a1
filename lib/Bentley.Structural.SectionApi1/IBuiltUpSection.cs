/*
 * Adds to ISection a connector spacing, a weld flag and three minimum component radii of gyration;
 * IBuiltUpISection then adds plate sizes.
 */
namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// Connector data of a built-up section.
    /// </summary>
    public interface IBuiltUpSection : ISection
    {
        double ConnectorSpacing { get; }

        double MinimumComponentRadiusOfGyration { get; }

        double MinimumComponentRadiusOfGyration_UU { get; }

        double MinimumComponentRadiusOfGyration_VV { get; }

        bool WeldedConnectors { get; }
    }
}
