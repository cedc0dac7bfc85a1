/*
 * Connects the property editor to part of a connection's input data: clip-angle edge distances,
 * welds, bolt choices, bolt pattern and length (ids 731–747), plus setup for a further zone. Each
 * Zone21 property reads from and writes to mConnection and keeps no value of its own. Each setter
 * skips unchanged values and otherwise writes and then calls NotifyPropertiesChanged. Every
 * property has an IsVisible companion that asks mConnection.IsActive with the same id. Enum fields
 * are shown as ints with a companion list of keyed choices. Zone22 stores the connection and
 * database, builds catalog factories and reports whether any of ids 748–796 are active.
 */
using System;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{   
  public partial class GPlateCBB_VM : IConnectionViewModel
  {

    #region Zone21

    partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
    {
          
      /// <summary>
      /// The id 731 in this attribute is the key that pairs the property with
      /// IsVisibleLLColCnx_CA_SP_Leh and with mConnection.IsActive(731). QuantitySpecifications
      /// attaches a 1.5 in quantity. OrderIndex rises by one for each property in this zone, from
      /// 32 here to 48 on the last one.
      /// </summary>
      [Property(731, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.5 in")]
      public Quantity LLColCnx_CA_SP_Leh
      {
        // The getter reads the connection every time, so a value changed elsewhere in the model
        // shows up here without any copying.
        get{ return mConnection.LLColCnx_CA_SP_Leh; }
        set 
        {
          // Returning early on an unchanged value keeps a repeated edit from calling
          // NotifyPropertiesChanged. Every setter in this zone follows the same compare, write,
          // notify pattern.
          if (mConnection.LLColCnx_CA_SP_Leh == value) return;

          // The value is stored before NotifyPropertiesChanged runs, so anything reacting to the
          // notification reads the new value and not the old one.
          mConnection.LLColCnx_CA_SP_Leh = value;NotifyPropertiesChanged();
        }        
      }
      /// <summary>
      /// Visibility is decided by the connection, not by the view model. The id here must stay
      /// equal to the id in the Property attribute above, or the row would follow the active state
      /// of a different field.
      /// </summary>
      [PropertyVisible(731)]
      public bool IsVisibleLLColCnx_CA_SP_Leh
      {
        get { return mConnection.IsActive(731); }        
      }
          
      [Property(732, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.5 in")]
      public Quantity LLColCnx_CA_SP_Lev
      {
        get{ return mConnection.LLColCnx_CA_SP_Lev; }
        set 
        {
          if (mConnection.LLColCnx_CA_SP_Lev == value) return;

          mConnection.LLColCnx_CA_SP_Lev = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(732)]
      public bool IsVisibleLLColCnx_CA_SP_Lev
      {
        get { return mConnection.IsActive(732); }        
      }
          
      /// <summary>
      /// The weld choice is passed through as a plain string. No catalog lookup or filtering
      /// happens in this zone.
      /// </summary>
      [Property(733, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
      public string LLColCnx_CA_SP_welds_Weld
      {
        get{ return mConnection.LLColCnx_CA_SP_welds_Weld; }
        set 
        {
          if (mConnection.LLColCnx_CA_SP_welds_Weld == value) return;

          mConnection.LLColCnx_CA_SP_welds_Weld = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(733)]
      public bool IsVisibleLLColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.IsActive(733); }        
      }
          
      /// <summary>
      /// The weld value is a raw int that goes straight to the connection, with no conversion or
      /// range check here.
      /// </summary>
      [Property(734, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
      public int LLColCnx_CA_SP_welds_Weld_D
      {
        get{ return mConnection.LLColCnx_CA_SP_welds_Weld_D; }
        set 
        {
          if (mConnection.LLColCnx_CA_SP_welds_Weld_D == value) return;

          mConnection.LLColCnx_CA_SP_welds_Weld_D = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(734)]
      public bool IsVisibleLLColCnx_CA_SP_welds_Weld_D
      {
        get { return mConnection.IsActive(734); }        
      }
          
      /// <summary>
      /// The connection stores a ConnectionTypes enum, but the editor works with ints. This lets
      /// the choice match the int keys in LLColCnx_CA_WeldedToBeamList.
      /// </summary>
      [Property(735, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
      public int LLColCnx_CA_WeldedToBeam
      {
        // Convert.ToInt32 on an enum returns its underlying number. That number is the same kind
        // of key that the list below uses.
        get{ return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam); }
        set 
        {
          // Comparing the underlying ints means that picking the entry that is already selected
          // does nothing.
          if ((int)mConnection.LLColCnx_CA_WeldedToBeam == value) return;

          // The int is cast back to the enum. For example, choosing the list entry keyed
          // (int)ConnectionTypes.Welded stores ConnectionTypes.Welded. The cast does not itself
          // limit value to the listed keys.
          mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value;NotifyPropertiesChanged();
        }        
      }
      /// <summary>
      /// PropertyValues(735) ties this choice list to property 735. The getter builds a new array
      /// on each read.
      /// </summary>
      [PropertyValues(735)]
      public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList
      {
        get 
        { 
          // There are two entries, Bolted and Welded. Each key is the enum's int value, and each
          // label comes from AISCStrings.
          return new[] 
          { 
            new DisplayedKeyValuePair<int>((int) ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
            new DisplayedKeyValuePair<int>((int) ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)
          
          }; 
        }
      }
      [PropertyVisible(735)]
      public bool IsVisibleLLColCnx_CA_WeldedToBeam
      {
        get { return mConnection.IsActive(735); }        
      }
          
      [Property(736, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
      public string LLColCnx_CA_BP_bolts_bolt
      {
        get{ return mConnection.LLColCnx_CA_BP_bolts_bolt; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) return;

          mConnection.LLColCnx_CA_BP_bolts_bolt = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(736)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.IsActive(736); }        
      }
          
      /// <summary>
      /// The hole type follows the same enum-as-int pattern, converting with HoleTypes in both
      /// directions.
      /// </summary>
      [Property(737, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLColCnx_CA_BP_bolts_bolt_HT
      {
        get{ return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT); }
        set 
        {
          if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_HT == value) return;

          mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;NotifyPropertiesChanged();
        }        
      }
      /// <summary>
      /// This list offers four hole types, Standard, Oversize, ShortSlot and LongSlot, in that
      /// order, each keyed by its enum int.
      /// </summary>
      [PropertyValues(737)]
      public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList
      {
        get 
        { 
          return new[] 
          { 
            new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
          
          }; 
        }
      }
      [PropertyVisible(737)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT
      {
        get { return mConnection.IsActive(737); }        
      }
          
      /// <summary>
      /// The slot direction is stored as a SlotDirection enum and offered as two int-keyed entries,
      /// Horizontal and Vertical.
      /// </summary>
      [Property(738, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get{ return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot); }
        set 
        {
          if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == value) return;

          mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;NotifyPropertiesChanged();
        }        
      }
      [PropertyValues(738)]
      public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get 
        { 
          return new[] 
          { 
            new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082),
            new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083)
          
          }; 
        }
      }
      [PropertyVisible(738)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(738); }        
      }
          
      /// <summary>
      /// The row count and the column count below are plain ints that pass through without bounds
      /// checks in this view model.
      /// </summary>
      [Property(739, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
      public int LLColCnx_CA_BP_bolts_nrow
      {
        get{ return mConnection.LLColCnx_CA_BP_bolts_nrow; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) return;

          mConnection.LLColCnx_CA_BP_bolts_nrow = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(739)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_nrow
      {
        get { return mConnection.IsActive(739); }        
      }
          
      [Property(740, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
      public int LLColCnx_CA_BP_bolts_ncol
      {
        get{ return mConnection.LLColCnx_CA_BP_bolts_ncol; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) return;

          mConnection.LLColCnx_CA_BP_bolts_ncol = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(740)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.IsActive(740); }        
      }
          
      /// <summary>
      /// Horizontal and vertical bolt spacing both carry a 3.0 in quantity specification.
      /// </summary>
      [Property(741, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
      public Quantity LLColCnx_CA_BP_bolts_spaH
      {
        get{ return mConnection.LLColCnx_CA_BP_bolts_spaH; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) return;

          mConnection.LLColCnx_CA_BP_bolts_spaH = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(741)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.IsActive(741); }        
      }
          
      [Property(742, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
      public Quantity LLColCnx_CA_BP_bolts_spaV
      {
        get{ return mConnection.LLColCnx_CA_BP_bolts_spaV; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) return;

          mConnection.LLColCnx_CA_BP_bolts_spaV = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(742)]
      public bool IsVisibleLLColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.IsActive(742); }        
      }
          
      /// <summary>
      /// This property reuses label 00000182 from property 731 but stores a different field,
      /// LLColCnx_CA_BP_Leh, with a 1.25 in specification instead of 1.5 in.
      /// </summary>
      [Property(743, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
      public Quantity LLColCnx_CA_BP_Leh
      {
        get{ return mConnection.LLColCnx_CA_BP_Leh; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_Leh == value) return;

          mConnection.LLColCnx_CA_BP_Leh = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(743)]
      public bool IsVisibleLLColCnx_CA_BP_Leh
      {
        get { return mConnection.IsActive(743); }        
      }
          
      [Property(744, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
      public Quantity LLColCnx_CA_BP_Lev
      {
        get{ return mConnection.LLColCnx_CA_BP_Lev; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_Lev == value) return;

          mConnection.LLColCnx_CA_BP_Lev = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(744)]
      public bool IsVisibleLLColCnx_CA_BP_Lev
      {
        get { return mConnection.IsActive(744); }        
      }
          
      [Property(745, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string LLColCnx_CA_BP_welds_Weld
      {
        get{ return mConnection.LLColCnx_CA_BP_welds_Weld; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_welds_Weld == value) return;

          mConnection.LLColCnx_CA_BP_welds_Weld = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(745)]
      public bool IsVisibleLLColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.IsActive(745); }        
      }
          
      [Property(746, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int LLColCnx_CA_BP_welds_Weld_D
      {
        get{ return mConnection.LLColCnx_CA_BP_welds_Weld_D; }
        set 
        {
          if (mConnection.LLColCnx_CA_BP_welds_Weld_D == value) return;

          mConnection.LLColCnx_CA_BP_welds_Weld_D = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(746)]
      public bool IsVisibleLLColCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.IsActive(746); }        
      }
          
      /// <summary>
      /// This is the last property in the zone, with id 747 and OrderIndex 48. Zone22's activity
      /// check starts at id 748.
      /// </summary>
      [Property(747, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false), QuantitySpecifications("10.0 in")]
      public Quantity LLColCnx_CA_SP_L
      {
        get{ return mConnection.LLColCnx_CA_SP_L; }
        set 
        {
          if (mConnection.LLColCnx_CA_SP_L == value) return;

          mConnection.LLColCnx_CA_SP_L = value;NotifyPropertiesChanged();
        }        
      }
      [PropertyVisible(747)]
      public bool IsVisibleLLColCnx_CA_SP_L
      {
        get { return mConnection.IsActive(747); }        
      }
          

    }

    #endregion Zone21

    #region Zone22

    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 00, 01)]    
    [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 02, 16)]
    [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
    [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
    [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
    [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]

    partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
    {
      /// <summary>
      /// Set once in the constructor. All values that Zone22 reads or whose activity it checks come
      /// from this connection.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// This database supplies the Materials, Bolts, Welds and Sections catalogs that the
      /// factories below are built from.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// There is one factory for each catalog-backed field. Each is kept in its own field even
      /// when two use the same catalog and filter.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;

      /// <summary>
      /// mDatabase must be assigned before the factories are built. Their constructors read
      /// mDatabase.Materials and the other catalogs straight away, and the filter lambdas read
      /// mDatabase again whenever they run.
      /// </summary>
      public GPlateCBB_VM_Zone22(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The predicate uses each candidate key to look up the entry in the same Materials catalog
        // and accepts it only when its MaterialType is Steel.
        mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // This factory and the other bolt and weld factories get the catalog with no predicate.
        mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The angle list accepts angle sections only.
        mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle);
        // This is a separate factory instance with the same steel-only filter as the one above.
        mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
      }


      /// <summary>
      /// Reports whether any field in this zone is active, which lets the caller tell whether the
      /// zone has anything to show.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        
        // The array holds 49 consecutive ids, 748 through 796, continuing directly after Zone21's
        // last id, 747.
        var vActives = new[]{748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 766, 767, 768, 769, 770, 771, 772, 773, 774, 775, 776, 777, 778, 779, 780, 781, 782, 783, 784, 785, 786, 787, 788, 789, 790, 791, 792, 793, 794, 795, 796};
        // The loop stops at the first active id. For example, if only 760 is active, it returns
        // true on the 13th check.
        foreach(var vActive in vActives)
          if (mConnection.IsActive(vActive))
            return true;
        // This is reached only when none of the 49 ids is active.
        return false;
    
          
      }
    }



    #endregion Zone22

  }
}
