/*
 * Exposes the LLBrace inputs (zone 7) and LRBrace inputs (zone 8) of a connection model to a
 * property editor, as two nested view-model classes. Each public property reads from and writes to
 * the IGPlateCBB model in mConnection, and its setter raises a notification only when the stored
 * value really changes. The integer id in each attribute links a value property to its
 * PropertyVisible companion, which asks mConnection.IsActive with the same id, and to the article
 * provider that fills its pick list. Section and material pick lists come from
 * ArticleCollectionFactory instances that filter the connection database; the zone 8 constructor
 * creates its factories before any provider can use them.
 */
using System.Windows;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
  /// <summary>
  /// CBB Connection View Model
  /// </summary>
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    /// <summary>
    /// Zone 7 View Model puro para la info de Entrada
    /// </summary>
    private partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
    {
      #region ItemSource Providers
      /// <summary>
      /// Provider para la lista de Secciones Left Lateral Brace
      /// </summary>
      [PropertyArticleItemsValues(72, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
      {
        // A null criteria array means no filtering was asked for, so the factory's parameterless
        // overload builds the full filtered section list.
        if (Criteria == null) return mArticleFactoryLLBrace_Section.CreateCollection();
        // A single criterion goes to the one-argument overload, for example { "a" } becomes
        // CreateCollection("a").
        if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
        // From two criteria on, only the first two are passed, so { "a", "b", "c" } becomes
        // CreateCollection("a", "b") and "c" is ignored.
        return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Provider para la lista de Materiales Left Lateral Brace
      /// </summary>
      [PropertyArticleItemsValues(73, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
      {
        // Same dispatch as the section provider, but over the material factory; id 73 ties this
        // list to the LLBrace_Material property.
        if (Criteria == null) return mArticleFactoryLLBrace_Material.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
        // Entries past the second criterion are dropped, exactly as in the section provider.
        return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion

      #region Propiedades
      /// <summary>
      /// Seccion del brace
      /// </summary>
      [Property(72, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LLBrace_Section
      {
        // Reads the model directly with no cached copy, so the editor always shows what
        // mConnection currently holds.
        get { return mConnection.LLBrace_Section; }
        set
        {
          // The early return keeps a re-set of the same section from raising a notification and
          // refreshing the editor for nothing.
          if (mConnection.LLBrace_Section == value) return;
          mConnection.LLBrace_Section = value;
          // Notification happens only after the model has been updated, so anything that reads
          // back in response sees the new section.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Seccion del brace
      /// </summary>
      [PropertyVisible(72)]
      public bool IsVisibleLLBrace_Section
      {
        // Id 72 matches the Property attribute on LLBrace_Section, which is how the editor pairs
        // this flag with that row.
        get { return mConnection.IsActive(72); }
      }

      /// <summary>
      /// Material del brace
      /// </summary>
      [Property(73, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string LLBrace_Material
      {
        get { return mConnection.LLBrace_Material; }
        set
        {
          // Plain string equality, so a name that differs only in case counts as a change and is
          // written through.
          if (mConnection.LLBrace_Material == value) return;
          mConnection.LLBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Material del brace
      /// </summary>
      [PropertyVisible(73)]
      public bool IsVisibleLLBrace_Material
      {
        // Shows or hides the material row according to the model's activity rule for id 73.
        get { return mConnection.IsActive(73); }
      }

      /// <summary>
      /// Angulo de inclinacion del brace
      /// </summary>
      [Property(74, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LLBrace_SlopeAngle
      {
        get { return mConnection.LLBrace_SlopeAngle; }
        set
        {
          // Exact double comparison: any difference, even a tiny one, is treated as a change and
          // notifies.
          if (mConnection.LLBrace_SlopeAngle == value) return;
          mConnection.LLBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Angulo de inclinacion del brace
      /// </summary>
      [PropertyVisible(74)]
      public bool IsVisibleLLBrace_SlopeAngle
      {
        // Id 74 links visibility to the slope-angle property above.
        get { return mConnection.IsActive(74); }
      }

      /// <summary>
      /// Rotacion del braces
      /// </summary>
      [Property(75, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
      public int LLBrace_Rotation
      {
        // The model holds a BraceRotationAngle enum; Convert.ToInt32 turns it into its underlying
        // integer so the editor can match it against the integer keys in LLBrace_RotationList.
        get { return System.Convert.ToInt32(mConnection.LLBrace_Rotation); }
        set
        {
          // The comparison is made on the integer form so it lines up with the int value arriving
          // from the editor.
          if ((int) mConnection.LLBrace_Rotation == value) return;
          // An enum cast in C# does not check the value, so whatever integer arrives is stored as
          // a BraceRotationAngle.
          mConnection.LLBrace_Rotation = (BraceRotationAngle) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Propiedad para asociar los posibles Valores de rotacion del brace
      /// </summary>
      [PropertyValues(75)]
      public DisplayedKeyValuePair<int>[] LLBrace_RotationList
      {
        get
        {
          // Builds a new five-entry array on every read; each key is the integer of a
          // BraceRotationAngle member, matching the int type of LLBrace_Rotation, and each label
          // comes from AISCStrings. PropertyValues(75) makes it the choice list for property 75.
          return new[]
                 {
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000070),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle270, AISCStrings.DROPDOWN_JOA_00000071),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Free, AISCStrings.DROPDOWN_JOA_00000072)
                 };
        }
      }

      /// <summary>
      /// Visibilidad rotacion del brace
      /// </summary>
      [PropertyVisible(75)]
      public bool IsVisibleLLBrace_Rotation
      {
        // Id 75 covers both the rotation value and its list of choices.
        get { return mConnection.IsActive(75); }
      }

      /// <summary>
      /// Brace Doble o sencillo
      /// </summary>
      [Property(76, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool LLBrace_DoubleSection
      {
        // IsLeading is false on this row only among the LLBrace flags; the value itself passes
        // straight through to the model.
        get { return mConnection.LLBrace_DoubleSection; }
        set
        {
          // Setting the same boolean again returns early without a notification.
          if (mConnection.LLBrace_DoubleSection == value) return;
          mConnection.LLBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Doble o sencillo
      /// </summary>
      [PropertyVisible(76)]
      public bool IsVisibleLLBrace_DoubleSection
      {
        // Visibility for the double-section flag follows the model's activity rule for id 76.
        get { return mConnection.IsActive(76); }
      }

      /// <summary>
      /// Brace OSL
      /// </summary>
      [Property(77, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool LLBrace_OSL
      {
        get { return mConnection.LLBrace_OSL; }
        set
        {
          // Only a real toggle of the flag reaches the model and raises a notification.
          if (mConnection.LLBrace_OSL == value) return;
          mConnection.LLBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace OSL
      /// </summary>
      [PropertyVisible(77)]
      public bool IsVisibleLLBrace_OSL
      {
        // Id 77 pairs this visibility with LLBrace_OSL.
        get { return mConnection.IsActive(77); }
      }

      /// <summary>
      /// Brace LSOG
      /// </summary>
      [Property(78, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool LLBrace_LSOG
      {
        get { return mConnection.LLBrace_LSOG; }
        set
        {
          // Unchanged values return early, so no notification is raised.
          if (mConnection.LLBrace_LSOG == value) return;
          mConnection.LLBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace LSOG
      /// </summary>
      [PropertyVisible(78)]
      public bool IsVisibleLLBrace_LSOG
      {
        // Id 78 pairs this visibility with LLBrace_LSOG.
        get { return mConnection.IsActive(78); }
      }

      /// <summary>
      /// Brace Invert
      /// </summary>
      [Property(79, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
      public bool LLBrace_Invert
      {
        // This Property attribute sets no Html value, unlike the other rows of this zone.
        get { return mConnection.LLBrace_Invert; }
        set
        {
          // A repeated value returns early without writing or notifying.
          if (mConnection.LLBrace_Invert == value) return;
          mConnection.LLBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Invert
      /// </summary>
      [PropertyVisible(79)]
      public bool IsVisibleLLBrace_Invert
      {
        // Id 79 pairs this visibility with LLBrace_Invert.
        get { return mConnection.IsActive(79); }
      }

      /// <summary>
      /// Brace Force
      /// </summary>
      [Property(80, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity LLBrace_dV
      {
        // A Quantity carries its unit with it; the getter hands back the model's value unchanged.
        get { return mConnection.LLBrace_dV; }
        set
        {
          // Equality is decided by the Quantity type's == operator; when it reports equal, nothing
          // is written or notified.
          if (mConnection.LLBrace_dV == value) return;
          mConnection.LLBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Force
      /// </summary>
      [PropertyVisible(80)]
      public bool IsVisibleLLBrace_dV
      {
        // Id 80 pairs this visibility with the force row.
        get { return mConnection.IsActive(80); }
      }

      /// <summary>
      /// Brace Length
      /// </summary>
      [Property(81, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
      [QuantitySpecifications("10 ft")]
      public Quantity LLBrace_Length
      {
        get { return mConnection.LLBrace_Length; }
        set
        {
          // Same change guard as the other setters; only a different length is stored.
          if (mConnection.LLBrace_Length == value) return;
          mConnection.LLBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Length
      /// </summary>
      [PropertyVisible(81)]
      public bool IsVisibleLLBrace_Length
      {
        // Id 81 pairs this visibility with the length row.
        get { return mConnection.IsActive(81); }
      }

      /// <summary>
      /// Brace Working Point
      /// </summary>
      [Property(82, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity LLBrace_WP_x
      {
        get { return mConnection.LLBrace_WP_x; }
        set
        {
          // Only a change in the working-point x value reaches the model.
          if (mConnection.LLBrace_WP_x == value) return;
          mConnection.LLBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Working Point
      /// </summary>
      [PropertyVisible(82)]
      public bool IsVisibleLLBrace_WP_x
      {
        // Id 82 pairs this visibility with LLBrace_WP_x.
        get { return mConnection.IsActive(82); }
      }

      /// <summary>
      /// Brace Working Point
      /// </summary>
      [Property(83, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity LLBrace_WP_y
      {
        get { return mConnection.LLBrace_WP_y; }
        set
        {
          // The y coordinate is stored on its own, separately from x, with the same change guard.
          if (mConnection.LLBrace_WP_y == value) return;
          mConnection.LLBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Working Point
      /// </summary>
      [PropertyVisible(83)]
      public bool IsVisibleLLBrace_WP_y
      {
        // Id 83 pairs this visibility with LLBrace_WP_y.
        get { return mConnection.IsActive(83); }
      }

      /// <summary>
      /// Dimensiones de los gusset plate
      /// </summary>
      [Property(84, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("1.0 in")]
      public Quantity LLBrace_GussetPlate_Le
      {
        get { return mConnection.LLBrace_GussetPlate_Le; }
        set
        {
          // Writes through to the model only when the value differs.
          if (mConnection.LLBrace_GussetPlate_Le == value) return;
          mConnection.LLBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Dimensiones de los gusset plate 
      /// </summary>
      [PropertyVisible(84)]
      public bool IsVisibleLLBrace_GussetPlate_Le
      {
        // Id 84 pairs this visibility with LLBrace_GussetPlate_Le.
        get { return mConnection.IsActive(84); }
      }

      /// <summary>
      /// Dimensiones de los gusset plate
      /// </summary>
      [Property(85, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity LLBrace_GussetPlate_LeS
      {
        get { return mConnection.LLBrace_GussetPlate_LeS; }
        set
        {
          // Same change guard for the second gusset dimension, id 85.
          if (mConnection.LLBrace_GussetPlate_LeS == value) return;
          mConnection.LLBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Dimensiones de los gusset plate 
      /// </summary>
      [PropertyVisible(85)]
      public bool IsVisibleLLBrace_GussetPlate_LeS
      {
        // Id 85 pairs this visibility with LLBrace_GussetPlate_LeS.
        get { return mConnection.IsActive(85); }
      }

      /// <summary>
      /// Dimensiones de los gusset plate
      /// </summary>
      [Property(86, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity LLBrace_GussetPlate_LeI
      {
        get { return mConnection.LLBrace_GussetPlate_LeI; }
        set
        {
          // Same change guard for the third gusset dimension, id 86, the last id in zone 7.
          if (mConnection.LLBrace_GussetPlate_LeI == value) return;
          mConnection.LLBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Dimensiones de los gusset plate 
      /// </summary>
      [PropertyVisible(86)]
      public bool IsVisibleLLBrace_GussetPlate_LeI
      {
        // Id 86 pairs this visibility with LLBrace_GussetPlate_LeI.
        get { return mConnection.IsActive(86); }
      }

      #endregion
    }

    /// <summary>
    /// Zone 8 View Model puro para la info de Entrada
    /// </summary>
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
    [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
    private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
    {
      #region Atributos
      /// <summary>
      /// Model shared with the owning view model; every property in this zone reads and writes it,
      /// so changes appear to any other holder of the same instance.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// Database that supplies the sections and materials the two article factories filter.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Built once in the constructor and used by LRBrace_SectionArticleContent.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
      /// <summary>
      /// Built once in the constructor and used by LRBrace_MaterialArticleContent.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;
      #endregion
      #region Constructores
      /// <summary>
      /// Creates a new Zone Model 8
      /// </summary>
      /// <param name="Connection">Connection model</param>
      /// <param name="Database">Connection database</param>
      public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        // Both references must be set before the factories are built, because the filter lambdas
        // read mDatabase.
        mConnection = Connection;
        mDatabase = Database;

        #region Actions
        // The predicate looks each key up in mDatabase.Sections and accepts a section whose shape
        // is Angle, Rectangular, Pipe, IBeam or Channel; any other shape is left out of the
        // LRBrace section list.
        mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                                                                                              Item =>
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Rectangular ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                                                                                              mDatabase.Sections[Item].Shape == SectionShapes.Channel);
        // Only materials whose MaterialType is Steel pass the filter, so the LRBrace material list
        // holds steel grades only.
        mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                                                                                                  Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        #endregion
      }
      #endregion

      /// <summary>
      /// Is there any data active?
      /// </summary>
      /// <returns>True if any item is active, false otherwise</returns>
      public override bool IsAnyDataActive()
      {
        // Goes through ids 87 to 101 in ascending order and returns true at the first one the
        // model reports active, so later ids are not queried once a hit is found.
        foreach (var val in new[] { 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101 })
          if (mConnection.IsActive(val)) return true;
        // Reached only when none of the fifteen ids is active, which tells the caller that zone 8
        // has nothing to show.
        return false;
      }

      #region ItemSource Providers
      /// <summary>
      /// Provider para la lista de Secciones Left Lateral Brace
      /// </summary>
      [PropertyArticleItemsValues(87, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
      {
        // A null array asks for the unfiltered list from the section factory built in the
        // constructor.
        if (Criteria == null) return mArticleFactoryLRBrace_Section.CreateCollection();
        // One criterion uses the single-argument overload; id 87 links this list to
        // LRBrace_Section.
        if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
        // Two or more criteria pass just the first two to the factory.
        return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Provider para la lista de Materiales Left Lateral Brace
      /// </summary>
      [PropertyArticleItemsValues(88, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
      {
        // Material dispatch mirrors the section provider and draws only from the steel-filtered
        // factory.
        if (Criteria == null) return mArticleFactoryLRBrace_Material.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
        // Criteria past the second are ignored.
        return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion

      #region Propiedades
      /// <summary>
      /// Seccion del brace
      /// </summary>
      [Property(87, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LRBrace_Section
      {
        // Reads the LRBrace section straight from the shared model.
        get { return mConnection.LRBrace_Section; }
        set
        {
          // A re-set of the same section name returns before any write or notification.
          if (mConnection.LRBrace_Section == value) return;
          mConnection.LRBrace_Section = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Seccion del brace visibilidad
      /// </summary>
      [PropertyVisible(87)]
      public bool IsVisibleLRBrace_Section
      {
        // Id 87 pairs visibility with the section row; the same id also opens the range checked in
        // IsAnyDataActive.
        get { return mConnection.IsActive(87); }
      }

      /// <summary>
      /// Material del brace
      /// </summary>
      [Property(88, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string LRBrace_Material
      {
        get { return mConnection.LRBrace_Material; }
        set
        {
          // Only a different material name is written through and notified.
          if (mConnection.LRBrace_Material == value) return;
          mConnection.LRBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Material del brace visibilidad
      /// </summary>
      [PropertyVisible(88)]
      public bool IsVisibleLRBrace_Material
      {
        // Id 88 pairs this visibility with LRBrace_Material.
        get { return mConnection.IsActive(88); }
      }

      /// <summary>
      /// Angulo de inclinacion del brace
      /// </summary>
      [Property(89, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LRBrace_SlopeAngle
      {
        get { return mConnection.LRBrace_SlopeAngle; }
        set
        {
          // Exact double comparison, as on the LLBrace side.
          if (mConnection.LRBrace_SlopeAngle == value) return;
          mConnection.LRBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Angulo de inclinacion del brace visibilidad
      /// </summary>
      [PropertyVisible(89)]
      public bool IsVisibleLRBrace_SlopeAngle
      {
        // Id 89 pairs this visibility with the slope row.
        get { return mConnection.IsActive(89); }
      }

      /// <summary>
      /// Rotacion del braces
      /// </summary>
      [Property(90, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
      public int LRBrace_Rotation
      {
        // Converts the enum to its integer so it matches the integer keys of LRBrace_RotationList,
        // for example the key of BraceRotationAngle.Angle90.
        get { return System.Convert.ToInt32(mConnection.LRBrace_Rotation); }
        set
        {
          // The comparison is made on integers, the same form the editor sends back.
          if ((int) mConnection.LRBrace_Rotation == value) return;
          // The cast is not checked, so any integer is stored as a BraceRotationAngle value.
          mConnection.LRBrace_Rotation = (BraceRotationAngle) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Propiedad para asociar los posibles Valores de rotacion del brace
      /// </summary>
      [PropertyValues(90)]
      public DisplayedKeyValuePair<int>[] LRBrace_RotationList
      {
        get
        {
          // A fresh five-entry array on every read, with the same keys and labels as the LLBrace
          // list; PropertyValues(90) binds it to the rotation row.
          return new[]
                 {
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000070),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Angle270, AISCStrings.DROPDOWN_JOA_00000071),
                   new DisplayedKeyValuePair<int>((int) BraceRotationAngle.Free, AISCStrings.DROPDOWN_JOA_00000072)
                 };
        }
      }

      /// <summary>
      /// Visibilidad rotacion del brace
      /// </summary>
      [PropertyVisible(90)]
      public bool IsVisibleLRBrace_Rotation
      {
        // Id 90 governs both the rotation value and its choice list.
        get { return mConnection.IsActive(90); }
      }

      /// <summary>
      /// Brace Doble o sencillo 
      /// </summary>
      [Property(91, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool LRBrace_DoubleSection
      {
        get { return mConnection.LRBrace_DoubleSection; }
        set
        {
          // A toggle that leaves the value unchanged is ignored.
          if (mConnection.LRBrace_DoubleSection == value) return;
          mConnection.LRBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Doble o sencillo 
      /// </summary>
      [PropertyVisible(91)]
      public bool IsVisibleLRBrace_DoubleSection
      {
        // Id 91 pairs this visibility with LRBrace_DoubleSection.
        get { return mConnection.IsActive(91); }
      }

      /// <summary>
      /// Brace OSL
      /// </summary>
      [Property(92, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool LRBrace_OSL
      {
        get { return mConnection.LRBrace_OSL; }
        set
        {
          // Writes and notifies only when the flag really flips.
          if (mConnection.LRBrace_OSL == value) return;
          mConnection.LRBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace OSL
      /// </summary>
      [PropertyVisible(92)]
      public bool IsVisibleLRBrace_OSL
      {
        // Id 92 pairs this visibility with LRBrace_OSL.
        get { return mConnection.IsActive(92); }
      }

      /// <summary>
      /// Brace LSOG
      /// </summary>
      [Property(93, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool LRBrace_LSOG
      {
        get { return mConnection.LRBrace_LSOG; }
        set
        {
          // Same early return on an unchanged value.
          if (mConnection.LRBrace_LSOG == value) return;
          mConnection.LRBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace LSOG
      /// </summary>
      [PropertyVisible(93)]
      public bool IsVisibleLRBrace_LSOG
      {
        // Id 93 pairs this visibility with LRBrace_LSOG.
        get { return mConnection.IsActive(93); }
      }

      /// <summary>
      /// Brace Invert
      /// </summary>
      [Property(94, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
      public bool LRBrace_Invert
      {
        get { return mConnection.LRBrace_Invert; }
        set
        {
          // No write and no notification when the value is unchanged.
          if (mConnection.LRBrace_Invert == value) return;
          mConnection.LRBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Invert
      /// </summary>
      [PropertyVisible(94)]
      public bool IsVisibleLRBrace_Invert
      {
        // Id 94 pairs this visibility with LRBrace_Invert.
        get { return mConnection.IsActive(94); }
      }

      /// <summary>
      /// Brace Force
      /// </summary>
      [Property(95, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity LRBrace_dV
      {
        get { return mConnection.LRBrace_dV; }
        set
        {
          // Quantity equality decides the early return; only a different force is stored and
          // notified.
          if (mConnection.LRBrace_dV == value) return;
          mConnection.LRBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibilidad Brace Force
      /// </summary>
      [PropertyVisible(95)]
      public bool IsVisibleLRBrace_dV
      {
        // Id 95 pairs this visibility with LRBrace_dV and lies inside the range that
        // IsAnyDataActive checks.
        get { return mConnection.IsActive(95); }
      }
      #endregion
    }
  }
}
