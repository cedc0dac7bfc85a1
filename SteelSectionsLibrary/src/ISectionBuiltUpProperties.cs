namespace SteelSectionsLibrary
{
    /// <summary>
    /// Radii of gyration of one component of a built-up section, and the spacing H of the components.
    /// </summary>
    public interface ISectionBuiltUpProperties
    {
        double Ri { get; set; }

        double Rib { get; set; }

        double H { get; set; }
    }
}
