using System;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The base of a zone's data: the properties of a derived zone read and write the connection,
    /// and every binding of the zone is refreshed on a change. A change made through the zone
    /// also raises DataValueChanged, so that its view model refreshes the other zones.
    /// </summary>
    public abstract class RegionZoneViewModel : NotifyObject, IZoneDataView
    {
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Whether any property of the zone applies to the connection now.
        /// </summary>
        public abstract bool IsAnyDataActive();

        /// <summary>
        /// Refreshes the zone: its values and their visibility are read again.
        /// </summary>
        public void NotifyChange()
        {
            NotifyAnyPropertyChanged();
        }

        /// <summary>
        /// A property of this zone set a value of the connection.
        /// </summary>
        protected void NotifyPropertiesChanged()
        {
            NotifyChange();
            if (DataValueChanged != null)
            {
                DataValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
