/*
 * Connects a horizontal gusset connection object to a property editor through two zone view
 * models. The Zone7 part exposes hole types, slot directions, welds, bolts and bolt group
 * geometry, and Zone8 supplies article lists for sections, materials, bolts and welds. A shared
 * integer code ties each editable value to a visibility property that asks the connection whether
 * that code is active and, for dropdowns, to a property that returns the allowed key and label
 * pairs. Setters write straight through to the connection and call NotifyPropertiesChanged only
 * when the value differs. Zone8 builds its article factories once in its constructor, and its
 * content methods pass the editor's criteria strings into them.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GeneralConnectionVM = ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using General.Core;
using AISCConnectionDesign.Connections;
using AISCStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;
using Section = ConnectionDesignFramework.Database.Section;
using Bentley.Structural.Units;
using Quantity = Bentley.Structural.Units.Quantity;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
  public partial class HorizontalGussetCBB_VM : IConnectionViewModel
  {
    private partial class HorizontalGussetCBB_VM_Zone7 : RegionZoneViewModel
    {
      /// <summary>
      /// Dropdown choices for code 71. The editor pairs this list with the code's other members by
      /// that number, and each read builds a new array, so callers never share one instance.
      /// </summary>
      [PropertyValues(71)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleHoleTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), // Oversized
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), // Short-Slotted
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) // Long-Slotted
          };
        }
      }
      
      /// <summary>
      /// Visibility comes entirely from the connection, and the zone keeps no visible or hidden
      /// state of its own. The answer therefore follows the connection's active set as soon as it
      /// changes.
      /// </summary>
      [PropertyVisible(71)]
      public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleHoleType
      {
        get { return mConnection.IsActive(71); }
      }

      /// <summary>
      /// Two slot direction choices for code 72. The key order sets the display order only, because
      /// the code 72 setter casts the selected key to SlotDirection. Each label is bound to the
      /// enum value of its key, not to its position in the array.
      /// </summary>
      [PropertyValues(72)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082)
          };
        }
      }
      
      /// <summary>
      /// Shows the code 72 slot direction only while the connection reports that code active.
      /// </summary>
      [PropertyVisible(72)]
      public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
      {
        get { return mConnection.IsActive(72); }
      }
      
      /// <summary>
      /// Codes 73 and 74, the weld and its size, have no values list here. Only their visibility is
      /// controlled, through the same IsActive lookup.
      /// </summary>
      [PropertyVisible(73)]
      public bool IsVisibleRightBeamToGussetAngleSupportSideWeld
      {
        get { return mConnection.IsActive(73); }
      }

      
      [PropertyVisible(74)]
      public bool IsVisibleRightBeamToGussetAngleSupportSideWeldD
      {
        get { return mConnection.IsActive(74); }
      }
      
      /// <summary>
      /// Code 75 governs the bolt field, so hiding it leaves the stored bolt string untouched.
      /// </summary>
      [PropertyVisible(75)]
      public bool IsVisibleRightBeamToGussetBolts
      {
        get { return mConnection.IsActive(75); }
      }

      /// <summary>
      /// Offers the same four hole-type keys as code 71. The code 76 setter casts the chosen key
      /// straight to HoleTypes, so picking key 2 stores (HoleTypes)2.
      /// </summary>
      [PropertyValues(76)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetHoleTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), // Oversized
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), // Short-Slotted
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) // Long-Slotted
          };
        }
      }
      
      [PropertyVisible(76)]
      public bool IsVisibleRightBeamToGussetGussetHoleType
      {
        get { return mConnection.IsActive(76); }
      }

      /// <summary>
      /// Keys 0 and 1 become SlotDirection values through the cast in the code 77 setter.
      /// </summary>
      [PropertyValues(77)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetSlotDirectionList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
          };
        }
      }
      
      [PropertyVisible(77)]
      public bool IsVisibleRightBeamToGussetGussetSlotDirection
      {
        get { return mConnection.IsActive(77); }
      }

      /// <summary>
      /// Code 78 uses the same key-to-HoleTypes mapping as codes 71 and 76.
      /// </summary>
      [PropertyValues(78)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetHoleTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), // Oversized
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), // Short-Slotted
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) // Long-Slotted
          };
        }
      }
      
      [PropertyVisible(78)]
      public bool IsVisibleRightBeamToGussetHoleType
      {
        get { return mConnection.IsActive(78); }
      }

      /// <summary>
      /// Code 79 pairs keys and labels the same way as code 77.
      /// </summary>
      [PropertyValues(79)]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetSlotDirectionList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
          };
        }
      }
      
      [PropertyVisible(79)]
      public bool IsVisibleRightBeamToGussetSlotDirection
      {
        get { return mConnection.IsActive(79); }
      }
      
      /// <summary>
      /// Codes 80 to 85 cover the bolt group's column and row counts, spacings and edge distances.
      /// Each one is visible exactly when the connection reports its code active.
      /// </summary>
      [PropertyVisible(80)]
      public bool IsVisibleRightBeamToGussetNcols
      {
        get { return mConnection.IsActive(80); }
      }
      
      [PropertyVisible(81)]
      public bool IsVisibleRightBeamToGussetNrows
      {
        get { return mConnection.IsActive(81); }
      }
      
      [PropertyVisible(82)]
      public bool IsVisibleRightBeamToGussetSpaV
      {
        get { return mConnection.IsActive(82); }
      }
      
      [PropertyVisible(83)]
      public bool IsVisibleRightBeamToGussetSpaH
      {
        get { return mConnection.IsActive(83); }
      }
      
      [PropertyVisible(84)]
      public bool IsVisibleRightBeamToGussetLeV
      {
        get { return mConnection.IsActive(84); }
      }
      
      [PropertyVisible(85)]
      public bool IsVisibleRightBeamToGussetLeH
      {
        get { return mConnection.IsActive(85); }
      }

      /// <summary>
      /// Each value property below reads and writes the connection directly and holds no copy. The
      /// PropertyAttribute code, here 72, links it to the matching PropertyVisible and
      /// PropertyValues members, and OrderIndex fixes its position in the editor. The setter
      /// returns early when the cast value equals the stored one, so choosing the same entry again
      /// raises no change notification.
      /// </summary>
      [PropertyAttribute(72, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading=false)]
      public int RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection { get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection); } set { if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection == (SlotDirection)value) return; mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// The weld is held as a string and compared with ordinary string equality. A value that
      /// differs only in letter case therefore counts as a change and triggers
      /// NotifyPropertiesChanged.
      /// </summary>
      [PropertyAttribute(73, "LABEL_MAR_0000003E", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading=false)]
      public string RightBeamToGussetAngleSupportSideWeld { get { return mConnection.RightBeamToGussetAngleSupportSideWeld; } set { if (mConnection.RightBeamToGussetAngleSupportSideWeld == value) return; mConnection.RightBeamToGussetAngleSupportSideWeld = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Integer weld size for code 74, with the same compare-then-notify pattern as the other
      /// setters.
      /// </summary>
      [PropertyAttribute(74, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading=false)]
      public int RightBeamToGussetAngleSupportSideWeldD { get { return mConnection.RightBeamToGussetAngleSupportSideWeldD; } set { if (mConnection.RightBeamToGussetAngleSupportSideWeldD == value) return; mConnection.RightBeamToGussetAngleSupportSideWeldD = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// The bolt string is written as given, and this zone does no lookup against bolt articles.
      /// </summary>
      [PropertyAttribute(75, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 34, Html = "Bolt", IsLeading=false)]
      public string RightBeamToGussetBolts { get { return mConnection.RightBeamToGussetBolts; } set { if (mConnection.RightBeamToGussetBolts == value) return; mConnection.RightBeamToGussetBolts = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// The getter turns the HoleTypes enum into its underlying integer so the editor can match it
      /// against the keys of RightBeamToGussetGussetHoleTypeList. The setter compares as int before
      /// casting back. For example, value 1 when the stored type is already (HoleTypes)1 returns at
      /// once.
      /// </summary>
      [PropertyAttribute(76, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading=false)]
      public int RightBeamToGussetGussetHoleType { get { return Convert.ToInt32(mConnection.RightBeamToGussetGussetHoleType); } set { if ((int)mConnection.RightBeamToGussetGussetHoleType == value) return; mConnection.RightBeamToGussetGussetHoleType = (HoleTypes)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// C# enum casts do not check the range, so this setter stores any integer as a
      /// SlotDirection. The code 77 dropdown offers only keys 0 and 1.
      /// </summary>
      [PropertyAttribute(77, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading=false)]
      public int RightBeamToGussetGussetSlotDirection { get { return Convert.ToInt32(mConnection.RightBeamToGussetGussetSlotDirection); } set { if (mConnection.RightBeamToGussetGussetSlotDirection == (SlotDirection)value) return; mConnection.RightBeamToGussetGussetSlotDirection = (SlotDirection)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Uses the same int-to-HoleTypes round trip as code 76, keyed to the code 78 list.
      /// </summary>
      [PropertyAttribute(78, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading=false)]
      public int RightBeamToGussetHoleType { get { return Convert.ToInt32(mConnection.RightBeamToGussetHoleType); } set { if ((int)mConnection.RightBeamToGussetHoleType == value) return; mConnection.RightBeamToGussetHoleType = (HoleTypes)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Uses the same int-to-SlotDirection round trip as code 77, keyed to the code 79 list.
      /// </summary>
      [PropertyAttribute(79, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading=false)]
      public int RightBeamToGussetSlotDirection { get { return Convert.ToInt32(mConnection.RightBeamToGussetSlotDirection); } set { if (mConnection.RightBeamToGussetSlotDirection == (SlotDirection)value) return; mConnection.RightBeamToGussetSlotDirection = (SlotDirection)value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// No range is enforced at this layer, and whatever integer the editor passes is stored on
      /// the connection.
      /// </summary>
      [PropertyAttribute(80, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading=false)]
      public int RightBeamToGussetNcols { get { return mConnection.RightBeamToGussetNcols; } set { if (mConnection.RightBeamToGussetNcols == value) return; mConnection.RightBeamToGussetNcols = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Row count, which shares the BoltsGroup Html tag with the columns, spacings and edge
      /// distances.
      /// </summary>
      [PropertyAttribute(81, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading=false)]
      public int RightBeamToGussetNrows { get { return mConnection.RightBeamToGussetNrows; } set { if (mConnection.RightBeamToGussetNrows == value) return; mConnection.RightBeamToGussetNrows = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Spacings and edge distances are Quantity values. Their early return depends on how
      /// Quantity defines the == operator.
      /// </summary>
      [PropertyAttribute(82, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Quantity RightBeamToGussetSpaV { get { return mConnection.RightBeamToGussetSpaV; } set { if (mConnection.RightBeamToGussetSpaV == value) return; mConnection.RightBeamToGussetSpaV = value; NotifyPropertiesChanged(); } }
      [PropertyAttribute(83, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Quantity RightBeamToGussetSpaH { get { return mConnection.RightBeamToGussetSpaH; } set { if (mConnection.RightBeamToGussetSpaH == value) return; mConnection.RightBeamToGussetSpaH = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Edge distance for code 84, following the same read-through and notify-on-change pattern.
      /// </summary>
      [PropertyAttribute(84, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading=false)]
      [QuantitySpecifications("0 mm")]
      public Quantity RightBeamToGussetLeV { get { return mConnection.RightBeamToGussetLeV; } set { if (mConnection.RightBeamToGussetLeV == value) return; mConnection.RightBeamToGussetLeV = value; NotifyPropertiesChanged(); } }
      /// <summary>
      /// Edge distance for code 85, the last entry in this zone's order, at OrderIndex 44.
      /// </summary>
      [PropertyAttribute(85, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Quantity RightBeamToGussetLeH { get { return mConnection.RightBeamToGussetLeH; } set { if (mConnection.RightBeamToGussetLeH == value) return; mConnection.RightBeamToGussetLeH = value; NotifyPropertiesChanged(); } }
    }
    
    [PropertyGroup("LABEL_SER_00000016", typeof(AISCStrings), 0, 5)]   // Right Beam to Gusset
    [PropertyGroup("LABEL_MAR_0000001C", typeof(AISCStrings), 6, 19)]   // Right Beam To Gusset Angle - Support Side
    [PropertyGroup("LABEL_MAR_00000020", typeof(AISCStrings), 20, 33)]   // Right Beam To Gusset Angle - Beam Side
    [PropertyGroup("LABEL_SER_00000018", typeof(AISCStrings), 34, 44)]   // Right Beam to Gusset, Cont.
    private partial class HorizontalGussetCBB_VM_Zone8 : RegionZoneViewModel
    {
      /// <summary>
      /// Connection whose active codes decide IsAnyDataActive. It is assigned once in the
      /// constructor.
      /// </summary>
      private readonly AISCConnectionDesign.Connections.IHorizontalGussetCBB mConnection;
      /// <summary>
      /// Source of the Sections, Materials, Bolts and Welds lists behind every factory. The section
      /// and material predicates also read this field again each time they run.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
      
      
      /// <summary>
      /// One factory per article-backed property. Each wraps a database list, plus a predicate for
      /// the section and material ones, and produces the NameImagePair arrays that the content
      /// methods return.
      /// </summary>
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamToGussetAngleSection;
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamToGussetAngleMaterial;
      /// <summary>
      /// The bolt factories wrap the same Bolts list but are separate instances, one per property.
      /// </summary>
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideBolts;
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideWeld;
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideBolts;
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideWeld;
      private GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetBolts;
      
      /// <summary>
      /// Returns true at the first active code and returns false only after all 45 codes, 86
      /// through 130, have been checked. The array is allocated on every call.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These codes need to match this zone's PropertyArticleItemsValues codes, such as 86 and
        // 87 for the angle section and material.
        foreach (int code in new int[] { 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130 })
        {
          if (mConnection.IsActive(code)) return true;
        }
        // Reached only when every code from 86 to 130 is inactive.
        return false;
      }

      /// <summary>
      /// Stores both dependencies, then builds every article factory, so the content methods can be
      /// used as soon as construction ends.
      /// </summary>
      public HorizontalGussetCBB_VM_Zone8(AISCConnectionDesign.Connections.IHorizontalGussetCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
        mConnection = Connection;
        // Must run before the factory lines below, because their constructor arguments read
        // mDatabase.Sections and the other lists immediately.
        mDatabase = Database;
        // The predicate takes an item key, looks it up again in the Sections list and keeps it
        // only when that section's Shape is Angle. The cast and lookup run on each predicate call,
        // not once here.
        mArticleFactoryFrontBeamToGussetAngleSection = new GeneralConnectionVM.Database.ArticleCollectionFactory<Section, SectionFilter>((TArticleList<Section, SectionFilter>)mDatabase.Sections, (Item => ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Angle));
        // Same pattern for materials: only entries whose MaterialType is Steel pass the predicate.
        mArticleFactoryFrontBeamToGussetAngleMaterial = new GeneralConnectionVM.Database.ArticleCollectionFactory<Material, MaterialFilter>((TArticleList<Material, MaterialFilter>)mDatabase.Materials, (Item => ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel));
        // The bolt and weld factories receive null where the section and material factories
        // receive a predicate.
        mArticleFactoryFrontBeamToGussetAngleBeamSideBolts = new GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts, null);
        mArticleFactoryFrontBeamToGussetAngleBeamSideWeld = new GeneralConnectionVM.Database.ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds, null);
        mArticleFactoryFrontBeamToGussetAngleSupportSideBolts = new GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts, null);
        mArticleFactoryFrontBeamToGussetAngleSupportSideWeld = new GeneralConnectionVM.Database.ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds, null);
        mArticleFactoryFrontBeamToGussetBolts = new GeneralConnectionVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts, null);
      }

      /// <summary>
      /// Content for code 86. Null Criteria calls the factory's no-argument CreateCollection, one
      /// element passes that string alone, and two or more pass the first two.
      /// </summary>
      [PropertyArticleItemsValues(86, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection();
        // A non-null Criteria must hold at least one element, since this branch reads Criteria[0]
        // even when Length is zero.
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0]);
        // For example, {"A", "B", "C"} calls CreateCollection("A", "B"), and "C" is ignored.
        return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Content for code 87, drawn through the factory whose predicate keeps only steel materials.
      /// </summary>
      [PropertyArticleItemsValues(87, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Content for code 93, the beam-side bolts, read from the Bolts list through its own
      /// factory.
      /// </summary>
      [PropertyArticleItemsValues(93, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
        return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Content for code 104, the beam-side weld. It uses the same criteria branching as the
      /// methods above.
      /// </summary>
      [PropertyArticleItemsValues(104, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Content for code 107. It shares its label with code 93 but uses a separate factory over
      /// the same Bolts list.
      /// </summary>
      [PropertyArticleItemsValues(107, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
        return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Content for code 118, the support-side weld, read from the Welds list.
      /// </summary>
      [PropertyArticleItemsValues(118, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] FrontBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
    }
  }
}
