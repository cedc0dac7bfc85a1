/*
 * Declares part of GPlateBP_VM: two nested view models that expose data from an IGPlateBP
 * connection to an attribute-driven property editor. Zone 4 covers the upper-left brace settings
 * and the base plate shape, and Zone 5 prepares the lookup lists for base plate, weld, support and
 * anchor choices. Both classes get the same connection and database through their constructors.
 * Getters read the connection on every call, and setters write straight back to it, so no values
 * are held in the view model. Numeric indices in the attributes tie each property to its IsActive
 * flag, its visibility flag and its dropdown source.
 */
using System;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    #region Zone 4
    //BEGIN OF REGION
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
    [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 15)]
    #region Zone 4
    private class GPlateBP_VM_Zone4 : RegionZoneViewModel // this is some part of model
    {
      /// <summary>
      /// Every getter and setter goes straight to this connection, so the editor always shows the
      /// connection's current values.
      /// </summary>
      private readonly IGPlateBP mConnection;
      /// <summary>
      /// The constructor uses this database to build the article factories and their filter
      /// predicates.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      public GPlateBP_VM_Zone4(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The section filter looks up each candidate by its key and keeps rectangular, pipe,
        // channel, tee, I-beam and angle shapes. Sections of any other shape are left out of the
        // choices for property 63.
        mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Tee || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);

        // Only sections whose material type is Steel stay in the material choices for property 64.
        mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }
      /// <summary>
      /// Returns true as soon as any listed index is active and false only when all 16 are
      /// inactive. The array matches the Property indices declared below, so a new property in this
      /// zone needs its index added here too.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] vPropertyIndex = { 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 140 };
        foreach (int vLocalIndex in vPropertyIndex)
          if (mConnection.IsActive(vLocalIndex))
            return true;
        return false;
      }


      #region ULBrace_Section - functions required for article
      /// <summary>
      /// Built once in the constructor and reused for every request for section choices.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
      /// <summary>
      /// Index 63 is the same index as the ULBrace_Section property, so this method supplies that
      /// property's list of choices.
      /// </summary>
      [PropertyArticleItemsValues(63, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
      {
        // A null criteria array gives the full filtered collection, and a one-element array
        // filters by its only entry. A longer array passes just its first two entries, so for
        // {"a", "b", "c"} the "c" is ignored.
        if (Criteria == null) return mArticleFactoryULBrace_Section.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
        else return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion
      #region ULBrace_Material - functions required for article
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
      [PropertyArticleItemsValues(64, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
      {
        // Follows the same null, one-entry and two-entry branching as the section method, but
        // works on the steel-only material factory.
        if (Criteria == null) return mArticleFactoryULBrace_Material.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
      }


      #endregion
      #region ULBrace_Section - 63 propeties supporting
      /// <summary>
      /// The index 63 ties this property to IsActive(63) and to the article method above.
      /// OrderIndex sets its position among the zone's properties.
      /// </summary>
      [Property(63, "LABEL_SCR_00000028", typeof(AISCStrings) , OrderIndex = 0, Html="BracesSection", IsLeading = true)]
      public string ULBrace_Section
      {
        get
        {
          return mConnection.ULBrace_Section;
        }
        set
        {
          // Returning when the value is unchanged means that re-entering the current section
          // neither writes to the connection nor raises a change notification.
          if (mConnection.ULBrace_Section == value) return;
          mConnection.ULBrace_Section = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Visibility is read live from the connection's active flag for the same index, so it can
      /// change whenever other inputs change.
      /// </summary>
      [PropertyVisible(63)]
      public bool IsVisibleULBrace_Section => mConnection.IsActive(63);
      #endregion
      #region ULBrace_Material - 64 propeties supporting
      [Property(64, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html="Material", IsLeading = true)]
      public string ULBrace_Material
      {
        get
        {
          return mConnection.ULBrace_Material;
        }
        set
        {
          if (mConnection.ULBrace_Material == value) return;
          mConnection.ULBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(64)]
      public bool IsVisibleULBrace_Material => mConnection.IsActive(64);
      #endregion
      #region ULBrace_SlopeAngle propeties supporting
      [Property(65, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html="SlopeAngleBraces", IsLeading = true)]
      public double ULBrace_SlopeAngle
      {
        get
        {
          return mConnection.ULBrace_SlopeAngle;
        }
        set
        {
          // An exact double comparison, so any difference at all, however small, counts as a
          // change and gets written and notified.
          if (mConnection.ULBrace_SlopeAngle == value) return;
          mConnection.ULBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(65)]
      public bool IsVisibleULBrace_SlopeAngle => mConnection.IsActive(65);
      #endregion
      #region ULBrace_Rotation - 66 propeties supporting
      /// <summary>
      /// The editor sees the rotation as a plain int, while the connection stores it as a
      /// BraceRotationAngle enum.
      /// </summary>
      [Property(66, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
      public int ULBrace_Rotation
      {
        get
        {
          // Convert.ToInt32 turns the enum into its underlying number, which lines up with the
          // keys 0 to 4 in ULBrace_RotationList.
          return Convert.ToInt32(mConnection.ULBrace_Rotation);
        }
        set
        {
          if (Convert.ToInt32(mConnection.ULBrace_Rotation) == value) return;
          // A C# cast to an enum accepts any int without a range check. For example, choosing key
          // 2 stores (BraceRotationAngle)2, and the getter then returns 2.
          mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Index 66 makes this array the dropdown source for the ULBrace_Rotation property.
      /// </summary>
      [PropertyValues(66)]
      public DisplayedKeyValuePair<int>[] ULBrace_RotationList
      {
        get
        {
          // A new array is built on every read. Each pair links a stored int key to a localized
          // display string.
          return new DisplayedKeyValuePair<int>[] 
          { 
          new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
          new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
          new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
          new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
          new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
          };
        }
      }
      [PropertyVisible(66)]
      public bool IsVisibleULBrace_Rotation => mConnection.IsActive(66);
      #endregion
      #region ULBrace_DoubleSection - 67 propeties supporting
      /// <summary>
      /// This is the only brace property here marked IsLeading = false apart from the force, the
      /// offsets and the gusset lengths.
      /// </summary>
      [Property(67 , "LABEL_SCR_00000158", typeof(AISCStrings),OrderIndex = 4, Html="BraceTDouble", IsLeading = false)]
      public bool ULBrace_DoubleSection
      {
        get
        {
          return mConnection.ULBrace_DoubleSection;
        }
        set
        {
          if (mConnection.ULBrace_DoubleSection == value) return;
          mConnection.ULBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(67)]
      public bool IsVisibleULBrace_DoubleSection => mConnection.IsActive(67);
      #endregion
      #region ULBrace_OSL - 68 propeties supporting
      [Property(68, "LABEL_SCR_00000159", typeof(AISCStrings),OrderIndex = 5, Html="BraceOrient", IsLeading = true)]
      public bool ULBrace_OSL
      {
        get
        {
          return mConnection.ULBrace_OSL;
        }
        set
        {
          if (mConnection.ULBrace_OSL == value) return;
          mConnection.ULBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(68)]
      public bool IsVisibleULBrace_OSL => mConnection.IsActive(68);
      #endregion
      #region ULBrace_LSOG - 69 propeties supporting
      [Property(69, "LABEL_SCR_0000015A", typeof(AISCStrings),OrderIndex = 6, Html="BraceLSOG", IsLeading = true)]
      public bool ULBrace_LSOG
      {
        get
        {
          return mConnection.ULBrace_LSOG;
        }
        set
        {
          if (mConnection.ULBrace_LSOG == value) return;
          mConnection.ULBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(69)]
      public bool IsVisibleULBrace_LSOG => mConnection.IsActive(69);
      #endregion
      #region ULBrace_Invert - 70 propeties supporting
      [Property(70, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, Html="InvertDirectionLocalAxes", IsLeading = true)]
      public bool ULBrace_Invert
      {
        get
        {
          return mConnection.ULBrace_Invert;
        }
        set
        {
          if (mConnection.ULBrace_Invert == value) return;
          mConnection.ULBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(70)]
      public bool IsVisibleULBrace_Invert => mConnection.IsActive(70);
      #endregion
      #region ULBrace_dV - 71 propeties supporting
      /// <summary>
      /// Like the other Quantity properties, it passes the connection's Quantity through unchanged,
      /// and equality uses Quantity's own == operator.
      /// </summary>
      [Property(71, "LABEL_SCR_0000015C", typeof(AISCStrings),OrderIndex = 8, Html="VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity ULBrace_dV
      {
        get
        {
          return mConnection.ULBrace_dV;
        }
        set
        {
          if (mConnection.ULBrace_dV == value) return;
          mConnection.ULBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(71)]
      public bool IsVisibleULBrace_dV => mConnection.IsActive(71);
      #endregion
      #region ULBrace_Length - 72 propeties supporting
      [Property(72, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html="MemberLength", IsLeading = true)]
      [QuantitySpecifications("10 ft")]
      public Quantity ULBrace_Length
      {
        get
        {
          return mConnection.ULBrace_Length;
        }
        set
        {
          if (mConnection.ULBrace_Length == value) return;
          mConnection.ULBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(72)]
      public bool IsVisibleULBrace_Length => mConnection.IsActive(72);
      #endregion
      #region ULBrace_WP_x - 73 propeties supporting
      /// <summary>
      /// The x and y offsets, indices 73 and 74, share the same Html key and work the same way.
      /// </summary>
      [Property(73, "LABEL_SCR_0000015E", typeof(AISCStrings),OrderIndex = 10, Html="BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity ULBrace_WP_x
      {
        get
        {
          return mConnection.ULBrace_WP_x;
        }
        set
        {
          if (mConnection.ULBrace_WP_x == value) return;
          mConnection.ULBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(73)]
      public bool IsVisibleULBrace_WP_x => mConnection.IsActive(73);
      #endregion
      #region ULBrace_WP_y - 74 propeties supporting
      [Property(74, "LABEL_SCR_0000015F", typeof(AISCStrings),OrderIndex = 11, Html="BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity ULBrace_WP_y
      {
        get
        {
          return mConnection.ULBrace_WP_y;
        }
        set
        {
          if (mConnection.ULBrace_WP_y == value) return;
          mConnection.ULBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(74)]
      public bool IsVisibleULBrace_WP_y => mConnection.IsActive(74);
      #endregion

      #region ULBrace_GussetPlate_Le - 75 propeties supporting
      /// <summary>
      /// The three gusset lengths, indices 75, 76 and 77, share the Html key "GussetL" but each
      /// reads and writes its own connection member.
      /// </summary>
      [Property(75, "LABEL_SCR_00000160", typeof(AISCStrings),OrderIndex = 12, Html="GussetL", IsLeading = false)]
      [QuantitySpecifications("1.0 in")]
      public Quantity ULBrace_GussetPlate_Le
      {
        get
        {
          return mConnection.ULBrace_GussetPlate_Le;
        }
        set
        {
          if (mConnection.ULBrace_GussetPlate_Le == value) return;
          mConnection.ULBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(75)]
      public bool IsVisibleULBrace_GussetPlate_Le => mConnection.IsActive(75);
      #endregion
      #region ULBrace_GussetPlate_LeS - 76 propeties supporting
      [Property(76, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html="GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity ULBrace_GussetPlate_LeS
      {
        get
        {
          return mConnection.ULBrace_GussetPlate_LeS;
        }
        set
        {
          if (mConnection.ULBrace_GussetPlate_LeS == value) return;
          mConnection.ULBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(76)]
      public bool IsVisibleULBrace_GussetPlate_LeS => mConnection.IsActive(76);
      #endregion
      #region ULBrace_GussetPlate_LeI - 77 propeties supporting
      [Property(77, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html="GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity ULBrace_GussetPlate_LeI
      {
        get
        {
          return mConnection.ULBrace_GussetPlate_LeI;
        }
        set
        {
          if (mConnection.ULBrace_GussetPlate_LeI == value) return;
          mConnection.ULBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(77)]
      public bool IsVisibleULBrace_GussetPlate_LeI => mConnection.IsActive(77);
      #endregion

      #region BasePlateShape - 140 propeties supporting
      /// <summary>
      /// Index 140 breaks the 63–77 run but is still listed in IsAnyDataActive. OrderIndex 15 puts
      /// it last in the second property group.
      /// </summary>
      [Property(140, "LABEL_CAR_00000011", typeof(AISCStrings), OrderIndex = 15, Html= "BPShape", IsLeading = false)]

      public int BasePlateShape
      {
        get
        {
          // Returns the enum's underlying number, which matches key 0 or 1 in BasePlateShapeList.
          return Convert.ToInt32(mConnection.BasePlateShape);
        }
        set
        {
          if (Convert.ToInt32(mConnection.BasePlateShape) == value) return;
          // The int from the editor is cast to BasePlateShape with no range check. Choosing 1
          // stores (BasePlateShape)1.
          mConnection.BasePlateShape = (BasePlateShape)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(140)]
      public DisplayedKeyValuePair<int>[] BasePlateShapeList
      {
        get
        {
          // Offers two shape choices, keyed 0 and 1 in the order they appear in the list.
          return new DisplayedKeyValuePair<int>[] 
          { 
          new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_CAR_00000010),
          new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_CAR_0000000B),
          };
        }
      }

      [PropertyVisible(140)]
      public bool IsVisibleBasePlateShape => mConnection.IsActive(140);
      #endregion
    }
    #endregion
    //END OF REGION
    #endregion Zone 4

    #region Zone 5
    //BEGIN OF REGION
    [PropertyGroup("LABEL_JOA_00000001", typeof(AISCStrings), 0, 12)]
    [PropertyGroup("LABEL_SCR_00000061", typeof(AISCStrings), 13, 22)]
    [PropertyGroup("LABEL_SCR_00000062", typeof(AISCStrings), 23, 31)]
    [PropertyGroup("LABEL_SCR_00000063", typeof(AISCStrings), 32, 51)]
    [PropertyGroup("LABEL_SCR_0000025A", typeof(AISCStrings), 52, 61)]

    private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel // this is some part of model
    {
      /// <summary>
      /// Holds the same connection that Zone 4 receives, so both zones see the same data.
      /// </summary>
      private readonly IGPlateBP mConnection;
      private readonly IConnectionDatabase mDatabase;

      public GPlateBP_VM_Zone5(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Base plate material choices are limited to steel, and they feed the article method for
        // index 84.
        mArticleFactoryBasePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // The weld factory is built with a null filter, unlike the material factories, which all
        // pass a predicate.
        mArticleFactoryBasePlateWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        // A separate factory over the same weld table, used for the shear lug weld choices at
        // index 97.
        mArticleFactoryShearLugWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        // Support material choices keep only Concrete materials, while the plate and anchor
        // materials are steel.
        mArticleFactorySupportMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete);

        // Wraps the value of AnchorCoordinates as it stands when the constructor runs, and keeps
        // that wrapper for the life of this zone.
        mAnchorCoordinatesContent = new heBPAnchorGeometry_VM(mConnection.AnchorCoordinates);

        // Built over the database's anchors with no filter, in the same way as the weld factories.
        mArticleFactoryAnchor = new ArticleCollectionFactory<Anchor, AnchorFilter>(mDatabase.Anchors, null);
        // Anchor material choices use the same steel-only filter as the base plate material.
        mArticleFactoryAnchorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }
      /// <summary>
      /// Checks the run of indices 78 to 139 in order and stops at the first active one. If none is
      /// active, the zone reports no active data.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Lists 62 consecutive indices. Index 140 belongs to Zone 4 and is not checked here.
        int[] vPropertyIndex = { 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139 };
        foreach (int vLocalIndex in vPropertyIndex)
          if (mConnection.IsActive(vLocalIndex))
            return true;
        return false;
      }
      #region BasePlateMaterial - functions required for article
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBasePlateMaterial;
      /// <summary>
      /// Index 84 ties this list to the base plate material property. It uses the same label key as
      /// the brace material list in Zone 4.
      /// </summary>
      [PropertyArticleItemsValues(84, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] BasePlateMaterialArticleContent(string[] Criteria)
      {
        // Uses the same criteria rules as the other article methods: null gives everything, one
        // entry filters by that entry, and more entries use only the first two.
        if (Criteria == null) return mArticleFactoryBasePlateMaterial.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }


      #endregion
      #region BasePlateWeld - functions required for article
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBasePlateWeld;
      /// <summary>
      /// Index 85 links these weld choices to the base plate weld property.
      /// </summary>
      [PropertyArticleItemsValues(85, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] BasePlateWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryBasePlateWeld.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0]);
        else return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0], Criteria[1]);
      }


      #endregion
      #region ShearLugWeld - functions required for article
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryShearLugWeld;
      /// <summary>
      /// Index 97 links these choices to the shear lug weld, using a factory separate from the base
      /// plate weld one.
      /// </summary>
      [PropertyArticleItemsValues(97, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ShearLugWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryShearLugWeld.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0]);
        else return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion
      #region SupportMaterial - functions required for article
      /// <summary>
      /// Built in the constructor with the concrete filter. No article method for it appears in
      /// this part of the class.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;
      #endregion
      #region Create Anchor Coords Wizard
      /// <summary>
      /// The anchor geometry view model and the two anchor factories are all created in the
      /// constructor and kept for later use.
      /// </summary>
      private heBPAnchorGeometry_VM mAnchorCoordinatesContent;
      private ArticleCollectionFactory<Anchor, AnchorFilter> mArticleFactoryAnchor;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryAnchorMaterial;
      #endregion
    }
    #endregion Zone 5
  }
}
