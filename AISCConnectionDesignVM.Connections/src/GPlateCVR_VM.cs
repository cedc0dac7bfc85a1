/*
 * Builds the property-editor view model for a gusset-plate connection. Assemble creates three
 * regions, and their zone callbacks construct thirteen zone view models that all share the same
 * connection and database. Every zone created this way is subscribed to PonDataValueChanged and
 * kept in mZones. An edit in one zone is therefore re-raised through DataValueChanged, and then
 * every other zone is told to refresh through NotifyChange. The zones read and write the
 * connection's properties directly, and each IsVisible property and IsAnyDataActive asks the
 * connection's IsActive with the numeric id of the matching Property attribute.
 */
using System;
using System.Runtime.CompilerServices;

using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFrameworkVM;

using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

using System.Collections.Generic;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCVR_VM : IConnectionViewModel
  {

    /// <summary>
    /// Shared by reference with every zone created below. Because the zones' setters change this
    /// object, the other zones must be refreshed after an edit.
    /// </summary>
    private readonly IGPlateCVR mConnection;
    /// <summary>
    /// Handed unchanged to each zone's constructor.
    /// </summary>
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

    /// <summary>
    /// Holds every zone view model built by the region callbacks, in creation order.
    /// NotifyZonesChange and NotifyAllDataValueChanged walk this list, which starts empty and grows
    /// only when those callbacks run.
    /// </summary>
    private List<RegionZoneViewModel> mZones;
    /// <summary>
    /// Raised with the originating zone as sender whenever any zone reports a change, before the
    /// other zones are refreshed.
    /// </summary>
    public event System.EventHandler DataValueChanged;

    //
    // region methods
    //
    private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion0()
    {
      // The callback passed to Region creates this region's single top-level zone. It subscribes
      // to the zone's change event before adding the zone to mZones and to the zone list, so the
      // zone is already wired up once the list holds it.
      return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(AISCStrings.LABEL_SCR_00000064, true,
	delegate (Bentley.LorneRia.DesktopControls.RegionZonesControl.ZoneList z0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion Owner0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IZone Parent0)
	{
	  // zone 0
	  GPlateCVR_VM_Zone0 d0_0 = new GPlateCVR_VM_Zone0(mConnection, mDatabase);
	  // Without this subscription, edits in this zone would neither reach DataValueChanged nor
	  // refresh the other zones.
	  d0_0.DataValueChanged += PonDataValueChanged;
	  mZones.Add(d0_0);
	  z0.AddData(Owner0, Parent0, d0_0);
	}
      );
    }

    private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion1()
    {
      // Region one has a data zone of its own (Zone1), plus five child zones added beneath it
      // through AddChildren.
      return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(AISCStrings.LABEL_SCR_00000065, true,
	delegate (Bentley.LorneRia.DesktopControls.RegionZonesControl.ZoneList z0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion Owner0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IZone Parent0)
	{
	  // zone 0
	  GPlateCVR_VM_Zone1 d0_0 = new GPlateCVR_VM_Zone1(mConnection, mDatabase);
	  d0_0.DataValueChanged += PonDataValueChanged;
	  mZones.Add(d0_0);
	  z0.AddData(Owner0, Parent0, d0_0);
	  // The nested callback receives its own list, owner and parent, so Zone2 to Zone6 are placed
	  // below the zone just added rather than beside it.
	  z0.AddChildren(Owner0, Parent0,
	    delegate (Bentley.LorneRia.DesktopControls.RegionZonesControl.ZoneList z1,
		      Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion Owner1,
		      Bentley.LorneRia.DesktopControls.RegionZonesControl.IZone Parent1)
	  {
	    // zone 0
	    GPlateCVR_VM_Zone2 d0_0_0 = new GPlateCVR_VM_Zone2(mConnection, mDatabase);
	    d0_0_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d0_0_0);
	    // Child zones use the AddData overload that also takes a label string. Region two's
	    // children reuse the labels LABEL_SCR_0000019F, 000001A0, 000001A1 and 000001A2.
	    z1.AddData(AISCStrings.LABEL_SCR_00000003, Owner1, Parent1, d0_0_0);
	    // zone 1
	    GPlateCVR_VM_Zone3 d0_1_0 = new GPlateCVR_VM_Zone3(mConnection, mDatabase);
	    d0_1_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d0_1_0);
	    z1.AddData(AISCStrings.LABEL_SCR_0000019F, Owner1, Parent1, d0_1_0);
	    // zone 2
	    GPlateCVR_VM_Zone4 d0_2_0 = new GPlateCVR_VM_Zone4(mConnection, mDatabase);
	    d0_2_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d0_2_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A0, Owner1, Parent1, d0_2_0);
	    // zone 3
	    GPlateCVR_VM_Zone5 d0_3_0 = new GPlateCVR_VM_Zone5(mConnection, mDatabase);
	    d0_3_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d0_3_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A1, Owner1, Parent1, d0_3_0);
	    // zone 4
	    GPlateCVR_VM_Zone6 d0_4_0 = new GPlateCVR_VM_Zone6(mConnection, mDatabase);
	    d0_4_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d0_4_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A2, Owner1, Parent1, d0_4_0);
	  }
	  );
	}
      );
    }

    private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion2()
    {
      // Region two adds no data zone at its own level and only calls AddChildren, so Zone7 to
      // Zone12 are its whole content.
      return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(AISCStrings.LABEL_SCR_0000024D, true,
	delegate (Bentley.LorneRia.DesktopControls.RegionZonesControl.ZoneList z0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion Owner0,
		  Bentley.LorneRia.DesktopControls.RegionZonesControl.IZone Parent0)
	{
	  z0.AddChildren(Owner0, Parent0,
	    delegate (Bentley.LorneRia.DesktopControls.RegionZonesControl.ZoneList z1,
		      Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion Owner1,
		      Bentley.LorneRia.DesktopControls.RegionZonesControl.IZone Parent1)
	  {
	    // zone 0
	    GPlateCVR_VM_Zone7 d1_0_0 = new GPlateCVR_VM_Zone7(mConnection, mDatabase);
	    d1_0_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_0_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001B3, Owner1, Parent1, d1_0_0);
	    // zone 1
	    GPlateCVR_VM_Zone8 d1_1_0 = new GPlateCVR_VM_Zone8(mConnection, mDatabase);
	    d1_1_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_1_0);
	    z1.AddData(AISCStrings.LABEL_SCR_0000019F, Owner1, Parent1, d1_1_0);
	    // zone 2
	    GPlateCVR_VM_Zone9 d1_2_0 = new GPlateCVR_VM_Zone9(mConnection, mDatabase);
	    d1_2_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_2_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A0, Owner1, Parent1, d1_2_0);
	    // zone 3
	    GPlateCVR_VM_Zone10 d1_3_0 = new GPlateCVR_VM_Zone10(mConnection, mDatabase);
	    d1_3_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_3_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001B4, Owner1, Parent1, d1_3_0);
	    // zone 4
	    GPlateCVR_VM_Zone11 d1_4_0 = new GPlateCVR_VM_Zone11(mConnection, mDatabase);
	    d1_4_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_4_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A1, Owner1, Parent1, d1_4_0);
	    // zone 5
	    GPlateCVR_VM_Zone12 d1_5_0 = new GPlateCVR_VM_Zone12(mConnection, mDatabase);
	    d1_5_0.DataValueChanged += PonDataValueChanged;
	    mZones.Add(d1_5_0);
	    z1.AddData(AISCStrings.LABEL_SCR_000001A2, Owner1, Parent1, d1_5_0);
	  }
	  );
	}
      );
    }

    // a zone changed its data: forward it and refresh the other zones
    private void PonDataValueChanged(object Sender, System.EventArgs e)
    {
      // The event is forwarded first, so outside listeners see the change before the remaining
      // zones refresh. The null-conditional call does nothing when no one is subscribed.
      DataValueChanged?.Invoke(Sender, e);
      // If Sender is not a RegionZoneViewModel, the as-cast yields null and no zone matches it, so
      // every zone gets refreshed.
      NotifyZonesChange(Sender as RegionZoneViewModel);
    }

    private void NotifyZonesChange(RegionZoneViewModel Zone)
    {
      foreach (var zone in mZones)
      {
	// Reference comparison skips only the exact zone that raised the change. With thirteen zones,
	// one edit leads to twelve NotifyChange calls.
	if (!ReferenceEquals(zone, Zone))
	  zone.NotifyChange();
      }
    }

    // Construct
    public GPlateCVR_VM(IGPlateCVR Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
    {
      this.mConnection = Connection;
      this.mDatabase = Database;

      // Created empty; it is filled when the region callbacks run, not here.
      this.mZones = new List<RegionZoneViewModel>();
    }

    /// <summary>
    /// Unlike NotifyZonesChange, this refreshes every zone with none excluded, and it does not
    /// itself raise DataValueChanged.
    /// </summary>
    public void NotifyAllDataValueChanged()
    {
      foreach (var zone in mZones)
      {
	zone.NotifyChange();
      }
    }

    // create the regions
    
    // Assemble
    public Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[] Assemble()
    {
      // The array length of 3 must match the number of CreateRegion calls below, and each index
      // fixes the position of its region in the returned array.
      Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[] IGPlateCVR_VM_Reg = new Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[3];
      IGPlateCVR_VM_Reg[0] = CreateRegion0();
      IGPlateCVR_VM_Reg[1] = CreateRegion1();
      IGPlateCVR_VM_Reg[2] = CreateRegion2();
      // TrimExcess shrinks the list's capacity to the zones added so far; zones added later by the
      // callbacks grow it again.
      mZones.TrimExcess();
      return IGPlateCVR_VM_Reg;
    }

    public string Name
    {
      // Name and Optimize pass straight through to the connection viewed as
      // ConnectionDesignFramework.Framework.IConnection, and the view model keeps no copy. The
      // cast throws InvalidCastException if the connection does not implement that interface.
      get => ((ConnectionDesignFramework.Framework.IConnection)this.mConnection).Name;
      set => ((ConnectionDesignFramework.Framework.IConnection)this.mConnection).Name = value;
    }

    public bool Optimize
    {
      get => ((ConnectionDesignFramework.Framework.IConnection)this.mConnection).Optimize;
      set => ((ConnectionDesignFramework.Framework.IConnection)this.mConnection).Optimize = value;
    }
    //
    // zones
    //

    [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
    [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 6)]
    [PropertyGroup("LABEL_SCR_00000095", typeof(AISCStrings), 7, 8)]
    class GPlateCVR_VM_Zone0 : RegionZoneViewModel
	    {
      #region constructor/destructor //- - --- ----- -------- -------------
      /// <summary>
      /// Zone0 holds the general settings with Property ids 1 to 9, where each id is its OrderIndex
      /// plus one. The class's PropertyGroup spans match those OrderIndex values: 0 covers Loads, 1
      /// to 6 runs from DesignCode to ConsiderStaggeredBoltsBraceFlangeAndWeb, and 7 to 8 covers
      /// HoleDeformation and ShearedEdges.
      /// </summary>
      private readonly IGPlateCVR mConnection;
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /* * Loads * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
      private LoadsCVR_VM mLoadsContent;

      // Construct
      public GPlateCVR_VM_Zone0(IGPlateCVR Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
	// The fields must be assigned first, because the loads wrapper below is built from
	// mConnection.Loads.
	this.mConnection = Connection;
	this.mDatabase = Database;

	/* * Loads * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
	this.mLoadsContent = new LoadsCVR_VM(mConnection.Loads);
      }
      #endregion
      //
      /* - - - - - - - - - - - - - - - - - - - - - - - - - */
      // Enabling
      /* - - - - - - - - - - - - - - - - - - - - - - - - - */
      // Is any data active?
      public override bool IsAnyDataActive()
      {
	// Ids 1 to 9 are the Property ids of this zone. The zone counts as active as soon as one id is
	// active and inactive only when none is, so a new property needs its id added here.
	int[] bs = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
	foreach (int b in bs)
	  if (mConnection.IsActive(b))
	    return true;
	return false;
      }

      /* * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
      /* * Connection * * * * * * * * * * * * * * * * * * * * * * * * * * */
      /* * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */


      /* * Loads * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
      /* * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
      //
      //LoadsCVR.htm
      //
      [Property(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html = "LoadsCVR", IsLeading = false)]
      [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCStrings))]
      public LoadsCVRRecord_VM[] Loads
      {
	// Records are held in the LoadsCVR_VM wrapper built in the constructor, not read from the
	// connection on each access.
	get => mLoadsContent.Records;
	set
	{
	  // Unlike the other setters, this one has no equality check, so every assignment calls
	  // NotifyPropertiesChanged, even one that passes the same array.
	  mLoadsContent.Records = value;
	  this.NotifyPropertiesChanged();
	}
      }

      //
      // enability
      //
      [PropertyVisible(1)]
      public bool IsVisibleLoads => mConnection.IsActive(1);

      //
      // design code
      //
      [Property(2, "LABEL_SCR_00000018",
	  typeof(AISCStrings), OrderIndex = 1, IsLeading = true)]
      public int DesignCode
      {
	// The enum is exposed as an int to match the int keys of DesignCodeList. The setter casts
	// back, and a C# int-to-enum cast does not check that the value is a defined member.
	get => (int)this.mConnection.DesignCode;
	set
	{
	  // The connection is written and notified only when the value differs. For example, choosing
	  // 4 while the code already casts to 4 changes nothing and raises no notification.
	  if ((int)this.mConnection.DesignCode != value)
	  {
	    this.mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      /// <summary>
      /// PropertyValues(2) ties this list to Property id 2. Its keys run 4, 5, 2, 3, 0, 1, so the
      /// array order is not numeric order, and a new array is built on every read.
      /// </summary>
      [PropertyValues(2)]
      public General.Core.DisplayedKeyValuePair<int>[] DesignCodeList => new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>((int)(4), AISCStrings.DROPDOWN_CAR_00000001),
						new General.Core.DisplayedKeyValuePair<int>((int)(5), AISCStrings.DROPDOWN_CAR_00000002),
						new General.Core.DisplayedKeyValuePair<int>((int)(2), AISCStrings.DROPDOWN_JOA_00000087),
						new General.Core.DisplayedKeyValuePair<int>((int)(3), AISCStrings.DROPDOWN_JOA_00000088),
						new General.Core.DisplayedKeyValuePair<int>((int)(0), AISCStrings.DROPDOWN_JOA_00000085),
						new General.Core.DisplayedKeyValuePair<int>((int)(1), AISCStrings.DROPDOWN_JOA_00000086)};

      //
      // enability
      //
      [PropertyVisible(2)]
      public bool IsVisibleDesignCode => mConnection.IsActive(2);

      //
      //DimCalc.htm
      //
      [Property(3, "LABEL_SCR_0000014A",
	  typeof(AISCStrings), OrderIndex = 2, Html = "DimCalc", IsLeading = false)]
      public int Manual
      {
	// Follows the same int-to-enum pattern as DesignCode, here with
	// GussetDimensionCalculationMethod and the two keys 0 and 1 offered by ManualList.
	get => (int)this.mConnection.Manual;
	set
	{
	  if ((int)this.mConnection.Manual != value)
	  {
	    this.mConnection.Manual = (SteelFrameConnectionElements.GussetDimensionCalculationMethod)value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      [PropertyValues(3)]
      public General.Core.DisplayedKeyValuePair<int>[] ManualList => new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>((int)(0), AISCStrings.DROPDOWN_JOA_0000001C),
						new General.Core.DisplayedKeyValuePair<int>((int)(1), AISCStrings.DROPDOWN_JOA_0000008E)};

      //
      // enability
      //
      [PropertyVisible(3)]
      public bool IsVisibleManual => mConnection.IsActive(3);

      //
      //SeismicProvisions.htm
      //
      [Property(4, "LABEL_SCR_00000019",
	  typeof(AISCStrings), OrderIndex = 3, Html = "SeismicProvisions", IsLeading = true)]
      public bool SeismicProvisions
      {
	// Boolean settings follow one pattern: read straight from the connection, and write and notify
	// only on a real change.
	get => this.mConnection.SeismicProvisions;
	set
	{
	  if (this.mConnection.SeismicProvisions != value)
	  {
	    this.mConnection.SeismicProvisions = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(4)]
      public bool IsVisibleSeismicProvisions => mConnection.IsActive(4);

      //
      //BracedFrameSystem.htm
      //
      [Property(5, "LABEL_SCR_0000014C",
	  typeof(AISCStrings), OrderIndex = 4, Html = "BracedFrameSystem", IsLeading = true)]
      public int BracedFrameSystem
      {
	// BracedFrameType is exposed as an int; BracedFrameSystemList below offers the three keys 0, 1
	// and 2.
	get => (int)this.mConnection.BracedFrameSystem;
	set
	{
	  if ((int)this.mConnection.BracedFrameSystem != value)
	  {
	    this.mConnection.BracedFrameSystem = (AISCConnectionDesign.BracedFrameType)value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      [PropertyValues(5)]
      public General.Core.DisplayedKeyValuePair<int>[] BracedFrameSystemList => new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>((int)(0), AISCStrings.DROPDOWN_JOA_00000001),
						new General.Core.DisplayedKeyValuePair<int>((int)(1), AISCStrings.DROPDOWN_JOA_0000006B),
						new General.Core.DisplayedKeyValuePair<int>((int)(2), AISCStrings.DROPDOWN_JOA_0000006C)};

      //
      // enability
      //
      [PropertyVisible(5)]
      public bool IsVisibleBracedFrameSystem => mConnection.IsActive(5);

      //
      //CorrosiveInfluenceBS.htm
      //
      [Property(6, "LABEL_SCR_0000006A",
	  typeof(AISCStrings), OrderIndex = 5, Html = "CorrosiveInfluenceBS", IsLeading = false)]
      public bool IsCorrosionExposed
      {
	// Id 6 at OrderIndex 5 is the second-to-last member of the 1 to 6 group declared on the class.
	get => this.mConnection.IsCorrosionExposed;
	set
	{
	  if (this.mConnection.IsCorrosionExposed != value)
	  {
	    this.mConnection.IsCorrosionExposed = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(6)]
      public bool IsVisibleIsCorrosionExposed => mConnection.IsActive(6);

      //
      //ConsiderStaggeredBoltsBraceFlangeAndWeb.htm
      //
      [Property(7, "LABEL_SCR_00000254",
	  typeof(AISCStrings), OrderIndex = 6, Html = "ConsiderStaggeredBoltsBraceFlangeAndWeb", IsLeading = false)]
      public bool ConsiderStaggeredBoltsBraceFlangeAndWeb
      {
	// At OrderIndex 6, this property closes the 1 to 6 group. Its id 7 still appears in
	// IsAnyDataActive's list, like every other id in this zone.
	get => this.mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb;
	set
	{
	  if (this.mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb != value)
	  {
	    this.mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(7)]
      public bool IsVisibleConsiderStaggeredBoltsBraceFlangeAndWeb => mConnection.IsActive(7);

      //
      //HoleDef.htm
      //
      [Property(8, "LABEL_SCR_0000006B",
	  typeof(AISCStrings), OrderIndex = 7, Html = "HoleDef", IsLeading = false)]
      public bool HoleDeformation
      {
	// At OrderIndex 7, HoleDeformation opens the 7 to 8 group, and its id 8 follows the
	// id-equals-OrderIndex-plus-one rule of this zone.
	get => this.mConnection.HoleDeformation;
	set
	{
	  if (this.mConnection.HoleDeformation != value)
	  {
	    this.mConnection.HoleDeformation = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(8)]
      public bool IsVisibleHoleDeformation => mConnection.IsActive(8);

      //
      //ShearedEdgesAllCodes.htm
      //
      [Property(9, "LABEL_SCR_0000006C",
	  typeof(AISCStrings), OrderIndex = 8, Html = "ShearedEdgesAllCodes", IsLeading = false)]
      public bool ShearedEdges
      {
	// ShearedEdges is id 9, the last entry in IsAnyDataActive's list. At OrderIndex 8 it closes
	// the 7 to 8 group.
	get => this.mConnection.ShearedEdges;
	set
	{
	  if (this.mConnection.ShearedEdges != value)
	  {
	    this.mConnection.ShearedEdges = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(9)]
      public bool IsVisibleShearedEdges => mConnection.IsActive(9);
    }

    [PropertyGroup("LABEL_MAR_00000055", typeof(AISCStrings), 0, 6)]
    partial class GPlateCVR_VM_Zone1 : RegionZoneViewModel
	    {
      #region constructor/destructor //- - --- ----- -------- -------------
      /// <summary>
      /// Zone1 covers ids 10 to 16: the upper and lower brace flags, their availability choices,
      /// and the gusset stiffener settings. Its single PropertyGroup spans OrderIndex 0 to 6, which
      /// is all seven properties, and it keeps no loads wrapper.
      /// </summary>
      private readonly IGPlateCVR mConnection;
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      // Construct
      public GPlateCVR_VM_Zone1(IGPlateCVR Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
	this.mConnection = Connection;
	this.mDatabase = Database;
      }
      #endregion
      //
      /* - - - - - - - - - - - - - - - - - - - - - - - - - */
      // Enabling
      /* - - - - - - - - - - - - - - - - - - - - - - - - - */
      // Is any data active?
      public override bool IsAnyDataActive()
      {
	// Ids 10 to 16 mirror the Property ids below, so this zone is active whenever any of its brace
	// or stiffener items is.
	int[] bs = new int[] { 10, 11, 12, 13, 14, 15, 16 };
	foreach (int b in bs)
	  if (mConnection.IsActive(b))
	    return true;
	return false;
      }

      /* * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */
      /* * Connection * * * * * * * * * * * * * * * * * * * * * * * * * * */
      /* * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * */


      //
      //GussetsCVRMembers.htm
      //
      [Property(10, "LABEL_SCR_000001B3",
	  typeof(AISCStrings), OrderIndex = 0, Html = "GussetsCVRMembers", IsLeading = true)]
      public bool HasUpperBraces
      {
	get => this.mConnection.HasUpperBraces;
	set
	{
	  if (this.mConnection.HasUpperBraces != value)
	  {
	    this.mConnection.HasUpperBraces = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(10)]
      public bool IsVisibleHasUpperBraces => mConnection.IsActive(10);

      //
      //CVRMembersAvailability.htm
      //
      [Property(11, "LABEL_MAR_00000053",
	  typeof(AISCStrings), OrderIndex = 1, Html = "CVRMembersAvailability", IsLeading = true)]
      public int UpperBracesMembersAvailable
      {
	// An int view of CVRBracesAvailable. UpperBracesMembersAvailableList offers keys 0, 1 and 2,
	// and the lower-brace list uses the same three keys and labels.
	get => (int)this.mConnection.UpperBracesMembersAvailable;
	set
	{
	  if ((int)this.mConnection.UpperBracesMembersAvailable != value)
	  {
	    this.mConnection.UpperBracesMembersAvailable = (SteelFrameConnectionElements.CVRBracesAvailable)value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      [PropertyValues(11)]
      public General.Core.DisplayedKeyValuePair<int>[] UpperBracesMembersAvailableList => new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>((int)(0), AISCStrings.DROPDOWN_JOA_0000005A),
						new General.Core.DisplayedKeyValuePair<int>((int)(1), AISCStrings.DROPDOWN_MAR_00000001),
						new General.Core.DisplayedKeyValuePair<int>((int)(2), AISCStrings.DROPDOWN_MAR_00000002)};

      //
      // enability
      //
      [PropertyVisible(11)]
      public bool IsVisibleUpperBracesMembersAvailable => mConnection.IsActive(11);

      //
      //GussetsCVRMembers.htm
      //
      [Property(12, "LABEL_SCR_000001B4",
	  typeof(AISCStrings), OrderIndex = 2, Html = "GussetsCVRMembers", IsLeading = true)]
      public bool HasLowerBraces
      {
	// Lower-brace counterpart of HasUpperBraces. It shares the GussetsCVRMembers help page and
	// uses id 12 at OrderIndex 2.
	get => this.mConnection.HasLowerBraces;
	set
	{
	  if (this.mConnection.HasLowerBraces != value)
	  {
	    this.mConnection.HasLowerBraces = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(12)]
      public bool IsVisibleHasLowerBraces => mConnection.IsActive(12);

      //
      //CVRMembersAvailability.htm
      //
      [Property(13, "LABEL_MAR_00000054",
	  typeof(AISCStrings), OrderIndex = 3, Html = "CVRMembersAvailability", IsLeading = true)]
      public int LowerBracesMembersAvailable
      {
	// Same int-to-enum pattern as the upper-brace availability. The cast back to
	// CVRBracesAvailable does not check that the value is one of the listed keys.
	get => (int)this.mConnection.LowerBracesMembersAvailable;
	set
	{
	  if ((int)this.mConnection.LowerBracesMembersAvailable != value)
	  {
	    this.mConnection.LowerBracesMembersAvailable = (SteelFrameConnectionElements.CVRBracesAvailable)value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      [PropertyValues(13)]
      public General.Core.DisplayedKeyValuePair<int>[] LowerBracesMembersAvailableList => new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>((int)(0), AISCStrings.DROPDOWN_JOA_0000005A),
						new General.Core.DisplayedKeyValuePair<int>((int)(1), AISCStrings.DROPDOWN_MAR_00000001),
						new General.Core.DisplayedKeyValuePair<int>((int)(2), AISCStrings.DROPDOWN_MAR_00000002)};

      //
      // enability
      //
      [PropertyVisible(13)]
      public bool IsVisibleLowerBracesMembersAvailable => mConnection.IsActive(13);

      //
      //CVRStiffenGusset.htm
      //
      [Property(14, "LABEL_SCR_000001B5",
	  typeof(AISCStrings), OrderIndex = 4, Html = "CVRStiffenGusset", IsLeading = false)]
      public bool WithStiffeners
      {
	// The flag for stiffeners has its own id 14, separate from the two stiffener quantities that
	// follow with ids 15 and 16.
	get => this.mConnection.WithStiffeners;
	set
	{
	  if (this.mConnection.WithStiffeners != value)
	  {
	    this.mConnection.WithStiffeners = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(14)]
      public bool IsVisibleWithStiffeners => mConnection.IsActive(14);

      //
      //CVRStiffenGusset.htm
      //
      [Property(15, "LABEL_SCR_000001B6",
	  typeof(AISCStrings), OrderIndex = 5, Html = "CVRStiffenGusset", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("0.5 in")]
      public Bentley.Structural.Units.Quantity GussetStiffenerThickness
      {
	// Quantities are compared with the type's != operator before writing, so the connection is
	// updated and notified only when the quantity differs. The QuantitySpecifications attribute
	// carries the text 0.5 in for this property.
	get => this.mConnection.GussetStiffenerThickness;
	set
	{
	  if (this.mConnection.GussetStiffenerThickness != value)
	  {
	    this.mConnection.GussetStiffenerThickness = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }

      //
      // enability
      //
      [PropertyVisible(15)]
      public bool IsVisibleGussetStiffenerThickness => mConnection.IsActive(15);

      //
      //CVRStiffenGusset.htm
      //
      [Property(16, "LABEL_SCR_000001B7",
	  typeof(AISCStrings), OrderIndex = 6, Html = "CVRStiffenGusset", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("20.0 in")]
      public Bentley.Structural.Units.Quantity GussetStiffenerSeparation
      {
	// Follows the same pattern with id 16 and the attribute text 20.0 in. This is the last
	// property of the zone and the last id in IsAnyDataActive's list.
	get => this.mConnection.GussetStiffenerSeparation;
	set
	{
	  if (this.mConnection.GussetStiffenerSeparation != value)
	  {
	    this.mConnection.GussetStiffenerSeparation = value;
	    this.NotifyPropertiesChanged();
	  }
	}
      }
    }
  }
}
