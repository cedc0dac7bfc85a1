/*
 * Shows bolt-group, weld and length settings of a GPlateCBB connection in the property editor, and
 * reads and writes each value directly on mConnection. Every editable property works the same way.
 * The getter reads the connection. The setter returns early when the value is unchanged; otherwise
 * it writes the value and calls NotifyPropertiesChanged. A matching IsVisible property calls
 * mConnection.IsActive with the same property id. Enum-backed settings also have a list property
 * that supplies their dropdown choices. The SP and BP groups repeat the same settings, and
 * OrderIndex values 27 through 48 set their order.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CSAConnectionDesignVM.Connections
{
   partial class GPlateCBB_VM
   {
      #region Zone 18

      private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
      {
         /// <summary>
         /// Dropdown choices for the SP bolt hole type. Each entry pairs a HoleTypes value, cast to
         /// int, with its display string. The shared property id in the attribute ties this list to
         /// the setting it fills.
         /// </summary>
         [PropertyValues(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_HT)]
         public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
         {
            get
            {
               // A new array is built on every read, so no caller holds a shared instance. The
               // four entries always come in this order: Standard, Oversize, ShortSlot, LongSlot.
               return new DisplayedKeyValuePair<int>[]
               {
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
               };
            }
         }

         /// <summary>
         /// Visibility is not stored in the view model. Each read asks mConnection.IsActive with
         /// the same id, so the connection decides whether the row shows.
         /// </summary>
         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_HT)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT
         {
            get
            {
               return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_HT);
            }
         }

         /// <summary>
         /// Slot direction is exposed as int because the dropdown keys are ints. The getter turns
         /// the stored SlotDirection into an int with Convert.ToInt32, and the setter casts the int
         /// back.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes")]
         public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
         {
            get
            {
               return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
            }
            set
            {
               // The comparison is made after casting to SlotDirection. Picking the direction that
               // is already stored causes no write and no change notification.
               if (mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                  return;

               mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
               // Notification comes after the write, so anything that re-reads properties,
               // including the IsVisible ones, sees the new state.
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Only two choices are offered, Horizontal then Vertical, keyed by their enum values as
         /// ints.
         /// </summary>
         [PropertyValues(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_VertSlot)]
         public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
               {
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
               };
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_VertSlot)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot
         {
            get
            {
               return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_bolt_VertSlot);
            }
         }

         /// <summary>
         /// Row count of the SP bolt group. It is passed through as a plain int, and the only check
         /// before the write is the unchanged-value test.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_bolts_nrow, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS")]
         public int ULBeamCnx_CA_SP_bolts_nrow
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_bolts_nrow;
            }
            set
            {
               // An equal count returns here, so retyping the same number does not raise
               // NotifyPropertiesChanged.
               if (mConnection.ULBeamCnx_CA_SP_bolts_nrow == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_nrow)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_nrow); }
         }

         /// <summary>
         /// Column count. It uses the same label key as the BP column count, so both rows carry the
         /// same caption.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_bolts_ncol, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS")]
         public int ULBeamCnx_CA_SP_bolts_ncol
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_bolts_ncol;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_ncol)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_ncol); }
         }

         /// <summary>
         /// Horizontal bolt spacing as a Quantity. QuantitySpecifications gives the editor a 70.0
         /// mm specification, the same as the vertical spacing below.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaH, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS")]
         [QuantitySpecifications("70.0 mm")]
         public Quantity ULBeamCnx_CA_SP_bolts_spaH
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_bolts_spaH;
            }
            set
            {
               // Equality comes from Quantity's == operator. When it reports equal, the connection
               // is left untouched and nothing is raised.
               if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaH)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaH); }
         }

         /// <summary>
         /// Vertical spacing follows the horizontal one at OrderIndex 31 and has the same 70.0 mm
         /// specification.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaV, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS")]
         [QuantitySpecifications("70.0 mm")]
         public Quantity ULBeamCnx_CA_SP_bolts_spaV
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_bolts_spaV;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaV)]
         public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_bolts_spaV); }
         }

         /// <summary>
         /// Edge distances Leh and Lev carry a 35.0 mm specification, half of the 70.0 mm given to
         /// the bolt spacings above.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_Leh, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS")]
         [QuantitySpecifications("35.0 mm")]
         public Quantity ULBeamCnx_CA_SP_Leh
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_Leh;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_Leh == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_Leh = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_Leh)]
         public bool IsVisibleULBeamCnx_CA_SP_Leh
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_Leh); }
         }

         /// <summary>
         /// Uses the same label key as ULBeamCnx_CA_BP_Lev, so the SP and BP vertical edge
         /// distances are captioned alike.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_Lev, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS")]
         [QuantitySpecifications("35.0 mm")]
         public Quantity ULBeamCnx_CA_SP_Lev
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_Lev;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_Lev == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_Lev = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_Lev)]
         public bool IsVisibleULBeamCnx_CA_SP_Lev
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_Lev); }
         }

         /// <summary>
         /// The weld is held as a string. C# string == compares by value, so re-entering the same
         /// text, or null over null, returns early without notification.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA")]
         public String ULBeamCnx_CA_SP_welds_Weld
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_welds_Weld;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld)]
         public bool IsVisibleULBeamCnx_CA_SP_welds_Weld
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld); }
         }

         /// <summary>
         /// Weld size has a 3.0 mm specification. It shares the FilletWeldsCSA Html key with the
         /// weld string above it.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld_Size, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA")]
         [QuantitySpecifications("3.0 mm")]
         public Quantity ULBeamCnx_CA_SP_welds_Weld_Size
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_welds_Weld_Size;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_welds_Weld_Size == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_welds_Weld_Size = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld_Size)]
         public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_Size
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_welds_Weld_Size); }
         }

         /// <summary>
         /// Chooses between bolted and welded. The value is stored on the connection as
         /// ConnectionTypes and exposed as int, like the other enum settings.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_WeldedToBeam, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS")]
         public int ULBeamCnx_CA_WeldedToBeam
         {
            get
            {
               return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam);
            }
            set
            {
               // The int is cast to ConnectionTypes before the comparison, so the check and the
               // write both use the enum form.
               if (mConnection.ULBeamCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                  return;

               mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Offers Bolted then Welded, keyed by enum value. The setter above casts those keys back
         /// to ConnectionTypes.
         /// </summary>
         [PropertyValues(GPlateCBB.PropULBeamCnx_CA_WeldedToBeam)]
         public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
               {
                  new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                  new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B)
               };
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_WeldedToBeam)]
         public bool IsVisibleULBeamCnx_CA_WeldedToBeam
         {
            get
            {
               return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_WeldedToBeam);
            }
         }

         /// <summary>
         /// From here the BP group repeats the SP settings at OrderIndex 37 to 47, in the same
         /// sequence. It starts with the bolt string, which uses the same string equality check as
         /// the weld text.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA")]
         public String ULBeamCnx_CA_BP_bolts_bolt
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_bolts_bolt;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt); }
         }

         /// <summary>
         /// BP hole type, exposed as int. The list below supplies the same four HoleTypes keys as
         /// the SP list.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes")]
         public int ULBeamCnx_CA_BP_bolts_bolt_HT
         {
            get
            {
               return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT);
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Built fresh on each read, like the SP hole-type list. The two arrays are separate, so
         /// editing one list's code leaves the other unchanged.
         /// </summary>
         [PropertyValues(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_HT)]
         public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
               {
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                  new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
               };
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_HT)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT
         {
            get
            {
               return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_HT);
            }
         }

         /// <summary>
         /// BP slot direction. It uses the same label key and the same int-to-SlotDirection
         /// conversion as the SP slot direction.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes")]
         public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
         {
            get
            {
               return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Same two slot choices as the SP list, Horizontal then Vertical.
         /// </summary>
         [PropertyValues(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_VertSlot)]
         public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
               {
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
               };
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_VertSlot)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot
         {
            get
            {
               return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_bolt_VertSlot);
            }
         }

         /// <summary>
         /// BP row count. Unlike the SP row count, it has its own label key.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_nrow, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS")]
         public int ULBeamCnx_CA_BP_bolts_nrow
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_bolts_nrow;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_nrow)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_nrow); }
         }

         /// <summary>
         /// BP column count. It shares LABEL_DEP_00000113 with the SP column count.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_ncol, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS")]
         public int ULBeamCnx_CA_BP_bolts_ncol
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_bolts_ncol;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_ncol)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_ncol); }
         }

         /// <summary>
         /// BP spacings have their own label keys but the same 70.0 mm specification as the SP
         /// spacings.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaH, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS")]
         [QuantitySpecifications("70.0 mm")]
         public Quantity ULBeamCnx_CA_BP_bolts_spaH
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_bolts_spaH;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaH)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaH); }
         }

         [Property(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaV, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS")]
         [QuantitySpecifications("70.0 mm")]
         public Quantity ULBeamCnx_CA_BP_bolts_spaV
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_bolts_spaV;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaV)]
         public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_bolts_spaV); }
         }

         /// <summary>
         /// BP horizontal edge distance, with its own label key and a 35.0 mm specification.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_Leh, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS")]
         [QuantitySpecifications("35.0 mm")]
         public Quantity ULBeamCnx_CA_BP_Leh
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_Leh;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_Leh == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_Leh = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_Leh)]
         public bool IsVisibleULBeamCnx_CA_BP_Leh
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_Leh); }
         }

         /// <summary>
         /// Shares LABEL_SER_00000029 with the SP vertical edge distance.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_Lev, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS")]
         [QuantitySpecifications("35.0 mm")]
         public Quantity ULBeamCnx_CA_BP_Lev
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_Lev;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_Lev == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_Lev = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_Lev)]
         public bool IsVisibleULBeamCnx_CA_BP_Lev
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_Lev); }
         }

         /// <summary>
         /// Shares its label key with the SP weld. String equality makes repeated identical text
         /// return early.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA")]
         public String ULBeamCnx_CA_BP_welds_Weld
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_welds_Weld;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld)]
         public bool IsVisibleULBeamCnx_CA_BP_welds_Weld
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld); }
         }

         /// <summary>
         /// BP weld size, with the same 3.0 mm specification as the SP weld size.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld_Size, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA")]
         [QuantitySpecifications("3.0 mm")]
         public Quantity ULBeamCnx_CA_BP_welds_Weld_Size
         {
            get
            {
               return mConnection.ULBeamCnx_CA_BP_welds_Weld_Size;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_welds_Weld_Size == value)
                  return;

               mConnection.ULBeamCnx_CA_BP_welds_Weld_Size = value;
               NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld_Size)]
         public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_Size
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_BP_welds_Weld_Size); }
         }

         /// <summary>
         /// The SP length comes last, at OrderIndex 48, after the whole BP group, even though it
         /// belongs to SP. It carries a 200.0 mm specification.
         /// </summary>
         [Property(GPlateCBB.PropULBeamCnx_CA_SP_L, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx")]
         [QuantitySpecifications("200.0 mm")]
         public Quantity ULBeamCnx_CA_SP_L
         {
            get
            {
               return mConnection.ULBeamCnx_CA_SP_L;
            }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_L == value)
                  return;

               mConnection.ULBeamCnx_CA_SP_L = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Shown only while mConnection reports the length property as active.
         /// </summary>
         [PropertyVisible(GPlateCBB.PropULBeamCnx_CA_SP_L)]
         public bool IsVisibleULBeamCnx_CA_SP_L
         {
            get { return mConnection.IsActive(GPlateCBB.PropULBeamCnx_CA_SP_L); }
         }
      }

      #endregion
   }
}
