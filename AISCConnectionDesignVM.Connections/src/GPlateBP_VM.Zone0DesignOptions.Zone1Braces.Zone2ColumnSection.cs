/*
 * Exposes base-plate connection options as bindable view-model properties, split into zone classes
 * nested in GPlateBP_VM: option flags and optimization limits, brace toggles, and column section
 * data. Every property reads and writes straight through to the shared IGPlateBP connection
 * object, so the view model keeps no copy of the values. Each setter writes only on a real change
 * and then calls NotifyPropertiesChanged. Each value property is paired with an IsVisible property
 * through the numeric id the two attributes share, and that property asks the connection whether
 * the matching idGPlateBP item is active. IsAnyDataActive in each zone folds those activity checks
 * into one answer for the zone, and the column zone also builds filtered pick lists from the
 * connection database.
 */
using System;
using System.Xml.Serialization;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using System.Runtime.CompilerServices;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    private partial class GPlateBP_VM_Zone0 : RegionZoneViewModel
    {
      #region Properties
/// <summary>
/// The connection decides visibility, not the view model: the idGPlateBP value is cast to int and
/// passed to IConnection.IsActive. The 13 in the attribute ties this flag to the property whose
/// PropertyAttribute carries id 13.
/// </summary>
[PropertyVisible(13)]
public bool IsVisibleFrictionCoefficientBetweenBasePlateAndConcrete
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.FrictionCoefficientBetweenBasePlateAndConcrete); }
}



/// <summary>
/// The first PropertyAttribute argument, 14, is the id shared with PropertyVisible(14) below. In
/// this zone OrderIndex runs one below the id, so id 14 sorts at position 13.
/// </summary>
[PropertyAttribute(14, "LABEL_SCR_00000254", typeof(AISCStrings), OrderIndex=13, Html = "ConsiderStaggeredBoltsBraceFlangeAndWeb", IsLeading = false)]
public bool ConsiderStaggeredBoltsBraceFlangeAndWeb
{
  get
  {
    return mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb;
  }
  set
  {
    // The equality check means that assigning the current value again causes no write to the
    // connection and no change notification.
    if (mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb != value)
    {
      mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb = value;
      NotifyPropertiesChanged();
    }
  }
}
/// <summary>
/// Activity is read live from the connection on every get and nothing here caches it, so the flag
/// follows the connection's state after other properties change.
/// </summary>
[PropertyVisible(14)]
public bool IsVisibleConsiderStaggeredBoltsBraceFlangeAndWeb
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ConsiderStaggeredBoltsBraceFlangeAndWeb); }
}


/// <summary>
/// The label and Html keys differ from the property name here. The property still binds to the
/// connection member ConsiderGussetsContributionInPlateDesign, and the id 15 visibility check uses
/// the idGPlateBP item of the same name.
/// </summary>
[PropertyAttribute(15, "LABEL_SCR_000002A3", typeof(AISCStrings), OrderIndex=14, Html = "IncludeContributionGussetOrStiffenersInBP", IsLeading = false)]
public bool ConsiderGussetsContributionInPlateDesign
{
  get
  {
    return mConnection.ConsiderGussetsContributionInPlateDesign;
  }
  set
  {
    if (mConnection.ConsiderGussetsContributionInPlateDesign != value)
    {
      mConnection.ConsiderGussetsContributionInPlateDesign = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(15)]
public bool IsVisibleConsiderGussetsContributionInPlateDesign
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ConsiderGussetsContributionInPlateDesign); }
}


/// <summary>
/// Id 16 is shared with the visibility property below, and OrderIndex 15 keeps this flag after the
/// gusset option in sort order.
/// </summary>
[PropertyAttribute(16, "LABEL_JOA_0000001C", typeof(AISCStrings), OrderIndex=15, Html = "IncludeGussetWeldInTensileForceCheck", IsLeading = false)]
public bool IncludeGussetWeldInTensileForceCheck
{
  get
  {
    return mConnection.IncludeGussetWeldInTensileForceCheck;
  }
  set
  {
    if (mConnection.IncludeGussetWeldInTensileForceCheck != value)
    {
      mConnection.IncludeGussetWeldInTensileForceCheck = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(16)]
public bool IsVisibleIncludeGussetWeldInTensileForceCheck
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.IncludeGussetWeldInTensileForceCheck); }
}


/// <summary>
/// Same compare, write and notify pattern as the flags above. The id 17 visibility check uses
/// idGPlateBP.PlateStrengthDueToTransvLoad.
/// </summary>
[PropertyAttribute(17, "LABEL_JOA_0000003C", typeof(AISCStrings), OrderIndex=16, Html = "PlateStrengthDueToTransvLoad", IsLeading = false)]
public bool PlateStrengthDueToTransvLoad
{
  get
  {
    return mConnection.PlateStrengthDueToTransvLoad;
  }
  set
  {
    if (mConnection.PlateStrengthDueToTransvLoad != value)
    {
      mConnection.PlateStrengthDueToTransvLoad = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(17)]
public bool IsVisiblePlateStrengthDueToTransvLoad
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.PlateStrengthDueToTransvLoad); }
}


/// <summary>
/// The Html key HoleDef is shorter than the property name. The property itself binds to
/// mConnection.HoleDeformation, and id 18 links it to its visibility flag.
/// </summary>
[PropertyAttribute(18, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex=17, Html = "HoleDef", IsLeading = false)]
public bool HoleDeformation
{
  get
  {
    return mConnection.HoleDeformation;
  }
  set
  {
    if (mConnection.HoleDeformation != value)
    {
      mConnection.HoleDeformation = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(18)]
public bool IsVisibleHoleDeformation
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.HoleDeformation); }
}


/// <summary>
/// Id 19 pairs this flag with IsVisibleShearedEdges below. Like every visibility getter here, that
/// check goes through the IConnection cast of mConnection.
/// </summary>
[PropertyAttribute(19, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex=18, Html = "ShearedEdgesAllCodes", IsLeading = false)]
public bool ShearedEdges
{
  get
  {
    return mConnection.ShearedEdges;
  }
  set
  {
    if (mConnection.ShearedEdges != value)
    {
      mConnection.ShearedEdges = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(19)]
public bool IsVisibleShearedEdges
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ShearedEdges); }
}


/// <summary>
/// Starts the run of optimization settings that share the Html key BPOptimizationCriteria. Ids 20
/// through 32 follow in order, and each boolean toggle is followed by the Quantity properties that
/// come after it in id order.
/// </summary>
[PropertyAttribute(20, "LABEL_SCR_0000001B", typeof(AISCStrings), OrderIndex=19, Html = "BPOptimizationCriteria", IsLeading = false)]
public bool OptimizePlateThickness
{
  get
  {
    return mConnection.OptimizePlateThickness;
  }
  set
  {
    if (mConnection.OptimizePlateThickness != value)
    {
      mConnection.OptimizePlateThickness = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(20)]
public bool IsVisibleOptimizePlateThickness
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizePlateThickness); }
}


/// <summary>
/// Quantity properties use Bentley.Structural.Units.Quantity and carry a QuantitySpecifications
/// attribute with an inch value, here "3 in". The setter's != uses Quantity's own comparison, so
/// that type decides what counts as a change.
/// </summary>
[QuantitySpecifications("3 in")]
[PropertyAttribute(21, "LABEL_SCR_0000001C", typeof(AISCStrings), OrderIndex=20, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness
{
  get
  {
    return mConnection.OptimizationPlateMaxThickness;
  }
  set
  {
    if (mConnection.OptimizationPlateMaxThickness != value)
    {
      mConnection.OptimizationPlateMaxThickness = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(21)]
public bool IsVisibleOptimizationPlateMaxThickness
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMaxThickness); }
}


[QuantitySpecifications("0.5 in")]
[PropertyAttribute(22, "LABEL_SCR_0000001D", typeof(AISCStrings), OrderIndex=21, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness
{
  get
  {
    return mConnection.OptimizationPlateMinThickness;
  }
  set
  {
    if (mConnection.OptimizationPlateMinThickness != value)
    {
      mConnection.OptimizationPlateMinThickness = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(22)]
public bool IsVisibleOptimizationPlateMinThickness
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMinThickness); }
}


/// <summary>
/// Minimum, maximum and step are three independent properties. Each setter writes only its own
/// value and notifies, so they can be assigned in any order.
/// </summary>
[QuantitySpecifications("0.125 in")]
[PropertyAttribute(23, "LABEL_SCR_0000001E", typeof(AISCStrings), OrderIndex=22, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep
{
  get
  {
    return mConnection.OptimizationPlateThicknessStep;
  }
  set
  {
    if (mConnection.OptimizationPlateThicknessStep != value)
    {
      mConnection.OptimizationPlateThicknessStep = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(23)]
public bool IsVisibleOptimizationPlateThicknessStep
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateThicknessStep); }
}


/// <summary>
/// This toggle opens the long-dimension settings at ids 24 to 26. Each of those has its own
/// visibility check, so the connection can show or hide them one at a time.
/// </summary>
[PropertyAttribute(24, "LABEL_SCR_0000001F", typeof(AISCStrings), OrderIndex=23, Html = "BPOptimizationCriteria", IsLeading = false)]
public bool OptimizeLongDim
{
  get
  {
    return mConnection.OptimizeLongDim;
  }
  set
  {
    if (mConnection.OptimizeLongDim != value)
    {
      mConnection.OptimizeLongDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(24)]
public bool IsVisibleOptimizeLongDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizeLongDim); }
}


/// <summary>
/// This max/min pair, specified at 15 in and 1.5 in, uses the same label keys as the transverse
/// pair at ids 28 and 29 (LABEL_SCR_00000020 and LABEL_SCR_00000021). The two pairs differ only in
/// which connection member they bind to.
/// </summary>
[QuantitySpecifications("15 in")]
[PropertyAttribute(25, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex=24, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim
{
  get
  {
    return mConnection.OptimizationPlateMaxLongDim;
  }
  set
  {
    if (mConnection.OptimizationPlateMaxLongDim != value)
    {
      mConnection.OptimizationPlateMaxLongDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(25)]
public bool IsVisibleOptimizationPlateMaxLongDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMaxLongDim); }
}


[QuantitySpecifications("1.5 in")]
[PropertyAttribute(26, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex=25, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim
{
  get
  {
    return mConnection.OptimizationPlateMinLongDim;
  }
  set
  {
    if (mConnection.OptimizationPlateMinLongDim != value)
    {
      mConnection.OptimizationPlateMinLongDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(26)]
public bool IsVisibleOptimizationPlateMinLongDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMinLongDim); }
}


/// <summary>
/// This toggle opens the transverse settings at ids 27 to 29, with the same structure as the
/// long-dimension toggle at id 24.
/// </summary>
[PropertyAttribute(27, "LABEL_SCR_00000022", typeof(AISCStrings), OrderIndex=26, Html = "BPOptimizationCriteria", IsLeading = false)]
public bool OptimizeTransvDim
{
  get
  {
    return mConnection.OptimizeTransvDim;
  }
  set
  {
    if (mConnection.OptimizeTransvDim != value)
    {
      mConnection.OptimizeTransvDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(27)]
public bool IsVisibleOptimizeTransvDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizeTransvDim); }
}


[QuantitySpecifications("15 in")]
[PropertyAttribute(28, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex=27, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim
{
  get
  {
    return mConnection.OptimizationPlateMaxTransvDim;
  }
  set
  {
    if (mConnection.OptimizationPlateMaxTransvDim != value)
    {
      mConnection.OptimizationPlateMaxTransvDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(28)]
public bool IsVisibleOptimizationPlateMaxTransvDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMaxTransvDim); }
}


[QuantitySpecifications("1.5 in")]
[PropertyAttribute(29, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex=28, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim
{
  get
  {
    return mConnection.OptimizationPlateMinTransvDim;
  }
  set
  {
    if (mConnection.OptimizationPlateMinTransvDim != value)
    {
      mConnection.OptimizationPlateMinTransvDim = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(29)]
public bool IsVisibleOptimizationPlateMinTransvDim
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateMinTransvDim); }
}


[QuantitySpecifications("0.5 in")]
[PropertyAttribute(30, "LABEL_SCR_00000023", typeof(AISCStrings), OrderIndex=29, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationPlateDimStep
{
  get
  {
    return mConnection.OptimizationPlateDimStep;
  }
  set
  {
    if (mConnection.OptimizationPlateDimStep != value)
    {
      mConnection.OptimizationPlateDimStep = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(30)]
public bool IsVisibleOptimizationPlateDimStep
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationPlateDimStep); }
}


/// <summary>
/// Anchor-diameter toggle, id 31. Its visibility flag and the quantity at id 32 after it are each
/// checked separately against the connection.
/// </summary>
[PropertyAttribute(31, "LABEL_SCR_00000024", typeof(AISCStrings), OrderIndex=30, Html = "BPOptimizationCriteria", IsLeading = false)]
public bool OptimizeAnchorsDiameter
{
  get
  {
    return mConnection.OptimizeAnchorsDiameter;
  }
  set
  {
    if (mConnection.OptimizeAnchorsDiameter != value)
    {
      mConnection.OptimizeAnchorsDiameter = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(31)]
public bool IsVisibleOptimizeAnchorsDiameter
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizeAnchorsDiameter); }
}


/// <summary>
/// This property still uses the Html key BPOptimizationCriteria, while the next setting switches to
/// BPOptimizationAnchors.
/// </summary>
[QuantitySpecifications("2 in")]
[PropertyAttribute(32, "LABEL_SCR_00000025", typeof(AISCStrings), OrderIndex=31, Html = "BPOptimizationCriteria", IsLeading = false)]
public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength
{
  get
  {
    return mConnection.OptimizationMinAnchorEffectiveLength;
  }
  set
  {
    if (mConnection.OptimizationMinAnchorEffectiveLength != value)
    {
      mConnection.OptimizationMinAnchorEffectiveLength = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(32)]
public bool IsVisibleOptimizationMinAnchorEffectiveLength
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.OptimizationMinAnchorEffectiveLength); }
}


/// <summary>
/// Dropdown source for id 33. A new array is built on every read, pairing keys 0 and 1 with
/// localized strings. These keys are the ints that ConserveDuringOptimization converts to and from
/// BasePlateAnchorsOptimization, so the list and the enum must keep the same numbering.
/// </summary>
[PropertyValues(33)]
public DisplayedKeyValuePair<int>[] ConserveDuringOptimizationList
{
  get
  {
    return new DisplayedKeyValuePair<int>[]
    {
      new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000021),
      new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000022),
    };
  }
}
[PropertyAttribute(33, "LABEL_SCR_00000253", typeof(AISCStrings), OrderIndex=32, Html = "BPOptimizationAnchors", IsLeading = false)]
public int ConserveDuringOptimization
{
  get
  {
    // Convert.ToInt32 on an enum value gives its underlying number. For example, the member
    // numbered 1 yields 1, which matches the second dropdown key.
    return Convert.ToInt32(mConnection.ConserveDuringOptimization);
  }
  set
  {
    // The int is cast to BasePlateAnchorsOptimization for both the comparison and the write. C#
    // enum casts do not check range, so a number with no matching member would be stored as is.
    if (mConnection.ConserveDuringOptimization != (BasePlateAnchorsOptimization)value)
    {
      mConnection.ConserveDuringOptimization = (BasePlateAnchorsOptimization)value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(33)]
public bool IsVisibleConserveDuringOptimization
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ConserveDuringOptimization); }
}
    #endregion
    }

/// <summary>
/// The group attribute on Zone1 gives a label key and the numbers 0 and 1, which match the
/// OrderIndex values of the two brace properties in this zone.
/// </summary>
[PropertyGroup("LABEL_SCR_00000189", typeof(AISCStrings), 0, 1)]

    private class GPlateBP_VM_Zone1 : RegionZoneViewModel
    {
      #region Member variables
      /// <summary>
      /// Both references come from the constructor and are readonly, so the zone stays bound to one
      /// connection and one database for its lifetime.
      /// </summary>
      private readonly IGPlateBP			mConnection;
      private readonly IConnectionDatabase				mDatabase;
      #endregion

      #region Creation
      public GPlateBP_VM_Zone1(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
      }

      /// <summary>
      /// Returns true if either brace id is active in the connection and false if neither is; one
      /// active item is enough.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Active = new[]
        {
          (int)idGPlateBP.HasURBrace,
          (int)idGPlateBP.HasULBrace,
        };

        // The loop returns on the first active id. When both ids are inactive it falls through to
        // false.
        foreach (int i in Active)
        {
          if ((mConnection as IConnection).IsActive(i))
            return true;
        }
        return false;
      }
      #endregion

      #region Properties
/// <summary>
/// IsLeading is true for the brace toggles and column fields, unlike the Zone0 option flags. C# has
/// no octal literals, so 034 is decimal 34 and matches PropertyVisible(34).
/// </summary>
[PropertyAttribute(034, "LABEL_SCR_0000014D", typeof(AISCStrings), OrderIndex=0, Html = "GussetCBMembers", IsLeading = true)]
public bool HasURBrace
{
  get
  {
    return mConnection.HasURBrace;
  }
  set
  {
    if (mConnection.HasURBrace != value)
    {
      mConnection.HasURBrace = value;
      NotifyPropertiesChanged();
    }
  }
}
/// <summary>
/// Visibility of the first brace toggle comes from the connection's activity state for
/// idGPlateBP.HasURBrace.
/// </summary>
[PropertyVisible(34)]
public bool IsVisibleHasURBrace
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.HasURBrace); }
}


/// <summary>
/// Second brace toggle, id 35 and OrderIndex 1. It uses the same Html key as the first, and the
/// setter writes HasULBrace on the connection.
/// </summary>
[PropertyAttribute(035, "LABEL_SCR_0000014E", typeof(AISCStrings), OrderIndex=1, Html = "GussetCBMembers", IsLeading = true)]
public bool HasULBrace
{
  get
  {
    return mConnection.HasULBrace;
  }
  set
  {
    if (mConnection.HasULBrace != value)
    {
      mConnection.HasULBrace = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(35)]
public bool IsVisibleHasULBrace
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.HasULBrace); }
}
      #endregion
    }

[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 7)]
[PropertyGroup("LABEL_SCR_0000018A", typeof(AISCStrings), 8, 11)]

    private partial class GPlateBP_VM_Zone2 : RegionZoneViewModel
    {
      #region Member variables
      /// <summary>
      /// Zone2 keeps its own readonly connection and database references, separate from the fields
      /// in the other zones.
      /// </summary>
      private readonly IGPlateBP			mConnection;
      private readonly IConnectionDatabase				mDatabase;
      #endregion
      #region Member variables
      /// <summary>
      /// Each factory wraps one database collection with an optional filter and produces the
      /// name/image pairs for a pick list. The factories are created once in the constructor and
      /// reused by every ArticleContent call.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryOppositeStiffenerWeld;
      #endregion

      #region Creation
      /// <summary>
      /// The fields must be assigned before the factories are built, because the filter lambdas
      /// read mDatabase when they run.
      /// </summary>
      public GPlateBP_VM_Zone2(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The section filter receives an item key and looks it up in mDatabase.Sections to test
        // its shape. Pipe and Rectangular shapes pass and every other shape is excluded from the
        // column list.
        mArticleFactoryColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, 
          (Item) =>
          {
            return (mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);
          }
        );
        // Only materials whose MaterialType is Steel pass this filter.
        mArticleFactoryColumnMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, 
          (Item) =>
          {
            return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
          }
        );
        // Unlike the section and material factories, the weld factory is given null instead of a
        // filter predicate.
        mArticleFactoryOppositeStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
      }

      /// <summary>
      /// Checks twelve ids: column section, material, orientation, wrapping type, notch, the two
      /// centre distances and the five opposite-stiffener settings. The zone counts as active if
      /// any one of them is active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        int[] Active = new[]
        {
          (int)idGPlateBP.ColumnSection,
          (int)idGPlateBP.ColumnMaterial,
          (int)idGPlateBP.ColumnOrientation,
          (int)idGPlateBP.WrappingType,
          (int)idGPlateBP.ColumnHeadIsNotched,
          (int)idGPlateBP.DistanceColumnCenterOFlange,
          (int)idGPlateBP.DistanceColumnCenterOWeb,
          (int)idGPlateBP.OppositeStiffenerHeightForCorrosionReduction,
          (int)idGPlateBP.OppositeStiffenerThicknessForCorrosionReduction,
          (int)idGPlateBP.TypeOfStiffeners,
          (int)idGPlateBP.OppositeStiffenerWeld,
          (int)idGPlateBP.OppositeStiffenerWeldSize,
        };

        foreach (int i in Active)
        {
          if ((mConnection as IConnection).IsActive(i))
            return true;
        }
        return false;
      }
      #endregion

      #region Properties
/// <summary>
/// The 36 here matches the ColumnSection property id, which ties this list provider to that field.
/// Criteria selects the CreateCollection overload. Null calls it with no arguments, a one-element
/// array passes its single entry, and an array of two or more passes only the first two, so later
/// entries are ignored.
/// </summary>
[PropertyArticleItemsValuesAttribute(36, "LABEL_SCR_00000275", typeof(AISCStrings))]
public NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
{
  if(Criteria == null)
    return mArticleFactoryColumnSection.CreateCollection();
  else if(Criteria.Length <= 1)
    return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
  else
    return mArticleFactoryColumnSection.CreateCollection(Criteria[0],Criteria[1]);
}

/// <summary>
/// Same Criteria dispatch as the section list, bound to id 37 and the steel-only material factory.
/// </summary>
[PropertyArticleItemsValuesAttribute(37, "LABEL_SCR_00000276", typeof(AISCStrings))]
public NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
{
  if(Criteria == null)
    return mArticleFactoryColumnMaterial.CreateCollection();
  else if(Criteria.Length <= 1)
    return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
  else
    return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0],Criteria[1]);
}

/// <summary>
/// Id 46 links this list to the opposite stiffener weld field. The list comes from the weld
/// factory, which has no filter predicate.
/// </summary>
[PropertyArticleItemsValuesAttribute(46, "LABEL_SCR_00000277", typeof(AISCStrings))]
public NameImagePair[] OppositeStiffenerWeldArticleContent(string[] Criteria)
{
  if(Criteria == null)
    return mArticleFactoryOppositeStiffenerWeld.CreateCollection();
  else if(Criteria.Length <= 1)
    return mArticleFactoryOppositeStiffenerWeld.CreateCollection(Criteria[0]);
  else
    return mArticleFactoryOppositeStiffenerWeld.CreateCollection(Criteria[0],Criteria[1]);
}


/// <summary>
/// The column section is held on the connection as a string name, and its id 36 matches the section
/// list provider above.
/// </summary>
[PropertyAttribute(36, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex=0, Html = "BPColumnSection", IsLeading = true)]
public string ColumnSection
{
  get
  {
    return mConnection.ColumnSection;
  }
  set
  {
    // String != is an ordinal, case-sensitive comparison, so names that differ only in case count
    // as a change and are written and notified.
    if (mConnection.ColumnSection != value)
    {
      mConnection.ColumnSection = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(36)]
public bool IsVisibleColumnSection
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ColumnSection); }
}


[PropertyAttribute(37, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex=1, Html = "Material", IsLeading = true)]
public string ColumnMaterial
{
  get
  {
    return mConnection.ColumnMaterial;
  }
  set
  {
    if (mConnection.ColumnMaterial != value)
    {
      mConnection.ColumnMaterial = value;
      NotifyPropertiesChanged();
    }
  }
}
[PropertyVisible(37)]
public bool IsVisibleColumnMaterial
{
  get { return (mConnection as IConnection).IsActive((int)idGPlateBP.ColumnMaterial); }
}


/// <summary>
/// Orientation is exposed as an int over the SupportOrientation enum, the same pattern as
/// ConserveDuringOptimization.
/// </summary>
[PropertyAttribute(38, "LABEL_SCR_000000D7", typeof(AISCStrings), OrderIndex=2, Html = "WebPos", IsLeading = true)]
public int ColumnOrientation
{
  get
  {
    // The getter returns the enum's underlying number, so whatever control is bound to this
    // property works in ints, not enum members.
    return Convert.ToInt32(mConnection.ColumnOrientation);
  }
  set
  {
    // The comparison is made between enum values, and any int converts without a range check
    // before it is written.
    if (mConnection.ColumnOrientation != (SupportOrientation)value)
    {
      mConnection.ColumnOrientation = (SupportOrientation)value;
      NotifyPropertiesChanged();
    }
  }
}
      #endregion
    }
  }
}
