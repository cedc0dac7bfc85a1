/*
 * Exposes a connection's settings to a property editor through nested zone view models. In
 * GPlateCVR_VM_Zone10, each getter reads the matching member of mConnection. Each setter writes
 * the value back and calls NotifyPropertiesChanged only when it differs from the stored one. Each
 * IsVisible companion asks mConnection.IsActive with the same numeric id that its Property
 * attribute carries. Enum-backed settings reach the editor as ints, and a PropertyValues list
 * supplies the allowed keys with their localized labels. GPlateCVR_VM_Zone11 holds readonly
 * connection and database references plus article collection factories typed for welds, bolts,
 * materials and sections.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections {
  public partial class GPlateCVR_VM : IConnectionViewModel {

    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 1)]
    [PropertyGroup("LABEL_SCR_000001BA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 2, 3)]
    [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 4, 18)]
    [PropertyGroup("LABEL_SCR_00000190", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 19, 20)]
    [PropertyGroup("LABEL_SCR_00000191", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 21, 24)]
    [PropertyGroup("LABEL_SCR_00000098", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 25, 37)]
    [PropertyGroup("LABEL_SCR_00000192", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 38, 50)]
    private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel {

      /// <summary>
      /// The id 323 here also appears on PropertyVisible(323) and in IsActive(323) below, so all
      /// three must change together if the id is ever renumbered. OrderIndex 34 puts this first
      /// among the values in this class, which run from 34 to 50.
      /// </summary>
      [Property(323, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Leh {
        // The value is read straight from the connection each time and is never cached, so the
        // editor always shows the connection's current value.
        get {
          return mConnection.LRBeamCnx_CA_SP_Leh;
        }
        set {
          // The inequality guard makes repeated assignments cheap: setting 1.25 in when 1.25 in is
          // already stored skips both the write and the notification.
          if (mConnection.LRBeamCnx_CA_SP_Leh != value) {
            mConnection.LRBeamCnx_CA_SP_Leh = value;
            // The notification is raised only after the write, so any listener that re-reads
            // properties sees the new value.
            NotifyPropertiesChanged();
          }
        }
      }

      /// <summary>
      /// Visibility is not stored. It is recomputed on every read from IsActive(323), so it follows
      /// whatever state the connection reports at that moment.
      /// </summary>
      [PropertyVisible(323)]
      public bool IsVisibleLRBeamCnx_CA_SP_Leh {
        get {
          return this.mConnection.IsActive(323);
        }
      }

      /// <summary>
      /// Id 324 pairs with IsActive(324) below. This property uses the same 1.25 in quantity
      /// specification as LRBeamCnx_CA_SP_Leh.
      /// </summary>
      [Property(324, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Lev {
        get {
          return mConnection.LRBeamCnx_CA_SP_Lev;
        }
        set {
          if (mConnection.LRBeamCnx_CA_SP_Lev != value) {
            mConnection.LRBeamCnx_CA_SP_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(324)]
      public bool IsVisibleLRBeamCnx_CA_SP_Lev {
        get {
          return this.mConnection.IsActive(324);
        }
      }

      /// <summary>
      /// The weld is held as a string, and C# string inequality compares content. A new string
      /// instance with the same text therefore raises no notification.
      /// </summary>
      [Property(325, "LABEL_SCR_000001AA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "FilletWeld", IsLeading = false)]
      public string LRBeamCnx_CA_SP_welds_Weld {
        get {
          return mConnection.LRBeamCnx_CA_SP_welds_Weld;
        }
        set {
          if (mConnection.LRBeamCnx_CA_SP_welds_Weld != value) {
            mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(325)]
      public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld {
        get {
          return this.mConnection.IsActive(325);
        }
      }

      /// <summary>
      /// Any int is passed through, including zero or negative values, because no range check
      /// happens at this layer.
      /// </summary>
      [Property(326, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
      public int LRBeamCnx_CA_SP_welds_Weld_D {
        get {
          return mConnection.LRBeamCnx_CA_SP_welds_Weld_D;
        }
        set {
          if (mConnection.LRBeamCnx_CA_SP_welds_Weld_D != value) {
            mConnection.LRBeamCnx_CA_SP_welds_Weld_D = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(326)]
      public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_D {
        get {
          return this.mConnection.IsActive(326);
        }
      }

      /// <summary>
      /// The editor works with an int while the connection stores a ConnectionTypes value, so the
      /// getter and setter convert in each direction.
      /// </summary>
      [Property(327, "LABEL_SCR_00000184", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "boltedWelded", IsLeading = false)]
      public int LRBeamCnx_CA_WeldedToBeam {
        get {
          // Convert.ToInt32 yields the enum's underlying value, which is the same key that
          // LRBeamCnx_CA_WeldedToBeamList builds with (int)ConnectionTypes, so the selected entry
          // lines up.
          return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam);
        }
        set {
          // The int is cast before the comparison. In C# an int with no named ConnectionTypes
          // member still casts without an exception, so such a value would be stored as it is.
          if (mConnection.LRBeamCnx_CA_WeldedToBeam != (ConnectionTypes)value) {
            mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }

      /// <summary>
      /// A new array is built on every read. The entry order, Bolted then Welded, is the order the
      /// choices are listed in.
      /// </summary>
      [PropertyValues(327)]
      public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList {
        get {
          return new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),  // Bolted
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)  // Welded
            };
        }
      }

      /// <summary>
      /// Shares id 327 with the Property and PropertyValues attributes above.
      /// </summary>
      [PropertyVisible(327)]
      public bool IsVisibleLRBeamCnx_CA_WeldedToBeam {
        get {
          return this.mConnection.IsActive(327);
        }
      }

      /// <summary>
      /// Id 328. The bolt is a string, compared by content like the weld strings.
      /// </summary>
      [Property(328, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
      public string LRBeamCnx_CA_BP_bolts_bolt {
        get {
          return mConnection.LRBeamCnx_CA_BP_bolts_bolt;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_bolt != value) {
            mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(328)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt {
        get {
          return this.mConnection.IsActive(328);
        }
      }

      /// <summary>
      /// Int face of a HoleTypes value. The getter returns the same underlying ints that
      /// LRBeamCnx_CA_BP_bolts_bolt_HTList uses as keys.
      /// </summary>
      [Property(329, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRBeamCnx_CA_BP_bolts_bolt_HT {
        get {
          return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
        }
        set {
          // As with the other enum setters, an int outside the named HoleTypes members casts
          // without error and is written to the connection.
          if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT != (HoleTypes)value) {
            mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }

      /// <summary>
      /// Long slot is offered as HoleTypes.LongSlot. The slot direction is set separately
      /// through LRBeamCnx_CA_BP_bolts_bolt_VertSlot.
      /// </summary>
      [PropertyValues(329)]
      public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList {
        // Four keys are offered, in the order Standard, Oversize, ShortSlot, LongSlot. The array
        // is rebuilt on each read.
        get {
          return new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),  // Standard
            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),  // Oversized
            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),  // Short slot
            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)  // Long slot
            };
        }
      }

      /// <summary>
      /// Visibility for id 329 comes from IsActive(329).
      /// </summary>
      [PropertyVisible(329)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT {
        get {
          return this.mConnection.IsActive(329);
        }
      }

      /// <summary>
      /// Id 330. Int face of a SlotDirection value, converted the same way as the hole type above.
      /// </summary>
      [Property(330, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot {
        get {
          // Convert.ToInt32 returns the underlying SlotDirection value, matching the keys in
          // LRBeamCnx_CA_BP_bolts_bolt_VertSlotList.
          return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot != (SlotDirection)value) {
            mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }
      }

      /// <summary>
      /// Two keys, ParallelToForce then PerpendicularToForce, are rebuilt into a new array on every
      /// read.
      /// </summary>
      [PropertyValues(330)]
      public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList {
        get {
          return new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)SlotDirection.ParallelToForce, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),  // Same as load
            new DisplayedKeyValuePair<int>((int)SlotDirection.PerpendicularToForce, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)  // Transverse to load
            };
        }
      }

      /// <summary>
      /// Visibility for id 330 comes from IsActive(330).
      /// </summary>
      [PropertyVisible(330)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot {
        get {
          return this.mConnection.IsActive(330);
        }
      }

      /// <summary>
      /// Row count as a plain int. No lower or upper bound is applied before it is written to the
      /// connection.
      /// </summary>
      [Property(331, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
      public int LRBeamCnx_CA_BP_bolts_nrow {
        get {
          return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_nrow != value) {
            mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(331)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow {
        get {
          return this.mConnection.IsActive(331);
        }
      }

      /// <summary>
      /// Column count, handled exactly like the row count: any int value is written through
      /// unchanged.
      /// </summary>
      [Property(332, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
      public int LRBeamCnx_CA_BP_bolts_ncol {
        get {
          return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_ncol != value) {
            mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(332)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol {
        get {
          return this.mConnection.IsActive(332);
        }
      }

      /// <summary>
      /// Id 333 with a 3.0 in quantity specification, the same as LRBeamCnx_CA_BP_bolts_spaV below.
      /// </summary>
      [Property(333, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaH {
        get {
          return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_spaH != value) {
            mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(333)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH {
        get {
          return this.mConnection.IsActive(333);
        }
      }

      /// <summary>
      /// Id 334. The comparison and notification follow the same pattern as the horizontal spacing.
      /// </summary>
      [Property(334, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaV {
        get {
          return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_bolts_spaV != value) {
            mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(334)]
      public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV {
        get {
          return this.mConnection.IsActive(334);
        }
      }

      /// <summary>
      /// This uses the same label resource as LRBeamCnx_CA_SP_Leh (LABEL_SCR_000000DA) but has its
      /// own id 335 and OrderIndex 46. Two entries with one caption therefore appear at different
      /// positions.
      /// </summary>
      [Property(335, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_Leh {
        get {
          return mConnection.LRBeamCnx_CA_BP_Leh;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_Leh != value) {
            mConnection.LRBeamCnx_CA_BP_Leh = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(335)]
      public bool IsVisibleLRBeamCnx_CA_BP_Leh {
        get {
          return this.mConnection.IsActive(335);
        }
      }

      /// <summary>
      /// Shares LABEL_SCR_000000D9 with LRBeamCnx_CA_SP_Lev, but id 336 and OrderIndex 47 keep the
      /// two entries separate.
      /// </summary>
      [Property(336, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_Lev {
        get {
          return mConnection.LRBeamCnx_CA_BP_Lev;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_Lev != value) {
            mConnection.LRBeamCnx_CA_BP_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(336)]
      public bool IsVisibleLRBeamCnx_CA_BP_Lev {
        get {
          return this.mConnection.IsActive(336);
        }
      }

      /// <summary>
      /// The label here is LABEL_SCR_00000185, unlike LABEL_SCR_000001AA on
      /// LRBeamCnx_CA_SP_welds_Weld. The string comparison and notification work the same way.
      /// </summary>
      [Property(337, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "FilletWeld", IsLeading = false)]
      public string LRBeamCnx_CA_BP_welds_Weld {
        get {
          return mConnection.LRBeamCnx_CA_BP_welds_Weld;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_welds_Weld != value) {
            mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(337)]
      public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld {
        get {
          return this.mConnection.IsActive(337);
        }
      }

      /// <summary>
      /// Shares LABEL_SCR_00000172 with LRBeamCnx_CA_SP_welds_Weld_D. The int is written through
      /// without a range check.
      /// </summary>
      [Property(338, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
      public int LRBeamCnx_CA_BP_welds_Weld_D {
        get {
          return mConnection.LRBeamCnx_CA_BP_welds_Weld_D;
        }
        set {
          if (mConnection.LRBeamCnx_CA_BP_welds_Weld_D != value) {
            mConnection.LRBeamCnx_CA_BP_welds_Weld_D = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(338)]
      public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_D {
        get {
          return this.mConnection.IsActive(338);
        }
      }

      /// <summary>
      /// Although it carries the SP prefix, this property sits last at OrderIndex 50, after the BP
      /// members. Its OrderIndex values 38 to 50 match the last PropertyGroup range on the class.
      /// </summary>
      [Property(339, "LABEL_SCR_00000186", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecifications("10.0 in")]  // in
      public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_L {
        get {
          return mConnection.LRBeamCnx_CA_SP_L;
        }
        set {
          if (mConnection.LRBeamCnx_CA_SP_L != value) {
            mConnection.LRBeamCnx_CA_SP_L = value;
            NotifyPropertiesChanged();
          }
        }
      }

      /// <summary>
      /// Visibility for id 339 comes from IsActive(339). This is the last id in this class, whose
      /// ids run from 323 to 339.
      /// </summary>
      [PropertyVisible(339)]
      public bool IsVisibleLRBeamCnx_CA_SP_L {
        get {
          return this.mConnection.IsActive(339);
        }
      }
    }

    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
    [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 5)]
    [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 6, 51)]
    [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 52, 63)]
    [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 64, 76)]

    private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel {

      //
      // Members
      //

      private readonly IGPlateCVR mConnection;
      /// <summary>
      /// Both mConnection and mDatabase are readonly, so C# allows them to be assigned only in a
      /// field initializer or constructor. After construction they keep the same references.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// The factory fields are not readonly and may be reassigned at any time. Each one pairs an
      /// article type with its matching filter type, here Weld with WeldFilter.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_ReinforcementWeld;

      /// <summary>
      /// Bolt articles are filtered by BoltFilter. Three Bolt/BoltFilter factories are declared
      /// here: this one, the Claw bolts and the Splice bolts.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;

      /// <summary>
      /// A Material factory. Five Material/MaterialFilter fields are declared in this class.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;

      /// <summary>
      /// A second Weld/WeldFilter factory. Weld factories in this class differ only by name, not by
      /// type.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;

      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;

      /// <summary>
      /// A Section/SectionFilter factory. Only this field and mArticleFactoryLLBrace_Claw_Angle use
      /// that type pair.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;

      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;

      /// <summary>
      /// The Claw angle is typed as a Section with SectionFilter, the same type pair as the end tee
      /// section.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;

      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;

      /// <summary>
      /// The last factory declared, typed Bolt/BoltFilter like
      /// mArticleFactoryLLBrace_DC_Bolts_bolt.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
    }
  }
}
