/*
 * Builds the property-editor view model for a tubular chord-and-branches truss connection. Ten
 * private zone classes each expose one slice of the connection's settings as editable properties,
 * and the outer class arranges them into three regions. Every zone reads and writes straight
 * through to the one shared ITubularChordBranches instance, so no zone keeps its own copy of the
 * data. Most zone setters skip unchanged values; otherwise they write to the connection and call
 * NotifyPropertiesChanged. Zone DataValueChanged events are routed through PonDataValueChanged,
 * which re-raises them and refreshes every other registered zone. Assemble must be called to
 * obtain the regions, and zones are created and registered only inside the region callbacks.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using AISCTrussConnectionDesign;
using AISCTrussConnectionDesign.Connections;
using LanguageStrings = AISCTrussConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;

namespace AISCTrussConnectionDesignVM.Connections
{
  /// <summary>
  /// TubularChordBranches
  /// </summary>
  public class TubularChordBranches_VM : IConnectionViewModel
  {
    /// <summary>
    /// The connection model shared by reference with every zone this class creates, so an edit made
    /// in one zone is what every other zone reads back on its next refresh.
    /// </summary>
    private readonly ITubularChordBranches mConnection;
    /// <summary>
    /// Handed to each zone constructor, where it supplies the section, material and weld tables
    /// used to fill the article pick lists.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Filled only by the CreateRegion callbacks as each zone is built, and walked by
    /// NotifyZonesChange and NotifyAllDataValueChanged to push refreshes to zones that did not
    /// originate a change.
    /// </summary>
    private List<RegionZoneViewModel> mZones; // KEEP !!! Needed for Zone Property Notifications !

    /// <summary>
    /// The trailing number pairs match the first and last OrderIndex of the properties each group
    /// spans: 0 to 0 covers Loads and 1 to 1 covers DesignCode.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000024", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 0)]
    [PropertyGroup("LABEL_SER_00000025", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 1, 1)]
    private class TubularChordBranches_VM_Zone0:RegionZoneViewModel
    {
      /// <summary>
      /// Same instance as the outer class's mConnection, so reads here always see edits made
      /// through sibling zones.
      /// </summary>
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Holds the load worksheet content built once from the connection's Loads; the Loads
      /// property reads and replaces its Records array.
      /// </summary>
      private LoadsChordBranches_VM mLoadsContent; // Content

      /// <summary>
      /// Both arguments are stored as given with no null check, and the loads wrapper is created
      /// immediately from Connection.Loads, so Connection must already be usable when the zone is
      /// built.
      /// </summary>
      public TubularChordBranches_VM_Zone0(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        // Created once per zone instance, so the Loads property edits this one wrapper for as long
        // as the zone lives.
        mLoadsContent=new LoadsChordBranches_VM(mConnection.Loads);
      }
      
      /// <summary>
      /// Reports whether the zone has anything to show by probing the connection's activity flag
      /// for each of this zone's property numbers, stopping at the first active one.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These numbers are exactly the Property ids declared in this zone (1 for Loads, 2 for
        // DesignCode); adding a property here without adding its id leaves the zone's activity
        // check blind to it.
        int[] Data={ 1,2 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Shown as a worksheet of load records; the getter casts the wrapper's Records array to the
      /// record view-model type, and the setter, unlike the other setters in this file, has no
      /// equality check, so every assignment notifies.
      /// </summary>
      [Property(1,"LABEL_SER_00000012",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="LoadsCHB",IsLeading=false)]
      [PropertyWorksheet("LABEL_SER_00000026",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public LoadsChordBranchesRecord_VM[] Loads { get { return (LoadsChordBranchesRecord_VM[])mLoadsContent.Records; } set { mLoadsContent.Records=value; NotifyPropertiesChanged(); } }

      /// <summary>
      /// Visibility is looked up live on every read, so it follows whatever the connection's
      /// IsActive returns for id 1 at that moment.
      /// </summary>
      [PropertyVisible(1)]
      public bool IsVisibleLoads { get { return mConnection.IsActive(1); } }

      // Freitext: Auswahl des Bemessungsprogramms.
      [Property(2,"LABEL_SER_00000013",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="AISCTrussDesignCode",IsLeading=true)]
      public int DesignCode { get { return System.Convert.ToInt32(mConnection.DesignCode); } set { if(mConnection.DesignCode==(AISCTrussConnectionDesign.AISCDesignCode)value) return; mConnection.DesignCode=(AISCTrussConnectionDesign.AISCDesignCode)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// The drop-down offers exactly two entries, and their keys are the integer values of the two
      /// AISCDesignCode members; DesignCode converts between that int and the enum in both
      /// directions.
      /// </summary>
      [PropertyValues(2)]
      public DisplayedKeyValuePair<int>[] DesignCodeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)AISCTrussConnectionDesign.AISCDesignCode.AISC_16_LRFD, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000005), new DisplayedKeyValuePair<int>((int)AISCTrussConnectionDesign.AISCDesignCode.AISC_16_ASD, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000006) }; } }
      /// <summary>
      /// Tied to Property id 2, the same number that IsAnyDataActive checks for this field.
      /// </summary>
      [PropertyVisible(2)]
      public bool IsVisibleDesignCode { get { return mConnection.IsActive(2); } }
    }

    /// <summary>
    /// One group spanning OrderIndex 0 to 15, which covers all sixteen properties of this zone, ids
    /// 3 through 18.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000027", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 15)]
    private class TubularChordBranches_VM_Zone1:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;

      public TubularChordBranches_VM_Zone1(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
      }

      /// <summary>
      /// Returns true as soon as any of this zone's sixteen property ids is active; it returns
      /// false only when every one of them is inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Ids 3 to 18 in order, one for each Property attribute below; the list must be kept in
        // step with those attributes.
        int[] Data={ 3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Each branch flag writes straight to the connection; a set that matches the current value
      /// returns early and raises no notification, so re-selecting the same checkbox state is a
      /// no-op.
      /// </summary>
      [Property(3,"LABEL_SER_00000030",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="TrussBranches",IsLeading=true)]
      public bool HasUR { get { return mConnection.HasUR; } set { if(mConnection.HasUR==value) return; mConnection.HasUR=value; NotifyPropertiesChanged(); } }

      /// <summary>
      /// The visible flags in this zone all read IsActive with the same id as the matching Property
      /// attribute, here 3.
      /// </summary>
      [PropertyVisible(3)]
      public bool IsVisibleHasUR { get { return mConnection.IsActive(3); } }
      [Property(4,"LABEL_SER_00000031",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="TrussBranches",IsLeading=true)]
      public bool HasU { get { return mConnection.HasU; } set { if(mConnection.HasU==value) return; mConnection.HasU=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(4)]
      public bool IsVisibleHasU { get { return mConnection.IsActive(4); } }
      [Property(5,"LABEL_SER_00000032",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="TrussBranches",IsLeading=true)]
      public bool HasUL { get { return mConnection.HasUL; } set { if(mConnection.HasUL==value) return; mConnection.HasUL=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(5)]
      public bool IsVisibleHasUL { get { return mConnection.IsActive(5); } }
      [Property(6,"LABEL_SER_00000033",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="TrussBranches",IsLeading=true)]
      public bool HasLL { get { return mConnection.HasLL; } set { if(mConnection.HasLL==value) return; mConnection.HasLL=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(6)]
      public bool IsVisibleHasLL { get { return mConnection.IsActive(6); } }
      [Property(7,"LABEL_SER_00000034",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=4,Html="TrussBranches",IsLeading=true)]
      public bool HasL { get { return mConnection.HasL; } set { if(mConnection.HasL==value) return; mConnection.HasL=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(7)]
      public bool IsVisibleHasL { get { return mConnection.IsActive(7); } }
      [Property(8,"LABEL_SER_00000035",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=5,Html="TrussBranches",IsLeading=true)]
      public bool HasLR { get { return mConnection.HasLR; } set { if(mConnection.HasLR==value) return; mConnection.HasLR=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(8)]
      public bool IsVisibleHasLR { get { return mConnection.IsActive(8); } }

      /// <summary>
      /// The int shown in the editor is the numeric value of AdjacentBranchConfiguration; the
      /// setter casts the incoming int back to that enum before comparing, so any int value casts
      /// without error even if it matches no listed entry.
      /// </summary>
      [Property(9,"LABEL_SER_0000003E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=6,Html="AdjacentBranch",IsLeading=false)]
      public int TopConfig { get { return System.Convert.ToInt32(mConnection.TopConfig); } set { if(mConnection.TopConfig==(SteelTrussConnectionElements.AdjacentBranchConfiguration)value) return; mConnection.TopConfig=(SteelTrussConnectionElements.AdjacentBranchConfiguration)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Two choices, Overlapped and Gapped, built into a new array on every read; BottomConfigList
      /// below offers the same two keys and labels.
      /// </summary>
      [PropertyValues(9)]
      public DisplayedKeyValuePair<int>[] TopConfigList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.AdjacentBranchConfiguration.Overlapped, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000007), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.AdjacentBranchConfiguration.Gapped, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000008) }; } }

      [PropertyVisible(9)]
      public bool IsVisibleTopConfig { get { return mConnection.IsActive(9); } }

      /// <summary>
      /// A unit-bearing quantity rather than a plain double; the QuantitySpecifications string is
      /// passed to the editor as given.
      /// </summary>
      [Property(10,"LABEL_SER_0000003F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=7,Html="TrussGap",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity TopGap { get { return mConnection.TopGap; } set { if(mConnection.TopGap==value) return; mConnection.TopGap=value; NotifyPropertiesChanged(); } }

      /// <summary>
      /// Whether the top gap is editable is decided by the connection's IsActive(10) on each read,
      /// not by this zone.
      /// </summary>
      [PropertyVisible(10)]
      public bool IsVisibleTopGap { get { return mConnection.IsActive(10); } }
      [Property(11,"LABEL_SER_00000040",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=8,Html="TrussOverlap",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity TopOverlap { get { return mConnection.TopOverlap; } set { if(mConnection.TopOverlap==value) return; mConnection.TopOverlap=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(11)]
      public bool IsVisibleTopOverlap { get { return mConnection.IsActive(11); } }
      [Property(12,"LABEL_SER_00000041",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=9,Html="TrussEccentricity",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity TopUserEcc { get { return mConnection.TopUserEcc; } set { if(mConnection.TopUserEcc==value) return; mConnection.TopUserEcc=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(12)]
      public bool IsVisibleTopUserEcc { get { return mConnection.IsActive(12); } }

      /// <summary>
      /// Converted through System.Convert.ToInt32 on read and cast back to
      /// TrussBranchPlacementOrder on write, with the usual skip when the value is unchanged.
      /// </summary>
      [Property(13,"LABEL_SER_0000003C",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=10,Html="BranchOrder",IsLeading=false)]
      public int TopBranchPlacementOrder { get { return System.Convert.ToInt32(mConnection.TopBranchPlacementOrder); } set { if(mConnection.TopBranchPlacementOrder==(SteelTrussConnectionElements.TrussBranchPlacementOrder)value) return; mConnection.TopBranchPlacementOrder=(SteelTrussConnectionElements.TrussBranchPlacementOrder)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Offers OverlappedOrder and OverlappingOrder in that order; the bottom placement list
      /// further down repeats the same pair.
      /// </summary>
      [PropertyValues(13)]
      public DisplayedKeyValuePair<int>[] TopBranchPlacementOrderList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussBranchPlacementOrder.OverlappedOrder, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000013), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussBranchPlacementOrder.OverlappingOrder, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000014) }; } }

      [PropertyVisible(13)]
      public bool IsVisibleTopBranchPlacementOrder { get { return mConnection.IsActive(13); } }
      /// <summary>
      /// Mirrors TopConfig for the bottom side, writing BottomConfig on the connection under
      /// Property id 14.
      /// </summary>
      [Property(14,"LABEL_SER_00000042",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=11,Html="AdjacentBranch",IsLeading=false)]
      public int BottomConfig { get { return System.Convert.ToInt32(mConnection.BottomConfig); } set { if(mConnection.BottomConfig==(SteelTrussConnectionElements.AdjacentBranchConfiguration)value) return; mConnection.BottomConfig=(SteelTrussConnectionElements.AdjacentBranchConfiguration)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Same two keys and display strings as TopConfigList, so top and bottom present identical
      /// choices.
      /// </summary>
      [PropertyValues(14)]
      public DisplayedKeyValuePair<int>[] BottomConfigList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.AdjacentBranchConfiguration.Overlapped, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000007), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.AdjacentBranchConfiguration.Gapped, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000008) }; } }

      [PropertyVisible(14)]
      public bool IsVisibleBottomConfig { get { return mConnection.IsActive(14); } }

      /// <summary>
      /// Bottom counterpart of TopGap under id 15; like every quantity setter here it compares with
      /// == before writing.
      /// </summary>
      [Property(15,"LABEL_SER_00000043",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=12,Html="TrussGap",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity BottomGap { get { return mConnection.BottomGap; } set { if(mConnection.BottomGap==value) return; mConnection.BottomGap=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(15)]
      public bool IsVisibleBottomGap { get { return mConnection.IsActive(15); } }
      [Property(16,"LABEL_SER_00000044",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=13,Html="TrussOverlap",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity BottomOverlap { get { return mConnection.BottomOverlap; } set { if(mConnection.BottomOverlap==value) return; mConnection.BottomOverlap=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(16)]
      public bool IsVisibleBottomOverlap { get { return mConnection.IsActive(16); } }
      [Property(17,"LABEL_SER_00000045",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=14,Html="TrussEccentricity",IsLeading=false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity BottomUserEcc { get { return mConnection.BottomUserEcc; } set { if(mConnection.BottomUserEcc==value) return; mConnection.BottomUserEcc=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(17)]
      public bool IsVisibleBottomUserEcc { get { return mConnection.IsActive(17); } }

      /// <summary>
      /// Last property of the zone, at OrderIndex 15, which is the upper bound of the PropertyGroup
      /// on this class.
      /// </summary>
      [Property(18,"LABEL_SER_0000003D",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=15,Html="BranchOrder",IsLeading=false)]
      public int BottomBranchPlacementOrder { get { return System.Convert.ToInt32(mConnection.BottomBranchPlacementOrder); } set { if(mConnection.BottomBranchPlacementOrder==(SteelTrussConnectionElements.TrussBranchPlacementOrder)value) return; mConnection.BottomBranchPlacementOrder=(SteelTrussConnectionElements.TrussBranchPlacementOrder)value; NotifyPropertiesChanged(); } }
      [PropertyValues(18)]
      public DisplayedKeyValuePair<int>[] BottomBranchPlacementOrderList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussBranchPlacementOrder.OverlappedOrder, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000013), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussBranchPlacementOrder.OverlappingOrder, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_00000014) }; } }

      [PropertyVisible(18)]
      public bool IsVisibleBottomBranchPlacementOrder { get { return mConnection.IsActive(18); } }
    }

    /// <summary>
    /// Three properties at OrderIndex 0 to 2 fall in this one group; the same group label key is
    /// reused by the branch zones that follow.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 2)]
    private class TubularChordBranches_VM_Zone2:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Builds the chord section pick list from the database's section table, restricted by the
      /// filter given in the constructor.
      /// </summary>
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryChordSection; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryChordMaterial; // Article

      public TubularChordBranches_VM_Zone2(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        // The section filter accepts an item name only when the database entry's shape is Pipe or
        // Rectangular; other shapes are left out of the chord pick list.
        mArticleFactoryChordSection=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          // The name is looked up in mDatabase.Sections twice, once per shape comparison, and the
          // second lookup is skipped when the first already matches.
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        // Materials are filtered to those whose MaterialType is Steel, the same rule every
        // material pick list in this file uses.
        mArticleFactoryChordMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Checks ids 19, 20 and 21, matching the chord section, chord material and chord rotation
      /// properties below.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 19,20,21 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// The first number in PropertyArticleItemsValues ties this content method to the Property
      /// with id 19, ChordSection.
      /// </summary>
      [PropertyArticleItemsValues(19,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] ChordSectionArticleContent(string[] Criteria)
      {
        // Criteria picks the overload: null gives the unfiltered collection, one entry is passed
        // alone, and two or more pass only the first two; an empty array falls to the last branch,
        // where indexing Criteria[0] throws IndexOutOfRangeException.
        if(Criteria==null) return mArticleFactoryChordSection.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryChordSection.CreateCollection(Criteria[0]);
        else return mArticleFactoryChordSection.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Supplies the material list for Property id 20 by the same Criteria rule, using the
      /// steel-only material factory.
      /// </summary>
      [PropertyArticleItemsValues(20,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] ChordMaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryChordMaterial.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryChordMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryChordMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }

      // Freitext: Definition des HSS Profils, welches den Anschluss umschliesst.
      [Property(19,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="ChordSection",IsLeading=true)]
      public String ChordSection { get { return (String)mConnection.ChordSection; } set { if(mConnection.ChordSection==value) return; mConnection.ChordSection=value; NotifyPropertiesChanged(); } }

      /// <summary>
      /// Shown only while the connection reports id 19 as active.
      /// </summary>
      [PropertyVisible(19)]
      public bool IsVisibleChordSection { get { return mConnection.IsActive(19); } }
      /// <summary>
      /// Stores the chosen material name string as given; nothing here checks that the name is in
      /// the filtered list.
      /// </summary>
      [Property(20,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String ChordMaterial { get { return (String)mConnection.ChordMaterial; } set { if(mConnection.ChordMaterial==value) return; mConnection.ChordMaterial=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(20)]
      public bool IsVisibleChordMaterial { get { return mConnection.IsActive(20); } }
      /// <summary>
      /// A plain boolean written through to ChordRotated, with an early return when unchanged.
      /// </summary>
      [Property(21,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="ChordRotated",IsLeading=true)]
      public bool ChordRotated { get { return mConnection.ChordRotated; } set { if(mConnection.ChordRotated==value) return; mConnection.ChordRotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(21)]
      public bool IsVisibleChordRotated { get { return mConnection.IsActive(21); } }
    }

    /// <summary>
    /// Four properties at OrderIndex 0 to 3, ids 22 to 25, for the branch whose members carry the
    /// UR prefix.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 3)]
    private class TubularChordBranches_VM_Zone3:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Each branch zone builds its own pair of factories over the same database tables, each with
      /// its own copy of the section and material filters.
      /// </summary>
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryURBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryURBranch_Material; // Article

      public TubularChordBranches_VM_Zone3(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        // Same Pipe-or-Rectangular rule as the chord section filter, applied to this branch's
        // section list.
        mArticleFactoryURBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryURBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 22 to 25: section, material, slope angle and rotation of this branch.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 22,23,24,25 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Feeds the pick list of Property 22 by the shared Criteria rule, where null means no
      /// criteria and extra entries beyond two are ignored.
      /// </summary>
      [PropertyArticleItemsValues(22,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryURBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(23,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryURBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// Section names are plain strings on the connection, so whatever the editor sends is stored
      /// after the equality check.
      /// </summary>
      [Property(22,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String URBranch_Section { get { return (String)mConnection.URBranch_Section; } set { if(mConnection.URBranch_Section==value) return; mConnection.URBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(22)]
      public bool IsVisibleURBranch_Section { get { return mConnection.IsActive(22); } }
      [Property(23,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String URBranch_Material { get { return (String)mConnection.URBranch_Material; } set { if(mConnection.URBranch_Material==value) return; mConnection.URBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(23)]
      public bool IsVisibleURBranch_Material { get { return mConnection.IsActive(23); } }
      /// <summary>
      /// The slope angle is a plain Double with no QuantitySpecifications, unlike the gap, overlap
      /// and eccentricity quantities, and it compares with == before writing.
      /// </summary>
      [Property(24,"LABEL_SER_00000021",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="TrussSlopeAngle",IsLeading=true)]
      public Double URBranch_SlopeAngle { get { return (Double)mConnection.URBranch_SlopeAngle; } set { if(mConnection.URBranch_SlopeAngle==value) return; mConnection.URBranch_SlopeAngle=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(24)]
      public bool IsVisibleURBranch_SlopeAngle { get { return mConnection.IsActive(24); } }
      [Property(25,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="BracesRotation",IsLeading=true)]
      public bool URBranch_Rotated { get { return mConnection.URBranch_Rotated; } set { if(mConnection.URBranch_Rotated==value) return; mConnection.URBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(25)]
      public bool IsVisibleURBranch_Rotated { get { return mConnection.IsActive(25); } }
    }

    /// <summary>
    /// Three properties, ids 26 to 28, at OrderIndex 0 to 2, so this group ends at 2 where the
    /// four-property branch zones end at 3.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 2)]
    private class TubularChordBranches_VM_Zone4:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryUBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryUBranch_Material; // Article

      public TubularChordBranches_VM_Zone4(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        mArticleFactoryUBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryUBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Checks ids 26, 27 and 28; this branch has no slope angle property, so there is no fourth
      /// id.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 26,27,28 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Content for Property 26, following the same null, one-entry and two-entry dispatch as the
      /// other content methods.
      /// </summary>
      [PropertyArticleItemsValues(26,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryUBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(27,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryUBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// Stores the U branch section name on the connection under id 26.
      /// </summary>
      [Property(26,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String UBranch_Section { get { return (String)mConnection.UBranch_Section; } set { if(mConnection.UBranch_Section==value) return; mConnection.UBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(26)]
      public bool IsVisibleUBranch_Section { get { return mConnection.IsActive(26); } }
      [Property(27,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String UBranch_Material { get { return (String)mConnection.UBranch_Material; } set { if(mConnection.UBranch_Material==value) return; mConnection.UBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(27)]
      public bool IsVisibleUBranch_Material { get { return mConnection.IsActive(27); } }
      [Property(28,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="BracesRotation",IsLeading=true)]
      public bool UBranch_Rotated { get { return mConnection.UBranch_Rotated; } set { if(mConnection.UBranch_Rotated==value) return; mConnection.UBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(28)]
      public bool IsVisibleUBranch_Rotated { get { return mConnection.IsActive(28); } }
    }

    /// <summary>
    /// Four properties, ids 29 to 32, laid out the same way as the UR branch zone.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 3)]
    private class TubularChordBranches_VM_Zone5:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryULBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBranch_Material; // Article

      public TubularChordBranches_VM_Zone5(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        mArticleFactoryULBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryULBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 29 to 32, listed to match the Property attributes of this zone one for one.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 29,30,31,32 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Pick list for Property 29, filtered to Pipe or Rectangular sections by the factory built
      /// in the constructor.
      /// </summary>
      [PropertyArticleItemsValues(29,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryULBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(30,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryULBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      [Property(29,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String ULBranch_Section { get { return (String)mConnection.ULBranch_Section; } set { if(mConnection.ULBranch_Section==value) return; mConnection.ULBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(29)]
      public bool IsVisibleULBranch_Section { get { return mConnection.IsActive(29); } }
      [Property(30,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String ULBranch_Material { get { return (String)mConnection.ULBranch_Material; } set { if(mConnection.ULBranch_Material==value) return; mConnection.ULBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(30)]
      public bool IsVisibleULBranch_Material { get { return mConnection.IsActive(30); } }
      /// <summary>
      /// Slope angle for the UL branch; the value is cast to Double on read and written
      /// unconverted.
      /// </summary>
      [Property(31,"LABEL_SER_00000021",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="TrussSlopeAngle",IsLeading=true)]
      public Double ULBranch_SlopeAngle { get { return (Double)mConnection.ULBranch_SlopeAngle; } set { if(mConnection.ULBranch_SlopeAngle==value) return; mConnection.ULBranch_SlopeAngle=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(31)]
      public bool IsVisibleULBranch_SlopeAngle { get { return mConnection.IsActive(31); } }
      [Property(32,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="BracesRotation",IsLeading=true)]
      public bool ULBranch_Rotated { get { return mConnection.ULBranch_Rotated; } set { if(mConnection.ULBranch_Rotated==value) return; mConnection.ULBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(32)]
      public bool IsVisibleULBranch_Rotated { get { return mConnection.IsActive(32); } }
    }

    /// <summary>
    /// Four properties, ids 33 to 36, with the same section, material, slope and rotation layout as
    /// the UL zone.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 3)]
    private class TubularChordBranches_VM_Zone6:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLLBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_Material; // Article

      public TubularChordBranches_VM_Zone6(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        mArticleFactoryLLBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryLLBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 33 to 36 belong to this branch; the zone counts as active if any one of them is
      /// active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 33,34,35,36 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Pick list for Property 33 under the shared Criteria dispatch.
      /// </summary>
      [PropertyArticleItemsValues(33,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLLBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(34,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLLBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      [Property(33,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String LLBranch_Section { get { return (String)mConnection.LLBranch_Section; } set { if(mConnection.LLBranch_Section==value) return; mConnection.LLBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(33)]
      public bool IsVisibleLLBranch_Section { get { return mConnection.IsActive(33); } }
      [Property(34,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String LLBranch_Material { get { return (String)mConnection.LLBranch_Material; } set { if(mConnection.LLBranch_Material==value) return; mConnection.LLBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(34)]
      public bool IsVisibleLLBranch_Material { get { return mConnection.IsActive(34); } }
      /// <summary>
      /// LL branch slope angle under id 35, with the early return on an equal value.
      /// </summary>
      [Property(35,"LABEL_SER_00000021",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="TrussSlopeAngle",IsLeading=true)]
      public Double LLBranch_SlopeAngle { get { return (Double)mConnection.LLBranch_SlopeAngle; } set { if(mConnection.LLBranch_SlopeAngle==value) return; mConnection.LLBranch_SlopeAngle=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(35)]
      public bool IsVisibleLLBranch_SlopeAngle { get { return mConnection.IsActive(35); } }
      [Property(36,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="BracesRotation",IsLeading=true)]
      public bool LLBranch_Rotated { get { return mConnection.LLBranch_Rotated; } set { if(mConnection.LLBranch_Rotated==value) return; mConnection.LLBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(36)]
      public bool IsVisibleLLBranch_Rotated { get { return mConnection.IsActive(36); } }
    }

    /// <summary>
    /// Three properties, ids 37 to 39, at OrderIndex 0 to 2, the same shape as the U branch zone
    /// with no slope angle.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 2)]
    private class TubularChordBranches_VM_Zone7:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLBranch_Material; // Article

      public TubularChordBranches_VM_Zone7(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        mArticleFactoryLBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryLBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 37, 38 and 39 only, matching the three properties below.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 37,38,39 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Pick list for Property 37, filtered to Pipe or Rectangular section shapes.
      /// </summary>
      [PropertyArticleItemsValues(37,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(38,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// Stores the L branch section name; an unchanged value returns before any notification.
      /// </summary>
      [Property(37,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String LBranch_Section { get { return (String)mConnection.LBranch_Section; } set { if(mConnection.LBranch_Section==value) return; mConnection.LBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(37)]
      public bool IsVisibleLBranch_Section { get { return mConnection.IsActive(37); } }
      [Property(38,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String LBranch_Material { get { return (String)mConnection.LBranch_Material; } set { if(mConnection.LBranch_Material==value) return; mConnection.LBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(38)]
      public bool IsVisibleLBranch_Material { get { return mConnection.IsActive(38); } }
      [Property(39,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="BracesRotation",IsLeading=true)]
      public bool LBranch_Rotated { get { return mConnection.LBranch_Rotated; } set { if(mConnection.LBranch_Rotated==value) return; mConnection.LBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(39)]
      public bool IsVisibleLBranch_Rotated { get { return mConnection.IsActive(39); } }
    }

    /// <summary>
    /// Four properties, ids 40 to 43, for the last branch zone nested under Zone1.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000028", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 3)]
    private class TubularChordBranches_VM_Zone8:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBranch_Section; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_Material; // Article

      public TubularChordBranches_VM_Zone8(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        mArticleFactoryLRBranch_Section=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
        (string Item)=>
        {
          return mDatabase.Sections[Item].Shape==SectionShapes.Pipe || mDatabase.Sections[Item].Shape==SectionShapes.Rectangular;
        });
        mArticleFactoryLRBranch_Material=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 40 to 43: section, material, slope angle and rotation of this branch.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 40,41,42,43 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Pick list for Property 40 under the shared Criteria dispatch.
      /// </summary>
      [PropertyArticleItemsValues(40,"LABEL_SER_00000029",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLRBranch_Section.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0],Criteria[1]);
      }
      [PropertyArticleItemsValues(41,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryLRBranch_Material.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0],Criteria[1]);
      }

      [Property(40,"LABEL_SER_0000001E",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="BracesSection",IsLeading=true)]
      public String LRBranch_Section { get { return (String)mConnection.LRBranch_Section; } set { if(mConnection.LRBranch_Section==value) return; mConnection.LRBranch_Section=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(40)]
      public bool IsVisibleLRBranch_Section { get { return mConnection.IsActive(40); } }
      [Property(41,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="Material",IsLeading=true)]
      public String LRBranch_Material { get { return (String)mConnection.LRBranch_Material; } set { if(mConnection.LRBranch_Material==value) return; mConnection.LRBranch_Material=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(41)]
      public bool IsVisibleLRBranch_Material { get { return mConnection.IsActive(41); } }
      /// <summary>
      /// LR branch slope angle under id 42.
      /// </summary>
      [Property(42,"LABEL_SER_00000021",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="TrussSlopeAngle",IsLeading=true)]
      public Double LRBranch_SlopeAngle { get { return (Double)mConnection.LRBranch_SlopeAngle; } set { if(mConnection.LRBranch_SlopeAngle==value) return; mConnection.LRBranch_SlopeAngle=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(42)]
      public bool IsVisibleLRBranch_SlopeAngle { get { return mConnection.IsActive(42); } }
      [Property(43,"LABEL_SER_00000020",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="BracesRotation",IsLeading=true)]
      public bool LRBranch_Rotated { get { return mConnection.LRBranch_Rotated; } set { if(mConnection.LRBranch_Rotated==value) return; mConnection.LRBranch_Rotated=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(43)]
      public bool IsVisibleLRBranch_Rotated { get { return mConnection.IsActive(43); } }
    }

    /// <summary>
    /// Two groups split the eight properties by OrderIndex, 0 to 2 for Weld, WeldType and WeldD and
    /// 3 to 7 for the reinforcing plate fields.
    /// </summary>
    [PropertyGroup("LABEL_SER_0000002B", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 0, 2)]
    [PropertyGroup("LABEL_SER_0000003A", typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings), 3, 7)]
    private class TubularChordBranches_VM_Zone9:RegionZoneViewModel
    {
      private readonly ITubularChordBranches mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Weld pick list built over the database's weld table.
      /// </summary>
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryWeld; // Article
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryReinforcingPlateMaterial; // Article

      public TubularChordBranches_VM_Zone9(ITubularChordBranches Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        // A null filter is passed here, unlike the section and material factories, which each
        // receive a lambda.
        mArticleFactoryWeld=new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,
        null);
        // The reinforcing plate material list keeps only entries whose MaterialType is Steel.
        mArticleFactoryReinforcingPlateMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
        (string Item)=>
        {
          return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
        });
      }

      /// <summary>
      /// Ids 44 to 51 cover the weld and reinforcing plate properties; any one active makes the
      /// zone active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Data={ 44,45,46,47,48,49,50,51 };
        foreach(int Index in Data) { if(mConnection.IsActive(Index)) return true; }
        return false;
      }

      /// <summary>
      /// Pick list for Property 44, Weld, by the shared Criteria dispatch.
      /// </summary>
      [PropertyArticleItemsValues(44,"LABEL_SER_0000002C",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] WeldArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryWeld.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryWeld.CreateCollection(Criteria[0]);
        else return mArticleFactoryWeld.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Attached to Property 48, the reinforcing plate material, not to the next id in sequence,
      /// because the ids between 44 and 48 are not article fields.
      /// </summary>
      [PropertyArticleItemsValues(48,"LABEL_SER_0000002A",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings))]
      public NameImagePair[] ReinforcingPlateMaterialArticleContent(string[] Criteria)
      {
        if(Criteria==null) return mArticleFactoryReinforcingPlateMaterial.CreateCollection();
        else if(Criteria.Length==1) return mArticleFactoryReinforcingPlateMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryReinforcingPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }

      /// <summary>
      /// Stores the weld name string under id 44 after the equality check.
      /// </summary>
      [Property(44,"LABEL_SER_00000022",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=0,Html="FilletWeld",IsLeading=false)]
      public String Weld { get { return (String)mConnection.Weld; } set { if(mConnection.Weld==value) return; mConnection.Weld=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(44)]
      public bool IsVisibleWeld { get { return mConnection.IsActive(44); } }

      // "0": "0: CJP Weld".
      // "2":"1: AISC fillet".
      [Property(45,"LABEL_SER_0000003B",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=1,Html="WeldTypeAISC",IsLeading=false)]
      public int WeldType { get { return System.Convert.ToInt32(mConnection.WeldType); } set { if(mConnection.WeldType==(SteelTrussConnectionElements.TrussWeldType)value) return; mConnection.WeldType=(SteelTrussConnectionElements.TrussWeldType)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Two entries, FullPenetration and Fillet, whose keys are the integer values of
      /// TrussWeldType members.
      /// </summary>
      [PropertyValues(45)]
      public DisplayedKeyValuePair<int>[] WeldTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussWeldType.FullPenetration, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussWeldType.Fillet, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_0000000E) }; } }

      [PropertyVisible(45)]
      public bool IsVisibleWeldType { get { return mConnection.IsActive(45); } }
      /// <summary>
      /// Stored as Int32 with a direct cast on read; no unit or range is applied here.
      /// </summary>
      [Property(46,"LABEL_SER_00000023",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=2,Html="FilletWeld",IsLeading=false)]
      public Int32 WeldD { get { return (Int32)mConnection.WeldD; } set { if(mConnection.WeldD==value) return; mConnection.WeldD=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(46)]
      public bool IsVisibleWeldD { get { return mConnection.IsActive(46); } }

      // "-1": "-1: None".
      // "0":"0: Reinforcing Plate".
      // "1":"1: Doubler Plate".
      [Property(47,"LABEL_SER_00000036",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=3,Html="TrussReinforcementPlate",IsLeading=false)]
      public int ReinforcingPlateType { get { return System.Convert.ToInt32(mConnection.ReinforcingPlateType); } set { if(mConnection.ReinforcingPlateType==(SteelTrussConnectionElements.TrussReinforcingPlateType)value) return; mConnection.ReinforcingPlateType=(SteelTrussConnectionElements.TrussReinforcingPlateType)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Three entries, None, Flange and Side, in that order; ReinforcingPlateType casts the chosen
      /// int back to TrussReinforcingPlateType on write.
      /// </summary>
      [PropertyValues(47)]
      public DisplayedKeyValuePair<int>[] ReinforcingPlateTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussReinforcingPlateType.None, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_0000000A), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussReinforcingPlateType.Flange, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>((int)SteelTrussConnectionElements.TrussReinforcingPlateType.Side, AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings.DROPDOWN_SER_0000000C) }; } }

      [PropertyVisible(47)]
      public bool IsVisibleReinforcingPlateType { get { return mConnection.IsActive(47); } }
      [Property(48,"LABEL_SER_0000001F",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=4,Html="Material",IsLeading=false)]
      public String ReinforcingPlateMaterial { get { return (String)mConnection.ReinforcingPlateMaterial; } set { if(mConnection.ReinforcingPlateMaterial==value) return; mConnection.ReinforcingPlateMaterial=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(48)]
      public bool IsVisibleReinforcingPlateMaterial { get { return mConnection.IsActive(48); } }
      /// <summary>
      /// First of three plate dimensions, each a Quantity with its own QuantitySpecifications
      /// string, compared with == before writing.
      /// </summary>
      [Property(49,"LABEL_SER_00000037",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=5,Html="TrussReinforcementPlate",IsLeading=false)]
      [QuantitySpecifications("10 in")]
      public Bentley.Structural.Units.Quantity ReinforcingPlateLength { get { return mConnection.ReinforcingPlateLength; } set { if(mConnection.ReinforcingPlateLength==value) return; mConnection.ReinforcingPlateLength=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(49)]
      public bool IsVisibleReinforcingPlateLength { get { return mConnection.IsActive(49); } }
      [Property(50,"LABEL_SER_00000038",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=6,Html="TrussReinforcementPlate",IsLeading=false)]
      [QuantitySpecifications("4 in")]
      public Bentley.Structural.Units.Quantity ReinforcingPlateWidth { get { return mConnection.ReinforcingPlateWidth; } set { if(mConnection.ReinforcingPlateWidth==value) return; mConnection.ReinforcingPlateWidth=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(50)]
      public bool IsVisibleReinforcingPlateWidth { get { return mConnection.IsActive(50); } }
      /// <summary>
      /// Last property of the zone, at OrderIndex 7, closing the second PropertyGroup range of 3 to
      /// 7.
      /// </summary>
      [Property(51,"LABEL_SER_00000039",typeof(AISCTrussConnectionDesign.LanguageStrings.AISCTrussStrings),OrderIndex=7,Html="TrussReinforcementPlate",IsLeading=false)]
      [QuantitySpecifications("0.25 in")]
      public Bentley.Structural.Units.Quantity ReinforcingPlateThickness { get { return mConnection.ReinforcingPlateThickness; } set { if(mConnection.ReinforcingPlateThickness==value) return; mConnection.ReinforcingPlateThickness=value; NotifyPropertiesChanged(); } }

      [PropertyVisible(51)]
      public bool IsVisibleReinforcingPlateThickness { get { return mConnection.IsActive(51); } }
    }

    /// <summary>
    /// Only stores the connection and database and starts an empty zone list; no zones or regions
    /// exist until Assemble is called and the region callbacks run.
    /// </summary>
    public TubularChordBranches_VM(ITubularChordBranches Connection,IConnectionDatabase Database)
    {
      mConnection=Connection;
      mDatabase=Database;
      // Starts empty; zones are added one by one as the region callbacks create them.
      mZones=new List<RegionZoneViewModel>();
    }

    /// <summary>
    /// Raised from PonDataValueChanged whenever any registered zone reports a change, with the zone
    /// passed through as the sender.
    /// </summary>
    public event EventHandler DataValueChanged;
    /// <summary>
    /// Receives every zone's DataValueChanged; it first forwards the event to outside subscribers,
    /// then refreshes the remaining zones so that visibility and values tied to the shared
    /// connection are redrawn.
    /// </summary>
    private void PonDataValueChanged(object Sender,EventArgs e)
    {
      // A null check guards against having no subscribers; the original sender and arguments pass
      // through unchanged.
      if(DataValueChanged!=null) DataValueChanged(Sender,e);

      // The sender is cast with as, so a sender that is not a RegionZoneViewModel becomes null;
      // since no registered zone equals null, every zone is then refreshed.
      NotifyZonesChange(Sender as RegionZoneViewModel);
    }

    /// <summary>
    /// Calls NotifyChange on each zone in mZones except the one passed in. For example, with zones
    /// 0 to 9 registered and Zone3 passed, nine zones refresh and Zone3 is skipped.
    /// </summary>
    private void NotifyZonesChange(RegionZoneViewModel Zone)
    {
      foreach(RegionZoneViewModel ZoneVM in mZones)
      {
        // The zone that raised the change is skipped here; every other zone still gets
        // NotifyChange.
        if(ZoneVM==Zone) continue;
        ZoneVM.NotifyChange();
      }
    }

    // Notify All Zones
    public void NotifyAllDataValueChanged()
    {
      // Unlike NotifyZonesChange, no zone is skipped, and if no region callback has run yet the
      // list is empty and nothing happens.
      foreach(RegionZoneViewModel ZoneVM in mZones)
      {
        ZoneVM.NotifyChange();
      }
    }

    /// <summary>
    /// Returns three regions in fixed order, each built by its CreateRegion method. Zones are not
    /// created here but inside the callbacks passed to each Region.
    /// </summary>
    public Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[] Assemble()
    {
      // The array order sets region order: the loads and design code region first, then the chord
      // and branch region, then the weld and plate region.
      Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[] Regions=new Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[]
      {
CreateRegion0(),
CreateRegion1(),
CreateRegion2(),
      };
      // Optimize Memory Consumtion
      mZones.TrimExcess();
      // TrimExcess sets the list's capacity to the number of zones it holds at this point, which
      // includes only zones whose region callbacks have already run.
      return Regions;
    }
    /// <summary>
    /// The region's callback builds Zone0, wires its change event, registers it in mZones and hands
    /// it to the zone list.
    /// </summary>
    private IRegion CreateRegion0()
    {
      return new Region(LanguageStrings.AISCTrussStrings.LABEL_SER_0000002D, true, (ZoneList z0, IRegion Owner0, IZone Parent0) =>
      {
        // Each callback run constructs a fresh zone over the same connection and database, so the
        // zone holds no state that outlives it apart from its pick-list factories.
        TubularChordBranches_VM_Zone0 Zone0=new TubularChordBranches_VM_Zone0(mConnection,mDatabase);
        // Subscribing routes this zone's changes to PonDataValueChanged, which forwards them and
        // refreshes the other zones.
        Zone0.DataValueChanged+=PonDataValueChanged;
        // Registering the zone lets it receive refreshes when other zones change; a zone left out
        // of mZones would never be refreshed by NotifyZonesChange or NotifyAllDataValueChanged.
        mZones.Add(Zone0);
        // Hands the zone to the region's zone list under the given owner and parent.
        z0.AddData(Owner0,Parent0,Zone0);
      });
    }
    /// <summary>
    /// Builds the region whose top zone is Zone1, the branch-presence and adjacency settings, with
    /// Zones 2 to 8 added as its children.
    /// </summary>
    private IRegion CreateRegion1()
    {
      return new Region(LanguageStrings.AISCTrussStrings.LABEL_SER_0000002E, true, (ZoneList z0, IRegion Owner0, IZone Parent0) =>
      {
        TubularChordBranches_VM_Zone1 Zone1=new TubularChordBranches_VM_Zone1(mConnection,mDatabase);
        Zone1.DataValueChanged+=PonDataValueChanged;
        mZones.Add(Zone1);
        z0.AddData(Owner0,Parent0,Zone1);
        // The child callback adds the chord zone and then the seven branch zones in a fixed order:
        // Zone2, then Zones 3 to 8, each with its own label key.
        z0.AddChildren(Owner0,Parent0,(ZoneList z1, IRegion Owner1, IZone Parent1) =>
        {
          TubularChordBranches_VM_Zone2 Zone2=new TubularChordBranches_VM_Zone2(mConnection,mDatabase);
          Zone2.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone2);
          // Child zones are added with a label key, unlike the top-level AddData calls, which pass
          // none.
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000002,Owner1,Parent1,Zone2);
          TubularChordBranches_VM_Zone3 Zone3=new TubularChordBranches_VM_Zone3(mConnection,mDatabase);
          Zone3.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone3);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000030,Owner1,Parent1,Zone3);
          TubularChordBranches_VM_Zone4 Zone4=new TubularChordBranches_VM_Zone4(mConnection,mDatabase);
          Zone4.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone4);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000031,Owner1,Parent1,Zone4);
          TubularChordBranches_VM_Zone5 Zone5=new TubularChordBranches_VM_Zone5(mConnection,mDatabase);
          Zone5.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone5);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000032,Owner1,Parent1,Zone5);
          TubularChordBranches_VM_Zone6 Zone6=new TubularChordBranches_VM_Zone6(mConnection,mDatabase);
          Zone6.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone6);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000033,Owner1,Parent1,Zone6);
          TubularChordBranches_VM_Zone7 Zone7=new TubularChordBranches_VM_Zone7(mConnection,mDatabase);
          Zone7.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone7);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000034,Owner1,Parent1,Zone7);
          TubularChordBranches_VM_Zone8 Zone8=new TubularChordBranches_VM_Zone8(mConnection,mDatabase);
          Zone8.DataValueChanged+=PonDataValueChanged;
          mZones.Add(Zone8);
          z1.AddData(LanguageStrings.AISCTrussStrings.LABEL_SER_00000035,Owner1,Parent1,Zone8);
        });
      });
    }
    /// <summary>
    /// Builds the last region, holding only Zone9 with the weld and reinforcing plate settings.
    /// </summary>
    private IRegion CreateRegion2()
    {
      return new Region(LanguageStrings.AISCTrussStrings.LABEL_SER_0000002F, true, (ZoneList z0, IRegion Owner0, IZone Parent0) =>
      {
        // Wired the same way as the other zones: subscribe, register in mZones, then add to the
        // zone list.
        TubularChordBranches_VM_Zone9 Zone9=new TubularChordBranches_VM_Zone9(mConnection,mDatabase);
        Zone9.DataValueChanged+=PonDataValueChanged;
        mZones.Add(Zone9);
        z0.AddData(Owner0,Parent0,Zone9);
      });
    }

    #region Properties
    /// <summary>
    /// Passes straight through to the connection with no equality check and no zone notification,
    /// so a name change does not refresh any zone.
    /// </summary>
    public string Name { get { return mConnection.Name; } set { mConnection.Name=value; } }
    /// <summary>
    /// Like Name, writes directly to the connection's Optimize flag and raises no event.
    /// </summary>
    public bool Optimize { get { return mConnection.Optimize; } set { mConnection.Optimize=value; } }
    #endregion
  }
}
