/*
 * Exposes the direct-connection settings for the UL brace as bindable properties on a zone view
 * model nested in GPlateBP_VM. None of the properties holds state of its own: each one reads and
 * writes a member of the same name on the shared mConnection object. Attributes tag every
 * property: Property gives its id, label key, resource type, OrderIndex and Html key;
 * PropertyVisible links an IsVisible flag to the same id; PropertyValues supplies the key/label
 * choices for the enum-backed integers. Each setter follows one sequence: compare with the stored
 * value, return if it is equal, otherwise store it and call NotifyPropertiesChanged. Visibility is
 * never cached, so every read recomputes it through mConnection.IsActive.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using System.Windows;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using AISCConnectionDesign;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    #region Nested Classes

    #region "GPlateBP_VM_Zone11"
    private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
    {
      #region Public Properties

      /// <summary>
      /// The same ConnectionPropertyIds member appears in the Property attribute here and in the
      /// PropertyVisible attribute below. If the id changes, both must change together, or the
      /// visibility flag will refer to a different property. OrderIndex values run 1 through 28 in
      /// declaration order across this class.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBraceDirectlyBoltedEndPlateBraceSetback, LanguageManager.LABEL_SER_0000002E, typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback")]
      [QuantitySpecifications("0.75 in")]
      public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
      {
        // A direct pass-through with no local copy. The value returned always matches mConnection,
        // even after other code writes the member.
        get { return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback; }
        set
        {
          // This guard skips both the write and the notification when an edit leaves the value
          // unchanged. Whether two values count as equal is decided by Quantity's == operator.
          if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value)
            return;

          mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
          // The notification comes after the assignment. Any code that reacts to it and reads the
          // property back therefore sees the new value.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// This flag is read-only and is evaluated again on every read. It follows whatever IsActive
      /// reports for this id at that moment, including changes caused by writes to other
      /// properties.
      /// </summary>
      [PropertyVisible(ConnectionPropertyIds.ULBraceDirectlyBoltedEndPlateBraceSetback)]
      public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(ConnectionPropertyIds.ULBraceDirectlyBoltedEndPlateBraceSetback); } }

      /// <summary>
      /// ULBrace_WithAngles and ULBrace_WithPlates share the Html key "CnxType" and sit next to
      /// each other at OrderIndex 2 and 3. Each setter writes only its own member, so setting one
      /// to true does not clear the other in this class.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_WithAngles, LanguageManager.LABEL_SCR_0000016B, typeof(AISCStrings), OrderIndex = 2, Html = "CnxType")]
      public bool ULBrace_WithAngles
      {
        get { return mConnection.ULBrace_WithAngles; }
        set
        {
          // For bool values the guard only lets an actual true/false flip reach mConnection and
          // raise a notification.
          if (mConnection.ULBrace_WithAngles == value)
            return;

          mConnection.ULBrace_WithAngles = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_WithAngles)]
      public bool IsVisibleULBrace_WithAngles { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_WithAngles); } }

      /// <summary>
      /// This is the plates counterpart of ULBrace_WithAngles. It repeats the same guard, write and
      /// notify sequence against its own mConnection member.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_WithPlates, LanguageManager.LABEL_SCR_0000016C, typeof(AISCStrings), OrderIndex = 3, Html = "CnxType")]
      public bool ULBrace_WithPlates
      {
        get { return mConnection.ULBrace_WithPlates; }
        set
        {
          if (mConnection.ULBrace_WithPlates == value)
            return;

          mConnection.ULBrace_WithPlates = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_WithPlates)]
      public bool IsVisibleULBrace_WithPlates { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_WithPlates); } }

      /// <summary>
      /// The editor sees an int here, while mConnection stores a ConnectionTypes value. The getter
      /// and setter convert between the two.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Welded, LanguageManager.LABEL_SCR_00000030, typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC")]
      public int ULBrace_DC_Welded
      {
        get
        {
          // Convert.ToInt32 on an enum returns its underlying number. For example, a stored member
          // whose value is 2 comes back as 2, which is how it lines up with key 2 in
          // ULBrace_DC_WeldedList.
          return Convert.ToInt32(mConnection.ULBrace_DC_Welded);
        }
        set
        {
          // The stored enum is cast to int before comparing. If the value 1 arrives while the
          // member already holds value 1, the setter returns without writing.
          if ((int)mConnection.ULBrace_DC_Welded == value)
            return;

          // Casting an int to an enum does not check the range. An incoming 5 would be stored as
          // (ConnectionTypes)5, even though the list offers only 1 and 2.
          mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The keys here are 1 and 2, with no 0. A stored ConnectionTypes whose numeric value is 0
      /// would therefore have no matching entry in this list.
      /// </summary>
      [PropertyValues(ConnectionPropertyIds.ULBrace_DC_Welded)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
      {
        get
        {
          // A new array is built on every read. Changes a caller makes to the returned array do
          // not carry over to later reads.
          DisplayedKeyValuePair<int>[] retList = { 
                                                 new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                                                 new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F),
                                                 };
          return retList;
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Welded)]
      public bool IsVisibleULBrace_DC_Welded { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Welded); } }

      /// <summary>
      /// The bolt is held as a plain string. The guard uses C# string ==, which compares contents,
      /// so assigning an equal string or null over null changes nothing.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt, LanguageManager.LABEL_SCR_0000007F, typeof(AISCStrings), OrderIndex = 5, Html = "Bolt")]
      public string ULBrace_DC_Bolts_bolt
      {
        get { return mConnection.ULBrace_DC_Bolts_bolt; }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_bolt == value)
            return;

          mConnection.ULBrace_DC_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt)]
      public bool IsVisibleULBrace_DC_Bolts_bolt { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt); } }

      /// <summary>
      /// This property exposes the HoleTypes enum as an int, using the same conversion pattern as
      /// ULBrace_DC_Welded. Its choices come from ULBrace_DC_Bolts_bolt_HTList.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_HT, LanguageManager.LABEL_SCR_0000016D, typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
      public int ULBrace_DC_Bolts_bolt_HT
      {
        get
        {
          return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT);
        }
        set
        {
          if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value)
            return;

          // As with the other enum setters, any int is cast without validation. Only 0 to 3 appear
          // in the list, but other values are still stored.
          mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// There are four entries, keyed 0 to 3. ULGusset_DC_Bolts_bolt_HTList uses the same keys and
      /// label strings, so the brace and gusset hole-type choices display identically.
      /// </summary>
      [PropertyValues(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_HT)]

      public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
      {
        get
        {
          DisplayedKeyValuePair<int>[] retList = 
          { 
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
          };
          return retList;
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_HT)]
      public bool IsVisibleULBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_HT); } }

      /// <summary>
      /// This property exposes the SlotDirection enum as an int. Its choices, keys 0 and 1, come
      /// from ULBrace_DC_Bolts_bolt_VertSlotList.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_VertSlot, LanguageManager.LABEL_SCR_0000016E, typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes")]
      public int ULBrace_DC_Bolts_bolt_VertSlot
      {
        get
        {
          return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
        }
        set
        {
          // Here the guard casts the incoming int to SlotDirection, instead of casting the stored
          // enum to int. Both forms compare the same underlying numbers, so either gives the same
          // early return.
          if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
            return;

          mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_VertSlot)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
      {
        get
        {
          // There are two entries, keyed 0 and 1. The gusset slot list repeats them with the same
          // keys and label strings.
          DisplayedKeyValuePair<int>[] retList = { 
                                                 new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                                                 new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                                                 };
          return retList;
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_VertSlot)]
      public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_bolt_VertSlot); } }

      /// <summary>
      /// This gusset hole type has the same shape as the brace hole type. It writes
      /// ULGusset_DC_Bolts_bolt_HT on mConnection, so it is stored separately from the brace
      /// setting.
      /// </summary>
      [Property(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_HT, LanguageManager.LABEL_MAR_0000003C, typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes")]
      public int ULGusset_DC_Bolts_bolt_HT
      {
        get
        {
          return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
        }
        set
        {
          // The stored HoleTypes is cast to int for the comparison. An unchanged selection returns
          // before anything is written.
          if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value)
            return;

          mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_HT)]

      public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
      {
        get
        {
          DisplayedKeyValuePair<int>[] retList = 
          { 
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
          };
          return retList;
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_HT)]
      public bool IsVisibleULGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_HT); } }

      /// <summary>
      /// This is the gusset slot direction. Like the brace version at OrderIndex 7, the int passes
      /// straight through a SlotDirection cast with no range check.
      /// </summary>
      [Property(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_VertSlot, LanguageManager.LABEL_MAR_0000003D, typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes")]
      public int ULGusset_DC_Bolts_bolt_VertSlot
      {
        get
        {
          return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
        }
        set
        {
          if (mConnection.ULGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
            return;

          mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_VertSlot)]
      public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
      {
        get
        {
          DisplayedKeyValuePair<int>[] retList = { 
                                                 new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                                                 new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                                                 };
          return retList;
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_VertSlot)]
      public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(ConnectionPropertyIds.ULGusset_DC_Bolts_bolt_VertSlot); } }

      /// <summary>
      /// The column count is a plain int with no bounds applied here. Zero or negative values reach
      /// mConnection unchanged.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_ncol, LanguageManager.LABEL_SCR_00000080, typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup")]
      public int ULBrace_DC_Bolts_ncol
      {
        get
        {
          return mConnection.ULBrace_DC_Bolts_ncol;
        }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_ncol == value)
            return;

          mConnection.ULBrace_DC_Bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_ncol)]
      public bool IsVisibleULBrace_DC_Bolts_ncol { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_ncol); } }

      /// <summary>
      /// The row count follows the same unchecked int pattern as the column count.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_nrow, LanguageManager.LABEL_SCR_00000081, typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup")]
      public int ULBrace_DC_Bolts_nrow
      {
        get
        {
          return mConnection.ULBrace_DC_Bolts_nrow;
        }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_nrow == value)
            return;

          mConnection.ULBrace_DC_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_nrow)]
      public bool IsVisibleULBrace_DC_Bolts_nrow { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_nrow); } }

      /// <summary>
      /// ULBrace_DC_Bolts_ncol, ULBrace_DC_Bolts_nrow, ULBrace_DC_Bolts_spaH,
      /// ULBrace_DC_Bolts_spaV, ULBrace_DC_Leh and ULBrace_DC_Lev all carry the Html key
      /// "BoltsGroup" and run in sequence from OrderIndex 10 to 15.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_spaH, LanguageManager.LABEL_SCR_00000083, typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup")]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBrace_DC_Bolts_spaH
      {
        get { return mConnection.ULBrace_DC_Bolts_spaH; }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_spaH == value)
            return;

          mConnection.ULBrace_DC_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_spaH)]
      public bool IsVisibleULBrace_DC_Bolts_spaH { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_spaH); } }

      /// <summary>
      /// Like ULBrace_DC_Bolts_spaH, this Quantity uses the "3.0 in" specification string. Its
      /// equality check depends on Quantity's == operator.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Bolts_spaV, LanguageManager.LABEL_SCR_00000082, typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup")]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBrace_DC_Bolts_spaV
      {
        get { return mConnection.ULBrace_DC_Bolts_spaV; }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_spaV == value)
            return;

          mConnection.ULBrace_DC_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Bolts_spaV)]
      public bool IsVisibleULBrace_DC_Bolts_spaV { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Bolts_spaV); } }

      /// <summary>
      /// ULBrace_DC_Leh and ULBrace_DC_Lev each use the "1.5 in" specification and are stored
      /// independently. Writing one never changes the other here.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Leh, LanguageManager.LABEL_SCR_000000DA, typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup")]
      [QuantitySpecifications("1.5 in")]
      public Quantity ULBrace_DC_Leh
      {
        get { return mConnection.ULBrace_DC_Leh; }
        set
        {
          if (mConnection.ULBrace_DC_Leh == value)
            return;

          mConnection.ULBrace_DC_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Leh)]
      public bool IsVisibleULBrace_DC_Leh { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Leh); } }

      [Property(ConnectionPropertyIds.ULBrace_DC_Lev, LanguageManager.LABEL_SCR_000000D9, typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup")]
      [QuantitySpecifications("1.5 in")]
      public Quantity ULBrace_DC_Lev
      {
        get { return mConnection.ULBrace_DC_Lev; }
        set
        {
          if (mConnection.ULBrace_DC_Lev == value)
            return;

          mConnection.ULBrace_DC_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Lev)]
      public bool IsVisibleULBrace_DC_Lev { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Lev); } }

      /// <summary>
      /// The plate material is a free string. The setter does not check it against any list, so
      /// whatever text arrives is stored.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateMaterial, LanguageManager.LABEL_SCR_000000A6, typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace")]
      public string ULBrace_DC_TieRod_PlateMaterial
      {
        get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
            return;

          mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateMaterial)]
      public bool IsVisibleULBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateMaterial); } }

      /// <summary>
      /// ULBrace_DC_TieRod_PlateMaterial, ULBrace_DC_TieRod_PlateThickness,
      /// ULBrace_DC_TieRod_Setback, ULBrace_DC_TieRod_Weld, ULBrace_DC_TieRod_WeldD,
      /// ULBrace_DC_TieRod_WeldLength and ULBrace_DC_TieRod_WeldClearance share the Html key
      /// "TieRodBrace" and occupy OrderIndex 16 to 22.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateThickness, LanguageManager.LABEL_SCR_00000037, typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace")]
      [QuantitySpecifications("0.5 in")]
      public Quantity ULBrace_DC_TieRod_PlateThickness
      {
        get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_PlateThickness == value)
            return;

          mConnection.ULBrace_DC_TieRod_PlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateThickness)]
      public bool IsVisibleULBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_PlateThickness); } }

      /// <summary>
      /// This setback is a separate mConnection member from
      /// ULBraceDirectlyBoltedEndPlateBraceSetback at the top. The two use the same "0.75 in"
      /// specification, but writing one leaves the other untouched.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_Setback, LanguageManager.LABEL_SER_00000001, typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace")]
      [QuantitySpecifications("0.75 in")]
      public Quantity ULBrace_DC_TieRod_Setback
      {
        get { return mConnection.ULBrace_DC_TieRod_Setback; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_Setback == value)
            return;

          mConnection.ULBrace_DC_TieRod_Setback = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_Setback)]
      public bool IsVisibleULBrace_DC_TieRod_Setback { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_Setback); } }

      /// <summary>
      /// The weld is kept as a string, while ULBrace_DC_TieRod_WeldD below is an int. Each is
      /// stored and guarded on its own.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_Weld, LanguageManager.LABEL_SCR_00000153, typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace")]
      public string ULBrace_DC_TieRod_Weld
      {
        get { return mConnection.ULBrace_DC_TieRod_Weld; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_Weld == value)
            return;

          mConnection.ULBrace_DC_TieRod_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_Weld)]
      public bool IsVisibleULBrace_DC_TieRod_Weld { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_Weld); } }

      /// <summary>
      /// This int is passed through with no range or conversion. Any value, including zero or a
      /// negative one, is stored if it differs from the current one.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldD, LanguageManager.LABEL_SER_00000030, typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace")]
      public int ULBrace_DC_TieRod_WeldD
      {
        get
        {
          return mConnection.ULBrace_DC_TieRod_WeldD;
        }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldD == value)
            return;

          mConnection.ULBrace_DC_TieRod_WeldD = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldD)]
      public bool IsVisibleULBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldD); } }

      /// <summary>
      /// The weld length uses the "8 in" specification. As elsewhere, the setter returns early when
      /// the incoming Quantity compares equal to the stored one.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldLength, LanguageManager.LABEL_SER_00000031, typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace")]
      [QuantitySpecifications("8 in")]
      public Quantity ULBrace_DC_TieRod_WeldLength
      {
        get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
            return;

          mConnection.ULBrace_DC_TieRod_WeldLength = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldLength)]
      public bool IsVisibleULBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldLength); } }

      /// <summary>
      /// The clearance is the last of the "TieRodBrace" group, using the "0.25 in" specification.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldClearance, LanguageManager.LABEL_SER_00000032, typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace")]
      [QuantitySpecifications("0.25 in")]
      public Quantity ULBrace_DC_TieRod_WeldClearance
      {
        get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
            return;

          mConnection.ULBrace_DC_TieRod_WeldClearance = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldClearance)]
      public bool IsVisibleULBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_TieRod_WeldClearance); } }

      /// <summary>
      /// ULBrace_DC_Toe_L, ULBrace_DC_Heel_L, ULBrace_DC_Weld and ULBrace_DC_Weld_D share the Html
      /// key "FilletWeld" at OrderIndex 23 to 26. Toe and heel each use the "10.0 in" specification
      /// and are stored separately.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Toe_L, LanguageManager.LABEL_SCR_0000016F, typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld")]
      [QuantitySpecifications("10.0 in")]
      public Quantity ULBrace_DC_Toe_L
      {
        get { return mConnection.ULBrace_DC_Toe_L; }
        set
        {
          if (mConnection.ULBrace_DC_Toe_L == value)
            return;

          mConnection.ULBrace_DC_Toe_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Toe_L)]
      public bool IsVisibleULBrace_DC_Toe_L { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Toe_L); } }

      [Property(ConnectionPropertyIds.ULBrace_DC_Heel_L, LanguageManager.LABEL_SCR_00000170, typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld")]
      [QuantitySpecifications("10.0 in")]
      public Quantity ULBrace_DC_Heel_L
      {
        get { return mConnection.ULBrace_DC_Heel_L; }
        set
        {
          if (mConnection.ULBrace_DC_Heel_L == value)
            return;

          mConnection.ULBrace_DC_Heel_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Heel_L)]
      public bool IsVisibleULBrace_DC_Heel_L { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Heel_L); } }

      /// <summary>
      /// The weld string follows the string guard rule: equal contents, or null over null, cause
      /// neither a write nor a notification.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Weld, LanguageManager.LABEL_SCR_00000171, typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld")]
      public string ULBrace_DC_Weld
      {
        get { return mConnection.ULBrace_DC_Weld; }
        set
        {
          if (mConnection.ULBrace_DC_Weld == value)
            return;

          mConnection.ULBrace_DC_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Weld)]
      public bool IsVisibleULBrace_DC_Weld { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Weld); } }

      /// <summary>
      /// This int is an unchecked pass-through, in the same form as ULBrace_DC_TieRod_WeldD but
      /// writing a different mConnection member.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_Weld_D, LanguageManager.LABEL_SCR_00000172, typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld")]
      public int ULBrace_DC_Weld_D
      {
        get
        {
          return mConnection.ULBrace_DC_Weld_D;
        }
        set
        {
          if (mConnection.ULBrace_DC_Weld_D == value)
            return;

          mConnection.ULBrace_DC_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_Weld_D)]
      public bool IsVisibleULBrace_DC_Weld_D { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_Weld_D); } }

      /// <summary>
      /// This distance has its own Html key, "GussetDistBetweenWeldAndPlateEnd", and the "1.0 in"
      /// specification.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_s, LanguageManager.LABEL_SCR_00000173, typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd")]
      [QuantitySpecifications("1.0 in")]
      public Quantity ULBrace_DC_s
      {
        get { return mConnection.ULBrace_DC_s; }
        set
        {
          if (mConnection.ULBrace_DC_s == value)
            return;

          mConnection.ULBrace_DC_s = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(ConnectionPropertyIds.ULBrace_DC_s)]
      public bool IsVisibleULBrace_DC_s { get { return mConnection.IsActive(ConnectionPropertyIds.ULBrace_DC_s); } }

      /// <summary>
      /// This property exposes the HollowSectionEndConnectionType enum as an int and has the
      /// highest OrderIndex, 28.
      /// </summary>
      [Property(ConnectionPropertyIds.ULBrace_DC_EndConnectionType, LanguageManager.LABEL_JOA_0000001E, typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC")]
      public int ULBrace_DC_EndConnectionType
      {
        get
        {
          // Convert.ToInt32 returns the enum's underlying number, so the editor receives the
          // stored member's numeric value.
          return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);
        }
        set
        {
          // The incoming int is cast to the enum before comparing. Equal numbers return early, and
          // unlisted numbers still reach the write below.
          if (mConnection.ULBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
            return;

          // The cast does not check the range, so any int becomes a HollowSectionEndConnectionType
          // value on mConnection before the notification is raised.
          mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
          NotifyPropertiesChanged();
        }
      }

      #endregion // Public Properties
    }
    #endregion

    #endregion // Nested Classes
  }
}
