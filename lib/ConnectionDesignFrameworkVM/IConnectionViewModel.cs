using System;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The editor's view of one connection: the regions and zones its properties are shown in,
    /// the connection's name and optimize switch, and a notice whenever a zone changed a value.
    /// </summary>
    public interface IConnectionViewModel
    {
        string Name { get; set; }

        bool Optimize { get; set; }

        event EventHandler DataValueChanged;

        IRegion[] Assemble();

        /// <summary>
        /// Refreshes every zone (the connection was changed from outside the editor).
        /// </summary>
        void NotifyAllDataValueChanged();
    }
}
