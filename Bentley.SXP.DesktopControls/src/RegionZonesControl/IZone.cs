using System;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// A zone of a region: either the data it edits (a view model of properties) or child zones
    /// to choose from. It is active while its data, or one of its children, has active data.
    /// </summary>
    public interface IZone
    {
        string Title { get; }

        bool IsActive { get; }

        IZoneDataView Data { get; }

        IRegion Owner { get; }

        IZone ParentZone { get; }

        ZoneItems Children { get; }

        /// <summary>
        /// Run before another child of this zone is selected.
        /// </summary>
        Action BeforeSelectedItem { get; set; }

        event EventHandler DataValueChanged;
    }
}
