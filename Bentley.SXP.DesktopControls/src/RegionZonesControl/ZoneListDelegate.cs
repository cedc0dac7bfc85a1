namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// Fills the zones of a region (parent null) or of a parent zone.
    /// </summary>
    public delegate void ZoneListDelegate(ZoneList zoneList, IRegion owner, IZone parent);
}
