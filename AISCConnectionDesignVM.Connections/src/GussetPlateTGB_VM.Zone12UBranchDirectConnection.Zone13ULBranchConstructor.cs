/*
 * Exposes gusset-plate connection inputs to a property editor through two nested zone view models
 * that read and write values held by an IGussetPlateTGB connection. Zone12 wraps bolt-group,
 * tie-rod plate, flattened-end and fillet-weld fields as pairs: a value property tagged with a
 * Property id, and a visibility property tagged with the same id that asks the connection whether
 * that id is active. Each value setter compares first, writes only on change, and then raises
 * NotifyPropertiesChanged. Zone13 builds article collection factories over the connection
 * database's material, section, weld and bolt lists. It also reports whether any of its ids 191 to
 * 236 is active, and serves item lists for property ids 197, 198, 201, 203 and 206 from one or two
 * search criteria.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
  /// <summary>Store the view model for gusset plate.</summary>
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    /// <summary>Zone.</summary>
    private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
    {
      /// <summary>Number of Columns of Bolts, per unit Load. Used for n≠1. n ( There are T-Branches, none with 1 load and others with more.) SCR00000096|SER00000073|BoltsGroupAS</summary>
      [Property(172, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
      public int UBranch_DC_Bolts_ncol
      {
        // Returns the connection's current value on every read rather than a cached one, so the
        // editor shows whatever mConnection holds at that moment.
        get
        {
          return mConnection.UBranch_DC_Bolts_ncol;
        }
        set
        {
          // The equality guard stops a redundant write and notification: setting 4 when the
          // connection already holds 4 returns at once, and no change event is raised. The setter
          // imposes no range of its own, so zero or negative column counts pass straight on to
          // mConnection.
          if (mConnection.UBranch_DC_Bolts_ncol == value)
            return;
          mConnection.UBranch_DC_Bolts_ncol = value;
          // Notification follows the write, so anything reacting to it reads back the new value
          // rather than the old one.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// In the code, the only link between this flag and UBranch_DC_Bolts_ncol is the shared id
      /// 172. Visibility follows the connection's activity state for that id, not any state kept in
      /// this class.
      /// </summary>
      [PropertyVisible(172)]
      public bool IsVisibleUBranch_DC_Bolts_ncol
      {
        get
        {
          return mConnection.IsActive(172);
        }
      }

      /// <summary>Numbers of Bolts Rows. SCR00000096|SER00000074|BoltsGroupAS</summary>
      [Property(173, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
      public int UBranch_DC_Bolts_nrow
      {
        get
        {
          return mConnection.UBranch_DC_Bolts_nrow;
        }
        set
        {
          // Uses the same guard as the column count: an unchanged row count is neither rewritten
          // nor announced, and any int, including 0, is forwarded unchecked.
          if (mConnection.UBranch_DC_Bolts_nrow == value)
            return;
          mConnection.UBranch_DC_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Keep this id equal to the Property id on UBranch_DC_Bolts_nrow, because the number 173 is
      /// the only thing that pairs the two.
      /// </summary>
      [PropertyVisible(173)]
      public bool IsVisibleUBranch_DC_Bolts_nrow
      {
        get
        {
          return mConnection.IsActive(173);
        }
      }

      /// <summary>Horizontal Spacing. SCR00000096|SER00000075|BoltsGroupAS</summary>
      [Property(174, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaH
      {
        get
        {
          // Quantity values pass through unchanged, and no unit conversion takes place in this
          // view model.
          return mConnection.UBranch_DC_Bolts_spaH;
        }
        set
        {
          // For Quantity, the early return depends on how == is defined for
          // Bentley.Structural.Units.Quantity. When it reports equal, nothing is written or
          // notified.
          if (mConnection.UBranch_DC_Bolts_spaH == value)
            return;
          mConnection.UBranch_DC_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Horizontal and vertical spacing, ids 174 and 175, are activated separately, so either can
      /// be visible without the other.
      /// </summary>
      [PropertyVisible(174)]
      public bool IsVisibleUBranch_DC_Bolts_spaH
      {
        get
        {
          return mConnection.IsActive(174);
        }
      }

      /// <summary>Vertical Spacing. SCR00000096|SER00000076|BoltsGroupAS</summary>
      [Property(175, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaV
      {
        get
        {
          return mConnection.UBranch_DC_Bolts_spaV;
        }
        set
        {
          // Mirrors the horizontal spacing setter. The two spacings are independent values, and
          // neither setter touches the other.
          if (mConnection.UBranch_DC_Bolts_spaV == value)
            return;
          mConnection.UBranch_DC_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(175)]
      public bool IsVisibleUBranch_DC_Bolts_spaV
      {
        get
        {
          return mConnection.IsActive(175);
        }
      }

      /// <summary>Horizontal Distance between the Center of the Hole of the First Bolt on the T-Branch and the Start Point of the Profile of the U-Branch. SCR00000096|SER00000077|BoltsGroupAS</summary>
      [Property(176, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("1.5 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Leh
      {
        get
        {
          // Leh and Lev follow the same pass-through, compare-then-write pattern as the spacings,
          // with no check here against plate or profile geometry.
          return mConnection.UBranch_DC_Leh;
        }
        set
        {
          if (mConnection.UBranch_DC_Leh == value)
            return;
          mConnection.UBranch_DC_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// OrderIndex rises in step with the id across every property in this zone: it equals the id
      /// minus 145. For example, id 176 gives 31 and id 190 gives 45.
      /// </summary>
      [PropertyVisible(176)]
      public bool IsVisibleUBranch_DC_Leh
      {
        get
        {
          return mConnection.IsActive(176);
        }
      }

      /// <summary>Vertical Distance between the Center of the Hole of the First Bolt on the T-Branch and the End Edge of the Plate. SCR00000096|SER00000078|BoltsGroupAS</summary>
      [Property(177, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("1.5 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Lev
      {
        get
        {
          return mConnection.UBranch_DC_Lev;
        }
        set
        {
          // The vertical edge distance is stored independently of Leh, so changing one never
          // resets the other.
          if (mConnection.UBranch_DC_Lev == value)
            return;
          mConnection.UBranch_DC_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(177)]
      public bool IsVisibleUBranch_DC_Lev
      {
        get
        {
          return mConnection.IsActive(177);
        }
      }

      /// <summary>Material of the Tie-Rod Plate. SCR00000096|SCR0000002D|TieRodBrace</summary>
      [Property(178, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
      public string UBranch_DC_TieRod_PlateMaterial
      {
        // Returns the stored material as a plain string. The value is not checked against the
        // material database on either read or write.
        get
        {
          return mConnection.UBranch_DC_TieRod_PlateMaterial;
        }
        set
        {
          // String == compares by value, so assigning an equal string, or null over a stored null,
          // returns early without notifying.
          if (mConnection.UBranch_DC_TieRod_PlateMaterial == value)
            return;
          mConnection.UBranch_DC_TieRod_PlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Id 178 ties this flag to the tie-rod plate material, the first of the TieRodBrace-topic
      /// inputs, which run through id 184.
      /// </summary>
      [PropertyVisible(178)]
      public bool IsVisibleUBranch_DC_TieRod_PlateMaterial
      {
        get
        {
          return mConnection.IsActive(178);
        }
      }

      /// <summary>Thickness of the Tie-Rod Plate. SCR00000096|SER0000002F|TieRodBrace</summary>
      [Property(179, "LABEL_SER_0000002F", typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("0.375 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_PlateThickness
      {
        get
        {
          return mConnection.UBranch_DC_TieRod_PlateThickness;
        }
        set
        {
          // Thickness follows the same compare-then-write rule. The setter does not relate it to
          // the plate material chosen above.
          if (mConnection.UBranch_DC_TieRod_PlateThickness == value)
            return;
          mConnection.UBranch_DC_TieRod_PlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(179)]
      public bool IsVisibleUBranch_DC_TieRod_PlateThickness
      {
        get
        {
          return mConnection.IsActive(179);
        }
      }

      /// <summary>Distance from the Centerline of the Gusset Plate to the Side Face of the Tie-Rod Plate. SCR00000096|SER00000001|TieRodBrace</summary>
      [Property(180, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_Setback
      {
        get
        {
          return mConnection.UBranch_DC_TieRod_Setback;
        }
        set
        {
          // An unchanged setback returns early, and a changed one is written before the
          // notification is raised.
          if (mConnection.UBranch_DC_TieRod_Setback == value)
            return;
          mConnection.UBranch_DC_TieRod_Setback = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(180)]
      public bool IsVisibleUBranch_DC_TieRod_Setback
      {
        get
        {
          return mConnection.IsActive(180);
        }
      }

      /// <summary>Tie-Rod Plate-To-Gusset Weld type. SCR00000096|SCR00000153|TieRodBrace</summary>
      [Property(181, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
      public string UBranch_DC_TieRod_Weld
      {
        get
        {
          // The weld type is held as a string, in the same way as the plate material, and is
          // returned exactly as mConnection stores it.
          return mConnection.UBranch_DC_TieRod_Weld;
        }
        set
        {
          // Equal strings skip both the write and the notification, so re-selecting the same weld
          // type raises no change.
          if (mConnection.UBranch_DC_TieRod_Weld == value)
            return;
          mConnection.UBranch_DC_TieRod_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(181)]
      public bool IsVisibleUBranch_DC_TieRod_Weld
      {
        get
        {
          return mConnection.IsActive(181);
        }
      }

      /// <summary>Tie-Rod Plate-To-Gusset Weld leg size. SCR00000096|SER00000079|TieRodBrace</summary>
      [Property(182, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
      public int UBranch_DC_TieRod_WeldD
      {
        get
        {
          return mConnection.UBranch_DC_TieRod_WeldD;
        }
        set
        {
          // Leg size is an int, not a Quantity, so it carries no QuantitySpecifications attribute.
          // Any int, including 0 or a negative, is forwarded unchecked.
          if (mConnection.UBranch_DC_TieRod_WeldD == value)
            return;
          mConnection.UBranch_DC_TieRod_WeldD = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(182)]
      public bool IsVisibleUBranch_DC_TieRod_WeldD
      {
        get
        {
          return mConnection.IsActive(182);
        }
      }

      /// <summary>Tie-Rod Plate-To-Gusset Weld length. SCR00000096|SER00000031|TieRodBrace</summary>
      [Property(183, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("8 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldLength
      {
        get
        {
          return mConnection.UBranch_DC_TieRod_WeldLength;
        }
        set
        {
          // The weld length is stored independently of the leg size. No product or capacity is
          // worked out here.
          if (mConnection.UBranch_DC_TieRod_WeldLength == value)
            return;
          mConnection.UBranch_DC_TieRod_WeldLength = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(183)]
      public bool IsVisibleUBranch_DC_TieRod_WeldLength
      {
        get
        {
          return mConnection.IsActive(183);
        }
      }

      /// <summary>With 2 Flattened End Portion, if this is the second Toe that falls and is normal to the Profile of the Branch, provide Clearance from the end of the Toe also. (See AISC DG1, Section 3.10.2.). Set to 0 for No Clearance. SCR00000096|SER00000032|TieRodBrace</summary>
      [Property(184, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("0.25 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldClearance
      {
        get
        {
          return mConnection.UBranch_DC_TieRod_WeldClearance;
        }
        set
        {
          // Zero, the value the summary gives for no clearance, is stored like any other Quantity,
          // because the setter has no special case for it.
          if (mConnection.UBranch_DC_TieRod_WeldClearance == value)
            return;
          mConnection.UBranch_DC_TieRod_WeldClearance = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(184)]
      public bool IsVisibleUBranch_DC_TieRod_WeldClearance
      {
        get
        {
          return mConnection.IsActive(184);
        }
      }

      /// <summary>Flatten Width at the End of the Toe, usually on Spacer Plates or, for Channel-Sections, at the End of the Flange (normally = 0.75 in). SCR00000096|SER00000033</summary>
      [Property(185, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity UBranch_FlattenedEndClearance
      {
        // Unlike its neighbours, this property's Property attribute names no Html topic.
        get
        {
          return mConnection.UBranch_FlattenedEndClearance;
        }
        set
        {
          if (mConnection.UBranch_FlattenedEndClearance == value)
            return;
          mConnection.UBranch_FlattenedEndClearance = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(185)]
      public bool IsVisibleUBranch_FlattenedEndClearance
      {
        get
        {
          return mConnection.IsActive(185);
        }
      }

      /// <summary>Weld Length given to the Toe-Welds. SCR00000096|SER0000007A|FilletWeld</summary>
      [Property(186, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
      [QuantitySpecifications("8 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Toe_L
      {
        get
        {
          return mConnection.UBranch_DC_Toe_L;
        }
        set
        {
          // Toe and heel lengths are separate values. Changing one leaves the other as it is, and
          // no sum or balance between them is kept here.
          if (mConnection.UBranch_DC_Toe_L == value)
            return;
          mConnection.UBranch_DC_Toe_L = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(186)]
      public bool IsVisibleUBranch_DC_Toe_L
      {
        get
        {
          return mConnection.IsActive(186);
        }
      }

      /// <summary>Weld Length given to the Heel-Welds. SCR00000096|SER0000007B|FilletWeld</summary>
      [Property(187, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
      [QuantitySpecifications("8 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_Heel_L
      {
        get
        {
          return mConnection.UBranch_DC_Heel_L;
        }
        set
        {
          // The heel length has the same guard as the toe length, so an unchanged value raises no
          // notification.
          if (mConnection.UBranch_DC_Heel_L == value)
            return;
          mConnection.UBranch_DC_Heel_L = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(187)]
      public bool IsVisibleUBranch_DC_Heel_L
      {
        get
        {
          return mConnection.IsActive(187);
        }
      }

      /// <summary>Weld type. SCR00000096|SER0000007C|FilletWeld</summary>
      [Property(188, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
      public string UBranch_DC_Weld
      {
        get
        {
          return mConnection.UBranch_DC_Weld;
        }
        set
        {
          // This fillet weld type, id 188, is a separate string from the tie-rod weld type at id
          // 181. Setting one never changes the other.
          if (mConnection.UBranch_DC_Weld == value)
            return;
          mConnection.UBranch_DC_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(188)]
      public bool IsVisibleUBranch_DC_Weld
      {
        get
        {
          return mConnection.IsActive(188);
        }
      }

      /// <summary>Assumed Thickness of the Effective Throat. SCR00000096|SER00000079|FilletWeld</summary>
      [Property(189, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
      public int UBranch_DC_Weld_D
      {
        get
        {
          // Shares the label resource LABEL_SER_00000079 with UBranch_DC_TieRod_WeldD, so both
          // look up the same string. Their ids, 189 and 182, keep them apart.
          return mConnection.UBranch_DC_Weld_D;
        }
        set
        {
          if (mConnection.UBranch_DC_Weld_D == value)
            return;
          mConnection.UBranch_DC_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(189)]
      public bool IsVisibleUBranch_DC_Weld_D
      {
        get
        {
          return mConnection.IsActive(189);
        }
      }

      /// <summary>Distance between the Weld and the Parallel Edge of the Plate. SCR00000096|SER0000007D|GussetDistBetweenWeldAndPlateEnd</summary>
      [Property(190, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
      [QuantitySpecifications("1 in")]
      public Bentley.Structural.Units.Quantity UBranch_DC_s
      {
        get
        {
          return mConnection.UBranch_DC_s;
        }
        set
        {
          // Forwards any Quantity unchecked, so a distance larger than the plate is still stored
          // as given.
          if (mConnection.UBranch_DC_s == value)
            return;
          mConnection.UBranch_DC_s = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Id 190 closes this zone's range of 172 to 190, and Zone13's activity check begins at 191.
      /// </summary>
      [PropertyVisible(190)]
      public bool IsVisibleUBranch_DC_s
      {
        get
        {
          return mConnection.IsActive(190);
        }
      }
    }

    /// <summary>Zone.</summary>
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 45)]
    private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection that answers IsActive for IsAnyDataActive. It is readonly and set only in
      /// the constructor.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// The database whose material, section, weld and bolt lists the factories below are built
      /// over.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
      /// <summary>
      /// Each factory is fixed at construction with its database list and, for materials and the
      /// section, a predicate applied to each item.
      /// </summary>
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBranch_DC_EndWeld;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBranch_DC_Weld;

      /// <summary>Constructor.</summary>
      public GussetPlateTGB_VM_Zone13(IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
        // mDatabase must be assigned before the factories are built, because each factory
        // constructor call reads mDatabase.Materials, Sections, Welds or Bolts immediately.
        mConnection = Connection;
        mDatabase = Database;
        // Material factories keep only items whose MaterialType is Steel. The predicate indexes
        // mDatabase.Materials with Item each time it runs, so it reads the database as it stands
        // when evaluated.
        mArticleFactoryULBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        // The End Tee section list is limited to tee-shaped sections.
        mArticleFactoryULBranch_DC_EndTeeSection = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee);
        // The end plate, cover plates and tie-rod plate use the same Steel-only predicate as the
        // end tee connector, each in its own factory instance.
        mArticleFactoryULBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryULBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        // Weld and bolt factories receive null instead of a predicate, unlike the material and
        // section factories.
        mArticleFactoryULBranch_DC_EndWeld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryULBranch_DC_Bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
        mArticleFactoryULBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryULBranch_DC_TieRod_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryULBranch_DC_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
      }

      /// <summary>
      /// Reports whether any of the 46 ids from 191 to 236 is active on the connection, stopping at
      /// the first active one.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The array lists every id in this zone's range, including the article-backed ids 197,
        // 198, 201, 203 and 206 that are served below.
        foreach (int Item in new int[] { 191,192,193,194,195,196,197,198,199,200,201,202,203,204,205,206,207,208,209,210,211,212,213,214,215,216,217,218,219,220,221,222,223,224,225,226,227,228,229,230,231,232,233,234,235,236 })
        {
          if (mConnection.IsActive(Item))
            return true;
        }
        // Reached only when IsActive returned false for all 46 ids.
        return false;
      }

      /// <summary>Material of the End Tee Connector. SCR00000096|SCR00000276|ArticleCollectionFactory</summary>
      [PropertyArticleItemsValues(197, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // A null Criteria asks for the collection with no criteria. A one-element array passes its
        // single entry. An array of two or more passes the first two and ignores the rest, so {
        // "A", "B", "C" } calls CreateCollection("A", "B").
        if (Criteria == null)
          return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>Section of the End Tee Connector. SCR00000096|SCR00000275|ArticleCollectionFactory</summary>
      [PropertyArticleItemsValues(198, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        // Uses the same null, one and two criteria handling as the material lists. The sections
        // offered are already limited to tees by the factory filter, and the criteria narrow
        // within that.
        if (Criteria == null)
          return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>Material of the End Plate. SCR00000096|SCR00000276|ArticleCollectionFactory</summary>
      [PropertyArticleItemsValues(201, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        // The end plate material list comes from a factory built with the Steel predicate, so only
        // steel materials are candidates before Criteria is applied.
        if (Criteria == null)
          return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>Covering Plate Material. SCR00000096|SCR00000276|ArticleCollectionFactory</summary>
      [PropertyArticleItemsValues(203, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        // Cover plates draw from their own factory instance, separate from the end plate's,
        // although both use the Steel predicate and the label LABEL_SCR_00000276.
        if (Criteria == null)
          return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>Weld type. SCR00000096|SCR00000277|ArticleCollectionFactory</summary>
      [PropertyArticleItemsValues(206, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ULBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        // The end weld factory has no predicate, so its candidates come from mDatabase.Welds
        // unfiltered by this class. The Criteria dispatch is the same as for the material lists.
        if (Criteria == null)
          return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

    }
  }
}
