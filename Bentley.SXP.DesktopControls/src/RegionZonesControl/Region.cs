/*
 * Builds a titled group of zones by handing a new ZoneList and itself as owner to the supplied
 * delegate, then keeps the result as a fixed array. Only Expanded changes afterwards, and it
 * raises a change notification for bound views.
 */
using General.Core;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
	/// <summary>
	///  A grouping of zones for the ZonedPropertyEditor.
	/// </summary>
	public class Region : BaseViewModel, IRegion 
	{
		readonly string mTitle;
		readonly bool mEnabled;
		bool mIsExpanded = true;
		readonly IZone[] mZones;

		public Region(string Title, bool Enabled, ZoneListDelegate ZoneList)
		{
			this.mTitle = Title;
      this.mEnabled = Enabled;

	    // With no delegate, Zones stays null rather than becoming an empty array.
	    if (ZoneList == null)
	      return;
      
      var zoneList = new ZoneList();
			ZoneList(zoneList, this, null);
			mZones = zoneList.ToArray();
	  }

		public string Title
		{
			get { return mTitle; }
		}

    public bool Enabled
    {
      get { return mEnabled; }
    }

		public bool Expanded
		{
			get { return mIsExpanded; }
			set
			{
				mIsExpanded = value;
				base.OnPropertyChanged("Expanded");
			}
		}

		public IZone[] Zones
		{
			get { return mZones; }
		}
	}
}
