/*
 * Presents one IWebCoverPlateBS connection to a region-and-zone property editor. Assemble builds
 * three regions whose delegates create five private zone view models, all sharing the same
 * connection and database. Each zone passes its properties straight through to the connection, and
 * each editable property has an integer id. The same id appears in its Property attribute, its
 * PropertyVisible attribute, and, where present, its PropertyValues or PropertyArticleItemsValues
 * attribute. The ids run from 1 to 56 and no two zones share one. Visibility and each zone's
 * IsAnyDataActive come from mConnection.IsActive with those ids. Every zone a delegate creates is
 * recorded in mZones and subscribed to PonDataValueChanged, which re-raises the outer
 * DataValueChanged and tells every other recorded zone to refresh; zones not yet created by a
 * delegate receive nothing.
 */
using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

namespace CSAConnectionDesignVM.Connections
{
  // View model (VM) for the connection: WebCoverPlateBS
  public class WebCoverPlateBS_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {
    /// <summary>
    /// The single connection object behind every zone and behind Name and Optimize. Each zone
    /// constructor receives this same reference, so a value written through one zone can be read
    /// through any other.
    /// </summary>
    private readonly IWebCoverPlateBS mConnection;
    /// <summary>
    /// Handed unchanged to every zone constructor; zones 2 to 4 read its Sections, Materials, Bolts
    /// and Welds to build their selectable article lists.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Every zone the region delegates have created so far, in creation order. PonDataValueChanged
    /// and NotifyAllDataValueChanged both walk this list. Nothing ever removes entries, so it only
    /// grows as delegates run.
    /// </summary>
    private List<RegionZoneViewModel> mZones;

    /// <summary>
    /// Raised from PonDataValueChanged with the reporting zone as sender and that zone's EventArgs
    /// passed through unchanged, so subscribers can tell which zone changed.
    /// </summary>
    public event EventHandler DataValueChanged;

    /// <summary>
    /// Only stores the two references and creates an empty zone list; no zone exists until a
    /// delegate from one of Assemble's regions is invoked, and neither argument is dereferenced
    /// here.
    /// </summary>
    public WebCoverPlateBS_VM(IWebCoverPlateBS Connection, IConnectionDatabase Database)
    {
      mConnection = Connection;
      mDatabase = Database;
      mZones=new List<RegionZoneViewModel>();
    }

    /// <summary>
    /// Calls NotifyChange on every recorded zone. Unlike NotifyZonesChange it skips none, and it
    /// does not raise DataValueChanged. Before any region delegate has run, mZones is empty and
    /// this does nothing.
    /// </summary>
    public void NotifyAllDataValueChanged()
    {
      foreach(var Item in mZones)
      {
        Item.NotifyChange();
      }
    }
    /// <summary>
    /// First region: a CSAStrings label, a true flag and a delegate that, each time it is invoked
    /// with a zone list, creates a fresh Zone0 and adds it as that list's data. The zone is built
    /// inside the delegate, so a second invocation produces a second zone, and both get recorded.
    /// </summary>
    private IRegion CreateRegion0()
    {
      return new Region(
        CSAStrings.LABEL_DEP_00000052, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0) {
          var newZone = new WebCoverPlateBS_VM_Zone0(mConnection, mDatabase);
          // Routes this zone's change event to PonDataValueChanged. Without this subscription,
          // edits in the zone would neither reach outer subscribers nor refresh the other zones.
          newZone.DataValueChanged += PonDataValueChanged;
          // Recording the zone makes it a target when another zone reports a change and when
          // NotifyAllDataValueChanged runs.
          mZones.Add(newZone);
          z0.AddData(Owner0, Parent0, newZone);
        });
    }
    /// <summary>
    /// Second region with two levels. Its delegate adds a Zone1 as data and then registers an inner
    /// delegate through AddChildren. When invoked, the inner delegate adds a Zone2, which carries
    /// the L-prefixed member properties (ids 8 to 11), and a Zone3, which carries the R-prefixed
    /// ones (ids 12 to 15).
    /// </summary>
    private IRegion CreateRegion1()
    {
      return new Region(
        CSAStrings.LABEL_DEP_00000053, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0) {
          var newZone = new WebCoverPlateBS_VM_Zone1(mConnection, mDatabase);
          newZone.DataValueChanged += PonDataValueChanged;
          mZones.Add(newZone);
          z0.AddData(Owner0, Parent0, newZone);
          // The inner delegate works only with its own arguments (z1, Owner1, Parent1). Its two
          // zones are created and recorded only when this inner delegate is itself invoked, not
          // when Zone1 is.
          z0.AddChildren(Owner0, Parent0,
            delegate(ZoneList z1, IRegion Owner1, IZone Parent1) {
              var newZone_1 = new WebCoverPlateBS_VM_Zone2(mConnection, mDatabase);
              newZone_1.DataValueChanged += PonDataValueChanged;
              mZones.Add(newZone_1);
              // Unlike the single-zone regions, these AddData calls pass a CSAStrings label first,
              // so each of the two sibling zones gets its own caption.
              z1.AddData(CSAStrings.LABEL_DEP_00000013, Owner1, Parent1, newZone_1);
              var newZone_2 = new WebCoverPlateBS_VM_Zone3(mConnection, mDatabase);
              newZone_2.DataValueChanged += PonDataValueChanged;
              mZones.Add(newZone_2);
              z1.AddData(CSAStrings.LABEL_DEP_00000012, Owner1, Parent1, newZone_2);
            });
        });
    }
    /// <summary>
    /// Third region, holding Zone4, which carries ids 16 to 56. It follows the same one-zone
    /// pattern as CreateRegion0.
    /// </summary>
    private IRegion CreateRegion2()
    {
      return new Region(
        CSAStrings.LABEL_DEP_00000177, true,
        delegate(ZoneList z0, IRegion Owner0, IZone Parent0) {
          var newZone = new WebCoverPlateBS_VM_Zone4(mConnection, mDatabase);
          newZone.DataValueChanged += PonDataValueChanged;
          mZones.Add(newZone);
          z0.AddData(Owner0, Parent0, newZone);
        });
    }
    /// <summary>
    /// Returns the three regions in fixed order 0, 1, 2. Each call builds new Region objects and
    /// new delegates, but mZones is not cleared. Zones created through an earlier call's delegates
    /// therefore stay recorded and keep receiving NotifyChange calls.
    /// </summary>
    public IRegion[] Assemble()
    {
      var zonesList=new IRegion[]{
        CreateRegion0(),
        CreateRegion1(),
        CreateRegion2()};
      // TrimExcess only shrinks the list's spare capacity to its current count; zones added later
      // by the delegates are still appended, and the list simply grows again.
      mZones.TrimExcess();
      return zonesList;
    }
    /// <summary>
    /// Passes straight through to the connection with no equality check and no notification, so
    /// setting Name (or Optimize below) raises no DataValueChanged and refreshes no zone.
    /// </summary>
    public string Name
    {
      get { return mConnection.Name; }
      set { mConnection.Name = value; }
    }
    public bool Optimize
    {
      get { return mConnection.Optimize; }
      set { mConnection.Optimize = value; }
    }
    /// <summary>
    /// Handler shared by every recorded zone. Outer subscribers are informed first, with the
    /// original sender, and only then are the other zones refreshed, so outside listeners see the
    /// change before sibling zones are told to refresh.
    /// </summary>
    private void PonDataValueChanged(object Sender,EventArgs e)
    {
      // With no subscribers the event field is null and invoking it would throw a
      // NullReferenceException; the zone refresh on the next line runs either way.
      if(DataValueChanged!=null)
        DataValueChanged(Sender,e);
      // The as cast yields null when the sender is not a RegionZoneViewModel. Since mZones holds
      // only zones created by the delegates, no entry matches null, and every zone is then
      // refreshed.
      NotifyZonesChange(Sender as RegionZoneViewModel);
    }
    /// <summary>
    /// Calls NotifyChange on each recorded zone except the one passed in. Example: with mZones
    /// holding Zone0, Zone1, Zone2, Zone3 and Zone4, and Zone2 as the sender, Zone0, Zone1, Zone3
    /// and Zone4 are refreshed, while Zone2, which raised the change, is not.
    /// </summary>
    private void NotifyZonesChange(RegionZoneViewModel Zone)
    {
      foreach(var Itemi in mZones)
      {
        if(Itemi!=Zone)
          Itemi.NotifyChange();
      }
    }
    /// <summary>
    /// The last two numbers of these groups, 0 to 0 and 1 to 4, line up with the OrderIndex values
    /// below: Loads alone has 0, and the other four properties have 1 to 4.
    /// </summary>
    [PropertyGroup("LABEL_DEP_00000047",typeof(CSAStrings),0,0)]
    [PropertyGroup("LABEL_DEP_00000048",typeof(CSAStrings),1,4)]
    private class WebCoverPlateBS_VM_Zone0 : RegionZoneViewModel
    {
      /// <summary>
      /// The same connection reference the outer view model holds; this zone keeps no copies of its
      /// values.
      /// </summary>
      private readonly IWebCoverPlateBS mConnection;
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Built once in the constructor from mConnection.Loads and reused afterwards; Loads reads
      /// and replaces records through this object rather than through the connection directly.
      /// </summary>
      private LoadsV2_VM mLoadsContent;

      public WebCoverPlateBS_VM_Zone0(IWebCoverPlateBS Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        mLoadsContent=new LoadsV2_VM(mConnection.Loads);
      }
      /// <summary>
      /// Checks ids 1 to 5 in order and returns true at the first active one; it returns false only
      /// when all five are inactive. These are exactly the ids of this zone's properties. Example:
      /// if only id 4 is active, ids 1, 2 and 3 are checked, and the loop returns true at 4 without
      /// checking 5.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(var Itemi in new int[]{1,2,3,4,5})
        {
          if(mConnection.IsActive(Itemi))
            return true;
        }
        return false;
      }
      /// <summary>
      /// Id 1 links this property to IsVisibleLoads, marked PropertyVisible(1), which reads
      /// IsActive(1). It is the only property in the file that also carries PropertyWorksheet.
      /// </summary>
      [Property(1, "LABEL_DEP_00000014", typeof(CSAStrings),OrderIndex=0,Html="LoadsBS", IsLeading=false)]
      [PropertyWorksheet("LABEL_DEP_00000049",typeof(CSAStrings))]
      public LoadsV2Record_VM[] Loads
      {
        get {return mLoadsContent.Records;}
        // This setter has no equality guard, unlike every other setter in the file. Assigning any
        // array, even the one just read, replaces the records and calls NotifyPropertiesChanged.
        set
        {
          mLoadsContent.Records=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(1)]
      public bool IsVisibleLoads
      {
        get {return mConnection.IsActive(1);}
      }

      /// <summary>
      /// This is the pattern every later setter follows. An equal value returns early, so nothing
      /// is written and no notification is sent. A different value is written to the connection
      /// first and only then is NotifyPropertiesChanged called, so listeners read the new value.
      /// </summary>
      [Property(2, "LABEL_DEP_00000015", typeof(CSAStrings),OrderIndex=1,Html="ShearedEdgesAllCodes", IsLeading=false)]
      public bool ShearedEdges
      {
        get { return mConnection.ShearedEdges; }
        set
        {
          if(mConnection.ShearedEdges==value)
            return;
          mConnection.ShearedEdges=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(2)]
      public bool IsVisibleShearedEdges{get{return mConnection.IsActive(2);}}

      [Property(3, "LABEL_DEP_00000016", typeof(CSAStrings),OrderIndex=2,Html="ThreadConditionEN", IsLeading=false)]
      public bool ThreadsIncludedInShearPlane
      {
        get { return mConnection.ThreadsIncludedInShearPlane; }
        set
        {
          if(mConnection.ThreadsIncludedInShearPlane==value)
            return;
          mConnection.ThreadsIncludedInShearPlane=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(3)]
      public bool IsVisibleThreadsIncludedInShearPlane{get{return mConnection.IsActive(3);}}

      [Property(4, "LABEL_DEP_00000017", typeof(CSAStrings),OrderIndex=3,Html="SlipResistanceAllCodes", IsLeading=false)]
      public bool ConsiderSlipResistanceAtBeam
      {
        get { return mConnection.ConsiderSlipResistanceAtBeam; }
        set
        {
          if(mConnection.ConsiderSlipResistanceAtBeam==value)
            return;
          mConnection.ConsiderSlipResistanceAtBeam=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(4)]
      public bool IsVisibleConsiderSlipResistanceAtBeam{get{return mConnection.IsActive(4);}}

      /// <summary>
      /// An int view over the SurfaceClass value. The getter yields the enum's underlying number
      /// through Convert.ToInt32, and the setter casts the int back. A C# cast accepts any int, so
      /// in practice the range comes only from the keys offered in ContactSurfaceClassList: 0, 1
      /// and 2.
      /// </summary>
      [Property(5, "LABEL_DEP_00000018", typeof(CSAStrings),OrderIndex=4,Html="SlipResistanceAllCodes", IsLeading=false)]
      public int ContactSurfaceClass
      {
        get { return Convert.ToInt32(mConnection.ContactSurfaceClass); }
        set
        {
          // The comparison is made after the cast. Setting 1 when the stored value's underlying
          // number is already 1 returns early without notifying.
          if(mConnection.ContactSurfaceClass==(SurfaceClass)value)
            return;
          mConnection.ContactSurfaceClass=(SurfaceClass)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// PropertyValues(5) ties this list to property id 5. Its keys 0 to 2 are the ints the
      /// ContactSurfaceClass setter receives. A new array is built on every read.
      /// </summary>
      [PropertyValues(5)]
      public DisplayedKeyValuePair<int>[] ContactSurfaceClassList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000004),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000005),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_00000006)};
        }
      }
      [PropertyVisible(5)]
      public bool IsVisibleContactSurfaceClass{get{return mConnection.IsActive(5);}}
    }
    /// <summary>
    /// The range 0 to 1 matches the OrderIndex values of this zone's two properties.
    /// </summary>
    [PropertyGroup("LABEL_DEP_000000D5",typeof(CSAStrings),0,1)]
    private class WebCoverPlateBS_VM_Zone1 : RegionZoneViewModel
    {
      private readonly IWebCoverPlateBS mConnection;
      private readonly IConnectionDatabase mDatabase;

      public WebCoverPlateBS_VM_Zone1(IWebCoverPlateBS Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
      }
      /// <summary>
      /// Ids 6 and 7 are this zone's two properties; it is active if either is active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(var Itemi in new int[]{6,7})
        {
          if(mConnection.IsActive(Itemi))
            return true;
        }
        return false;
      }
      [Property(6, "LABEL_DEP_000000E1", typeof(CSAStrings),OrderIndex=0,Html="Centered", IsLeading=false)]
      public bool CenteredMembers
      {
        get { return mConnection.CenteredMembers; }
        set
        {
          if(mConnection.CenteredMembers==value)
            return;
          mConnection.CenteredMembers=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(6)]
      public bool IsVisibleCenteredMembers{get{return mConnection.IsActive(6);}}

      /// <summary>
      /// The first IsLeading=true property in the file. The value is a Quantity stored directly on
      /// the connection, with no conversion in either direction.
      /// </summary>
      [Property(7, "LABEL_DEP_0000015F", typeof(CSAStrings),OrderIndex=1,Html="EndProjectionCSA", IsLeading=true)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity Setback
      {
        get { return mConnection.Setback; }
        set
        {
          // Uses the Quantity type's == operator, so whether two quantities in different units
          // count as equal, and skip the write, depends on that type.
          if(mConnection.Setback==value)
            return;
          mConnection.Setback=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(7)]
      public bool IsVisibleSetback{get{return mConnection.IsActive(7);}}
    }
    /// <summary>
    /// Zone2 and Zone3 carry the same group label and range (0 to 3, matching their OrderIndex
    /// values). They differ only in which connection properties and ids they use: the L-prefixed
    /// ids 8 to 11 here, and the R-prefixed ids 12 to 15 in Zone3.
    /// </summary>
    [PropertyGroup("LABEL_DEP_0000004A",typeof(CSAStrings),0,3)]
    private class WebCoverPlateBS_VM_Zone2 : RegionZoneViewModel
    {
      private readonly IWebCoverPlateBS mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Source for the selectable list behind LMemberSection (id 8); the material factory below
      /// backs LMemberPlateMaterial (id 9).
      /// </summary>
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLMemberSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLMemberPlateMaterial;

      public WebCoverPlateBS_VM_Zone2(IWebCoverPlateBS Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The filter receives an item key and looks it up in mDatabase.Sections, once for each
        // shape test, keeping only IBeam or Tee shapes. The lookup happens whenever the factory
        // calls the filter, not when this constructor runs.
        mArticleFactoryLMemberSection=new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(
          mDatabase.Sections,
          delegate(string Item) {return (mDatabase.Sections[Item].Shape==SectionShapes.IBeam||mDatabase.Sections[Item].Shape==SectionShapes.Tee);});
        // This filter keeps only materials whose MaterialType is Steel, looked up by key the same
        // way.
        mArticleFactoryLMemberPlateMaterial=new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials,
          delegate(string Item) {return (mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);});
      }
      /// <summary>
      /// Ids 8 to 11 cover all four of this zone's properties.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(var Itemi in new int[]{8,9,10,11})
        {
          if(mConnection.IsActive(Itemi))
            return true;
        }
        return false;
      }
      /// <summary>
      /// PropertyArticleItemsValues(8) binds this method to LMemberSection. Null criteria give the
      /// unfiltered collection. One entry goes to the single-argument overload. Two or more entries
      /// pass the first two and ignore the rest; for example, {"a","b","c"} becomes
      /// CreateCollection("a","b"). A non-null array must hold at least one entry, because
      /// Criteria[0] is read even when the length is 0.
      /// </summary>
      [PropertyArticleItemsValues(8,"LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] LMemberSectionArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryLMemberSection.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryLMemberSection.CreateCollection(Criteria[0]);
        return mArticleFactoryLMemberSection.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// The same criteria handling as above, for id 9, drawing on the steel-only material factory.
      /// </summary>
      [PropertyArticleItemsValues(9,"LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LMemberPlateMaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryLMemberPlateMaterial.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryLMemberPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryLMemberPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// Holds the section as a name string. The string == in the setter is ordinal and
      /// case-sensitive, so a name differing only in letter case counts as a change, is written,
      /// and triggers a notification.
      /// </summary>
      [Property(8, "LABEL_DEP_0000006E", typeof(CSAStrings),OrderIndex=0,Html="SectionCSA", IsLeading=true)]
      public string LMemberSection
      {
        get { return mConnection.LMemberSection; }
        set
        {
          if(mConnection.LMemberSection==value)
            return;
          mConnection.LMemberSection=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(8)]
      public bool IsVisibleLMemberSection{get{return mConnection.IsActive(8);}}

      [Property(9, "LABEL_DEP_00000029", typeof(CSAStrings),OrderIndex=1,Html="MaterialCSA", IsLeading=true)]
      public string LMemberPlateMaterial
      {
        get { return mConnection.LMemberPlateMaterial; }
        set
        {
          if(mConnection.LMemberPlateMaterial==value)
            return;
          mConnection.LMemberPlateMaterial=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(9)]
      public bool IsVisibleLMemberPlateMaterial{get{return mConnection.IsActive(9);}}

      /// <summary>
      /// Exposes the BuiltUpIFlangePosition enum as an int. The list below offers only keys 1 and
      /// 2, so 0 is never offered here, although the getter returns whatever underlying value is
      /// stored.
      /// </summary>
      [Property(10, "LABEL_DEP_0000001F", typeof(CSAStrings),OrderIndex=2,Html="FlangePosition", IsLeading=true)]
      public int LeftBeamFlangePosition
      {
        get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
        set
        {
          if(mConnection.LeftBeamFlangePosition==(SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
            return;
          mConnection.LeftBeamFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(10)]
      public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000007),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_00000008)};
        }
      }
      [PropertyVisible(10)]
      public bool IsVisibleLeftBeamFlangePosition{get{return mConnection.IsActive(10);}}

      /// <summary>
      /// LeftBeamRotationList offers only keys 0 and 2, so the editor never offers 1. The getter
      /// still reports the stored value's underlying number even if it is not one of those keys.
      /// </summary>
      [Property(11, "LABEL_SER_00000078", typeof(CSAStrings),OrderIndex=3,Html="MemberFlip", IsLeading=true)]
      public int LeftBeamRotation
      {
        get { return Convert.ToInt32(mConnection.LeftBeamRotation); }
        set
        {
          if(mConnection.LeftBeamRotation==(SectionRotationAngle)value)
            return;
          mConnection.LeftBeamRotation=(SectionRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(11)]
      public DisplayedKeyValuePair<int>[] LeftBeamRotationList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_SER_00000011),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_SER_00000013)};
        }
      }
      [PropertyVisible(11)]
      public bool IsVisibleLeftBeamRotation{get{return mConnection.IsActive(11);}}
    }
    /// <summary>
    /// The right-side counterpart of Zone2. Its factories are built with the same filters and its
    /// attribute labels are shared; only the connection properties read and written, and ids 12 to
    /// 15, differ.
    /// </summary>
    [PropertyGroup("LABEL_DEP_0000004A",typeof(CSAStrings),0,3)]
    private class WebCoverPlateBS_VM_Zone3 : RegionZoneViewModel
    {
      private readonly IWebCoverPlateBS mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryRMemberSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRMemberPlateMaterial;

      public WebCoverPlateBS_VM_Zone3(IWebCoverPlateBS Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // Separate factory instances from Zone2's, built over the same mDatabase.Sections with the
        // same IBeam-or-Tee filter.
        mArticleFactoryRMemberSection=new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(
          mDatabase.Sections,
          delegate(string Item) {return (mDatabase.Sections[Item].Shape==SectionShapes.IBeam||mDatabase.Sections[Item].Shape==SectionShapes.Tee);});
        mArticleFactoryRMemberPlateMaterial=new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials,
          delegate(string Item) {return (mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);});
      }
      /// <summary>
      /// Ids 12 to 15 cover all four of this zone's properties.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(var Itemi in new int[]{12,13,14,15})
        {
          if(mConnection.IsActive(Itemi))
            return true;
        }
        return false;
      }
      /// <summary>
      /// Bound to RMemberSection by id 12. Criteria handling is the same as in the Zone2 methods:
      /// null for the full collection, first entry alone, or first two entries.
      /// </summary>
      [PropertyArticleItemsValues(12,"LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] RMemberSectionArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryRMemberSection.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryRMemberSection.CreateCollection(Criteria[0]);
        return mArticleFactoryRMemberSection.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bound to RMemberPlateMaterial by id 13, using the steel-only factory.
      /// </summary>
      [PropertyArticleItemsValues(13,"LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] RMemberPlateMaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryRMemberPlateMaterial.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryRMemberPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryRMemberPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }

      [Property(12, "LABEL_DEP_0000006E", typeof(CSAStrings),OrderIndex=0,Html="SectionCSA", IsLeading=true)]
      public string RMemberSection
      {
        get { return mConnection.RMemberSection; }
        set
        {
          if(mConnection.RMemberSection==value)
            return;
          mConnection.RMemberSection=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(12)]
      public bool IsVisibleRMemberSection{get{return mConnection.IsActive(12);}}

      [Property(13, "LABEL_DEP_00000029", typeof(CSAStrings),OrderIndex=1,Html="MaterialCSA", IsLeading=true)]
      public string RMemberPlateMaterial
      {
        get { return mConnection.RMemberPlateMaterial; }
        set
        {
          if(mConnection.RMemberPlateMaterial==value)
            return;
          mConnection.RMemberPlateMaterial=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(13)]
      public bool IsVisibleRMemberPlateMaterial{get{return mConnection.IsActive(13);}}

      /// <summary>
      /// Written to the connection's right-side flange position. The choices offered are keys 1 and
      /// 2, with the same labels as the left side.
      /// </summary>
      [Property(14, "LABEL_DEP_0000001F", typeof(CSAStrings),OrderIndex=2,Html="FlangePosition", IsLeading=true)]
      public int RightBeamFlangePosition
      {
        get { return Convert.ToInt32(mConnection.RightBeamFlangePosition); }
        set
        {
          if(mConnection.RightBeamFlangePosition==(SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
            return;
          mConnection.RightBeamFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(14)]
      public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000007),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_00000008)};
        }
      }
      [PropertyVisible(14)]
      public bool IsVisibleRightBeamFlangePosition{get{return mConnection.IsActive(14);}}

      /// <summary>
      /// Like LeftBeamRotation, only keys 0 and 2 are offered.
      /// </summary>
      [Property(15, "LABEL_SER_00000078", typeof(CSAStrings),OrderIndex=3,Html="MemberFlip", IsLeading=true)]
      public int RightBeamRotation
      {
        get { return Convert.ToInt32(mConnection.RightBeamRotation); }
        set
        {
          if(mConnection.RightBeamRotation==(SectionRotationAngle)value)
            return;
          mConnection.RightBeamRotation=(SectionRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(15)]
      public DisplayedKeyValuePair<int>[] RightBeamRotationList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_SER_00000011),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_SER_00000013)};
        }
      }
      [PropertyVisible(15)]
      public bool IsVisibleRightBeamRotation{get{return mConnection.IsActive(15);}}
    }
    /// <summary>
    /// The three ranges, 0 to 5, 6 to 23 and 24 to 40, match the OrderIndex values of the 41
    /// properties below. Ids 16 to 21 fall in the first range. The 18 ids 22 to 39, all L-prefixed
    /// or Left, plus efL, fall in the second. The 17 ids 40 to 56 on the R and Right side fall in
    /// the third.
    /// </summary>
    [PropertyGroup("LABEL_DEP_0000004E",typeof(CSAStrings),0,5)]
    [PropertyGroup("LABEL_DEP_00000175",typeof(CSAStrings),6,23)]
    [PropertyGroup("LABEL_DEP_00000176",typeof(CSAStrings),24,40)]
    private class WebCoverPlateBS_VM_Zone4 : RegionZoneViewModel
    {
      private readonly IWebCoverPlateBS mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// One factory for each article-backed property in this zone, five in all, each feeding one
      /// ArticleContent method below.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLPlateMaterial;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLMemberPlateBoltsBolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLMemberPlateWeldsWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRMemberPlateBoltsBolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRMemberPlateWeldsWeld;

      public WebCoverPlateBS_VM_Zone4(IWebCoverPlateBS Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        mArticleFactoryLPlateMaterial=new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials,
          delegate(string Item) {return (mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);});
        // The bolt and weld factories get null in place of a filter delegate. The L and R bolt
        // factories are separate instances over the same mDatabase.Bolts, and the two weld
        // factories likewise share mDatabase.Welds.
        mArticleFactoryLMemberPlateBoltsBolt=new ArticleCollectionFactory<Bolt, BoltFilter>(
          mDatabase.Bolts,null);
        mArticleFactoryLMemberPlateWeldsWeld=new ArticleCollectionFactory<Weld, WeldFilter>(
          mDatabase.Welds,null);
        mArticleFactoryRMemberPlateBoltsBolt=new ArticleCollectionFactory<Bolt, BoltFilter>(
          mDatabase.Bolts,null);
        mArticleFactoryRMemberPlateWeldsWeld=new ArticleCollectionFactory<Weld, WeldFilter>(
          mDatabase.Welds,null);
      }
      /// <summary>
      /// Checks the 41 ids 16 to 56, which are all of this zone's property ids, in ascending order,
      /// and stops at the first active one. It returns false only when every one of them is
      /// inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(var Itemi in new int[]{16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56})
        {
          if(mConnection.IsActive(Itemi))
            return true;
        }
        return false;
      }
      /// <summary>
      /// Bound to LPlateMaterial by id 17; only steel materials pass its filter. Null, one-entry
      /// and two-or-more-entry criteria are handled as in Zone2.
      /// </summary>
      [PropertyArticleItemsValues(17,"LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LPlateMaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryLPlateMaterial.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bound to LMemberPlateBoltsBolt by id 23. The criteria rules are the same, and a non-null
      /// array must not be empty.
      /// </summary>
      [PropertyArticleItemsValues(23,"LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] LMemberPlateBoltsBoltArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0]);
        return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bound to LMemberPlateWeldsWeld by id 36, drawing on the left weld factory.
      /// </summary>
      [PropertyArticleItemsValues(36,"LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] LMemberPlateWeldsWeldArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryLMemberPlateWeldsWeld.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryLMemberPlateWeldsWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryLMemberPlateWeldsWeld.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bound to RMemberPlateBoltsBolt by id 41, drawing on the right bolt factory, which is a
      /// separate instance from the left one.
      /// </summary>
      [PropertyArticleItemsValues(41,"LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] RMemberPlateBoltsBoltArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0]);
        return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bound to RMemberPlateWeldsWeld by id 54, the last article method in the zone.
      /// </summary>
      [PropertyArticleItemsValues(54,"LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] RMemberPlateWeldsWeldArticleContent(string[] Criteria)
      {
        if(Criteria==null)
          return mArticleFactoryRMemberPlateWeldsWeld.CreateCollection();
        if(Criteria.Length<=1)
          return mArticleFactoryRMemberPlateWeldsWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryRMemberPlateWeldsWeld.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// The first property of the zone, with id 16 and OrderIndex 0. Like the other Quantity
      /// properties, it is stored directly on the connection and compared with Quantity's ==.
      /// </summary>
      [Property(16, "LABEL_DEP_0000013D", typeof(CSAStrings),OrderIndex=0,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity PlateTp
      {
        get { return mConnection.PlateTp; }
        set
        {
          if(mConnection.PlateTp==value)
            return;
          mConnection.PlateTp=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(16)]
      public bool IsVisiblePlateTp{get{return mConnection.IsActive(16);}}

      [Property(17, "LABEL_DEP_00000029", typeof(CSAStrings),OrderIndex=1,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      public string LPlateMaterial
      {
        get { return mConnection.LPlateMaterial; }
        set
        {
          if(mConnection.LPlateMaterial==value)
            return;
          mConnection.LPlateMaterial=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(17)]
      public bool IsVisibleLPlateMaterial{get{return mConnection.IsActive(17);}}

      [Property(18, "LABEL_DEP_00000160", typeof(CSAStrings),OrderIndex=2,Html="SymConnecAllCodes", IsLeading=false)]
      public bool SymmetricalConnection
      {
        get { return mConnection.SymmetricalConnection; }
        set
        {
          if(mConnection.SymmetricalConnection==value)
            return;
          mConnection.SymmetricalConnection=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(18)]
      public bool IsVisibleSymmetricalConnection{get{return mConnection.IsActive(18);}}

      /// <summary>
      /// A bool despite the Np suffix: the connection property itself is bool, and the setter
      /// writes true or false only when it differs from the stored value.
      /// </summary>
      [Property(19, "LABEL_DEP_00000161", typeof(CSAStrings),OrderIndex=3,Html="DoublePlateCSA", IsLeading=false)]
      public bool PlateNp
      {
        get { return mConnection.PlateNp; }
        set
        {
          if(mConnection.PlateNp==value)
            return;
          mConnection.PlateNp=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(19)]
      public bool IsVisiblePlateNp{get{return mConnection.IsActive(19);}}

      /// <summary>
      /// Exposes the ConnectionPosition enum as an int, with keys 0, 1 and 2. PosCList reuses
      /// dropdown strings from the flange position lists: key 0 shows the text that flange position
      /// shows for key 1, and key 2 shows the same text as flange key 2.
      /// </summary>
      [Property(20, "LABEL_DEP_00000151", typeof(CSAStrings),OrderIndex=4,Html="ConnectionPositionAllCodesCSA", IsLeading=false)]
      public int PosC
      {
        get { return Convert.ToInt32(mConnection.PosC); }
        set
        {
          if(mConnection.PosC==(SteelFrameConnectionElements.ConnectionPosition)value)
            return;
          mConnection.PosC=(SteelFrameConnectionElements.ConnectionPosition)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(20)]
      public DisplayedKeyValuePair<int>[] PosCList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000007),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000009),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_00000008)};
        }
      }
      [PropertyVisible(20)]
      public bool IsVisiblePosC{get{return mConnection.IsActive(20);}}

      [Property(21, "LABEL_DEP_00000162", typeof(CSAStrings),OrderIndex=5,Html="WeldSetbackCSA", IsLeading=false)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity WeldSetBack
      {
        get { return mConnection.WeldSetBack; }
        set
        {
          if(mConnection.WeldSetBack==value)
            return;
          mConnection.WeldSetBack=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(21)]
      public bool IsVisibleWeldSetBack{get{return mConnection.IsActive(21);}}

      /// <summary>
      /// Exposes the ConnectionTypes enum as an int. LMemberPlateBoltsBoltedList offers only keys 1
      /// and 2.
      /// </summary>
      [Property(22, "LABEL_DEP_0000002F", typeof(CSAStrings),OrderIndex=6,Html="ConnectionTypeAllCodes", IsLeading=false)]
      public int LMemberPlateBoltsBolted
      {
        get { return Convert.ToInt32(mConnection.LMemberPlateBoltsBolted); }
        set
        {
          if(mConnection.LMemberPlateBoltsBolted==(SteelFrameConnectionElements.ConnectionTypes)value)
            return;
          mConnection.LMemberPlateBoltsBolted=(SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(22)]
      public DisplayedKeyValuePair<int>[] LMemberPlateBoltsBoltedList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000A),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000B)};
        }
      }
      [PropertyVisible(22)]
      public bool IsVisibleLMemberPlateBoltsBolted{get{return mConnection.IsActive(22);}}

      [Property(23, "LABEL_DEP_00000030", typeof(CSAStrings),OrderIndex=7,Html="BoltsCSA", IsLeading=false)]
      public string LMemberPlateBoltsBolt
      {
        get { return mConnection.LMemberPlateBoltsBolt; }
        set
        {
          if(mConnection.LMemberPlateBoltsBolt==value)
            return;
          mConnection.LMemberPlateBoltsBolt=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(23)]
      public bool IsVisibleLMemberPlateBoltsBolt{get{return mConnection.IsActive(23);}}

      [Property(24, "LABEL_DEP_00000107", typeof(CSAStrings),OrderIndex=8,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LeftBoltDistanceToTopBeamFlange
      {
        get { return mConnection.LeftBoltDistanceToTopBeamFlange; }
        set
        {
          if(mConnection.LeftBoltDistanceToTopBeamFlange==value)
            return;
          mConnection.LeftBoltDistanceToTopBeamFlange=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(24)]
      public bool IsVisibleLeftBoltDistanceToTopBeamFlange{get{return mConnection.IsActive(24);}}

      /// <summary>
      /// A plain int with no conversion and no range check here. Any differing value, including 0
      /// or a negative number, is written to the connection and followed by a notification.
      /// </summary>
      [Property(25, "LABEL_DEP_00000163", typeof(CSAStrings),OrderIndex=9,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      public int LMemberPlateBoltsNcol
      {
        get { return mConnection.LMemberPlateBoltsNcol; }
        set
        {
          if(mConnection.LMemberPlateBoltsNcol==value)
            return;
          mConnection.LMemberPlateBoltsNcol=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(25)]
      public bool IsVisibleLMemberPlateBoltsNcol{get{return mConnection.IsActive(25);}}

      [Property(26, "LABEL_DEP_00000164", typeof(CSAStrings),OrderIndex=10,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      public int LMemberPlateBoltsNrow
      {
        get { return mConnection.LMemberPlateBoltsNrow; }
        set
        {
          if(mConnection.LMemberPlateBoltsNrow==value)
            return;
          mConnection.LMemberPlateBoltsNrow=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(26)]
      public bool IsVisibleLMemberPlateBoltsNrow{get{return mConnection.IsActive(26);}}

      [Property(27, "LABEL_DEP_00000165", typeof(CSAStrings),OrderIndex=11,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("60 mm")]
      public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH
      {
        get { return mConnection.LMemberPlateBoltsSpaH; }
        set
        {
          if(mConnection.LMemberPlateBoltsSpaH==value)
            return;
          mConnection.LMemberPlateBoltsSpaH=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(27)]
      public bool IsVisibleLMemberPlateBoltsSpaH{get{return mConnection.IsActive(27);}}

      [Property(28, "LABEL_DEP_00000166", typeof(CSAStrings),OrderIndex=12,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV
      {
        get { return mConnection.LMemberPlateBoltsSpaV; }
        set
        {
          if(mConnection.LMemberPlateBoltsSpaV==value)
            return;
          mConnection.LMemberPlateBoltsSpaV=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(28)]
      public bool IsVisibleLMemberPlateBoltsSpaV{get{return mConnection.IsActive(28);}}

      [Property(29, "LABEL_DEP_00000167", typeof(CSAStrings),OrderIndex=13,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LPlateLev
      {
        get { return mConnection.LPlateLev; }
        set
        {
          if(mConnection.LPlateLev==value)
            return;
          mConnection.LPlateLev=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(29)]
      public bool IsVisibleLPlateLev{get{return mConnection.IsActive(29);}}

      [Property(30, "LABEL_DEP_00000168", typeof(CSAStrings),OrderIndex=14,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LPlateLeh
      {
        get { return mConnection.LPlateLeh; }
        set
        {
          if(mConnection.LPlateLeh==value)
            return;
          mConnection.LPlateLeh=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(30)]
      public bool IsVisibleLPlateLeh{get{return mConnection.IsActive(30);}}

      /// <summary>
      /// Exposes HoleTypes as an int with keys 0 to 3. The same four-entry list is built separately
      /// for ids 31, 33, 49 and 51.
      /// </summary>
      [Property(31, "LABEL_DEP_00000037", typeof(CSAStrings),OrderIndex=15,Html="HoleSlotAllCodes", IsLeading=false)]
      public int LMemberPlateBoltsBoltHT
      {
        get { return Convert.ToInt32(mConnection.LMemberPlateBoltsBoltHT); }
        set
        {
          if(mConnection.LMemberPlateBoltsBoltHT==(SteelFrameConnectionElements.HoleTypes)value)
            return;
          mConnection.LMemberPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(31)]
      public DisplayedKeyValuePair<int>[] LMemberPlateBoltsBoltHTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F)};
        }
      }
      [PropertyVisible(31)]
      public bool IsVisibleLMemberPlateBoltsBoltHT{get{return mConnection.IsActive(31);}}

      /// <summary>
      /// Exposes SlotDirection as an int with keys 0 and 1. Ids 32, 34, 50 and 52 use the same
      /// two-entry list.
      /// </summary>
      [Property(32, "LABEL_DEP_00000038", typeof(CSAStrings),OrderIndex=16,Html="HoleSlotAllCodes", IsLeading=false)]
      public int LMemberPlateBoltsBoltVertSlot
      {
        get { return Convert.ToInt32(mConnection.LMemberPlateBoltsBoltVertSlot); }
        set
        {
          if(mConnection.LMemberPlateBoltsBoltVertSlot==(SteelFrameConnectionElements.SlotDirection)value)
            return;
          mConnection.LMemberPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(32)]
      public DisplayedKeyValuePair<int>[] LMemberPlateBoltsBoltVertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000010),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000011)};
        }
      }
      [PropertyVisible(32)]
      public bool IsVisibleLMemberPlateBoltsBoltVertSlot{get{return mConnection.IsActive(32);}}

      /// <summary>
      /// This property has the same enum and choice list as LMemberPlateBoltsBoltHT (id 31) but
      /// writes a different connection property, so the two hole types can be set independently.
      /// </summary>
      [Property(33, "LABEL_DEP_0000010E", typeof(CSAStrings),OrderIndex=17,Html="HoleSlotAllCodes", IsLeading=false)]
      public int LPlateBoltsBoltHT
      {
        get { return Convert.ToInt32(mConnection.LPlateBoltsBoltHT); }
        set
        {
          if(mConnection.LPlateBoltsBoltHT==(SteelFrameConnectionElements.HoleTypes)value)
            return;
          mConnection.LPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(33)]
      public DisplayedKeyValuePair<int>[] LPlateBoltsBoltHTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F)};
        }
      }
      [PropertyVisible(33)]
      public bool IsVisibleLPlateBoltsBoltHT{get{return mConnection.IsActive(33);}}

      [Property(34, "LABEL_DEP_0000010F", typeof(CSAStrings),OrderIndex=18,Html="HoleSlotAllCodes", IsLeading=false)]
      public int LPlateBoltsBoltVertSlot
      {
        get { return Convert.ToInt32(mConnection.LPlateBoltsBoltVertSlot); }
        set
        {
          if(mConnection.LPlateBoltsBoltVertSlot==(SteelFrameConnectionElements.SlotDirection)value)
            return;
          mConnection.LPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(34)]
      public DisplayedKeyValuePair<int>[] LPlateBoltsBoltVertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000010),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000011)};
        }
      }
      [PropertyVisible(34)]
      public bool IsVisibleLPlateBoltsBoltVertSlot{get{return mConnection.IsActive(34);}}

      [Property(35, "LABEL_DEP_00000169", typeof(CSAStrings),OrderIndex=19,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity efL
      {
        get { return mConnection.efL; }
        set
        {
          if(mConnection.efL==value)
            return;
          mConnection.efL=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(35)]
      public bool IsVisibleefL{get{return mConnection.IsActive(35);}}

      /// <summary>
      /// Holds the weld as a name string. The selectable names come from
      /// LMemberPlateWeldsWeldArticleContent through the shared id 36.
      /// </summary>
      [Property(36, "LABEL_DEP_0000003B", typeof(CSAStrings),OrderIndex=20,Html="FilletWeldsCSA", IsLeading=false)]
      public string LMemberPlateWeldsWeld
      {
        get { return mConnection.LMemberPlateWeldsWeld; }
        set
        {
          if(mConnection.LMemberPlateWeldsWeld==value)
            return;
          mConnection.LMemberPlateWeldsWeld=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(36)]
      public bool IsVisibleLMemberPlateWeldsWeld{get{return mConnection.IsActive(36);}}

      [Property(37, "LABEL_DEP_0000016A", typeof(CSAStrings),OrderIndex=21,Html="FilletWeldsCSA", IsLeading=false)]
      [QuantitySpecifications("6 mm")]
      public Bentley.Structural.Units.Quantity LMemberPlateWeldsWeldSize
      {
        get { return mConnection.LMemberPlateWeldsWeldSize; }
        set
        {
          if(mConnection.LMemberPlateWeldsWeldSize==value)
            return;
          mConnection.LMemberPlateWeldsWeldSize=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(37)]
      public bool IsVisibleLMemberPlateWeldsWeldSize{get{return mConnection.IsActive(37);}}

      [Property(38, "LABEL_DEP_0000016B", typeof(CSAStrings),OrderIndex=22,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("100 mm")]
      public Bentley.Structural.Units.Quantity LPlateB
      {
        get { return mConnection.LPlateB; }
        set
        {
          if(mConnection.LPlateB==value)
            return;
          mConnection.LPlateB=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(38)]
      public bool IsVisibleLPlateB{get{return mConnection.IsActive(38);}}

      [Property(39, "LABEL_DEP_0000016C", typeof(CSAStrings),OrderIndex=23,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("100 mm")]
      public Bentley.Structural.Units.Quantity LPlateL
      {
        get { return mConnection.LPlateL; }
        set
        {
          if(mConnection.LPlateL==value)
            return;
          mConnection.LPlateL=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(39)]
      public bool IsVisibleLPlateL{get{return mConnection.IsActive(39);}}

      /// <summary>
      /// Starts the third group, OrderIndex 24. Keys 1 and 2 are the same as for the left side.
      /// </summary>
      [Property(40, "LABEL_DEP_0000002F", typeof(CSAStrings),OrderIndex=24,Html="ConnectionTypeAllCodes", IsLeading=false)]
      public int RMemberPlateBoltsBolted
      {
        get { return Convert.ToInt32(mConnection.RMemberPlateBoltsBolted); }
        set
        {
          if(mConnection.RMemberPlateBoltsBolted==(SteelFrameConnectionElements.ConnectionTypes)value)
            return;
          mConnection.RMemberPlateBoltsBolted=(SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(40)]
      public DisplayedKeyValuePair<int>[] RMemberPlateBoltsBoltedList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000A),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000B)};
        }
      }
      [PropertyVisible(40)]
      public bool IsVisibleRMemberPlateBoltsBolted{get{return mConnection.IsActive(40);}}

      [Property(41, "LABEL_DEP_00000030", typeof(CSAStrings),OrderIndex=25,Html="BoltsCSA", IsLeading=false)]
      public string RMemberPlateBoltsBolt
      {
        get { return mConnection.RMemberPlateBoltsBolt; }
        set
        {
          if(mConnection.RMemberPlateBoltsBolt==value)
            return;
          mConnection.RMemberPlateBoltsBolt=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(41)]
      public bool IsVisibleRMemberPlateBoltsBolt{get{return mConnection.IsActive(41);}}

      [Property(42, "LABEL_DEP_00000107", typeof(CSAStrings),OrderIndex=26,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity RightBoltDistanceToTopBeamFlange
      {
        get { return mConnection.RightBoltDistanceToTopBeamFlange; }
        set
        {
          if(mConnection.RightBoltDistanceToTopBeamFlange==value)
            return;
          mConnection.RightBoltDistanceToTopBeamFlange=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(42)]
      public bool IsVisibleRightBoltDistanceToTopBeamFlange{get{return mConnection.IsActive(42);}}

      /// <summary>
      /// Same unchecked int pass-through as LMemberPlateBoltsNcol; whatever the editor sends is
      /// written to the connection whenever it differs from the stored value.
      /// </summary>
      [Property(43, "LABEL_DEP_0000016D", typeof(CSAStrings),OrderIndex=27,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      public int RMemberPlateBoltsNcol
      {
        get { return mConnection.RMemberPlateBoltsNcol; }
        set
        {
          if(mConnection.RMemberPlateBoltsNcol==value)
            return;
          mConnection.RMemberPlateBoltsNcol=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(43)]
      public bool IsVisibleRMemberPlateBoltsNcol{get{return mConnection.IsActive(43);}}

      [Property(44, "LABEL_DEP_0000016E", typeof(CSAStrings),OrderIndex=28,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      public int RMemberPlateBoltsNrow
      {
        get { return mConnection.RMemberPlateBoltsNrow; }
        set
        {
          if(mConnection.RMemberPlateBoltsNrow==value)
            return;
          mConnection.RMemberPlateBoltsNrow=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(44)]
      public bool IsVisibleRMemberPlateBoltsNrow{get{return mConnection.IsActive(44);}}

      [Property(45, "LABEL_DEP_0000016F", typeof(CSAStrings),OrderIndex=29,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("60 mm")]
      public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH
      {
        get { return mConnection.RMemberPlateBoltsSpaH; }
        set
        {
          if(mConnection.RMemberPlateBoltsSpaH==value)
            return;
          mConnection.RMemberPlateBoltsSpaH=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(45)]
      public bool IsVisibleRMemberPlateBoltsSpaH{get{return mConnection.IsActive(45);}}

      [Property(46, "LABEL_DEP_00000170", typeof(CSAStrings),OrderIndex=30,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV
      {
        get { return mConnection.RMemberPlateBoltsSpaV; }
        set
        {
          if(mConnection.RMemberPlateBoltsSpaV==value)
            return;
          mConnection.RMemberPlateBoltsSpaV=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(46)]
      public bool IsVisibleRMemberPlateBoltsSpaV{get{return mConnection.IsActive(46);}}

      [Property(47, "LABEL_DEP_00000171", typeof(CSAStrings),OrderIndex=31,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity RPlateLev
      {
        get { return mConnection.RPlateLev; }
        set
        {
          if(mConnection.RPlateLev==value)
            return;
          mConnection.RPlateLev=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(47)]
      public bool IsVisibleRPlateLev{get{return mConnection.IsActive(47);}}

      [Property(48, "LABEL_DEP_00000172", typeof(CSAStrings),OrderIndex=32,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity RPlateLeh
      {
        get { return mConnection.RPlateLeh; }
        set
        {
          if(mConnection.RPlateLeh==value)
            return;
          mConnection.RPlateLeh=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(48)]
      public bool IsVisibleRPlateLeh{get{return mConnection.IsActive(48);}}

      /// <summary>
      /// The right-side member hole type, independent of RPlateBoltsBoltHT (id 51) even though both
      /// offer the same keys 0 to 3.
      /// </summary>
      [Property(49, "LABEL_DEP_00000037", typeof(CSAStrings),OrderIndex=33,Html="HoleSlotAllCodes", IsLeading=false)]
      public int RMemberPlateBoltsBoltHT
      {
        get { return Convert.ToInt32(mConnection.RMemberPlateBoltsBoltHT); }
        set
        {
          if(mConnection.RMemberPlateBoltsBoltHT==(SteelFrameConnectionElements.HoleTypes)value)
            return;
          mConnection.RMemberPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(49)]
      public DisplayedKeyValuePair<int>[] RMemberPlateBoltsBoltHTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F)};
        }
      }
      [PropertyVisible(49)]
      public bool IsVisibleRMemberPlateBoltsBoltHT{get{return mConnection.IsActive(49);}}

      [Property(50, "LABEL_DEP_00000038", typeof(CSAStrings),OrderIndex=34,Html="HoleSlotAllCodes", IsLeading=false)]
      public int RMemberPlateBoltsBoltVertSlot
      {
        get { return Convert.ToInt32(mConnection.RMemberPlateBoltsBoltVertSlot); }
        set
        {
          if(mConnection.RMemberPlateBoltsBoltVertSlot==(SteelFrameConnectionElements.SlotDirection)value)
            return;
          mConnection.RMemberPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(50)]
      public DisplayedKeyValuePair<int>[] RMemberPlateBoltsBoltVertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000010),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000011)};
        }
      }
      [PropertyVisible(50)]
      public bool IsVisibleRMemberPlateBoltsBoltVertSlot{get{return mConnection.IsActive(50);}}

      [Property(51, "LABEL_DEP_0000010E", typeof(CSAStrings),OrderIndex=35,Html="HoleSlotAllCodes", IsLeading=false)]
      public int RPlateBoltsBoltHT
      {
        get { return Convert.ToInt32(mConnection.RPlateBoltsBoltHT); }
        set
        {
          if(mConnection.RPlateBoltsBoltHT==(SteelFrameConnectionElements.HoleTypes)value)
            return;
          mConnection.RPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(51)]
      public DisplayedKeyValuePair<int>[] RPlateBoltsBoltHTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F)};
        }
      }
      [PropertyVisible(51)]
      public bool IsVisibleRPlateBoltsBoltHT{get{return mConnection.IsActive(51);}}

      [Property(52, "LABEL_DEP_0000010F", typeof(CSAStrings),OrderIndex=36,Html="HoleSlotAllCodes", IsLeading=false)]
      public int RPlateBoltsBoltVertSlot
      {
        get { return Convert.ToInt32(mConnection.RPlateBoltsBoltVertSlot); }
        set
        {
          if(mConnection.RPlateBoltsBoltVertSlot==(SteelFrameConnectionElements.SlotDirection)value)
            return;
          mConnection.RPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(52)]
      public DisplayedKeyValuePair<int>[] RPlateBoltsBoltVertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000010),
            new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000011)};
        }
      }
      [PropertyVisible(52)]
      public bool IsVisibleRPlateBoltsBoltVertSlot{get{return mConnection.IsActive(52);}}

      [Property(53, "LABEL_DEP_00000173", typeof(CSAStrings),OrderIndex=37,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity efR
      {
        get { return mConnection.efR; }
        set
        {
          if(mConnection.efR==value)
            return;
          mConnection.efR=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(53)]
      public bool IsVisibleefR{get{return mConnection.IsActive(53);}}

      /// <summary>
      /// Holds the right-side weld name. Its choices come from RMemberPlateWeldsWeldArticleContent
      /// through id 54.
      /// </summary>
      [Property(54, "LABEL_DEP_0000003B", typeof(CSAStrings),OrderIndex=38,Html="FilletWeldsCSA", IsLeading=false)]
      public string RMemberPlateWeldsWeld
      {
        get { return mConnection.RMemberPlateWeldsWeld; }
        set
        {
          if(mConnection.RMemberPlateWeldsWeld==value)
            return;
          mConnection.RMemberPlateWeldsWeld=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(54)]
      public bool IsVisibleRMemberPlateWeldsWeld{get{return mConnection.IsActive(54);}}

      [Property(55, "LABEL_DEP_0000016A", typeof(CSAStrings),OrderIndex=39,Html="FilletWeldsCSA", IsLeading=false)]
      [QuantitySpecifications("6 mm")]
      public Bentley.Structural.Units.Quantity RMemberPlateWeldsWeldSize
      {
        get { return mConnection.RMemberPlateWeldsWeldSize; }
        set
        {
          if(mConnection.RMemberPlateWeldsWeldSize==value)
            return;
          mConnection.RMemberPlateWeldsWeldSize=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(55)]
      public bool IsVisibleRMemberPlateWeldsWeldSize{get{return mConnection.IsActive(55);}}

      /// <summary>
      /// Id 56 is the highest id in the file and ends the range checked by this zone's
      /// IsAnyDataActive; OrderIndex 40 likewise ends the last property group.
      /// </summary>
      [Property(56, "LABEL_DEP_00000174", typeof(CSAStrings),OrderIndex=40,Html="WebCoverPlateSplicesCSA", IsLeading=false)]
      [QuantitySpecifications("100 mm")]
      public Bentley.Structural.Units.Quantity RPlateB
      {
        get { return mConnection.RPlateB; }
        set
        {
          if(mConnection.RPlateB==value)
            return;
          mConnection.RPlateB=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(56)]
      public bool IsVisibleRPlateB{get{return mConnection.IsActive(56);}}
    }
  }
}
