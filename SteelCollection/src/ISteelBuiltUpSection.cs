namespace SteelCollection
{
    /// <summary>
    /// A section built from connected components, with one property set per axis.
    /// </summary>
    public interface ISteelBuiltUpSection : ISteelSection
    {
        ISectionBuiltUpProperties BuiltUpPropertiesr { get; }

        ISectionBuiltUpProperties BuiltUpPropertiest { get; }
    }
}
