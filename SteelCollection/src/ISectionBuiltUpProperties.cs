namespace SteelCollection
{
    /// <summary>
    /// Component radii and spacing of a built-up section.
    /// </summary>
    public interface ISectionBuiltUpProperties
    {
        double A { get; set; }

        double Ri { get; set; }

        double Rib { get; set; }

        double H { get; set; }

        bool SnugTightBoltedConnectors { get; set; }
    }
}
