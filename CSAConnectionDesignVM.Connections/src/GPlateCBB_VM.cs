/*
 * Exposes one gusset plate connection to a region-and-zone property editor, splitting its settings
 * across many small zone view models. Assemble builds three regions whose builder callbacks create
 * the zones, each given the same connection and database, and pass each through RegisterZone. When
 * any zone reports a change, the outer class re-raises DataValueChanged and then asks every other
 * registered zone to refresh, because a value set in one zone can change what IsActive reports for
 * fields shown in another. The zone list fills only as the builder callbacks run, so the broadcast
 * reaches only zones created so far.
 */
using System;
using System.Collections.Generic;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		/// <summary>
		/// Single connection instance shared by this class and every zone, so a write through any
		/// zone is at once visible to all the others.
		/// </summary>
		private readonly IGPlateCBB mConnection;
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Every zone passed through RegisterZone, in creation order; it is the target list for
		/// both broadcast refresh methods.
		/// </summary>
		private List<RegionZoneViewModel> mZones;

		/// <summary>
		/// Raised once for each change reported by a registered zone, with that zone as the sender
		/// rather than this object.
		/// </summary>
		public event EventHandler DataValueChanged;

		public GPlateCBB_VM(IGPlateCBB Connection, IConnectionDatabase Database)
		{
			mConnection = Connection;
			mDatabase = Database;
			mZones = new List<RegionZoneViewModel>();
		}

		public string Name { get { return mConnection.Name; } set { mConnection.Name = value; } }

		public bool Optimize { get { return mConnection.Optimize; } set { mConnection.Optimize = value; } }

		/// <summary>
		/// The regions are returned in a fixed order: general settings and loads, then Zone1 with
		/// its labelled children, then the Region 2 tree. TrimExcess only lowers the list's spare
		/// capacity and leaves its contents as they are.
		/// </summary>
		public IRegion[] Assemble()
		{
			IRegion[] regions = new IRegion[] { CreateRegion0(), CreateRegion1(), CreateRegion2() };
			mZones.TrimExcess();
			return regions;
		}

		/// <summary>
		/// Refreshes every registered zone, including the one that last changed, unlike
		/// NotifyZonesChange, which skips the sender.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach (RegionZoneViewModel zone in mZones)
				zone.NotifyChange();
		}

		/// <summary>
		/// Subscribes before adding and returns the same instance, so a zone can be created, wired
		/// and handed to AddData in one expression.
		/// </summary>
		private T RegisterZone<T>(T Zone) where T : RegionZoneViewModel
		{
			Zone.DataValueChanged += PonDataValueChanged;
			mZones.Add(Zone);
			return Zone;
		}

		/// <summary>
		/// One data zone with no children, holding the loads table and the general connection
		/// options.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(CSAStrings.LABEL_DEP_00000052, true, (z0, Owner0, Parent0) =>
			{
				z0.AddData(Owner0, Parent0, RegisterZone(new GPlateCBB_VM_Zone0(mConnection, mDatabase)));
			});
		}

		/// <summary>
		/// Zone1 supplies the region's own data, and seven child entries follow under their labels.
		/// Four of those labels are reused as group headings in Region 2, each there with its own
		/// separate zones.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(CSAStrings.LABEL_DEP_00000053, true, (z0, Owner0, Parent0) =>
			{
				z0.AddData(Owner0, Parent0, RegisterZone(new GPlateCBB_VM_Zone1(mConnection, mDatabase)));
				z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) =>
				{
					z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone2(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_DEP_00000012, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone3(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_DEP_00000013, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone4(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_SER_0000000A, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone5(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_SER_0000000B, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone6(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_SER_0000000C, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone7(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_SER_0000000D, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone8(mConnection, mDatabase)));
				});
			});
		}

		/// <summary>
		/// No data of its own: two labelled data zones, then four labelled groups of four zones
		/// each sharing the same four sub-labels, 18 zones in all (Zone9 to Zone26).
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(CSAStrings.LABEL_SER_00000072, true, (z0, Owner0, Parent0) =>
			{
				z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) =>
				{
					z1.AddData(CSAStrings.LABEL_DEP_00000012, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone9(mConnection, mDatabase)));
					z1.AddData(CSAStrings.LABEL_DEP_00000013, Owner1, Parent1, RegisterZone(new GPlateCBB_VM_Zone10(mConnection, mDatabase)));
					z1.AddChildren(CSAStrings.LABEL_SER_0000000A, Owner1, Parent1, (z2, Owner2, Parent2) =>
					{
						z2.AddData(CSAStrings.LABEL_SER_00000073, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone11(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000074, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone12(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000075, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone13(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000076, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone14(mConnection, mDatabase)));
					});
					z1.AddChildren(CSAStrings.LABEL_SER_0000000B, Owner1, Parent1, (z2, Owner2, Parent2) =>
					{
						z2.AddData(CSAStrings.LABEL_SER_00000073, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone15(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000074, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone16(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000075, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone17(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000076, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone18(mConnection, mDatabase)));
					});
					z1.AddChildren(CSAStrings.LABEL_SER_0000000C, Owner1, Parent1, (z2, Owner2, Parent2) =>
					{
						z2.AddData(CSAStrings.LABEL_SER_00000073, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone19(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000074, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone20(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000075, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone21(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000076, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone22(mConnection, mDatabase)));
					});
					z1.AddChildren(CSAStrings.LABEL_SER_0000000D, Owner1, Parent1, (z2, Owner2, Parent2) =>
					{
						z2.AddData(CSAStrings.LABEL_SER_00000073, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone23(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000074, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone24(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000075, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone25(mConnection, mDatabase)));
						z2.AddData(CSAStrings.LABEL_SER_00000076, Owner2, Parent2, RegisterZone(new GPlateCBB_VM_Zone26(mConnection, mDatabase)));
					});
				});
			});
		}

		/// <summary>
		/// Forwarding comes before the refresh, so outside listeners see the change before the
		/// sibling zones re-read the connection. If the sender is not a RegionZoneViewModel, the
		/// cast gives null, no zone matches it, and every zone is refreshed.
		/// </summary>
		private void PonDataValueChanged(object Sender, EventArgs e)
		{
			DataValueChanged?.Invoke(Sender, e);
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}

		private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
			foreach (RegionZoneViewModel zone in mZones)
			{
				// Reference comparison skips only the exact instance that raised the event, so
				// that zone is not asked to notify again about its own change.
				if (!ReferenceEquals(zone, Zone))
					zone.NotifyChange();
			}
		}

		/// <summary>
		/// The last two numbers of the two group attributes match the OrderIndex values below: 0
		/// covers Loads alone, and 1 to 7 cover the remaining seven properties.
		/// </summary>
		[PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
		[PropertyGroup("LABEL_DEP_00000048", typeof(CSAStrings), 1, 7)]
		private class GPlateCBB_VM_Zone0 : RegionZoneViewModel
		{			
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Built once in the constructor from the connection's Loads, and the Loads property
			/// reads and writes its Records.
			/// </summary>
			private LoadsCBB_VM mLoadsContent;

			public GPlateCBB_VM_Zone0(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				mLoadsContent = new LoadsCBB_VM(mConnection.Loads);
			}

			/// <summary>
			/// Tests the same ids 1 to 8 used by this zone's Property attributes and stops at the
			/// first active one. If, for example, only id 9 is active, every check fails and the
			/// result is false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int activeData in new int[] { 1, 2, 3, 4, 5, 6, 7, 8 })
				{
					if (mConnection.IsActive(activeData))
						return true;
				}
				return false;
			}

			/// <summary>
			/// The setter assigns the records and always notifies, with no equality check, unlike
			/// the scalar properties below.
			/// </summary>
			[Property(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "LoadsCBB", IsLeading = false)]
			[PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
			public LoadsCBBRecord_VM[] Loads { get { return mLoadsContent.Records ; } set { mLoadsContent.Records  = value ; NotifyPropertiesChanged(); } }
			/// <summary>
			/// Each IsVisible property is linked to its property by the shared id and asks IsActive
			/// with that same id, so visibility is read from the connection's current state on
			/// every get.
			/// </summary>
			[PropertyVisible(1)]
			public bool IsVisibleLoads { get { return mConnection.IsActive(1); } }
			
			/// <summary>
			/// The enum is exposed as an int for the dropdown. The setter casts the int back to the
			/// enum and writes and notifies only when the value differs, so reselecting the current
			/// entry raises no change.
			/// </summary>
			[Property(2, "LABEL_SER_00000005", typeof(CSAStrings), OrderIndex = 1, Html = "DimCalc", IsLeading = false)]
			public int Manual { get { return Convert.ToInt32(mConnection.Manual); } set { if ((int)mConnection.Manual != value) { mConnection.Manual=(SteelFrameConnectionElements.GussetDimensionCalculationMethod)value; NotifyPropertiesChanged();} } }
			/// <summary>
			/// Supplies the two choices for property 2 as enum-value and label pairs, building a
			/// new array on each read.
			/// </summary>
			[PropertyValues(2)]
			public DisplayedKeyValuePair<int>[] ManualList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual, CSAStrings.DROPDOWN_SER_0000000C), new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetDimensionCalculationMethod.Calculated, CSAStrings.DROPDOWN_SER_0000000D) };
			[PropertyVisible(2)]
			public bool IsVisibleManual { get { return mConnection.IsActive(2); } }
			
			/// <summary>
			/// The same int-for-enum pattern as Manual, with three choices listed in
			/// MomentProvidedByList.
			/// </summary>
			[Property(3, "LABEL_SER_00000084", typeof(CSAStrings), OrderIndex = 2, Html = "MomProvBy", IsLeading = false)]
			public int MomentProvidedBy { get { return Convert.ToInt32(mConnection.MomentProvidedBy); } set { if ((int)mConnection.MomentProvidedBy != value) { mConnection.MomentProvidedBy=(SteelFrameConnectionElements.UFMMomentAppliedToInterface)value; NotifyPropertiesChanged();} } }
			[PropertyValues(3)]
			public DisplayedKeyValuePair<int>[] MomentProvidedByList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.UFMMomentAppliedToInterface.Full, CSAStrings.DROPDOWN_SER_0000001B), new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.UFMMomentAppliedToInterface.Reduced, CSAStrings.DROPDOWN_SER_0000001C), new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.UFMMomentAppliedToInterface.Self, CSAStrings.DROPDOWN_DEP_0000005E) };
			[PropertyVisible(3)]
			public bool IsVisibleMomentProvidedBy { get { return mConnection.IsActive(3); } }
			
			/// <summary>
			/// Plain boolean pass-through that compares before writing, so notifications fire only
			/// on a real change, the same as the next four properties.
			/// </summary>
			[Property(4, "LABEL_SER_00000006", typeof(CSAStrings), OrderIndex = 3, Html = "ThreadConditionEN", IsLeading = false)]
			public bool ShearPlanePassesThroughBoltThreads { get { return mConnection.ShearPlanePassesThroughBoltThreads; } set { if (mConnection.ShearPlanePassesThroughBoltThreads != value ) {mConnection.ShearPlanePassesThroughBoltThreads=value;  NotifyPropertiesChanged();} } }
			[PropertyVisible(4)]
			public bool IsVisibleShearPlanePassesThroughBoltThreads { get { return mConnection.IsActive(4); } }
			
			[Property(5, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public bool ShearedEdges { get { return mConnection.ShearedEdges; } set { if (mConnection.ShearedEdges != value ) {mConnection.ShearedEdges=value;  NotifyPropertiesChanged();} } }
			[PropertyVisible(5)]
			public bool IsVisibleShearedEdges { get { return mConnection.IsActive(5); } }
			
			[Property(6, "LABEL_SER_00000007", typeof(CSAStrings), OrderIndex = 5, Html = "ContAngles", IsLeading = false)]
			public bool Continuous { get { return mConnection.Continuous; } set { if (mConnection.Continuous != value ) {mConnection.Continuous=value;  NotifyPropertiesChanged();} } }
			[PropertyVisible(6)]
			public bool IsVisibleContinuous { get { return mConnection.IsActive(6); } }
			
			/// <summary>
			/// Properties 7 and 8 share one Html topic and differ only in which side of the plate
			/// they set.
			/// </summary>
			[Property(7, "LABEL_MAR_00000022", typeof(CSAStrings), OrderIndex = 6, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
			public bool HasFullEndPlateAtRightSide { get { return mConnection.HasFullEndPlateAtRightSide; } set { if (mConnection.HasFullEndPlateAtRightSide != value ) {mConnection.HasFullEndPlateAtRightSide=value;  NotifyPropertiesChanged();} } }
			[PropertyVisible(7)]
			public bool IsVisibleHasFullEndPlateAtRightSide { get { return mConnection.IsActive(7); } }
			
			[Property(8, "LABEL_MAR_00000023", typeof(CSAStrings), OrderIndex = 7, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
			public bool HasFullEndPlateAtLeftSide { get { return mConnection.HasFullEndPlateAtLeftSide; } set { if (mConnection.HasFullEndPlateAtLeftSide != value ) {mConnection.HasFullEndPlateAtLeftSide=value;  NotifyPropertiesChanged();} } }
			[PropertyVisible(8)]
			public bool IsVisibleHasFullEndPlateAtLeftSide { get { return mConnection.IsActive(8); } }

		}

		[PropertyGroup("LABEL_SER_00000066", typeof(CSAStrings), 0, 7)]
		private partial class GPlateCBB_VM_Zone1 : RegionZoneViewModel
		{			
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			public GPlateCBB_VM_Zone1(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
			}

			/// <summary>
			/// Tests ids 9 to 16, which do not overlap Zone0's ids 1 to 8, so each zone's activity
			/// depends on its own set of connection ids.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int activeData in new int[] { 9, 10, 11, 12, 13, 14, 15, 16 })
				{
					if (mConnection.IsActive(activeData))
						return true;
				}
				return false;
			}
		}
	}
}
