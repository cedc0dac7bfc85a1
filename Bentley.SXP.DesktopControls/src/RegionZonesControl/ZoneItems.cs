using General.Core;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
  /// <summary>
  ///  This conatins information about a grouping of zones in a zoned property editor.
  ///  This provides  access to the "selected" zone and tells which zones are active.
  /// </summary>
	public class ZoneItems : BaseViewModel, IEnumerable
	{
		IZone mSelectedItem;
		readonly IZone[] mItems;

    /// <summary>
    /// A null or empty array leaves Items null and nothing selected. Otherwise the first zone
    /// starts selected.
    /// </summary>
    public ZoneItems(IZone[] Zones)
		{
			if (Zones != null && Zones.Length > 0)
			{
				this.mItems = Zones;
				this.mSelectedItem = Zones[0];
			}
		}

    /// <summary>
    /// Check Count first: an instance built from null or empty zones has no array to enumerate.
    /// </summary>
    public IEnumerator GetEnumerator()
		{
			return mItems.GetEnumerator();
		}

		public IZone[] Items
		{
			get { return mItems; }
		}

		public int Count
		{
			get { return mItems == null ? 0 : mItems.Length; }
		}

		/// <summary>
		/// Raises no change notification. Call NotifySelectedItemHasChanged afterwards to refresh
		/// bindings.
		/// </summary>
		public void SelectItem(IZone Item)
		{
			this.mSelectedItem = Item;
		}

		public void NotifySelectedItemHasChanged()
		{
			base.OnPropertyChanged("SelectedItem");
		}

		public IZone SelectedItem
		{
			get { return this.mSelectedItem; }
			set
			{
				this.mSelectedItem = value;
				NotifySelectedItemHasChanged();
			}
		}
	}
}
