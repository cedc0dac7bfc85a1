/*
 * Each numbered field of a gusset plate connection is exposed as a view-model property that reads
 * from and writes to the IGPlateCBB held in mConnection, so the connection object is the only
 * place values are kept. A setter returns early when the new value equals the stored one, and
 * otherwise stores it and then calls NotifyPropertiesChanged. Each field has a paired IsVisible
 * property that asks mConnection.IsActive with the same number used in its PropertyAttribute.
 * Zone23's constructor builds ArticleCollectionFactory instances from the connection database, and
 * its ArticleContent methods use them to fill the material and weld pickers. Zone24 declares its
 * property group ranges and the factory fields for its bolt, section, material and weld pickers.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
  using AISCConnectionDesign.Connections;
  using ConnectionDesignFrameworkVM;

  #region Definition

  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region Class GPlateCBB_VM_Zone22

    private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
    {
      #region Interface LLBeamCnx_CA_BP_welds_Weld

      // Fillet weld
      [PropertyAttribute(794, nameof(AISCStrings.LABEL_SCR_00000185), typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string LLBeamCnx_CA_BP_welds_Weld
      {
        // The getter reads the connection on every call, so the property shows a value set on the
        // connection from elsewhere without any extra sync step.
        get => mConnection.LLBeamCnx_CA_BP_welds_Weld;
        set
        {
          // Setting the same value again stores nothing and raises no notification, so a binding
          // that writes back an unchanged value causes no refresh.
          if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value)
            return;
          mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
          // The notification is raised only after the store, so a listener that reads the property
          // back gets the new value.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The number 794 must match the one in this field's PropertyAttribute, because that shared
      /// number is what ties the visibility flag to the field.
      /// </summary>
      [PropertyVisibleAttribute(794)]
      public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld
      {
        // Visibility is not kept here; it is taken from the connection's active state for item 794
        // each time it is read.
        get { return mConnection.IsActive(794); }
      }
      // d
      [PropertyAttribute(795, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int LLBeamCnx_CA_BP_welds_Weld_D
      {
        // The weld size is stored as a plain int, unlike the lengths in this file, which use
        // Quantity.
        get => mConnection.LLBeamCnx_CA_BP_welds_Weld_D;
        set
        {
          if (mConnection.LLBeamCnx_CA_BP_welds_Weld_D == value)
            return;
          mConnection.LLBeamCnx_CA_BP_welds_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(795)]
      public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.IsActive(795); }
      }
      // l
      [PropertyAttribute(796, nameof(AISCStrings.LABEL_SCR_00000186), typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecifications("10.0 in")]
      public Quantity LLBeamCnx_CA_SP_L
      {
        // The QuantitySpecifications attribute above gives this length its unit-bearing setting;
        // the value itself is the connection's Quantity.
        get => mConnection.LLBeamCnx_CA_SP_L;
        set
        {
          if (mConnection.LLBeamCnx_CA_SP_L == value)
            return;
          mConnection.LLBeamCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(796)]
      public bool IsVisibleLLBeamCnx_CA_SP_L
      {
        get { return mConnection.IsActive(796); }
      }

      #endregion
    }

    #endregion

    #region Class GPlateCBB_VM_Zone23

    /// <summary>
    /// The group ranges are OrderIndex bounds: properties 0 to 4 fall under General and 5 to 9
    /// under Brace. For example, LRBrace_WithReinforcementArea has OrderIndex 4 and so shows under
    /// General.
    /// </summary>
    [PropertyGroupAttribute(nameof(AISCStrings.LABEL_SCR_00000096), typeof(AISCStrings), 0, 4)] // General
    [PropertyGroupAttribute(nameof(AISCStrings.LABEL_SCR_0000018C), typeof(AISCStrings), 5, 9)] // Brace
    private class GPlateCBB_VM_Zone23 : RegionZoneViewModel
    {
      /// <summary>
      /// Both fields are set once in the constructor and never replaced, so every property and
      /// factory in this zone works on the same connection and database.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;

      #region Databases

      /// <summary>
      /// The field stays null until the constructor assigns it, so the ArticleContent methods can
      /// only run on a constructed zone.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material =
        null;

      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_ReinforcementWeld =
        null;

      #endregion

      #region IsAnyDataActive

      /// <summary>
      /// Returns true as soon as any of this zone's numbered items is active. For example, if only
      /// 802 is active, the loop checks 797 to 801, finds 802 and stops.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These ten numbers are exactly the PropertyAttribute numbers of this zone's fields, so a
        // field added to the zone must also be added here.
        int[] lVals = { 797, 798, 799, 800, 801, 802, 803, 804, 805, 806 };

        foreach (int lVal in lVals)
        {
          if (mConnection.IsActive(lVal))
            return true;
        }

        return false;
      }

      #endregion

      #region Steel

      /// <summary>
      /// The number 798 links this list to the LRBrace_GussetPlate_Material field, which has the
      /// same PropertyAttribute number.
      /// </summary>
      [PropertyArticleItemsValues(798, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
      public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
      {
        // A null criteria array gives the factory's unfiltered collection.
        if (Criteria == null)
          return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
        // An array of length 0 or 1 takes this branch and reads Criteria[0], so callers pass at
        // least one entry whenever the array is not null.
        if (Criteria.Length <= 1)
          return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
        // With two or more entries, only the first two are used and any further ones are ignored.
        return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The number 805 links this list to the LRBrace_ReinforcementWeld field.
      /// </summary>
      [PropertyArticleItemsValues(805, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
      public NameImagePair[] LRBrace_ReinforcementWeldArticleContent(string[] Criteria)
      {
        // The null, one-entry and two-entry cases work exactly as in the gusset plate material
        // list above.
        if (Criteria == null)
          return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion

      #region LRBrace_Gusset

      /// <summary>
      /// OrderIndex 0 makes the plate thickness the first entry in the General group.
      /// </summary>
      [PropertyAttribute(797, nameof(AISCStrings.LABEL_SCR_00000163), typeof(AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public Quantity LRBrace_GussetPlate_t
      {
        get => mConnection.LRBrace_GussetPlate_t;
        set
        {
          if (mConnection.LRBrace_GussetPlate_t == value)
            return;
          mConnection.LRBrace_GussetPlate_t = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(797)]
      public bool IsVisibleLRBrace_GussetPlate_t
      {
        get { return mConnection.IsActive(797); }
      }

      // Material
      [PropertyAttribute(798, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
      public string LRBrace_GussetPlate_Material
      {
        // The material is kept as a name string, and the choices offered for it come from
        // LRBrace_GussetPlate_MaterialArticleContent.
        get => mConnection.LRBrace_GussetPlate_Material;
        set
        {
          if (mConnection.LRBrace_GussetPlate_Material == value)
            return;
          mConnection.LRBrace_GussetPlate_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(798)]
      public bool IsVisibleLRBrace_GussetPlate_Material
      {
        get { return mConnection.IsActive(798); }
      }

      [PropertyAttribute(799, nameof(AISCStrings.LABEL_SCR_00000164), typeof(AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
      [QuantitySpecifications("32 in")]
      public Quantity LRBrace_GussetPlate_VerLength
      {
        get => mConnection.LRBrace_GussetPlate_VerLength;
        set
        {
          if (mConnection.LRBrace_GussetPlate_VerLength == value)
            return;
          mConnection.LRBrace_GussetPlate_VerLength = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(799)]
      public bool IsVisibleLRBrace_GussetPlate_VerLength
      {
        get { return mConnection.IsActive(799); }
      }

      [PropertyAttribute(800, nameof(AISCStrings.LABEL_SCR_000001AB), typeof(AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
      [QuantitySpecifications("37 in")]
      public Quantity LRBrace_GussetPlate_HorLength
      {
        get => mConnection.LRBrace_GussetPlate_HorLength;
        set
        {
          if (mConnection.LRBrace_GussetPlate_HorLength == value)
            return;
          mConnection.LRBrace_GussetPlate_HorLength = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(800)]
      public bool IsVisibleLRBrace_GussetPlate_HorLength
      {
        get { return mConnection.IsActive(800); }
      }

      // Brace

      [PropertyAttribute(801, nameof(AISCStrings.LABEL_SCR_00000166), typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
      public bool LRBrace_WithReinforcementArea
      {
        // This bool field is number 801 in IsAnyDataActive, so its active state alone is enough to
        // mark the zone as holding active data.
        get => mConnection.LRBrace_WithReinforcementArea;
        set
        {
          if (mConnection.LRBrace_WithReinforcementArea == value)
            return;
          mConnection.LRBrace_WithReinforcementArea = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(801)]
      public bool IsVisibleLRBrace_WithReinforcementArea
      {
        get { return mConnection.IsActive(801); }
      }

      [PropertyAttribute(802, nameof(AISCStrings.LABEL_SCR_00000167), typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("0.25 in")]
      public Quantity LRBrace_ReinforcementThickness
      {
        // OrderIndex 5 opens the Brace group range 5 to 9. This field and the next four all use
        // the BraceReinforcementData Html key.
        get => mConnection.LRBrace_ReinforcementThickness;
        set
        {
          if (mConnection.LRBrace_ReinforcementThickness == value)
            return;
          mConnection.LRBrace_ReinforcementThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(802)]
      public bool IsVisibleLRBrace_ReinforcementThickness
      {
        get { return mConnection.IsActive(802); }
      }

      [PropertyAttribute(803, nameof(AISCStrings.LABEL_SCR_00000168), typeof(AISCStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity LRBrace_ReinforcementHeight
      {
        get => mConnection.LRBrace_ReinforcementHeight;
        set
        {
          if (mConnection.LRBrace_ReinforcementHeight == value)
            return;
          mConnection.LRBrace_ReinforcementHeight = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(803)]
      public bool IsVisibleLRBrace_ReinforcementHeight
      {
        get { return mConnection.IsActive(803); }
      }

      [PropertyAttribute(804, nameof(AISCStrings.LABEL_SCR_00000169), typeof(AISCStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("10 in")]
      public Quantity LRBrace_ReinforcementLength
      {
        get => mConnection.LRBrace_ReinforcementLength;
        set
        {
          if (mConnection.LRBrace_ReinforcementLength == value)
            return;
          mConnection.LRBrace_ReinforcementLength = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(804)]
      public bool IsVisibleLRBrace_ReinforcementLength
      {
        get { return mConnection.IsActive(804); }
      }

      [PropertyAttribute(805, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
      public string LRBrace_ReinforcementWeld
      {
        // The weld is chosen by name from the unfiltered weld list built in the constructor.
        get => mConnection.LRBrace_ReinforcementWeld;
        set
        {
          if (mConnection.LRBrace_ReinforcementWeld == value)
            return;
          mConnection.LRBrace_ReinforcementWeld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(805)]
      public bool IsVisibleLRBrace_ReinforcementWeld
      {
        get { return mConnection.IsActive(805); }
      }

      [PropertyAttribute(806, nameof(AISCStrings.LABEL_SCR_00000154), typeof(AISCStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
      public int LRBrace_ReinforcementWeldD
      {
        // OrderIndex 9 is the last index in the Brace group range.
        get => mConnection.LRBrace_ReinforcementWeldD;
        set
        {
          if (mConnection.LRBrace_ReinforcementWeldD == value)
            return;
          mConnection.LRBrace_ReinforcementWeldD = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(806)]
      public bool IsVisibleLRBrace_ReinforcementWeldD
      {
        get { return mConnection.IsActive(806); }
      }

      #endregion

      #region CTOR

      /// <summary>
      /// Both arguments are stored before the factories are built, because the material factory
      /// reads mDatabase.Materials in its constructor call and also in its filter lambda.
      /// </summary>
      public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // Only materials whose MaterialType is Steel are offered for the gusset plate. The
        // lambda looks up each item in mDatabase.Materials, so its result follows the database
        // contents at the time the collection is created.
        mArticleFactoryLRBrace_GussetPlate_Material =
          new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // No filter is given here, so the reinforcement weld picker is built from mDatabase.Welds
        // without a restriction like the Steel check on materials.
        mArticleFactoryLRBrace_ReinforcementWeld =
          new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
      }

      #endregion
    }

    #endregion

    #region Class GPlateCBB_VM_Zone24

    [PropertyGroupAttribute(nameof(AISCStrings.LABEL_SCR_00000096), typeof(AISCStrings), 0, 45)] // General
    [PropertyGroupAttribute(nameof(AISCStrings.LABEL_SCR_0000018D), typeof(AISCStrings), 46, 57)] // DiagonalConnection
    [PropertyGroupAttribute(nameof(AISCStrings.LABEL_SCR_0000018E), typeof(AISCStrings), 58, 70)] // Claw
    private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection and database are readonly in this zone too, so its fields and factories
      /// share one connection and one database.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;

      #region Databases

      /// <summary>
      /// The group attributes on this class put OrderIndex 0 to 45 under General, 46 to 57 under
      /// DiagonalConnection and 58 to 70 under Claw, and each factory feeds the picker of the field
      /// it is named after.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt =
        null;

      /// <summary>
      /// The tie rod plate material and tie rod weld factories follow the bolt factory, and all
      /// start as null.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial =
        null;

      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld =
        null;


      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld =
        null;

      /// <summary>
      /// The end tee connector uses two lists, one for materials and one for sections.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial =
        null;

      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection =
        null;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial =
        null;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial =
        null;

      /// <summary>
      /// The end weld factory is the last of the diagonal connection pickers declared here.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld =
        null;




      /// <summary>
      /// The claw uses three lists: one for angle sections, one for materials and one for bolts.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle =
        null;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material =
        null;

      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt =
        null;




      /// <summary>
      /// The splice material and bolt factories also start as null, like every factory field in
      /// this class.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material =
        null;

      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt =
        null;

      #endregion

    }

    #endregion
  }

  #endregion
}
