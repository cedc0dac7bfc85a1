namespace SteelSectionsLibrary
{
    /// <summary>
    /// A section built from connected components. A is the connector spacing.
    /// </summary>
    public interface ISectionBuiltUp : ISection
    {
        double A { get; set; }

        bool SnugTightBoltedConnectors { get; set; }

        ISectionBuiltUpProperties BuiltUpPropertiesr { get; }

        ISectionBuiltUpProperties BuiltUpPropertiest { get; }
    }
}
