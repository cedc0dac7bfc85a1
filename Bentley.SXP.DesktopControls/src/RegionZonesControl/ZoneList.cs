using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
	/// <summary>
	///  A combo-box list of zones.
	///  A combo box item can be from a Zone or a Region.
	/// </summary>
	public class ZoneList
	{
		/// <summary>
		/// Builder filled by ZoneListDelegate callbacks. Zones appear in the order they are added.
		/// </summary>
		readonly List<IZone> mItems = new List<IZone>();

		public void AddData(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
		{
			mItems.Add(new Zone(Title, Owner, Parent, Data));
		}

		/// <summary>
		/// Adds an untitled zone, whose ToString then falls back to the type name.
		/// </summary>
		public void AddData(IRegion Owner, IZone Parent, IZoneDataView Data)
		{
			AddData(null, Owner, Parent, Data);
		}

		public void AddChildren(string Title, IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
		{
			mItems.Add(new Zone(Title, Owner, Parent, ZoneList));
		}
		public void AddChildren(IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
		{
			AddChildren(null, Owner, Parent, ZoneList);
		}

		public IZone[] ToArray()
		{
			return mItems.ToArray();
		}
	}
}
