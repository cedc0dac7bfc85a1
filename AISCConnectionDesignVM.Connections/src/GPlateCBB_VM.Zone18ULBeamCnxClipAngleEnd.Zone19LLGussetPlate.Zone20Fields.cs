/*
 * Exposes the parameters of a gusset-plate connection to a property editor, split into three
 * nested zone view models. Each editable property passes straight through to the matching member
 * of the shared connection object. The getter reads that member. The setter returns early on an
 * equal value; otherwise it writes the new value and then calls NotifyPropertiesChanged so the
 * editor can refresh. Every property carries a numeric binding id in its attributes, and a
 * companion IsVisible property asks the connection whether that id is active, so visibility is
 * decided by the connection and not here. Zone19 also builds article collection factories over the
 * connection database to feed its material and weld picklists, and Zone20 declares the connection,
 * database and factory fields for its bolt, material, weld and section picklists.
 */
using System;

using DesktopControls = Bentley.LorneRia.DesktopControls.PropertyEditor;
using Core = General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM :ConnectionDesignFrameworkVM.IConnectionViewModel
  {
    #region RegionZoneViewModel
    #region Zone18
    private partial class GPlateCBB_VM_Zone18:
    ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      //####################################################################################################
      #region 607 ULBeamCnx_CA_BP_bolts_bolt_HT
      [DesktopControls.PropertyValues(607)]
      public Core.DisplayedKeyValuePair<int>[]
      ULBeamCnx_CA_BP_bolts_bolt_HTList
      {
        // A new array is built on every read, so no caller can hold or change a shared cached
        // list. The keys 0 to 3 are paired with localized dropdown texts, and the PropertyValues
        // attribute ties this list to binding 607.
        get
        {
          // Keys are the plain integers 0, 1, 2 and 3 in order. The text shown for each comes from
          // the language string resources, so labels follow the current language while the stored
          // key stays the same.
          return new Core.DisplayedKeyValuePair<int>[]
      {
        new Core.DisplayedKeyValuePair<int>((int)0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
        new Core.DisplayedKeyValuePair<int>((int)1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
        new Core.DisplayedKeyValuePair<int>((int)2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
        new Core.DisplayedKeyValuePair<int>((int)3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
        
      };
        }
      }
      #endregion

//####################################################################################################
      #region 607 ULBeamCnx_CA_BP_bolts_bolt_HT
      [DesktopControls.PropertyVisible(607)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT
      {
        // No visibility logic lives in the view model. The connection decides per binding id, so
        // showing or hiding the hole-type choice follows whatever its IsActive rules report for
        // 607.
        get { return mConnection.IsActive(607); }
      }
      #endregion
//####################################################################################################
      #region 608 ULBeamCnx_CA_BP_bolts_bolt_VertSlot
      [DesktopControls.PropertyAttribute(608, "LABEL_SCR_0000016E",typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
      {
        // The editor works in plain ints while the connection stores a SlotDirection enum, so the
        // getter casts the enum to its numeric value. These numbers are the keys offered in the
        // list for binding 608.
        get { return (int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot; }
        set
        {
          // The incoming int is cast to SlotDirection before comparing. An unchanged choice
          // therefore returns here, before anything is written or any notification fires. A C#
          // enum cast does not check that the number is a named member, so any int passes the
          // cast.
          if (mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
          // Written before the notification below, so anything that reacts to the notification
          // reads the new slot direction.
          mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          // Raised only when the value really changed, which keeps repeated edits of the same
          // value from triggering refresh work.
          NotifyPropertiesChanged();
        }
      }
      #endregion
      #region 608 ULBeamCnx_CA_BP_bolts_bolt_VertSlot
      /// <summary>
      /// Only two keys, 0 and 1, are offered for slot direction. They are the numbers the property
      /// above casts to and from SlotDirection, so a key added here must be a value that enum can
      /// hold.
      /// </summary>
      [DesktopControls.PropertyValues(608)]
      public Core.DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get
        {
          // Same pattern as the hole-type list: a new array on each read, with integer keys and
          // localized labels.
          return new Core.DisplayedKeyValuePair<int>[]
      {
        new Core.DisplayedKeyValuePair<int>((int)0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
        new Core.DisplayedKeyValuePair<int>((int)1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
      };
        }
      }
      #endregion

//####################################################################################################
      #region 608 ULBeamCnx_CA_BP_bolts_bolt_VertSlot
      [DesktopControls.PropertyVisible(608)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot
      {
        // Visible only while the connection reports binding 608 active. The value is kept even
        // while hidden, because visibility does not touch the stored slot direction.
        get { return mConnection.IsActive(608); }
      }
      #endregion
//####################################################################################################
      #region 609 ULBeamCnx_CA_BP_bolts_nrow
      [DesktopControls.PropertyAttribute(609, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
      public int ULBeamCnx_CA_BP_bolts_nrow
      {
        // The row count is passed through as a raw int. No range check happens in this layer, so
        // zero or negative input reaches the connection unchanged and any limits are up to the
        // connection.
        get { return mConnection.ULBeamCnx_CA_BP_bolts_nrow; }
        set
        {
          // Equal ints return early, so re-entering the same row count does not notify.
          if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return;
          mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 609 ULBeamCnx_CA_BP_bolts_nrow
      [DesktopControls.PropertyVisible(609)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow
      {
        // Each IsVisible property pairs with the editable property of the same id through the
        // PropertyVisible attribute. The id here must match 609 on the row-count property, or the
        // wrong field would be shown or hidden.
        get { return mConnection.IsActive(609); }
      }
      #endregion
//####################################################################################################
      #region 610 ULBeamCnx_CA_BP_bolts_ncol
      [DesktopControls.PropertyAttribute(610, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
      public int ULBeamCnx_CA_BP_bolts_ncol
      {
        // The column count follows the same rules as the row count: a raw int, no bounds check
        // here, and writes skipped on equal values.
        get { return mConnection.ULBeamCnx_CA_BP_bolts_ncol; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return;
          mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 610 ULBeamCnx_CA_BP_bolts_ncol
      [DesktopControls.PropertyVisible(610)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol
      {
        // Tied to binding 610 and evaluated by the connection each time it is read.
        get { return mConnection.IsActive(610); }
      }

      #endregion
//####################################################################################################
      #region 611 ULBeamCnx_CA_BP_bolts_spaH
      [DesktopControls.PropertyAttribute(611, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
      [Core.QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_CA_BP_bolts_spaH
      {
        // Bolt spacing is a Quantity, so units travel with the value. The attached quantity
        // specification string sits alongside the property attribute.
        get { return mConnection.ULBeamCnx_CA_BP_bolts_spaH; }
        set
        {
          // The early return relies on the == that Quantity provides. When it reports equal,
          // nothing is written and no notification is raised.
          if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return;
          mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 611 ULBeamCnx_CA_BP_bolts_spaH
      [DesktopControls.PropertyVisible(611)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH
      {
        // Visibility for 611 comes from the connection, so showing or hiding the horizontal
        // spacing does not change its stored value.
        get { return mConnection.IsActive(611); }
      }
      #endregion
//####################################################################################################
      #region 612 ULBeamCnx_CA_BP_bolts_spaV
      [DesktopControls.PropertyAttribute(612, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
      [Core.QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_CA_BP_bolts_spaV
      {
        // The vertical spacing mirrors the horizontal one, with its own binding 612 and the next
        // order index, 43.
        get { return mConnection.ULBeamCnx_CA_BP_bolts_spaV; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return;
          mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 612 ULBeamCnx_CA_BP_bolts_spaV
      [DesktopControls.PropertyVisible(612)]
      public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.IsActive(612); }
      }

      #endregion
//####################################################################################################
      #region 613 ULBeamCnx_CA_BP_Leh
      [DesktopControls.PropertyAttribute(613, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
      [Core.QuantitySpecifications("1.25 in")]
      public Quantity ULBeamCnx_CA_BP_Leh
      {
        // An edge distance held as a Quantity, placed in the same BoltsGroup help section as the
        // spacing fields, with order index 44.
        get { return mConnection.ULBeamCnx_CA_BP_Leh; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_Leh == value) return;
          mConnection.ULBeamCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 613 ULBeamCnx_CA_BP_Leh
      [DesktopControls.PropertyVisible(613)]
      public bool IsVisibleULBeamCnx_CA_BP_Leh
      {
        get { return mConnection.IsActive(613); }
      }
      #endregion
//####################################################################################################
      #region 614 ULBeamCnx_CA_BP_Lev
      [DesktopControls.PropertyAttribute(614, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
      [Core.QuantitySpecifications("1.25 in")]
      public Quantity ULBeamCnx_CA_BP_Lev
      {
        // The companion edge distance, with order index 45, read and written the same way as the
        // one above.
        get { return mConnection.ULBeamCnx_CA_BP_Lev; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_Lev == value) return;
          mConnection.ULBeamCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 614 ULBeamCnx_CA_BP_Lev
      [DesktopControls.PropertyVisible(614)]
      public bool IsVisibleULBeamCnx_CA_BP_Lev
      {
        get { return mConnection.IsActive(614); }
      }

      #endregion
//####################################################################################################
      #region 615 ULBeamCnx_CA_BP_welds_Weld
      [DesktopControls.PropertyAttribute(615, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string ULBeamCnx_CA_BP_welds_Weld
      {
        // The weld is identified by a string. C# string == compares contents, so re-entering the
        // same name is a no-op. A different value, including null, is written as given, since no
        // check against the weld database happens here.
        get { return mConnection.ULBeamCnx_CA_BP_welds_Weld; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return;
          mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 615 ULBeamCnx_CA_BP_welds_Weld
      [DesktopControls.PropertyVisible(615)]
      public bool IsVisibleULBeamCnx_CA_BP_welds_Weld
      {
        get { return mConnection.IsActive(615); }
      }
      #endregion
//####################################################################################################
      #region 616 ULBeamCnx_CA_BP_welds_Weld_D
      [DesktopControls.PropertyAttribute(616, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int ULBeamCnx_CA_BP_welds_Weld_D
      {
        // An int companion to the weld string above, sharing the FilletWeld help section. Like the
        // other ints, it is passed on without range checks.
        get { return mConnection.ULBeamCnx_CA_BP_welds_Weld_D; }
        set
        {
          if (mConnection.ULBeamCnx_CA_BP_welds_Weld_D == value) return;
          mConnection.ULBeamCnx_CA_BP_welds_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 616 ULBeamCnx_CA_BP_welds_Weld_D
      [DesktopControls.PropertyVisible(616)]
      public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.IsActive(616); }
      }
      #endregion
//######################################################################################################
      #region 617 ULBeamCnx_CA_SP_L
      [DesktopControls.PropertyAttribute(617, "LABEL_SCR_00000186", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
      [Core.QuantitySpecifications("10.0 in")]
      public Quantity ULBeamCnx_CA_SP_L
      {
        // The length is a Quantity under the LengthCnx help section, with order index 48, the last
        // one in this zone.
        get { return mConnection.ULBeamCnx_CA_SP_L; }
        set
        {
          if (mConnection.ULBeamCnx_CA_SP_L == value) return;
          mConnection.ULBeamCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
      //####################################################################################################
      #region 617 ULBeamCnx_CA_SP_L
      [DesktopControls.PropertyVisible(617)]
      public bool IsVisibleULBeamCnx_CA_SP_L
      {
        // Closes Zone18. Each of its bindings from 607 to 617 has a visibility property that
        // defers to the connection.
        get { return mConnection.IsActive(617); }
      }
      #endregion
    }
     #endregion
    #region Zone19
    /// <summary>
    /// The two PropertyGroup ranges, 0 to 4 and 5 to 9, match the OrderIndex values carried by this
    /// zone's properties. Gusset plate size, material and the reinforcement toggle fall in the
    /// first range, and the reinforcement details in the second.
    /// </summary>
    [
        DesktopControls.PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 4),
        DesktopControls.PropertyGroup("LABEL_SCR_0000018C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 5, 9)
     ]

    private class GPlateCBB_VM_Zone19 :
        ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Set once in the constructor. Every property in this zone reads and writes through this
      /// reference and asks it whether a binding is active.
      /// </summary>
      private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// Kept because the steel filter lambda built in the constructor indexes the materials
      /// through this field each time it runs, not only during construction.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /// <summary>
      /// Both factories must be assigned here. The picklist methods below use them without a null
      /// check, so a zone built without this constructor's body would fail on the first picklist
      /// request.
      /// </summary>
      public GPlateCBB_VM_Zone19(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The filter receives a candidate item name, looks that name up in the materials
        // collection and keeps it only if its type is Steel. The gusset plate material picklist
        // therefore never lists non-steel materials.
        mArticleFactoryLLBrace_GussetPlate_Material =
        new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                                                         (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });

        // Unlike the material factory, this one is given no filter delegate, only the welds
        // collection.
        mArticleFactoryLLBrace_ReinforcementWeld =
        new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
      }
      /// <summary>
      /// Is any data active in this zone?
      /// </summary>
      /// <returns>Returns true if any active user property in the zone is active.</returns>
      public override Boolean IsAnyDataActive()
      {
        // The ten ids 618 through 627 are the bindings of the properties in this zone. A property
        // added to the zone needs its id added here, or the zone can report no active data while
        // that property is active.
        int[] bindings = new int[] { 618, 619, 620, 621, 622, 623, 624, 625, 626, 627 };
        // Returns true at the first active binding, so later ids are not queried once one is
        // found.
        foreach (int binding in bindings)
          if (this.mConnection.IsActive(binding))
            return true;



        // Reached only when none of the ten bindings is active.
        return false;
      }

      #region 619 LLBrace_GussetPlate_Material
      /// <summary>
      /// Binding 619 links these picklist items to the gusset plate material property of the same
      /// id. The label key names the picklist, apart from the property's own label.
      /// </summary>
      [DesktopControls.PropertyArticleItemsValues(619, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public DesktopControls.NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
      {
        // A null Criteria asks the factory for its full filtered collection. A one-element array
        // forwards only that first entry. With two or more elements, only the first two are passed
        // and the rest are ignored.
        if (Criteria == null)
          return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Declared after the method that reads it, but assigned in the constructor, so it is set
      /// before any picklist request can reach that method.
      /// </summary>
      ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
      #endregion

//####################################################################################################
      #region 626 LLBrace_ReinforcementWeld
      [DesktopControls.PropertyArticleItemsValues(626, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
      public DesktopControls.NameImagePair[] LLBrace_ReinforcementWeldArticleContent(string[] Criteria)
      {
        // Branches the same way as the material picklist, but draws from the unfiltered weld
        // factory.
        if (Criteria == null)
          return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Assigned once in the constructor. It backs the weld picklist for binding 626.
      /// </summary>
      ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBrace_ReinforcementWeld;
      #endregion
      //####################################################################################################
      #region 618 LLBrace_GussetPlate_t
      [DesktopControls.PropertyAttribute(618, "LABEL_SCR_00000163", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
      [Core.QuantitySpecifications("0.75 in")]

      public Quantity LLBrace_GussetPlate_t
      {
        // Gusset plate thickness, with order index 0, the first field of the zone's first group.
        get { return mConnection.LLBrace_GussetPlate_t; }
        set
        {
          // Quantity equality decides whether the write happens. An equal thickness leaves the
          // connection untouched and raises no notification.
          if (mConnection.LLBrace_GussetPlate_t == value) return;
          mConnection.LLBrace_GussetPlate_t = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 618 LLBrace_GussetPlate_t
      [DesktopControls.PropertyVisible(618)]
      public bool IsVisibleLLBrace_GussetPlate_t
      {
        get { return mConnection.IsActive(618); }
      }
      #endregion
      //####################################################################################################
      #region 619 LLBrace_GussetPlate_Material
      [DesktopControls.PropertyAttribute(619, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]

      public string LLBrace_GussetPlate_Material
      {
        // The material is stored as a name string. The picklist offers steel names, but this
        // setter does not check the value against the factory, so any differing string is written.
        get { return mConnection.LLBrace_GussetPlate_Material; }
        set
        {
          if (mConnection.LLBrace_GussetPlate_Material == value) return;
          mConnection.LLBrace_GussetPlate_Material = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
      //####################################################################################################
      #region 619 LLBrace_GussetPlate_Material
      [DesktopControls.PropertyVisible(619)]
      public bool IsVisibleLLBrace_GussetPlate_Material
      {
        // Binding 619 is shared by this visibility property, the material property and the
        // picklist method above, so all three switch together when the connection reports it.
        get { return mConnection.IsActive(619); }
      }
      #endregion
      //####################################################################################################
      #region 620 LLBrace_GussetPlate_VerLength
      [DesktopControls.PropertyAttribute(620, "LABEL_SCR_00000164", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
      [Core.QuantitySpecifications("32 in")]

      public Quantity LLBrace_GussetPlate_VerLength
      {
        // Vertical gusset length as a Quantity, with order index 2.
        get { return mConnection.LLBrace_GussetPlate_VerLength; }
        set
        {
          if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
          mConnection.LLBrace_GussetPlate_VerLength = value;
          NotifyPropertiesChanged();
        }
      }
        #endregion

//####################################################################################################
      #region 620 LLBrace_GussetPlate_VerLength
        [DesktopControls.PropertyVisible(620)]
      public bool IsVisibleLLBrace_GussetPlate_VerLength
      {
        get { return mConnection.IsActive(620); }
      }
      #endregion
      //####################################################################################################
      #region 621 LLBrace_GussetPlate_HorLength
      [DesktopControls.PropertyAttribute(621, "LABEL_SCR_000001AB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
      [Core.QuantitySpecifications("37 in")]

      public Quantity LLBrace_GussetPlate_HorLength
      {
        // Horizontal gusset length as a Quantity, with order index 3.
        get { return mConnection.LLBrace_GussetPlate_HorLength; }
        set
        {
          if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
          mConnection.LLBrace_GussetPlate_HorLength = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 621 LLBrace_GussetPlate_HorLength
      [DesktopControls.PropertyVisible(621)]
      public bool IsVisibleLLBrace_GussetPlate_HorLength
      {
        get { return mConnection.IsActive(621); }
      }
      #endregion
      //####################################################################################################
      #region 622 LLBrace_WithReinforcementArea
      [DesktopControls.PropertyAttribute(622, "LABEL_SCR_00000166", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
      public bool LLBrace_WithReinforcementArea
      {
        // A bool toggle with order index 4, the last index of the first group. The reinforcement
        // details 623 to 627 fall in the second group. Whether they show is still decided by the
        // connection's IsActive, not by this flag directly.
        get { return mConnection.LLBrace_WithReinforcementArea; }
        set
        {
          // Flipping the flag to the same value returns early, so toggling it without a real
          // change causes no refresh.
          if (mConnection.LLBrace_WithReinforcementArea == value) return;
          mConnection.LLBrace_WithReinforcementArea = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
//####################################################################################################
      #region 622 LLBrace_WithReinforcementArea
      [DesktopControls.PropertyVisible(622)]
      public bool IsVisibleLLBrace_WithReinforcementArea
      {
        get { return mConnection.IsActive(622); }
      }
      #endregion
      //####################################################################################################
      #region 623 LLBrace_ReinforcementThickness
      [DesktopControls.PropertyAttribute(623, "LABEL_SCR_00000167", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
      [Core.QuantitySpecifications("0.25 in")]

      public Quantity LLBrace_ReinforcementThickness
      {
        // Reinforcement thickness, with order index 5, the first field of the second group.
        get { return mConnection.LLBrace_ReinforcementThickness; }
        set
        {
          if (mConnection.LLBrace_ReinforcementThickness == value) return;
          mConnection.LLBrace_ReinforcementThickness = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 623 LLBrace_ReinforcementThickness
      [DesktopControls.PropertyVisible(623)]
      public bool IsVisibleLLBrace_ReinforcementThickness
      {
        get { return mConnection.IsActive(623); }
      }
      #endregion
      //####################################################################################################
      #region 624 LLBrace_ReinforcementHeight
      [DesktopControls.PropertyAttribute(624, "LABEL_SCR_00000168", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
      [Core.QuantitySpecifications("3.0 in")]
      public Quantity LLBrace_ReinforcementHeight
      {
        // Reinforcement height as a Quantity, with order index 6.
        get { return mConnection.LLBrace_ReinforcementHeight; }
        set
        {
          if (mConnection.LLBrace_ReinforcementHeight == value) return;
          mConnection.LLBrace_ReinforcementHeight = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
//####################################################################################################
      #region 624 LLBrace_ReinforcementHeight
      [DesktopControls.PropertyVisible(624)]
      public bool IsVisibleLLBrace_ReinforcementHeight
      {
        get { return mConnection.IsActive(624); }
      }

      #endregion
      //####################################################################################################
      #region 625 LLBrace_ReinforcementLength
      [DesktopControls.PropertyAttribute(625, "LABEL_SCR_00000169", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
      [Core.QuantitySpecifications("10 in")]

      public Quantity LLBrace_ReinforcementLength
      {
        // Reinforcement length as a Quantity, with order index 7.
        get { return mConnection.LLBrace_ReinforcementLength; }
        set
        {
          if (mConnection.LLBrace_ReinforcementLength == value) return;
          mConnection.LLBrace_ReinforcementLength = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 625 LLBrace_ReinforcementLength
      [DesktopControls.PropertyVisible(625)]
      public bool IsVisibleLLBrace_ReinforcementLength
      {
        get { return mConnection.IsActive(625); }
      }
      #endregion
      //####################################################################################################
      #region 626 LLBrace_ReinforcementWeld
      [DesktopControls.PropertyAttribute(626, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
      public string LLBrace_ReinforcementWeld
      {
        // The reinforcement weld is a name string under binding 626. Its picklist comes from the
        // unfiltered weld factory built in the constructor.
        get { return mConnection.LLBrace_ReinforcementWeld; }
        set
        {
          if (mConnection.LLBrace_ReinforcementWeld == value) return;
          mConnection.LLBrace_ReinforcementWeld = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
      //####################################################################################################
      #region 626 LLBrace_ReinforcementWeld
      [DesktopControls.PropertyVisible(626)]
      public bool IsVisibleLLBrace_ReinforcementWeld
      {
        get { return mConnection.IsActive(626); }
      }
      #endregion
      //####################################################################################################
      #region 627 LLBrace_ReinforcementWeldD
      [DesktopControls.PropertyAttribute(627, "LABEL_SCR_00000154", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
      public int LLBrace_ReinforcementWeldD
      {
        // An int with order index 9, the last index of the second group and the last binding
        // listed in IsAnyDataActive.
        get { return mConnection.LLBrace_ReinforcementWeldD; }
        set
        {
          if (mConnection.LLBrace_ReinforcementWeldD == value) return;
          mConnection.LLBrace_ReinforcementWeldD = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

//####################################################################################################
      #region 627 LLBrace_ReinforcementWeldD
      [DesktopControls.PropertyVisible(627)]
      public bool IsVisibleLLBrace_ReinforcementWeldD
      {
        // Closes Zone19. Its bindings from 618 to 627 each have a visibility property, and
        // together they make up the list that IsAnyDataActive scans.
        get { return mConnection.IsActive(627); }
      }
      #endregion
    }
     #endregion
    #region Zone20
    [
        DesktopControls.PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 45),
        DesktopControls.PropertyGroup("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 46, 57),
        DesktopControls.PropertyGroup("LABEL_SCR_0000018E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 58, 70)
     ]

    private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// The connection reference this zone's members use for their values and for binding
      /// activity.
      /// </summary>
      private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// The connection database the article factories below are meant to draw from.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /// <summary>
      /// Each factory field pairs an article kind with its filter type: bolts, materials, welds or
      /// sections. There is one field per picklist in this zone, and they are not readonly, so they
      /// are assigned after construction begins.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBrace_DC_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
      /// <summary>
      /// A section factory, unlike the material and weld ones, for choosing a tee section profile
      /// for the end connector.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
      /// <summary>
      /// Another section factory, this one for the claw angle. The claw has its own material and
      /// bolt factories next to it.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
      /// <summary>
      /// The splice has both a material factory and a bolt factory, in the same pattern as the claw
      /// fields above.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
    }
     #endregion
    #endregion

  }
}
