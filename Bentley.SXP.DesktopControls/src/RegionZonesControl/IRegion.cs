namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// A region of a property editor: a titled, expandable set of zones.
    /// </summary>
    public interface IRegion
    {
        string Title { get; }

        bool Enabled { get; }

        bool Expanded { get; set; }

        IZone[] Zones { get; }
    }
}
