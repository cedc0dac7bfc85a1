/*
 * Wraps a zone for display in a combo box. Its text is the zone's title, and the active state is
 * read from the zone each time it is asked for.
 */
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl.View
{
	internal class ComboBoxZoneItem
	{
		readonly IZone mZone;

		public ComboBoxZoneItem(IZone Zone)
		{
			mZone = Zone;
		}

		public IZone Zone
		{
			get { return mZone; }
		}

		public override string ToString()
		{
			return mZone.Title;
		}

		public bool IsZoneActive
		{
			get { return mZone.IsActive; }
		}
	}
}
