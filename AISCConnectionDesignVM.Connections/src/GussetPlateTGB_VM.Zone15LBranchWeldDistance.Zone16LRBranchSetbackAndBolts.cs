/*
 * Presents part of the gusset-plate connection's input data to a property editor through two
 * nested zone view models. Each editable property reads straight from the connection object. Its
 * setter writes back and calls NotifyPropertiesChanged only when the value differs. A matching
 * IsVisible property asks the connection whether that numbered input is active. The integer in
 * each attribute ties together a value, its drop-down list, its visibility flag and any article
 * list. The Zone16 constructor builds filtered article factories over the database's materials,
 * sections, welds and bolts, and the ArticleContent methods turn up to two criteria strings into
 * name-and-image lists from those factories.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    #region Zone 15
    private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
    {
      //GussetDistBetweenWeldAndPlateEnd
      [PropertyAttribute(328,"LABEL_SER_0000007D",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=45,Html="GussetDistBetweenWeldAndPlateEnd",IsLeading=false)]
      [QuantitySpecificationsAttribute("1 in")]
      public Quantity LBranch_DC_s
      {
        get
        {
          return mConnection.LBranch_DC_s;
        }
        set
        {
          // Returns early when the stored quantity already equals the new one by Quantity's ==
          // operator. Setting the same value again therefore neither rewrites the connection nor
          // raises a change notification.
          if (mConnection.LBranch_DC_s==value)
            return;
          mConnection.LBranch_DC_s=(Quantity)value;
          // The notification comes after the write, so anything that reads the connection in
          // response sees the new value; no property name is passed.
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(328)]
      public bool IsVisibleLBranch_DC_s
      {
        get
        {
        // Visible only while input 328 is active on the connection; the same number appears in the
        // PropertyAttribute and PropertyVisible attributes above.
        return mConnection.IsActive(328);
        }
      }

    }
    #endregion
    #region Zone 16
    [PropertyGroupAttribute("LABEL_SCR_00000096",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),0,45)]
    private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
    {
      /// <summary>
      /// Connection whose inputs this zone edits; every property getter and setter below forwards
      /// to it, and its IsActive answers each visibility query.
      /// </summary>
      private readonly AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
      /// <summary>
      /// Database that the article factories draw from; it is assigned before the factories are
      /// built because their constructor arguments read its collections.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// One factory per selectable article input; each is created in the constructor and
      /// afterwards only used by its matching ArticleContent method.
      /// </summary>
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_Weld;
      /// <summary>
      /// Stores both dependencies and builds every article factory up front, so no ArticleContent
      /// call can reach an unassigned factory.
      /// </summary>
      public GussetPlateTGB_VM_Zone16(AISCConnectionDesign.Connections.IGussetPlateTGB Connection,IConnectionDatabase Database)
      {
        mConnection=Connection;
        mDatabase=Database;
        // Restricts material lists for these steel parts to entries whose MaterialType is Steel.
        // The lambda looks up each candidate in mDatabase.Materials when the filter runs, not when
        // the factory is built.
        mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
          Item=>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);
        // Only sections whose Shape is Tee are offered for the end tee.
        mArticleFactoryLRBranch_DC_EndTeeSection=new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,
          Item=>mDatabase.Sections[Item].Shape==SectionShapes.Tee);
        mArticleFactoryLRBranch_DC_EndPlateMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
          Item=>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);
        mArticleFactoryLRBranch_DC_CoverPlatesMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
          Item=>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);
        // Weld and bolt factories get null instead of a predicate, so no type or shape test is
        // supplied for those lists.
        mArticleFactoryLRBranch_DC_EndWeld=new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,
          null);
        mArticleFactoryLRBranch_DC_Bolts_bolt=new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,
          null);
        mArticleFactoryLRBranch_DC_TieRod_PlateMaterial=new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,
          Item=>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);
        mArticleFactoryLRBranch_DC_TieRod_Weld=new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,
          null);
        mArticleFactoryLRBranch_DC_Weld=new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,
          null);
      }

      /// <summary>
      /// Reports whether any of the zone's inputs is active by checking all 46 numbers from 329
      /// through 374, in ascending order.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach(int key in new [] { 329,330,331,332,333,334,335,336,337,338,339,340,341,342,343,344,345,346,347,348,349,350,351,352,353,354,355,356,357,358,359,360,361,362,363,364,365,366,367,368,369,370,371,372,373,374})
        {
          // Stops at the first active key. If only 340 is active, keys 329 to 339 are checked and
          // found inactive, then 340 returns true without 341 onward being queried.
          if (mConnection.IsActive(key))
            return true;
        }
        // False means every listed input was queried and none reported active.
        return false;
      }

      /// <summary>
      /// Supplies the selectable items for input 335, the end tee connector material property
      /// below, from the steel-only material factory.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(335,"LABEL_SCR_00000276",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // Criteria selects the CreateCollection overload. Null calls it with no criteria, a single
        // entry passes that string, and a longer array passes only its first two entries. A
        // non-null empty array also reaches the last branch, where reading Criteria[0] raises
        // IndexOutOfRangeException.
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Uses the same criteria dispatch as above, but over the factory restricted to tee-shaped
      /// sections, for input 336.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(336,"LABEL_SCR_00000275",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Provides steel materials for the end plate, input 339, through a factory separate from the
      /// tee connector one, although the filter is identical.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(339,"LABEL_SCR_00000276",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Provides steel materials for input 341 through its own factory.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(341,"LABEL_SCR_00000276",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Weld list for input 344, taken from a factory built without a predicate.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(344,"LABEL_SCR_00000277",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Bolt list for input 351; like the weld lists, its factory has no predicate.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(351,"LABEL_SCR_0000007F",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Steel materials for input 362.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(362,"LABEL_SCR_00000276",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Weld list for input 365, drawn from its own factory rather than sharing the one used for
      /// input 344 or 372.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(365,"LABEL_SCR_00000277",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0],Criteria[1]);
      }
      /// <summary>
      /// Weld list for input 372.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(372,"LABEL_SCR_00000277",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria==null)
          return mArticleFactoryLRBranch_DC_Weld.CreateCollection();
        else if (Criteria.Length==1)
          return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0],Criteria[1]);
      }

      //BoltedWelded
      [PropertyAttribute(329,"LABEL_SCR_00000030",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=0,Html="BoltedWelded",IsLeading=false)]
      public int LRBranch_DC_Welded
      {
        get
        {
          // The connection stores an enum; Convert.ToInt32 hands the editor its underlying
          // integer, which is what the list keys below are compared against.
          return Convert.ToInt32(mConnection.LRBranch_DC_Welded);
        }
        set
        {
          // Compares as integers, so an unchanged selection returns before the cast and the
          // notification.
          if ((int)mConnection.LRBranch_DC_Welded==value)
            return;
          // The enum cast does no range check, so any integer, not only the listed keys 1 and 2,
          // would be stored as a ConnectionTypes value.
          mConnection.LRBranch_DC_Welded=(ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValuesAttribute(329)]
      public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
      {
        get
        {
          // Keys are ConnectionTypes integers 1 and 2; there is no entry for 0, so a stored 0
          // would match none of the listed choices.
          return new[] { new DisplayedKeyValuePair<int>(1,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                         new DisplayedKeyValuePair<int>(2,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)};
        }
      }
      [PropertyVisible(329)]
      public bool IsVisibleLRBranch_DC_Welded
      {
        get
        {
        return mConnection.IsActive(329);
        }
      }

      //TeeSlottedAISC
      [PropertyAttribute(330,"LABEL_JOA_0000001E",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=1,Html="TeeSlottedAISC",IsLeading=false)]
      public int LRBranch_DC_EndConnectionType
      {
        get
        {
          return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType);
        }
        set
        {
          if ((int)mConnection.LRBranch_DC_EndConnectionType==value)
            return;
          // As with the other enum setters, the editor's integer key is cast unchecked to
          // HollowSectionEndConnectionType.
          mConnection.LRBranch_DC_EndConnectionType=(HollowSectionEndConnectionType)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValuesAttribute(330)]
      public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
      {
        get
        {
          // Entries are listed in the order 0, 2, 4, 1, 3, 5, 6 rather than by key. The
          // drop-down's display order comes from this array, while each key still maps to the
          // HollowSectionEndConnectionType value with that integer.
          return new[] { new DisplayedKeyValuePair<int>(0,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000080),
                         new DisplayedKeyValuePair<int>(2,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000003),
                         new DisplayedKeyValuePair<int>(4,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000004),
                         new DisplayedKeyValuePair<int>(1,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B5),
                         new DisplayedKeyValuePair<int>(3,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000005),
                         new DisplayedKeyValuePair<int>(5,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000006),
                         new DisplayedKeyValuePair<int>(6,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000007)};
        }
      }
      [PropertyVisible(330)]
      public bool IsVisibleLRBranch_DC_EndConnectionType
      {
        get
        {
        return mConnection.IsActive(330);
        }
      }

      //SetbackCBB
      [PropertyAttribute(331,"LABEL_SER_00000001",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=2,Html="SetbackCBB",IsLeading=true)]
      [QuantitySpecificationsAttribute("0.75 in")]
      public Quantity LRBranch_s
      {
        get
        {
          return mConnection.LRBranch_s;
        }
        set
        {
          // Uses the same equality guard as the other quantity setters. This property is the only
          // one in the zone whose attribute sets IsLeading=true.
          if (mConnection.LRBranch_s==value)
            return;
          mConnection.LRBranch_s=(Quantity)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(331)]
      public bool IsVisibleLRBranch_s
      {
        get
        {
        return mConnection.IsActive(331);
        }
      }

      //GussetAngles
      [PropertyAttribute(332,"LABEL_SCR_0000016B",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=3,Html="GussetAngles",IsLeading=false)]
      public bool LRBranch_WithAngles
      {
        get
        {
        return mConnection.LRBranch_WithAngles;
        }
        set
        {
          if (mConnection.LRBranch_WithAngles==value)
            return;
          // Boolean toggles follow the same pattern: a real change is written and then announced,
          // and a repeat of the current value is ignored.
          mConnection.LRBranch_WithAngles=(Boolean)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(332)]
      public bool IsVisibleLRBranch_WithAngles
      {
        get
        {
        return mConnection.IsActive(332);
        }
      }

      //GussetSplices
      [PropertyAttribute(333,"LABEL_SCR_0000016C",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=4,Html="GussetSplices",IsLeading=false)]
      public bool LRBranch_WithPlates
      {
        get
        {
        return mConnection.LRBranch_WithPlates;
        }
        set
        {
          if (mConnection.LRBranch_WithPlates==value)
            return;
          mConnection.LRBranch_WithPlates=(Boolean)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(333)]
      public bool IsVisibleLRBranch_WithPlates
      {
        get
        {
        return mConnection.IsActive(333);
        }
      }

      //TeeSlottedAISC
      [PropertyAttribute(334,"LABEL_JOA_0000001F",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=5,Html="TeeSlottedAISC",IsLeading=false)]
      public int LRBranch_DC_EndTeeConnectorType
      {
        get
        {
          return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType);
        }
        set
        {
          // Compares against the stored EndTeeConnectorType as an integer, then casts the editor's
          // key unchecked.
          if ((int)mConnection.LRBranch_DC_EndTeeConnectorType==value)
            return;
          mConnection.LRBranch_DC_EndTeeConnectorType=(EndTeeConnectorType)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValuesAttribute(334)]
      public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
      {
        get
        {
          // Two choices, keys 0 and 1, matching EndTeeConnectorType values by integer.
          return new[] { new DisplayedKeyValuePair<int>(0,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
                         new DisplayedKeyValuePair<int>(1,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7)};
        }
      }
      [PropertyVisible(334)]
      public bool IsVisibleLRBranch_DC_EndTeeConnectorType
      {
        get
        {
        return mConnection.IsActive(334);
        }
      }

      //Material
      [PropertyAttribute(335,"LABEL_SCR_0000002D",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=6,Html="Material",IsLeading=false)]
      public string LRBranch_DC_EndTeeConnectorMaterial
      {
        get
        {
          return mConnection.LRBranch_DC_EndTeeConnectorMaterial;
        }
        set
        {
          // String == compares text ordinally and case-sensitively, so a name that differs only in
          // letter case counts as a change and is written.
          if (mConnection.LRBranch_DC_EndTeeConnectorMaterial==value)
            return;
          // The chosen name is stored as given; nothing here checks it against the list produced
          // by LRBranch_DC_EndTeeConnectorMaterialArticleContent.
          mConnection.LRBranch_DC_EndTeeConnectorMaterial=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(335)]
      public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial
      {
        get
        {
        return mConnection.IsActive(335);
        }
      }

      //SectionTEN
      [PropertyAttribute(336,"LABEL_SCR_00000028",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=7,Html="SectionTEN",IsLeading=false)]
      public string LRBranch_DC_EndTeeSection
      {
        get
        {
          return mConnection.LRBranch_DC_EndTeeSection;
        }
        set
        {
          // The section name uses the same text comparison; its choices come from the tee-only
          // section factory through input 336.
          if (mConnection.LRBranch_DC_EndTeeSection==value)
            return;
          mConnection.LRBranch_DC_EndTeeSection=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(336)]
      public bool IsVisibleLRBranch_DC_EndTeeSection
      {
        get
        {
        return mConnection.IsActive(336);
        }
      }

      //TeeSlottedAISC
      [PropertyAttribute(337,"LABEL_SER_0000006B",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=8,Html="TeeSlottedAISC",IsLeading=false)]
      [QuantitySpecificationsAttribute("0.375 in")]
      public Quantity LRBranch_DC_EndTeePlateThickness
      {
        get
        {
          return mConnection.LRBranch_DC_EndTeePlateThickness;
        }
        set
        {
          // The setter passes any Quantity through to the connection without a range or unit
          // check.
          if (mConnection.LRBranch_DC_EndTeePlateThickness==value)
            return;
          mConnection.LRBranch_DC_EndTeePlateThickness=(Quantity)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(337)]
      public bool IsVisibleLRBranch_DC_EndTeePlateThickness
      {
        get
        {
        return mConnection.IsActive(337);
        }
      }

      //TeeSlottedAISC
      [PropertyAttribute(338,"LABEL_SER_0000006C",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=9,Html="TeeSlottedAISC",IsLeading=false)]
      [QuantitySpecificationsAttribute("0.5 in")]
      public Quantity LRBranch_DC_EndFlangePlateThickness
      {
        get
        {
          return mConnection.LRBranch_DC_EndFlangePlateThickness;
        }
        set
        {
          // Flange plate thickness uses the same guarded write-then-notify sequence as the other
          // quantities.
          if (mConnection.LRBranch_DC_EndFlangePlateThickness==value)
            return;
          mConnection.LRBranch_DC_EndFlangePlateThickness=(Quantity)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(338)]
      public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
      {
        get
        {
        return mConnection.IsActive(338);
        }
      }

      //Material
      [PropertyAttribute(339,"LABEL_SCR_0000002D",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=10,Html="Material",IsLeading=false)]
      public string LRBranch_DC_EndPlateMaterial
      {
        get
        {
          return mConnection.LRBranch_DC_EndPlateMaterial;
        }
        set
        {
          // The end plate material name is compared and stored as plain text; its choices come
          // from the steel-only factory for input 339.
          if (mConnection.LRBranch_DC_EndPlateMaterial==value)
            return;
          mConnection.LRBranch_DC_EndPlateMaterial=value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(339)]
      public bool IsVisibleLRBranch_DC_EndPlateMaterial
      {
        get
        {
        return mConnection.IsActive(339);
        }
      }

      //TeeSlottedAISC
      [PropertyAttribute(340,"LABEL_SCR_0000007B",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings),OrderIndex=11,Html="TeeSlottedAISC",IsLeading=false)]
      [QuantitySpecificationsAttribute("0.375 in")]
      public Quantity LRBranch_DC_EndPlateThickness
      {
        get
        {
          return mConnection.LRBranch_DC_EndPlateThickness;
        }
        set
        {
          // End plate thickness follows the same guarded write and notification.
          if (mConnection.LRBranch_DC_EndPlateThickness==value)
            return;
          mConnection.LRBranch_DC_EndPlateThickness=(Quantity)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(340)]
      public bool IsVisibleLRBranch_DC_EndPlateThickness
      {
        // Visibility of the end plate thickness follows input 340, one of the 46 inputs that
        // IsAnyDataActive scans.
        get
        {
        return mConnection.IsActive(340);
        }
      }

    }
    #endregion

  }
}
