/*
 * Models one node in a tree of zones under a region. A zone either wraps a data view or holds
 * child zones built by a delegate. Data-backed zones re-raise the view's DataValueChanged with
 * themselves as sender. Activity is worked out on each read, and selecting a child walks up the
 * parents so each ancestor selects its branch and the region expands.
 */
using System;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl
{
	/// <summary>
	///  A Zone is a grouping of properties that come from a select source, 
	///  such as the selected objects.
	/// </summary>
	internal class Zone : IZone
	{
		readonly string mTitle;
		readonly IZoneDataView mData;
		readonly IRegion mOwner;
		readonly Zone mParent;
		readonly ZoneItems mChildren;

		Action mBeforeSelectedItem;

		public event EventHandler DataValueChanged;

		void mData_DataValueChanged(object Sender, EventArgs e)
		{
			if (DataValueChanged != null)
				DataValueChanged(this, e);
		}

		void ExecuteBeforeSelectedItem()
		{
			if (mBeforeSelectedItem != null)
				mBeforeSelectedItem();
		}

		Action IZone.BeforeSelectedItem
		{
			get { return mBeforeSelectedItem; }
			set { mBeforeSelectedItem = value; }
		}

		bool HasChildren()
		{
			return this.mChildren != null && mChildren.Count > 0;
		}

		/// <summary>
		/// Each ancestor that has children expands the owner and selects the branch below it, so
		/// the whole path from the region down to the child becomes visible.
		/// </summary>
		void SelectChild(IZone ChildZone)
		{
			if (HasChildren())
			{
				Owner.Expanded = true;
				mChildren.SelectedItem = ChildZone;
			}
			if (mParent != null)
				mParent.SelectChild(this);
		}

		public Zone(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
		{
			this.mTitle = Title;
			this.mOwner = Owner;
			// A parent that is not a Zone is stored as null, which ends the SelectChild walk at
			// this zone.
			this.mParent = Parent as Zone;
			this.mData = Data;
			if (Data != null)
				mData.DataValueChanged += new EventHandler(mData_DataValueChanged);
		}

		public Zone(string Title, IRegion Owner, IZone ParentZone, ZoneListDelegate ChildZoneList)
		{
			this.mTitle = Title;
			this.mOwner = Owner;
			this.mParent = ParentZone as Zone;
			if (ChildZoneList != null)
			{
				var zoneList = new ZoneList();
				// The children are created with this zone as their parent, which is how
				// SelectChild can later climb back up.
				ChildZoneList(zoneList, Owner, this);
				this.mChildren = new ZoneItems(zoneList.ToArray());
			}
		}

		public string Title
		{
			get { return mTitle; }
		}

		public bool IsActive
		{
			get
			{
				// A data view decides activity first. A zone with neither data nor children counts
				// as active.
				if (mData != null)
					return mData.IsAnyDataActive();
				else if (HasChildren())
				{
					foreach (IZone zone in mChildren)
					{
						if (zone.IsActive)
							return true;
					}
					return false;
				}
				else
					return true;
			}
		}

		public IZoneDataView Data
		{
			get { return mData; }
		}

		public IRegion Owner
		{
			get { return mOwner; }
		}

		public IZone ParentZone
		{
			get { return mParent; }
		}

		public ZoneItems Children
		{
			get { return mChildren; }
		}

		public override string ToString()
		{
			if (!string.IsNullOrEmpty(this.mTitle))
				return this.mTitle;
			else
				return base.ToString();
		}
	}
}
