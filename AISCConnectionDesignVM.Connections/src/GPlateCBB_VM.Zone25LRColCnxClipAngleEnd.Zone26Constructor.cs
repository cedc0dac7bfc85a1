/*
 * Exposes connection settings as editor-bound properties on two nested region zone view models. In
 * the first class, each property reads and writes straight through to mConnection. A setter
 * returns early when the value is unchanged; otherwise it stores the new value and calls
 * NotifyPropertiesChanged. Each property carries an integer id in its PropertyAttribute, and the
 * same id appears on a visibility companion that asks mConnection.IsActive(id); enum-backed
 * properties also get a key/label list under that id. The second class keeps the connection and
 * database, builds article collection factories over the database lists in its constructor, and
 * reports whether any of its own ids is active.
 */
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone25 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Id 910 links this property to the PropertyVisibleAttribute(910) companion below.
      /// OrderIndex 32 sets its place among this zone's properties, and the attribute carries the
      /// quantity specification "1.5 in".
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(910, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("1.5 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Leh
      {
        get { return this.mConnection.LRColCnx_CA_SP_Leh; }
        // The equality guard keeps a re-assignment of the same Quantity from writing to the
        // connection or raising a notification. NotifyPropertiesChanged is called with no property
        // name, and only after the connection already holds the new value, so anything that
        // re-reads sees it.
        set { if (this.mConnection.LRColCnx_CA_SP_Leh == value) return; this.mConnection.LRColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
      }
      /// <summary>
      /// Visibility is computed, not stored. Every read asks the connection whether id 910 is
      /// active, so it always reflects the connection's current state.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(910)]
      public bool IsVisibleLRColCnx_CA_SP_Leh { get { return this.mConnection.IsActive(910); } }

      /// <summary>
      /// Same pass-through pattern as the property above, under id 911 and OrderIndex 33. It keeps
      /// its own quantity specification of "1.5 in".
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(911, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("1.5 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Lev
      {
        get { return this.mConnection.LRColCnx_CA_SP_Lev; }
        // The setter skips equal values, so only a changed Quantity reaches the connection and
        // triggers NotifyPropertiesChanged.
        set { if (this.mConnection.LRColCnx_CA_SP_Lev == value) return; this.mConnection.LRColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(911)]
      public bool IsVisibleLRColCnx_CA_SP_Lev { get { return this.mConnection.IsActive(911); } }

      /// <summary>
      /// Text property with no QuantitySpecificationsAttribute. The string goes to the connection
      /// unchanged, and the guard uses string equality, so a value differing only in case still
      /// counts as a change.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(912, "LABEL_SCR_0000017D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
      public string LRColCnx_CA_SP_welds_Weld
      {
        get { return this.mConnection.LRColCnx_CA_SP_welds_Weld; }
        set { if (this.mConnection.LRColCnx_CA_SP_welds_Weld == value) return; this.mConnection.LRColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(912)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld { get { return this.mConnection.IsActive(912); } }

      /// <summary>
      /// Plain int pass-through under id 913. No range is enforced at this layer, so zero or
      /// negative values reach the connection as given.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(913, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
      public int LRColCnx_CA_SP_welds_Weld_D
      {
        get { return this.mConnection.LRColCnx_CA_SP_welds_Weld_D; }
        set { if (this.mConnection.LRColCnx_CA_SP_welds_Weld_D == value) return; this.mConnection.LRColCnx_CA_SP_welds_Weld_D = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(913)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld_D { get { return this.mConnection.IsActive(913); } }

      /// <summary>
      /// The connection stores this as a SteelFrameConnectionElements.ConnectionTypes enum, but it
      /// is exposed as an int so the editor can bind it to the key/value list under the same id
      /// 914.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(914, "LABEL_SCR_00000184", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
      public int LRColCnx_CA_WeldedToBeam
      {
        // The enum is boxed and converted with Convert.ToInt32, which yields its underlying
        // integer for the editor.
        get { return Convert.ToInt32((object)this.mConnection.LRColCnx_CA_WeldedToBeam); }
        // The current enum is compared as an int before the cast back. For example, picking key 2
        // while the connection already holds 2 returns early; picking 2 when it holds 1 stores
        // (ConnectionTypes)2 and notifies.
        set { if (((int)this.mConnection.LRColCnx_CA_WeldedToBeam) == value) return; this.mConnection.LRColCnx_CA_WeldedToBeam = ((SteelFrameConnectionElements.ConnectionTypes)value); NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(914)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList
      {
        // A new array is built on every read. Its keys 1 and 2 are the integers the setter casts
        // to ConnectionTypes, and each label comes from the localized string table.
        get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F) }; }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(914)]
      public bool IsVisibleLRColCnx_CA_WeldedToBeam { get { return this.mConnection.IsActive(914); } }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(915, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
      public string LRColCnx_CA_BP_bolts_bolt
      {
        // Text value stored as-is on the connection. The equality guard prevents redundant
        // notifications when the editor writes back an unchanged string.
        get { return this.mConnection.LRColCnx_CA_BP_bolts_bolt; }
        set { if (this.mConnection.LRColCnx_CA_BP_bolts_bolt == value) return; this.mConnection.LRColCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(915)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt { get { return this.mConnection.IsActive(915); } }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(916, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_HT
      {
        // Same enum-to-int bridge as above, here for SteelFrameConnectionElements.HoleTypes under
        // id 916.
        get { return Convert.ToInt32((object)this.mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
        // The int is cast straight to HoleTypes. The values the editor offers come from the four
        // keys 0 through 3 in the list below.
        set { if (((int)this.mConnection.LRColCnx_CA_BP_bolts_bolt_HT) == value) return; this.mConnection.LRColCnx_CA_BP_bolts_bolt_HT = ((SteelFrameConnectionElements.HoleTypes)value); NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(916)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
      {
        // Rebuilt on each read with keys 0, 1, 2 and 3. The order of entries here is the order in
        // which they are listed.
        get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) }; }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(916)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT { get { return this.mConnection.IsActive(916); } }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(917, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_VertSlot
      {
        // Bridges SteelFrameConnectionElements.SlotDirection to an int for the dropdown under id
        // 917.
        get { return Convert.ToInt32((object)this.mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }
        // Only a different integer triggers the cast, the store and the notification. For example,
        // switching from key 0 to key 1 stores (SlotDirection)1.
        set { if (((int)this.mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot) == value) return; this.mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = ((SteelFrameConnectionElements.SlotDirection)value); NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(917)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
      {
        // Two choices, keys 0 and 1, each with a localized label. A new array is returned on every
        // read.
        get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083) }; }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(917)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot { get { return this.mConnection.IsActive(917); } }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(918, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_nrow
      {
        // Count passes straight through; nothing here stops zero or negative values from reaching
        // the connection.
        get { return this.mConnection.LRColCnx_CA_BP_bolts_nrow; }
        set { if (this.mConnection.LRColCnx_CA_BP_bolts_nrow == value) return; this.mConnection.LRColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(918)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_nrow { get { return this.mConnection.IsActive(918); } }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(919, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_ncol
      {
        // Same unchecked pass-through as the previous count, under id 919.
        get { return this.mConnection.LRColCnx_CA_BP_bolts_ncol; }
        set { if (this.mConnection.LRColCnx_CA_BP_bolts_ncol == value) return; this.mConnection.LRColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(919)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_ncol { get { return this.mConnection.IsActive(919); } }

      /// <summary>
      /// Quantity under id 920 with specification "3.0 in", placed at OrderIndex 42.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(920, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("3.0 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaH
      {
        get { return this.mConnection.LRColCnx_CA_BP_bolts_spaH; }
        // Unchanged quantities are ignored; a new spacing is written to the connection before the
        // notification goes out.
        set { if (this.mConnection.LRColCnx_CA_BP_bolts_spaH == value) return; this.mConnection.LRColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(920)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaH { get { return this.mConnection.IsActive(920); } }

      /// <summary>
      /// Quantity under id 921, also with specification "3.0 in", at OrderIndex 43.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(921, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("3.0 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaV
      {
        get { return this.mConnection.LRColCnx_CA_BP_bolts_spaV; }
        set { if (this.mConnection.LRColCnx_CA_BP_bolts_spaV == value) return; this.mConnection.LRColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(921)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaV { get { return this.mConnection.IsActive(921); } }

      /// <summary>
      /// Reuses the label key of the id 910 property but has its own id 922, so its visibility is
      /// decided separately by IsActive(922). Its specification is "1.25 in", not "1.5 in".
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(922, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("1.25 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Leh
      {
        get { return this.mConnection.LRColCnx_CA_BP_Leh; }
        set { if (this.mConnection.LRColCnx_CA_BP_Leh == value) return; this.mConnection.LRColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(922)]
      public bool IsVisibleLRColCnx_CA_BP_Leh { get { return this.mConnection.IsActive(922); } }

      /// <summary>
      /// Shares its label key with the id 911 property, but has a separate id 923 and a "1.25 in"
      /// specification.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(923, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("1.25 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Lev
      {
        get { return this.mConnection.LRColCnx_CA_BP_Lev; }
        set { if (this.mConnection.LRColCnx_CA_BP_Lev == value) return; this.mConnection.LRColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(923)]
      public bool IsVisibleLRColCnx_CA_BP_Lev { get { return this.mConnection.IsActive(923); } }

      /// <summary>
      /// Text property under id 924. It follows the same guard-then-notify order as the other
      /// string properties.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(924, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string LRColCnx_CA_BP_welds_Weld
      {
        get { return this.mConnection.LRColCnx_CA_BP_welds_Weld; }
        set { if (this.mConnection.LRColCnx_CA_BP_welds_Weld == value) return; this.mConnection.LRColCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(924)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld { get { return this.mConnection.IsActive(924); } }

      /// <summary>
      /// Shares the label key with the id 913 int property, but stores a separate connection value
      /// under id 925.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(925, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int LRColCnx_CA_BP_welds_Weld_D
      {
        get { return this.mConnection.LRColCnx_CA_BP_welds_Weld_D; }
        set { if (this.mConnection.LRColCnx_CA_BP_welds_Weld_D == value) return; this.mConnection.LRColCnx_CA_BP_welds_Weld_D = value; NotifyPropertiesChanged(); }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(925)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld_D { get { return this.mConnection.IsActive(925); } }

      /// <summary>
      /// Last property of this zone, at OrderIndex 48, with specification "10.0 in" and grouped
      /// under its own Html value.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(926, "LABEL_SCR_00000186", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
      [General.Core.QuantitySpecificationsAttribute("10.0 in")]
      public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_L
      {
        get { return this.mConnection.LRColCnx_CA_SP_L; }
        // As with the others, the connection is updated before NotifyPropertiesChanged, so the
        // notification never reports a stale value.
        set { if (this.mConnection.LRColCnx_CA_SP_L == value) return; this.mConnection.LRColCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
      }
      /// <summary>
      /// Visibility follows IsActive(926) at read time.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(926)]
      public bool IsVisibleLRColCnx_CA_SP_L { get { return this.mConnection.IsActive(926); } }
    }

    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 1)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_JOA_0000000C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 2, 16)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000190", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 17, 18)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000191", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 19, 22)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000098", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 23, 35)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000192", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 36, 48)]
    private partial class GPlateCBB_VM_Zone26 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Connection that this zone queries in IsAnyDataActive. It is set once in the constructor
      /// and cannot be replaced afterwards.
      /// </summary>
      private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// Source of the Materials, Bolts, Welds and Sections lists that the factories below wrap.
      /// The filter lambdas read this field each time they run, so it must be assigned before any
      /// factory is used.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /// <summary>
      /// Each factory field wraps one database article list, and some also hold a predicate that
      /// narrows which entries are kept. These fields are assigned only in the constructor.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;

      /// <summary>
      /// Both arguments are stored first, because every factory line after them reads mDatabase at
      /// once to get its list. Reordering would make those lines read an unassigned field.
      /// </summary>
      public GPlateCBB_VM_Zone26(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The predicate receives Item and uses it to index the Materials list, keeping only
        // entries whose MaterialType is Steel. It re-reads and re-casts mDatabase.Materials on
        // each call instead of capturing the list.
        mArticleFactoryLRBeamCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials, (Item => { return ((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; }));
        // Passes null as the predicate, unlike the material and section factories, which pass a
        // lambda.
        mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>)mDatabase.Bolts, null);
        // Weld list with a null predicate. The next line builds a second, separate factory over
        // the same Welds list.
        mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>)mDatabase.Welds, null);
        mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>)mDatabase.Welds, null);
        // Keeps a section only when its Shape is Angle or Tee. The || returns true as soon as the
        // Angle test succeeds, so the Tee lookup only runs for non-angle items.
        mArticleFactoryLRBeamCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections, (Item => { return ((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || ((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee; }));
        // Same steel-only material predicate as the first factory, built as a separate instance
        // over the same Materials list.
        mArticleFactoryLRBeamCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials, (Item => { return ((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; }));
        // Each of the remaining factories wraps Bolts or Welds with a null predicate. Each is its
        // own instance, even where two share a list.
        mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>)mDatabase.Bolts, null);
        mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>)mDatabase.Welds, null);
        mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>)mDatabase.Bolts, null);
        mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>)mDatabase.Welds, null);
      }

      /// <summary>
      /// Reports whether this zone has anything to show by checking its ids with the connection's
      /// IsActive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Checks the 49 consecutive ids 927 through 975 in order and returns at the first active
        // one. For example, if only 940 is active, it checks 927 to 939, finds 940 and returns
        // true without checking 941 onward. A new array is allocated on each call.
        foreach (var i in new int[] { 927, 928, 929, 930, 931, 932, 933, 934, 935, 936, 937, 938, 939, 940, 941, 942, 943, 944, 945, 946, 947, 948, 949, 950, 951, 952, 953, 954, 955, 956, 957, 958, 959, 960, 961, 962, 963, 964, 965, 966, 967, 968, 969, 970, 971, 972, 973, 974, 975 })
          if (this.mConnection.IsActive(i))
            return true;
        // Reached only when all 49 ids report inactive.
        return false;
      }
    }
  }
}
