using System;
using System.Collections.Generic;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl.View
{
	/// <summary>
	/// This control displays a grouping of zones.
	/// The 'Region' property contains the Region that holds the zones.
	/// This is an Items control of ZoneControlView.
	/// </summary>
	public partial class RegionControlView : UserControl
	{
		public static readonly DependencyProperty RegionProperty =
			DependencyProperty.Register("Region", typeof(IRegion), typeof(RegionControlView));

		/// <summary>
		/// Regions start expanded.
		/// </summary>
		public static readonly DependencyProperty IsExpandedProperty =
			DependencyProperty.Register("IsExpanded", typeof(bool), typeof(RegionControlView), new PropertyMetadata(true));

		public event EventHandler<RoutedEventArgs> MoveDownZone;

		public event EventHandler<RoutedEventArgs> MoveUpZone;

		public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

		IList<ZoneControlView> mZoneViewList;

		/// <summary>
		/// Searches zones in order. The first match expands this region so the field is visible,
		/// and the method reports whether the ID was found. Loaded must have run first, because the
		/// zone list is null before.
		/// </summary>
		public bool SelectedPropertyID(int ID)
		{
			foreach (ZoneControlView zoneView in this.mZoneViewList)
			{
				if (zoneView.SelectedPropertyID(ID))
				{
					IsExpanded = true;
					return true;
				}
			}

			return false;
		}

		public RegionControlView()
		{
			InitializeComponent();
		}

		public IRegion Region
		{
			get { return (IRegion)GetValue(RegionProperty); }
			set { SetValue(RegionProperty, value); }
		}

		public bool IsExpanded
		{
			get { return (bool)GetValue(IsExpandedProperty); }
			set { SetValue(IsExpandedProperty, value); }
		}

		int IndexOfZone(ZoneControlView Zone)
		{
			if (Zone == null)
				return -1;

			return this.mZoneViewList.IndexOf(Zone);
		}

		void OnMoveDownZone(MoveAfterLastFieldEventArgs e)
		{
			if (MoveDownZone != null)
				MoveDownZone(this, e);
		}

		void OnMoveUpZone(MoveAfterLastFieldEventArgs e)
		{
			if (MoveUpZone != null)
				MoveUpZone(this, e);
		}

		/// <summary>
		/// Re-raises with this region as sender. The collection view forwards that sender
		/// unchanged.
		/// </summary>
		void zoneView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
		{
			if (SelectedChanged != null)
				SelectedChanged(this, e);
		}

		/// <summary>
		/// This checks if the zone is the last active zone in the container.
		/// </summary>
		bool IsZoneTheLastVisible(int ZoneIndex)
		{
			// Inactive zones after the index are ignored, so a zone followed only by inactive
			// zones counts as last.
			for (int i = ZoneIndex + 1; i < mZoneViewList.Count; i++)
			{
				if (mZoneViewList[i].IsZoneActive())
					return false;
			}
			return true;
		}

		/// <summary>
		/// With no later active zone, this hands off to the next region through MoveDownZone.
		/// Otherwise it moves to the next active zone after this one.
		/// </summary>
		private void ZoneControlView_MoveDownAfterLastField(object sender, MoveAfterLastFieldEventArgs e)
		{
			int index = IndexOfZone(sender as ZoneControlView);
			if (index == -1)
				return;

			if (IsZoneTheLastVisible(index))
			{
				OnMoveDownZone(e);
				return;
			}

			int next = index + 1;
			while (!mZoneViewList[next].IsZoneActive())
				next++;
			mZoneViewList[next].MoveToFirstField();
		}

		/// <summary>
		/// With no earlier active zone, this hands off to the region above through MoveUpZone.
		/// Otherwise it moves to the last field of the previous active zone.
		/// </summary>
		private void ZoneControlView_MoveUpAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
		{
			int index = IndexOfZone(sender as ZoneControlView);
			if (index == -1)
				return;

			int previous = index - 1;
			while (previous >= 0 && !mZoneViewList[previous].IsZoneActive())
				previous--;

			if (previous < 0)
			{
				OnMoveUpZone(e);
				return;
			}

			mZoneViewList[previous].MoveToLastField();
		}

		/// <summary>
		/// Collected once at load, in visual-tree order. Navigation relies on that order matching
		/// Region.Zones.
		/// </summary>
		private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
		{
			mZoneViewList = new List<ZoneControlView>();

			foreach (ZoneControlView zoneView in ZoneCollection.ChildrenOfType<ZoneControlView>())
			{
				zoneView.SelectedChanged += zoneView_SelectedChanged;
				mZoneViewList.Add(zoneView);
			}
		}

		/// <summary>
		/// An empty region does nothing. The zone list must already exist from Loaded.
		/// </summary>
		public void MoveToFirstField()
		{
			if (mZoneViewList.Count > 0)
				mZoneViewList[0].MoveToFirstField();
		}

		public void MoveToLastField()
		{
			if (mZoneViewList.Count > 0)
				mZoneViewList[mZoneViewList.Count - 1].MoveToLastField();
		}

		private void ZoneControlView_MoveUpAfterFirstField_1(object sender, MoveAfterLastFieldEventArgs e)
		{
		}

	}
}
