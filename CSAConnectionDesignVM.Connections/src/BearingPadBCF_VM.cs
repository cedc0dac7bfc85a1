/*
 * Builds the property-editor model for a bearing pad connection. Assemble creates three regions,
 * and their delegates build four zone view models that each wrap the same IBearingPadBCF and
 * IConnectionDatabase. Every zone reads and writes connection values directly and gets its
 * visibility from the connection's IsActive(id). The same id ties a property to its visibility
 * flag and to any dropdown source. All zones sit in the shared mZones list: a change event from
 * one zone is forwarded through DataValueChanged and then sent as NotifyChange to every other zone
 * so they can refresh. Dropdown methods build item lists from database tables, filtered by section
 * shape or material type.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;


namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// Top-level view model created with a connection and a database. Its zone list starts empty and
  /// fills only as the region delegates run, so NotifyAllDataValueChanged reaches nothing until the
  /// regions from Assemble have built their zones.
  /// </summary>
  public class BearingPadBCF_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {

    #region IConnectionViewModel Members
    #region Private members

    #region CreateRegion0 method


    /// <summary>
    /// Creates the first region with a single zone that holds the loads table. This zone is added
    /// to z0 without a label, unlike the zones in the other two regions. The delegate builds the
    /// zone, not this method, so the zone exists and joins mZones only once the region invokes the
    /// delegate.
    /// </summary>
    private IRegion CreateRegion0()
    {
      return new Region(CSAStrings.LABEL_DEP_00000052, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
      {
      // BearingPadBCF
      {
        // The handler is subscribed before the zone goes into mZones and z0, so its change events
        // already reach PonDataValueChanged by the time z0 receives it.
        BearingPadBCF_VM_Zone0 v = new BearingPadBCF_VM_Zone0(mConnection, mDatabase);
            v.DataValueChanged += new EventHandler(PonDataValueChanged);
            mZones.Add(v);
            z0.AddData(Owner0, Parent0, v);
      }

      }
);
    }
    #endregion
    #region CreateRegion1 method


    /// <summary>
    /// Second region, holding the beam zone and the support zone.
    /// </summary>
    private IRegion CreateRegion1()
    {
      return new Region(CSAStrings.LABEL_DEP_00000053, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
      {
        // Unlike the other regions, this one nests a second delegate through AddChildren. The beam
        // zone and the support zone are added as two labelled children at that inner level.
        z0.AddChildren(Owner0, Parent0, 

        delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
      {
        {
          // Beam zone: beam section, beam plate material and beam flange position, ids 2 to 4.
          BearingPadBCF_VM_Zone1 v = new BearingPadBCF_VM_Zone1(mConnection, mDatabase);
          v.DataValueChanged += new EventHandler(PonDataValueChanged);
          mZones.Add(v);
          z1.AddData(CSAStrings.LABEL_DEP_0000000D, Owner1, Parent1, v);
        }
        {
          // Support zone: support section, support plate material, column end and support flange
          // position, ids 5 to 8.
          BearingPadBCF_VM_Zone2 v = new BearingPadBCF_VM_Zone2(mConnection, mDatabase);
          v.DataValueChanged += new EventHandler(PonDataValueChanged);
          mZones.Add(v);
          z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, v);
        }

      }
);

      }
);
    }
    #endregion
    #region CreateRegion2 method


    /// <summary>
    /// Third region, holding the single end plate and bearing pad zone (ids 9 to 26), added with
    /// its own label.
    /// </summary>
    private IRegion CreateRegion2()
    {
      return new Region(CSAStrings.LABEL_MAD_0000000D, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
      {
      // BearingPadBCF
      {
        BearingPadBCF_VM_Zone3 v = new BearingPadBCF_VM_Zone3(mConnection, mDatabase);
            v.DataValueChanged += new EventHandler(PonDataValueChanged);
            mZones.Add(v);
            z0.AddData(CSAStrings.LABEL_DEP_0000004E, Owner0, Parent0, v);
      }

      }
);
    }
    #endregion
    #region PonDataValueChanged method


    /// <summary>
    /// Shared handler for the DataValueChanged event of every zone. It first relays the event to
    /// this view model's own subscribers with the original sender, then tells the remaining zones
    /// to refresh. For example, a change in Zone1 reaches outside listeners once and calls
    /// NotifyChange on Zone0, Zone2 and Zone3, but not on Zone1.
    /// </summary>
    private void PonDataValueChanged(object Sender, System.EventArgs e)
    {
      if ( DataValueChanged != null )
      {
        DataValueChanged(Sender, e);
      }
      // If Sender is not a RegionZoneViewModel, the as cast yields null, no zone matches it, and
      // every zone in mZones is notified.
      NotifyZonesChange(Sender as RegionZoneViewModel);
    }
    #endregion
    #region NotifyZonesChange method


    /// <summary>
    /// Leaves out the originating zone by reference identity, so only that exact instance is
    /// skipped. A null argument skips none.
    /// </summary>
    private void NotifyZonesChange(RegionZoneViewModel Zone)
    {
      foreach (RegionZoneViewModel a in mZones)
      {
        if ( !object.ReferenceEquals(a, Zone) ) { a.NotifyChange(); }
      }
    }
    #endregion
   #endregion

    #region public events
    /// <summary>
    /// Raised once for each change any zone reports, with that zone as the sender.
    /// </summary>
    public event System.EventHandler DataValueChanged;
    #endregion
    #region public methods

    #region BearingPadBCF_VM Constructor


    /// <summary>
    /// Stores the connection and database that every zone receives, and creates the empty zone
    /// list. No region or zone exists until Assemble runs.
    /// </summary>
    public BearingPadBCF_VM(IBearingPadBCF Connection, IConnectionDatabase Database)
    {
      mConnection = Connection;
      mDatabase = Database;
      mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
    }
    #endregion
    #region NotifyAllDataValueChanged method


    /// <summary>
    /// Asks every zone to refresh, including one that reported the latest change.
    /// NotifyZonesChange, by contrast, leaves the sender out.
    /// </summary>
    public void NotifyAllDataValueChanged()
    {
      foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel a in mZones) { a.NotifyChange(); }
    }
    #endregion
    #region Assemble method


    /// <summary>
    /// Builds the three regions in display order 0, 1, 2 and returns them in a new array on each
    /// call. Each call creates new Region objects. Every run of their delegates appends fresh zones
    /// to mZones, because nothing in this class removes entries.
    /// </summary>
    public IRegion[] Assemble()
    {
      IRegion[] Regions = new IRegion[]
                        { 
          CreateRegion0(), 
          CreateRegion1(), 
          CreateRegion2()
                        };
      // TrimExcess only lowers the list's capacity to its current count. Zones added afterwards by
      // delegates just grow it again.
      mZones.TrimExcess();
      return Regions;
    }
    #endregion

    /// <summary>
    /// Gets and sets the name string
    /// </summary>

    public string Name
    {
      // Straight pass-through to the connection; the view model keeps no copy of the name.
      get { return mConnection.Name; }
      set { mConnection.Name = value; }
    }
    /// <summary>
    /// Gets and sets the design flag
    /// </summary>

    public bool Optimize
    {
      // Also a pass-through. Setting it does not itself raise DataValueChanged or notify any zone.
      get { return mConnection.Optimize; }
      set { mConnection.Optimize = value; }
    }

    #endregion
   #endregion
    #region Members
    #region Private fields
    /// <summary>
    /// Shared by reference with every zone. All zone getters and setters read and write this object
    /// directly, so they see each other's edits.
    /// </summary>
    readonly IBearingPadBCF mConnection;
    readonly IConnectionDatabase mDatabase;
    /// <summary>
    /// Every zone created by the region delegates, in creation order. PonDataValueChanged and
    /// NotifyAllDataValueChanged use it to fan out change notifications.
    /// </summary>
    List<RegionZoneViewModel> mZones;
    #endregion
    #region [Connection] zone
    /// <summary>
    /// BearingPadBCF_VM_Zone0
    /// </summary>

    [PropertyGroup("LABEL_DEP_00000047",
      typeof(CSAStrings),
      0, 0)]
    sealed class BearingPadBCF_VM_Zone0: RegionZoneViewModel
    {
      /// <summary>
      /// Loads zone. Its PropertyGroup span of 0 to 0 covers its single property at OrderIndex 0.
      /// </summary>
      readonly IBearingPadBCF mConnection;
      readonly IConnectionDatabase mDatabase;
      private LoadsV2_VM mLoadsContent;
      /// <summary>
      /// BearingPadBCF_VM_Zone0 constructor
      /// </summary>

      public BearingPadBCF_VM_Zone0(IBearingPadBCF Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The loads wrapper is built once from mConnection.Loads at construction. The Loads
        // property then reads and writes records through this wrapper rather than through the
        // connection.
        mLoadsContent = new LoadsV2_VM(mConnection.Loads);
      }
      /// <summary>
      /// BearingPadBCF_VM_Zone0.AnyDataActive method
      /// </summary>

      public override bool IsAnyDataActive()
      {
        // Only id 1, the loads, decides whether this zone has active data. The one-element array
        // keeps the same loop shape as the other zones.
        foreach (int i in new int[] { 1 })
        {
          if (mConnection.IsActive(i)) { return true; }
        }
        return false;
      }
      /// <summary>
      /// Gets and sets the content of Forces
      /// </summary>
      [PropertyAttribute(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, IsLeading = false),
      PropertyWorksheetAttribute("LABEL_DEP_00000049", typeof(CSAStrings))]

      public LoadsV2Record_VM[] Loads
      {
        // The setter assigns without any equality check and always calls NotifyPropertiesChanged,
        // so assigning the same array again still notifies.
        get { return mLoadsContent.Records; }
        set { mLoadsContent.Records = value; NotifyPropertiesChanged(); }
      }
      /// <summary>
      /// Gets the Forces group visibility
      /// </summary>
      [PropertyVisible(1)]
      public bool IsVisibleLoads
      { get { return mConnection.IsActive(1); } }


    }
    #endregion
    #region [Connection] zone
    /// <summary>
    /// BearingPadBCF_VM_Zone1
    /// </summary>

    [PropertyGroup("LABEL_DEP_0000004A",
      typeof(CSAStrings),
      0, 2)]
    sealed class BearingPadBCF_VM_Zone1: RegionZoneViewModel
    {
      /// <summary>
      /// Beam zone. Its PropertyGroup span of 0 to 2 matches the OrderIndex values 0, 1 and 2 of
      /// its three properties.
      /// </summary>
      readonly IBearingPadBCF mConnection;
      readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// One dropdown factory per article property. Each is built once in the constructor with a
      /// predicate that picks which database rows appear.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;
      /// <summary>
      /// BearingPadBCF_VM_Zone1 constructor
      /// </summary>

      public BearingPadBCF_VM_Zone1(IBearingPadBCF Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The predicate receives an item key and looks it up again in mDatabase.Sections, keeping
        // only I-beam shapes. A Rectangular section is therefore left out of the beam list, though
        // Zone2 accepts it for the support.
        mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item=>{ return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
        // Only materials of type Steel pass this predicate.
        mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item=>{ return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
      }
      /// <summary>
      /// BearingPadBCF_VM_Zone1.AnyDataActive method
      /// </summary>

      public override bool IsAnyDataActive()
      {
        // Returns true at the first active id. If only id 4 is active, ids 2 and 3 fail, 4
        // succeeds and the loop exits with true. If none of 2, 3 or 4 is active, the zone reports
        // no active data.
        foreach (int i in new int[] { 2, 3, 4 })
        {
          if (mConnection.IsActive(i)) { return true; }
        }
        return false;
      }
      #region Dropdown content methods

      /// <summary>
      /// Gets the Beam Section dropdown content
      /// </summary>
      [PropertyArticleItemsValues(2, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] BeamSectionArticleContent(string[] Criteria)
      {
        // Criteria selects the factory overload. Null requests the list with no criteria. A
        // one-element array passes its only entry. An array of two or more passes its first two
        // entries and ignores the rest.
        if (Criteria == null)
        { return mArticleFactoryBeamSection.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryBeamSection.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the Beam Plate Material dropdown content
      /// </summary>
      [PropertyArticleItemsValues(3, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] BeamPlateMaterialArticleContent(string[] Criteria)
      {
        // Same criteria dispatch as BeamSectionArticleContent, over the steel-only material
        // factory.
        if (Criteria == null)
        { return mArticleFactoryBeamPlateMaterial.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
      }

      #endregion
      /// <summary>
      /// Gets and sets the section.
      /// </summary>
      [PropertyAttribute(2, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]

      public string BeamSection
      {
        get { return mConnection.BeamSection; }
        // Returning early when the value is unchanged skips both the write to the connection and
        // NotifyPropertiesChanged for an edit that changes nothing. String == compares by value,
        // ordinally.
        set { if ( mConnection.BeamSection == value ) { return ; }
          mConnection.BeamSection = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Beam Section visibility
      /// </summary>
      [PropertyVisible(2)]
      public bool IsVisibleBeamSection
      { get { return mConnection.IsActive(2); } }

      /// <summary>
      /// Gets and sets the Beam Plate Material
      /// </summary>
      [PropertyAttribute(3, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]

      public string BeamPlateMaterial
      {
        // Holds the chosen material as a string; id 3 pairs it with
        // BeamPlateMaterialArticleContent and IsVisibleBeamPlateMaterial.
        get { return mConnection.BeamPlateMaterial; }
        set { if ( mConnection.BeamPlateMaterial == value ) { return ; }
          mConnection.BeamPlateMaterial = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Beam Plate Material visibility
      /// </summary>
      [PropertyVisible(3)]
      public bool IsVisibleBeamPlateMaterial
      { get { return mConnection.IsActive(3); } }

      /// <summary>
      /// Gets and sets the Beam Flange Position
      /// </summary>
      [PropertyAttribute(4, "LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex = 2, IsLeading = true)]

      public int BeamFlangePosition
      {
        // The editor works with int, but the connection stores a BuiltUpIFlangePosition. The
        // getter casts outward, and the setter compares as int before casting back.
        get { return (int)mConnection.BeamFlangePosition; }
        set { if ( (int)mConnection.BeamFlangePosition == value ) { return ; }
          // The enum cast performs no range check, so whatever integer arrives is stored. The
          // choices on offer come from BeamFlangePositionList.
          mConnection.BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition) value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the Beam Flange Position dropdown values
      ///</summary>
      [PropertyValuesAttribute(4)]

      public General.Core.DisplayedKeyValuePair<int>[] BeamFlangePositionList
      {
        get 
        {
          // Offers exactly two choices, Bottom then Top. Each is keyed by the enum's integer
          // value, so the selected key matches what BeamFlangePosition returns. A new array is
          // built on every read.
          return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom, CSAStrings.DROPDOWN_DEP_00000007),
                                             new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top, CSAStrings.DROPDOWN_DEP_00000008), };
        }
      }
      /// <summary>
      /// Gets the group Beam Flange Position visibility
      /// </summary>
      [PropertyVisible(4)]
      public bool IsVisibleBeamFlangePosition
      { get { return mConnection.IsActive(4); } }


    }
    #endregion
    #region [Connection] zone
    /// <summary>
    /// BearingPadBCF_VM_Zone2
    /// </summary>

    [PropertyGroup("LABEL_DEP_0000004A",
      typeof(CSAStrings),
      0, 3)]
    sealed class BearingPadBCF_VM_Zone2: RegionZoneViewModel
    {
      /// <summary>
      /// Support zone. Its span of 0 to 3 matches the OrderIndex values of its four properties, and
      /// it shares the group label key of the beam zone.
      /// </summary>
      readonly IBearingPadBCF mConnection;
      readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportPlateMaterial;
      /// <summary>
      /// BearingPadBCF_VM_Zone2 constructor
      /// </summary>

      public BearingPadBCF_VM_Zone2(IBearingPadBCF Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // Unlike the beam section list, the support section list admits both I-beam and
        // Rectangular shapes. Each test looks the item up in mDatabase.Sections again.
        mArticleFactorySupportSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, 
          Item=>{ return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular; });
        // Steel-only, the same rule as the beam plate material.
        mArticleFactorySupportPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item=>{ return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
      }
      /// <summary>
      /// BearingPadBCF_VM_Zone2.AnyDataActive method
      /// </summary>

      public override bool IsAnyDataActive()
      {
        // Active if any of the four support ids 5, 6, 7 or 8 is active. The loop stops at the
        // first that is.
        foreach (int i in new int[] { 5, 6, 7, 8 })
        {
          if (mConnection.IsActive(i)) { return true; }
        }
        return false;
      }
      #region Dropdown content methods

      /// <summary>
      /// Gets the Support Section dropdown content
      /// </summary>
      [PropertyArticleItemsValues(5, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] SupportSectionArticleContent(string[] Criteria)
      {
        // Same null, one-element and two-or-more dispatch as the beam zone's dropdowns.
        if (Criteria == null)
        { return mArticleFactorySupportSection.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactorySupportSection.CreateCollection(Criteria[0]); }
        else { return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the Support Plate Material dropdown content
      /// </summary>
      [PropertyArticleItemsValues(6, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] SupportPlateMaterialArticleContent(string[] Criteria)
      {
        // Material list for id 6, filtered to Steel by the constructor's predicate.
        if (Criteria == null)
        { return mArticleFactorySupportPlateMaterial.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]); }
        else { return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
      }

      #endregion
      /// <summary>
      /// Gets and sets the section.
      /// </summary>
      [PropertyAttribute(5, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]

      public string SupportSection
      {
        // Unchanged values return before the connection is written or NotifyPropertiesChanged is
        // called.
        get { return mConnection.SupportSection; }
        set { if ( mConnection.SupportSection == value ) { return ; }
          mConnection.SupportSection = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Support Section visibility
      /// </summary>
      [PropertyVisible(5)]
      public bool IsVisibleSupportSection
      { get { return mConnection.IsActive(5); } }

      /// <summary>
      /// Gets and sets the Support Plate Material
      /// </summary>
      [PropertyAttribute(6, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]

      public string SupportPlateMaterial
      {
        get { return mConnection.SupportPlateMaterial; }
        set { if ( mConnection.SupportPlateMaterial == value ) { return ; }
          mConnection.SupportPlateMaterial = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Support Plate Material visibility
      /// </summary>
      [PropertyVisible(6)]
      public bool IsVisibleSupportPlateMaterial
      { get { return mConnection.IsActive(6); } }

      /// <summary>
      /// Gets and sets the column end
      /// </summary>
      [PropertyAttribute(7, "LABEL_DEP_00000026", typeof(CSAStrings), OrderIndex = 2, Html = "ColumnEnd", IsLeading = true)]

      public bool ColumnEnd
      {
        // A bool compares by value, so setting the current state again is a no-op with no
        // notification.
        get { return mConnection.ColumnEnd; }
        set { if ( mConnection.ColumnEnd == value ) { return ; }
          mConnection.ColumnEnd = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group column end visibility
      /// </summary>
      [PropertyVisible(7)]
      public bool IsVisibleColumnEnd
      { get { return mConnection.IsActive(7); } }

      /// <summary>
      /// Gets and sets the Support Flange Position
      /// </summary>
      [PropertyAttribute(8, "LABEL_DEP_00000027", typeof(CSAStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]

      public int SupportFlangePosition
      {
        // Same int-to-enum round trip as the beam flange position, using the same
        // BuiltUpIFlangePosition enum.
        get { return (int)mConnection.SupportFlangePosition; }
        set { if ( (int)mConnection.SupportFlangePosition == value ) { return ; }
          mConnection.SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition) value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the Support Flange Position dropdown values
      ///</summary>
      [PropertyValuesAttribute(8)]

      public General.Core.DisplayedKeyValuePair<int>[] SupportFlangePositionList
      {
        get 
        {
          // Same two choices and display strings as the beam flange list, so both flange dropdowns
          // show identical options.
          return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom, CSAStrings.DROPDOWN_DEP_00000007),
                                             new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top, CSAStrings.DROPDOWN_DEP_00000008), };
        }
      }
      /// <summary>
      /// Gets the group Support Flange Position visibility
      /// </summary>
      [PropertyVisible(8)]
      public bool IsVisibleSupportFlangePosition
      { get { return mConnection.IsActive(8); } }


    }
    #endregion
    #region [Connection] zone
    /// <summary>
    /// BearingPadBCF_VM_Zone3
    /// </summary>

    [PropertyGroup("LABEL_DEP_00000110",
      typeof(CSAStrings),
      0, 10)]
    [PropertyGroup("LABEL_MAD_0000000C",
      typeof(CSAStrings),
      11, 17)]
    sealed class BearingPadBCF_VM_Zone3: RegionZoneViewModel
    {
      /// <summary>
      /// End plate and bearing pad zone, split into two property groups. The first spans OrderIndex
      /// 0 to 10 (ids 9 to 19, the end plate items). The second spans 11 to 17 (ids 20 to 26, the
      /// bearing pad items).
      /// </summary>
      readonly IBearingPadBCF mConnection;
      readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Five dropdown factories: two material factories with the same Steel predicate, kept
      /// separate per property, plus weld and bolt factories.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBearingPadMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryEndPlateWeld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBearingPadWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryEndPlateBolts;
      /// <summary>
      /// BearingPadBCF_VM_Zone3 constructor
      /// </summary>

      public BearingPadBCF_VM_Zone3(IBearingPadBCF Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        mArticleFactoryEndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item=>{ return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
        mArticleFactoryBearingPadMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item=>{ return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
        // The weld and bolt factories get null in place of a predicate, while the material
        // factories carry one.
        mArticleFactoryEndPlateWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryBearingPadWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryEndPlateBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
      }
      /// <summary>
      /// BearingPadBCF_VM_Zone3.AnyDataActive method
      /// </summary>

      public override bool IsAnyDataActive()
      {
        // Covers every id from 9 to 26, 18 in all. The zone counts as active if any single end
        // plate or bearing pad property is.
        foreach (int i in new int[] { 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26 })
        {
          if (mConnection.IsActive(i)) { return true; }
        }
        return false;
      }
      #region Dropdown content methods

      /// <summary>
      /// Gets the End Plate Material dropdown content
      /// </summary>
      [PropertyArticleItemsValues(9, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] EndPlateMaterialArticleContent(string[] Criteria)
      {
        // Same criteria dispatch as the other dropdowns, over the end plate material factory.
        if (Criteria == null)
        { return mArticleFactoryEndPlateMaterial.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the End Plate Weld dropdown content
      /// </summary>
      [PropertyArticleItemsValues(13, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] EndPlateWeldArticleContent(string[] Criteria)
      {
        // This list comes from mDatabase.Welds and shares id 13 with the EndPlateWeld property.
        if (Criteria == null)
        { return mArticleFactoryEndPlateWeld.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryEndPlateWeld.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryEndPlateWeld.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the End Plate Bolts dropdown content
      /// </summary>
      [PropertyArticleItemsValues(17, "LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] EndPlateBoltsArticleContent(string[] Criteria)
      {
        // Bolt list from mDatabase.Bolts, paired with the EndPlateBolts property through id 17.
        if (Criteria == null)
        { return mArticleFactoryEndPlateBolts.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryEndPlateBolts.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryEndPlateBolts.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the Bearing Pad Material dropdown content
      /// </summary>
      [PropertyArticleItemsValues(20, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] BearingPadMaterialArticleContent(string[] Criteria)
      {
        // Uses its own factory, even though its predicate matches the end plate material one.
        if (Criteria == null)
        { return mArticleFactoryBearingPadMaterial.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryBearingPadMaterial.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryBearingPadMaterial.CreateCollection(Criteria[0], Criteria[1]); }
      }
      /// <summary>
      /// Gets the Bearing Pad Weld dropdown content
      /// </summary>
      [PropertyArticleItemsValues(24, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] BearingPadWeldArticleContent(string[] Criteria)
      {
        // Weld list for id 24, the bearing pad weld.
        if (Criteria == null)
        { return mArticleFactoryBearingPadWeld.CreateCollection(); }
        if (Criteria.Length <= 1)
        { return mArticleFactoryBearingPadWeld.CreateCollection(Criteria[0]); }
        else { return mArticleFactoryBearingPadWeld.CreateCollection(Criteria[0], Criteria[1]); }
      }

      #endregion
      /// <summary>
      /// Gets and sets the End Plate Material
      /// </summary>
      [PropertyAttribute(9, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 0, Html = "MaterialCSA", IsLeading = false)]

      public string EndPlateMaterial
      {
        // First property of the end plate group, at OrderIndex 0.
        get { return mConnection.EndPlateMaterial; }
        set { if ( mConnection.EndPlateMaterial == value ) { return ; }
          mConnection.EndPlateMaterial = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Material visibility
      /// </summary>
      [PropertyVisible(9)]
      public bool IsVisibleEndPlateMaterial
      { get { return mConnection.IsActive(9); } }

      /// <summary>
      /// Gets and sets the End Plate Length
      /// </summary>
      [PropertyAttribute(10, "LABEL_DEP_0000015B", typeof(CSAStrings), OrderIndex = 1, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("200 mm")]

      public Bentley.Structural.Units.Quantity EndPlateLength
      {
        // The getter and setter pass the Quantity straight through. This code does not read the
        // millimetre string on QuantitySpecifications.
        get { return mConnection.EndPlateLength; }
        set { if ( mConnection.EndPlateLength == value ) { return ; }
          mConnection.EndPlateLength = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Length visibility
      /// </summary>
      [PropertyVisible(10)]
      public bool IsVisibleEndPlateLength
      { get { return mConnection.IsActive(10); } }

      /// <summary>
      /// Gets and sets the End Plate Width
      /// </summary>
      [PropertyAttribute(11, "LABEL_DEP_0000015A", typeof(CSAStrings), OrderIndex = 2, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("150 mm")]

      public Bentley.Structural.Units.Quantity EndPlateWidth
      {
        // Width of the end plate, id 11, at OrderIndex 2; same early return on an unchanged value.
        get { return mConnection.EndPlateWidth; }
        set { if ( mConnection.EndPlateWidth == value ) { return ; }
          mConnection.EndPlateWidth = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Width visibility
      /// </summary>
      [PropertyVisible(11)]
      public bool IsVisibleEndPlateWidth
      { get { return mConnection.IsActive(11); } }

      /// <summary>
      /// Gets and sets the End Plate Thickness
      /// </summary>
      [PropertyAttribute(12, "LABEL_MAD_00000001", typeof(CSAStrings), OrderIndex = 3, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("10 mm")]

      public Bentley.Structural.Units.Quantity EndPlateThickness
      {
        // Thickness of the end plate, id 12. An unchanged value returns before any notification.
        get { return mConnection.EndPlateThickness; }
        set { if ( mConnection.EndPlateThickness == value ) { return ; }
          mConnection.EndPlateThickness = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Thickness visibility
      /// </summary>
      [PropertyVisible(12)]
      public bool IsVisibleEndPlateThickness
      { get { return mConnection.IsActive(12); } }

      /// <summary>
      /// Gets and sets the End Plate Weld
      /// </summary>
      [PropertyAttribute(13, "LABEL_DEP_0000003B", typeof(CSAStrings), OrderIndex = 4, Html = "FilletWeldsCSA", IsLeading = false)]

      public string EndPlateWeld
      {
        // Holds the chosen weld as a string, paired with EndPlateWeldArticleContent through id 13.
        get { return mConnection.EndPlateWeld; }
        set { if ( mConnection.EndPlateWeld == value ) { return ; }
          mConnection.EndPlateWeld = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Weld visibility
      /// </summary>
      [PropertyVisible(13)]
      public bool IsVisibleEndPlateWeld
      { get { return mConnection.IsActive(13); } }

      /// <summary>
      /// Gets and sets the End Plate Weld Size
      /// </summary>
      [PropertyAttribute(14, "LABEL_MAD_00000003", typeof(CSAStrings), OrderIndex = 5, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("8 mm")]

      public Bentley.Structural.Units.Quantity EndPlateWeldSize
      {
        // Weld size for the end plate, id 14, placed right after the weld choice at OrderIndex 5.
        get { return mConnection.EndPlateWeldSize; }
        set { if ( mConnection.EndPlateWeldSize == value ) { return ; }
          mConnection.EndPlateWeldSize = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Weld Size visibility
      /// </summary>
      [PropertyVisible(14)]
      public bool IsVisibleEndPlateWeldSize
      { get { return mConnection.IsActive(14); } }

      /// <summary>
      /// Gets and sets the End Plate Weld Across Beam Flanges?
      /// </summary>
      [PropertyAttribute(15, "LABEL_MAD_00000004", typeof(CSAStrings), OrderIndex = 6, Html = "FilletWeldsCSA", IsLeading = false)]

      public bool EndPlateWeldAcrossBeamFlanges
      {
        // Boolean option, id 15. Setting the same state again triggers nothing.
        get { return mConnection.EndPlateWeldAcrossBeamFlanges; }
        set { if ( mConnection.EndPlateWeldAcrossBeamFlanges == value ) { return ; }
          mConnection.EndPlateWeldAcrossBeamFlanges = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Weld Across Beam Flanges? visibility
      /// </summary>
      [PropertyVisible(15)]
      public bool IsVisibleEndPlateWeldAcrossBeamFlanges
      { get { return mConnection.IsActive(15); } }

      /// <summary>
      /// Gets and sets the Beam Bottom Flange to End Plate Top Distance
      /// </summary>
      [PropertyAttribute(16, "LABEL_MAD_00000005", typeof(CSAStrings), OrderIndex = 7, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("150 mm")]

      public Bentley.Structural.Units.Quantity BeamBottomFlangeToEndPlateTopDistance
      {
        // Distance property, id 16, at OrderIndex 7 within the end plate group.
        get { return mConnection.BeamBottomFlangeToEndPlateTopDistance; }
        set { if ( mConnection.BeamBottomFlangeToEndPlateTopDistance == value ) { return ; }
          mConnection.BeamBottomFlangeToEndPlateTopDistance = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Beam Bottom Flange to End Plate Top Distance visibility
      /// </summary>
      [PropertyVisible(16)]
      public bool IsVisibleBeamBottomFlangeToEndPlateTopDistance
      { get { return mConnection.IsActive(16); } }

      /// <summary>
      /// Gets and sets the End Plate Bolts
      /// </summary>
      [PropertyAttribute(17, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 8, Html = "BoltsCSA", IsLeading = false)]

      public string EndPlateBolts
      {
        // Holds the chosen bolt as a string, matched to the bolt dropdown through id 17.
        get { return mConnection.EndPlateBolts; }
        set { if ( mConnection.EndPlateBolts == value ) { return ; }
          mConnection.EndPlateBolts = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Bolts visibility
      /// </summary>
      [PropertyVisible(17)]
      public bool IsVisibleEndPlateBolts
      { get { return mConnection.IsActive(17); } }

      /// <summary>
      /// Gets and sets the End Plate Bolts Distance to Beam Flange
      /// </summary>
      [PropertyAttribute(18, "LABEL_MAD_00000006", typeof(CSAStrings), OrderIndex = 9, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("40 mm")]

      public Bentley.Structural.Units.Quantity EndPlateBoltsDistanceToBeamFlange
      {
        // Distance property, id 18, at OrderIndex 9.
        get { return mConnection.EndPlateBoltsDistanceToBeamFlange; }
        set { if ( mConnection.EndPlateBoltsDistanceToBeamFlange == value ) { return ; }
          mConnection.EndPlateBoltsDistanceToBeamFlange = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Bolts Distance to Beam Flange visibility
      /// </summary>
      [PropertyVisible(18)]
      public bool IsVisibleEndPlateBoltsDistanceToBeamFlange
      { get { return mConnection.IsActive(18); } }

      /// <summary>
      /// Gets and sets the End Plate Bolts  Spacing Horizontal
      /// </summary>
      [PropertyAttribute(19, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 10, Html = "BoltGroupCSA", IsLeading = false), QuantitySpecifications("90 mm")]

      public Bentley.Structural.Units.Quantity EndPlateBoltsSpaH
      {
        // Horizontal bolt spacing, id 19. At OrderIndex 10 it is the last item of the first group.
        get { return mConnection.EndPlateBoltsSpaH; }
        set { if ( mConnection.EndPlateBoltsSpaH == value ) { return ; }
          mConnection.EndPlateBoltsSpaH = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group End Plate Bolts  Spacing Horizontal visibility
      /// </summary>
      [PropertyVisible(19)]
      public bool IsVisibleEndPlateBoltsSpaH
      { get { return mConnection.IsActive(19); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Material
      /// </summary>
      [PropertyAttribute(20, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 11, Html = "MaterialCSA", IsLeading = false)]

      public string BearingPadMaterial
      {
        // Id 20, OrderIndex 11: the first property of the second group, with its list from
        // BearingPadMaterialArticleContent.
        get { return mConnection.BearingPadMaterial; }
        set { if ( mConnection.BearingPadMaterial == value ) { return ; }
          mConnection.BearingPadMaterial = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Material visibility
      /// </summary>
      [PropertyVisible(20)]
      public bool IsVisibleBearingPadMaterial
      { get { return mConnection.IsActive(20); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Length
      /// </summary>
      [PropertyAttribute(21, "LABEL_MAD_00000007", typeof(CSAStrings), OrderIndex = 12, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("200 mm")]

      public Bentley.Structural.Units.Quantity BearingPadLength
      {
        // Bearing pad length, id 21. Passed straight to the connection.
        get { return mConnection.BearingPadLength; }
        set { if ( mConnection.BearingPadLength == value ) { return ; }
          mConnection.BearingPadLength = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Length visibility
      /// </summary>
      [PropertyVisible(21)]
      public bool IsVisibleBearingPadLength
      { get { return mConnection.IsActive(21); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Width
      /// </summary>
      [PropertyAttribute(22, "LABEL_MAD_00000008", typeof(CSAStrings), OrderIndex = 13, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("120 mm")]

      public Bentley.Structural.Units.Quantity BearingPadWidth
      {
        // Bearing pad width, id 22, with the same unchanged-value check.
        get { return mConnection.BearingPadWidth; }
        set { if ( mConnection.BearingPadWidth == value ) { return ; }
          mConnection.BearingPadWidth = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Width visibility
      /// </summary>
      [PropertyVisible(22)]
      public bool IsVisibleBearingPadWidth
      { get { return mConnection.IsActive(22); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Thickness
      /// </summary>
      [PropertyAttribute(23, "LABEL_MAD_00000009", typeof(CSAStrings), OrderIndex = 14, Html = "BearingPAD", IsLeading = false), QuantitySpecifications("10 mm")]

      public Bentley.Structural.Units.Quantity BearingPadThickness
      {
        // Bearing pad thickness, id 23.
        get { return mConnection.BearingPadThickness; }
        set { if ( mConnection.BearingPadThickness == value ) { return ; }
          mConnection.BearingPadThickness = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Thickness visibility
      /// </summary>
      [PropertyVisible(23)]
      public bool IsVisibleBearingPadThickness
      { get { return mConnection.IsActive(23); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Weld
      /// </summary>
      [PropertyAttribute(24, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]

      public string BearingPadWeld
      {
        // Holds the chosen bearing pad weld as a string, paired with BearingPadWeldArticleContent
        // through id 24.
        get { return mConnection.BearingPadWeld; }
        set { if ( mConnection.BearingPadWeld == value ) { return ; }
          mConnection.BearingPadWeld = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Weld visibility
      /// </summary>
      [PropertyVisible(24)]
      public bool IsVisibleBearingPadWeld
      { get { return mConnection.IsActive(24); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Weld Size
      /// </summary>
      [PropertyAttribute(25, "LABEL_MAD_0000000A", typeof(CSAStrings), OrderIndex = 16, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("8 mm")]

      public Bentley.Structural.Units.Quantity BearingPadWeldSize
      {
        // Weld size for the bearing pad, id 25, at OrderIndex 16.
        get { return mConnection.BearingPadWeldSize; }
        set { if ( mConnection.BearingPadWeldSize == value ) { return ; }
          mConnection.BearingPadWeldSize = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Weld Size visibility
      /// </summary>
      [PropertyVisible(25)]
      public bool IsVisibleBearingPadWeldSize
      { get { return mConnection.IsActive(25); } }

      /// <summary>
      /// Gets and sets the Bearing Pad Weld Across Pad Bottom?
      /// </summary>
      [PropertyAttribute(26, "LABEL_MAD_0000000B", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]

      public bool BearingPadWeldAcrossPadBottom
      {
        // Last property, id 26, at OrderIndex 17. This closes the 11 to 17 span of the second
        // group and the 9 to 26 range checked by IsAnyDataActive.
        get { return mConnection.BearingPadWeldAcrossPadBottom; }
        set { if ( mConnection.BearingPadWeldAcrossPadBottom == value ) { return ; }
          mConnection.BearingPadWeldAcrossPadBottom = value; NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Gets the group Bearing Pad Weld Across Pad Bottom? visibility
      /// </summary>
      [PropertyVisible(26)]
      public bool IsVisibleBearingPadWeldAcrossPadBottom
      { get { return mConnection.IsActive(26); } }


    }
    #endregion
    #endregion

  }
}
