/*
 * Exposes part of a connection's inputs as property-grid rows, split into zone view models nested
 * inside GPlateCBB_VM. Each property shown here reads from and writes straight through to
 * mConnection. Its setter returns early when the new value equals the stored one, so
 * NotifyPropertiesChanged fires only on a real change. Attributes tie each row to an integer data
 * index, and the matching IsVisible property calls mConnection.IsActive with that same index.
 * PropertyValues or PropertyArticleItemsValues members carrying the index supply the choices for
 * that row, and Zone12 builds the article factories behind them once, in its constructor, from the
 * database lists.
 */
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

#nullable disable
namespace ENConnectionDesignVM.Connections;

public partial class GPlateCBB_VM : 
  IConnectionViewModel
{
  private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
  {
    /// <summary>
    /// Bolt-row selector for index 159. The connection stores the row as a double, so the getter
    /// uses Convert.ToInt32, which rounds to the nearest integer with halves going to even: a
    /// stored 2.5 reads as 2, and 3.5 reads as 4.
    /// </summary>
    [PropertyAttribute(159, "LABEL_SCR_000000C1", typeof (ENStrings), OrderIndex = 23, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    public int LeftColumnInnerTopBoltRow
    {
      get => Convert.ToInt32(mConnection.LeftColumnInnerTopBoltRow);
      set
      {
        // The int is widened to double before the comparison, so picking 3 when 3.0 is stored
        // returns without writing or notifying.
        if (mConnection.LeftColumnInnerTopBoltRow == (double) value)
          return;
        mConnection.LeftColumnInnerTopBoltRow = (double) value;
        // Notification follows the write, so listeners that read the property back get the new
        // value.
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Choices for row 159 are keys 1 to 6 with localized labels. A new array is built on every
    /// read, so two reads never return the same instance.
    /// </summary>
    [PropertyValues(159)]
    public General.Core.DisplayedKeyValuePair<int>[] LeftColumnInnerTopBoltRowList
    {
      get
      {
        return new General.Core.DisplayedKeyValuePair<int>[6]
        {
          new General.Core.DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
          new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
          new General.Core.DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
          new General.Core.DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
          new General.Core.DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
          new General.Core.DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
        };
      }
    }

    /// <summary>
    /// The row is shown only while the connection reports data index 159 active. This index must
    /// match the PropertyAttribute above, or the row would follow another input's state.
    /// </summary>
    [PropertyVisible(159)]
    public bool IsVisibleLeftColumnInnerTopBoltRow
    {
      get => mConnection.IsActive(159);
    }

    /// <summary>
    /// Same write-through pattern as the bolt row, but for a Quantity. Equality uses the Quantity
    /// == operator, so setting an unchanged value again raises no notification.
    /// </summary>
    [PropertyAttribute(160, "LABEL_SCR_000000C2", typeof (ENStrings), OrderIndex = 24, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("60 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltBeamFlangeDistance
    {
      get => mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
      set
      {
        if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
          return;
        mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(160)]
    public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
    {
      get => mConnection.IsActive(160);
    }

    [PropertyAttribute(161, "LABEL_SCR_000000C3", typeof (ENStrings), OrderIndex = 25, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("90 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltSpaV
    {
      get => mConnection.LeftColumnInnerTopBoltSpaV;
      set
      {
        if (mConnection.LeftColumnInnerTopBoltSpaV == value)
          return;
        mConnection.LeftColumnInnerTopBoltSpaV = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(161)]
    public bool IsVisibleLeftColumnInnerTopBoltSpaV
    {
      get => mConnection.IsActive(161);
    }

    /// <summary>
    /// The inner bottom row, index 162, uses the same double-backed int conversion as the inner top
    /// row, but its list below also offers key 0.
    /// </summary>
    [PropertyAttribute(162, "LABEL_SCR_000000C4", typeof (ENStrings), OrderIndex = 26, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    public int LeftColumnInnerBottomBoltRow
    {
      get => Convert.ToInt32(mConnection.LeftColumnInnerBottomBoltRow);
      set
      {
        if (mConnection.LeftColumnInnerBottomBoltRow == (double) value)
          return;
        mConnection.LeftColumnInnerBottomBoltRow = (double) value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyValues(162)]
    public General.Core.DisplayedKeyValuePair<int>[] LeftColumnInnerBottomBoltRowList
    {
      get
      {
        // Seven entries: key 0 with its own label, then keys 1 to 6 sharing their labels with the
        // top-row list. The lists for 159 and 165 start at 1, so within this zone 0 is offered
        // only for this row.
        return new General.Core.DisplayedKeyValuePair<int>[7]
        {
          new General.Core.DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000004C),
          new General.Core.DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
          new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
          new General.Core.DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
          new General.Core.DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
          new General.Core.DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
          new General.Core.DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
        };
      }
    }

    [PropertyVisible(162)]
    public bool IsVisibleLeftColumnInnerBottomBoltRow
    {
      get => mConnection.IsActive(162);
    }

    [PropertyAttribute(163, "LABEL_SCR_000000C5", typeof (ENStrings), OrderIndex = 27, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("60 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
    {
      get => mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance;
      set
      {
        if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
          return;
        mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(163)]
    public bool IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
    {
      get => mConnection.IsActive(163);
    }

    [PropertyAttribute(164, "LABEL_SCR_000000C6", typeof (ENStrings), OrderIndex = 28, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("90 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltSpaV
    {
      get => mConnection.LeftColumnInnerBottomBoltSpaV;
      set
      {
        if (mConnection.LeftColumnInnerBottomBoltSpaV == value)
          return;
        mConnection.LeftColumnInnerBottomBoltSpaV = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(164)]
    public bool IsVisibleLeftColumnInnerBottomBoltSpaV
    {
      get => mConnection.IsActive(164);
    }

    /// <summary>
    /// The outer bottom group (165 to 167) continues the OrderIndex sequence at 29 to 31, after the
    /// inner rows at 23 to 28. OrderIndex values in this zone therefore run 23 to 31 in declaration
    /// order.
    /// </summary>
    [PropertyAttribute(165, "LABEL_SCR_000001A8", typeof (ENStrings), OrderIndex = 29, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    public int LeftColumnOuterBottomBoltRow
    {
      get => Convert.ToInt32(mConnection.LeftColumnOuterBottomBoltRow);
      set
      {
        if (mConnection.LeftColumnOuterBottomBoltRow == (double) value)
          return;
        mConnection.LeftColumnOuterBottomBoltRow = (double) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Mirrors the inner top list, with keys 1 to 6 and the same labels, so 0 cannot be chosen for
    /// the outer bottom row.
    /// </summary>
    [PropertyValues(165)]
    public General.Core.DisplayedKeyValuePair<int>[] LeftColumnOuterBottomBoltRowList
    {
      get
      {
        return new General.Core.DisplayedKeyValuePair<int>[6]
        {
          new General.Core.DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
          new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
          new General.Core.DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
          new General.Core.DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
          new General.Core.DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
          new General.Core.DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
        };
      }
    }

    [PropertyVisible(165)]
    public bool IsVisibleLeftColumnOuterBottomBoltRow
    {
      get => mConnection.IsActive(165);
    }

    [PropertyAttribute(166, "LABEL_SCR_000001A9", typeof (ENStrings), OrderIndex = 30, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("90 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnOuterBottomBoltSpaV
    {
      get => mConnection.LeftColumnOuterBottomBoltSpaV;
      set
      {
        if (mConnection.LeftColumnOuterBottomBoltSpaV == value)
          return;
        mConnection.LeftColumnOuterBottomBoltSpaV = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(166)]
    public bool IsVisibleLeftColumnOuterBottomBoltSpaV
    {
      get => mConnection.IsActive(166);
    }

    /// <summary>
    /// Index 167 closes this zone's range of 159 to 167, with OrderIndex 31.
    /// </summary>
    [PropertyAttribute(167, "LABEL_SCR_000000C7", typeof (ENStrings), OrderIndex = 31, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
    [QuantitySpecifications("40 mm")]
    public global::Bentley.Structural.Units.Quantity LeftColumnOuterBottomBeamFlangeDistance
    {
      get => mConnection.LeftColumnOuterBottomBeamFlangeDistance;
      set
      {
        if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value)
          return;
        mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(167)]
    public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance
    {
      get => mConnection.IsActive(167);
    }
  }

  /// <summary>
  /// Zone for data indices 168 to 175: plate thickness, material and two lengths, plus weld type
  /// and size for two welds. Unlike the zone above, it declares its own connection and database
  /// fields and implements IsAnyDataActive.
  /// </summary>
  [PropertyGroup("LABEL_SCR_00000087", typeof (ENStrings), 0, 7)]
  private class GPlateCBB_VM_Zone12 : RegionZoneViewModel
  {
    /// <summary>
    /// Connection that every row in this zone reads and writes; it is assigned once, in the
    /// constructor.
    /// </summary>
    private readonly IGPlateCBB mConnection;
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
    /// <summary>
    /// Article factories are created in the constructor and reused on each call of the
    /// ArticleContent methods for indices 169, 172 and 174.
    /// </summary>
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;

    public GPlateCBB_VM_Zone12(IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
    {
      mConnection = Connection;
      mDatabase = (ConnectionDesignFramework.Database.IConnectionDatabase) Database;
      // Material choices use a predicate that looks the item up in the database's Materials list
      // and keeps it only when its MaterialType is Steel.
      mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>) ((ConnectionDesignFramework.Database.IConnectionDatabase) mDatabase).Materials, (IsActiveArticleItemDelegate) (Item =>
      {
        return ((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>) ((ConnectionDesignFramework.Database.IConnectionDatabase) mDatabase).Materials)[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
      }));
      // The two weld factories wrap the same Welds list and pass no predicate, but they are
      // separate instances, one for row 172 and one for row 174.
      mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>) ((ConnectionDesignFramework.Database.IConnectionDatabase) mDatabase).Welds, (IsActiveArticleItemDelegate) null);
      mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>((ConnectionDesignFramework.Database.TArticleList<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>) ((ConnectionDesignFramework.Database.IConnectionDatabase) mDatabase).Welds, (IsActiveArticleItemDelegate) null);
    }

    /// <summary>
    /// Scans the eight indices of this zone's properties and returns true at the first one the
    /// connection reports active, or false if none is. A row added to this zone must have its index
    /// added here too, or the zone could be judged inactive while that row is active.
    /// </summary>
    public override bool IsAnyDataActive()
    {
      foreach (int inZoneDataIndex in new int[8]
      {
        168,
        169,
        170,
        171,
        172,
        173,
        174,
        175
      })
      {
        if (mConnection.IsActive(inZoneDataIndex))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Index 168 has OrderIndex 0, which starts this zone's ordering; it runs 0 through 7.
    /// </summary>
    [PropertyAttribute(168, "LABEL_SCR_000001AA", typeof (ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
    [QuantitySpecifications("20 mm")]
    public global::Bentley.Structural.Units.Quantity URBrace_GussetPlate_t
    {
      get => mConnection.URBrace_GussetPlate_t;
      set
      {
        if (mConnection.URBrace_GussetPlate_t == value)
          return;
        mConnection.URBrace_GussetPlate_t = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(168)]
    public bool IsVisibleURBrace_GussetPlate_t
    {
      get => mConnection.IsActive(168);
    }

    /// <summary>
    /// Option source for the material row at 169; the shared index links it to the property below.
    /// Null criteria return the full collection, and one criterion is passed on alone. With two or
    /// more, only the first two are passed, so a third is ignored. Criteria[0] is read whenever the
    /// array is not null, so callers pass either null or at least one element.
    /// </summary>
    [PropertyArticleItemsValues(169, "LABEL_SCR_0000008B", typeof (ENStrings))]
    public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
    {
      return Criteria == null ? mArticleFactoryURBrace_GussetPlate_Material.CreateCollection() : (Criteria.Length <= 1 ? mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]) : mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]));
    }

    /// <summary>
    /// The material is stored as a name string, and string == is ordinal. A value that differs only
    /// in letter case therefore counts as a change, is written and notifies.
    /// </summary>
    [PropertyAttribute(169, "LABEL_SCR_00000049", typeof (ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
    public string URBrace_GussetPlate_Material
    {
      get => mConnection.URBrace_GussetPlate_Material;
      set
      {
        if (mConnection.URBrace_GussetPlate_Material == value)
          return;
        mConnection.URBrace_GussetPlate_Material = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(169)]
    public bool IsVisibleURBrace_GussetPlate_Material
    {
      get => mConnection.IsActive(169);
    }

    [PropertyAttribute(170, "LABEL_SCR_000001AB", typeof (ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
    [QuantitySpecifications("400 mm")]
    public global::Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength
    {
      get => mConnection.URBrace_GussetPlate_VerLength;
      set
      {
        if (mConnection.URBrace_GussetPlate_VerLength == value)
          return;
        mConnection.URBrace_GussetPlate_VerLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(170)]
    public bool IsVisibleURBrace_GussetPlate_VerLength
    {
      get => mConnection.IsActive(170);
    }

    [PropertyAttribute(171, "LABEL_SCR_000001AC", typeof (ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
    [QuantitySpecifications("400 mm")]
    public global::Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength
    {
      get => mConnection.URBrace_GussetPlate_HorLength;
      set
      {
        if (mConnection.URBrace_GussetPlate_HorLength == value)
          return;
        mConnection.URBrace_GussetPlate_HorLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(171)]
    public bool IsVisibleURBrace_GussetPlate_HorLength
    {
      get => mConnection.IsActive(171);
    }

    /// <summary>
    /// Same criteria handling as the material list, but drawing on the first weld factory, for
    /// index 172.
    /// </summary>
    [PropertyArticleItemsValues(172, "LABEL_SCR_00000091", typeof (ENStrings))]
    public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
    {
      return Criteria == null ? mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length <= 1 ? mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
    }

    /// <summary>
    /// Weld type at index 172 is held as a string name; its size is the separate Quantity at 173.
    /// </summary>
    [PropertyAttribute(172, "LABEL_SCR_000001AD", typeof (ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
    public string URColCnx_DW_BP_welds_Weld
    {
      get => mConnection.URColCnx_DW_BP_welds_Weld;
      set
      {
        if (mConnection.URColCnx_DW_BP_welds_Weld == value)
          return;
        mConnection.URColCnx_DW_BP_welds_Weld = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(172)]
    public bool IsVisibleURColCnx_DW_BP_welds_Weld
    {
      get => mConnection.IsActive(172);
    }

    [PropertyAttribute(173, "LABEL_SCR_000001AE", typeof (ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
    [QuantitySpecifications("6 mm")]
    public global::Bentley.Structural.Units.Quantity URColCnx_DW_BP_welds_Weld_Size
    {
      get => mConnection.URColCnx_DW_BP_welds_Weld_Size;
      set
      {
        if (mConnection.URColCnx_DW_BP_welds_Weld_Size == value)
          return;
        mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(173)]
    public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size
    {
      get => mConnection.IsActive(173);
    }

    /// <summary>
    /// Uses the same label resource as the list for 172, but is backed by the second weld factory,
    /// so the two rows do not share a factory instance.
    /// </summary>
    [PropertyArticleItemsValues(174, "LABEL_SCR_00000091", typeof (ENStrings))]
    public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
    {
      return Criteria == null ? mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length <= 1 ? mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
    }

    [PropertyAttribute(174, "LABEL_SCR_0000014E", typeof (ENStrings), OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
    public string URBeamCnx_DW_BP_welds_Weld
    {
      get => mConnection.URBeamCnx_DW_BP_welds_Weld;
      set
      {
        if (mConnection.URBeamCnx_DW_BP_welds_Weld == value)
          return;
        mConnection.URBeamCnx_DW_BP_welds_Weld = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(174)]
    public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
    {
      get => mConnection.IsActive(174);
    }

    /// <summary>
    /// Last row of this zone. Its index, 175, closes the range that IsAnyDataActive checks, and its
    /// OrderIndex, 7, closes the ordering.
    /// </summary>
    [PropertyAttribute(175, "LABEL_SCR_000001AF", typeof (ENStrings), OrderIndex = 7, Html = "FilletWeldEN", IsLeading = false)]
    [QuantitySpecifications("6 mm")]
    public global::Bentley.Structural.Units.Quantity URBeamCnx_DW_BP_welds_Weld_Size
    {
      get => mConnection.URBeamCnx_DW_BP_welds_Weld_Size;
      set
      {
        if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value)
          return;
        mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(175)]
    public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size
    {
      get => mConnection.IsActive(175);
    }
  }

  [PropertyGroup("LABEL_SCR_00000087", typeof (ENStrings), 0, 28)]
  private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
  {
    /// <summary>
    /// Connection and database references for this zone. The factory fields below have no
    /// initializer, so each stays null until something assigns it.
    /// </summary>
    private readonly IGPlateCBB mConnection;
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
    /// <summary>
    /// Six factories, by article kind as given by their generic arguments: two for materials, one
    /// for sections, two for welds and one for bolts.
    /// </summary>
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
    private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_Weld;
  }
}
