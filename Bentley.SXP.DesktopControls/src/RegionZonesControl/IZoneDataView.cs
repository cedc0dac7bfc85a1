using System;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// The data a zone edits: an object whose properties the property editor shows (marked with
    /// the PropertyEditor attributes). It tells when a value changed and whether any of its data
    /// is active.
    /// </summary>
    public interface IZoneDataView
    {
        event EventHandler DataValueChanged;

        bool IsAnyDataActive();
    }
}
