/*
 * Exposes the CA connection settings held on the shared mConnection object as attributed
 * view-model properties. For the SP and BP bolt groups these are hole type, slot direction, row
 * and column counts, spacings, edge distances, fillet weld and weld size; there is also the CA
 * welded-to-beam choice and the SP length. Each property reads straight from mConnection. Each
 * setter writes back only when the value really changes, and only then calls
 * NotifyPropertiesChanged. A setting's value, optional choice list and visibility flag share one
 * integer across the Property, PropertyValues and PropertyVisible attributes. Visibility always
 * comes from mConnection.IsActive with that integer.
 */
using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        #region Zone: Assembly Details > Connection AS > Bolts > CA > Seat plate > Bolts
        /// <summary>
        /// GPlateCBB_VM_Zone26
        /// </summary>
        private partial class GPlateCBB_VM_Zone26:
            RegionZoneViewModel
        {
   
            #region LRBeamCnx_CA_SP_bolts_bolt_HT

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_bolt_HT value list.
            /// </summary>
            [PropertyValues(815)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                // A new array is built on every read, so a caller that changes the returned array
                // does not affect later reads. Keys 0 to 3 are the choices under id 815. The BP
                // hole-type list under 827 carries the same four keys and labels.
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C)
                    ,
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D)
                    ,
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E)
                    ,
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_bolt_HT is visible.
            /// </summary>
            [PropertyVisible(815)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Visibility is not cached in this class. Each read asks mConnection.IsActive with
                // id 815, the same integer used by the PropertyValues attribute above.
                get{return mConnection.IsActive(815);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_bolts_bolt_VertSlot

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_bolt_VertSlot value.
            /// </summary>
            [Property(816, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex=27,Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on a SlotDirection yields its underlying number, which lines up
                // with the keys 0 and 1 in LRBeamCnx_CA_SP_bolts_bolt_VertSlotList. For example, a
                // stored direction numbered 1 reads back as 1.
                get
                {
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The incoming int is cast to SlotDirection before comparing, so the check is
                    // against the enum value actually stored. Writing the value already held
                    // returns here with no store and no notification.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    // The cast carries any int through unchanged. Keys 0 and 1 from the list below
                    // become the SlotDirection members with those numbers.
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification comes after the store, so any handler that reads properties
                    // back during the call sees the new slot direction rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_bolt_VertSlot value list.
            /// </summary>
            [PropertyValues(816)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                 // Two choices, keys 0 and 1. The BP slot list under 828 offers the same keys and
                 // labels, so both groups share one numbering.
                 get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067)
                    ,
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_bolt_VertSlot is visible.
            /// </summary>
            [PropertyVisible(816)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Recomputed on every read through mConnection.IsActive(816), matching the id on
                // the value and list attributes of this setting.
                get{return mConnection.IsActive(816);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_bolts_nrow

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_nrow value.
            /// </summary>
            [Property(817, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28,Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                // The row count passes straight through as an int. This class applies no range
                // check, so zero or a negative count is handed to mConnection as given.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // Integer equality makes re-entering the current count a no-op, so
                    // NotifyPropertiesChanged runs only when the row count actually changes.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                    // Raised only after mConnection holds the new row count.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_nrow is visible.
            /// </summary>
            [PropertyVisible(817)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
            {
                // Asks mConnection.IsActive(817) each time rather than storing a flag.
                get{return mConnection.IsActive(817);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_bolts_ncol

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_ncol value.
            /// </summary>
            [Property(818, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29,Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                // This setting shares LABEL_DEP_00000113 with the BP column count under 830. Only
                // the id and OrderIndex tell the two column counts apart.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    // An unchanged column count exits before the store, so no notification is
                    // raised.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                    // Follows the store so listeners see the updated column count.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_ncol is visible.
            /// </summary>
            [PropertyVisible(818)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
            {
                // Visibility for id 818 is read from mConnection.IsActive on every access.
                get{return mConnection.IsActive(818);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_bolts_spaH

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_spaH value.
            /// </summary>
            [Property(819, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                // The QuantitySpecifications text "70.0 mm" here is shared by the SP vertical
                // spacing and by both BP spacings.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // Equality uses whatever == the Quantity type defines. Whether two equal
                    // lengths given in different units count as the same is decided by that type,
                    // not by this class.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                    // Runs only on a real change, after the new spacing is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_spaH is visible.
            /// </summary>
            [PropertyVisible(819)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
            {
                // Visible state for id 819 comes from mConnection.IsActive.
                get{return mConnection.IsActive(819);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_bolts_spaV

            /// <summary>
            /// The LRBeamCnx_CA_SP_bolts_spaV value.
            /// </summary>
            [Property(820, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                // OrderIndex rises by one per id, from 27 at 816 to 48 at 837, so id 820 gives 31
                // here. A setting inserted with the same step keeps ids and order aligned.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    // A repeated vertical spacing returns early, so no store and no notification
                    // take place.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                    // Notifies after the store so any read-back returns the new spacing.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_bolts_spaV is visible.
            /// </summary>
            [PropertyVisible(820)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
            {
                // Queries mConnection.IsActive(820) on each read.
                get{return mConnection.IsActive(820);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_Leh

            /// <summary>
            /// The LRBeamCnx_CA_SP_Leh value.
            /// </summary>
            [Property(821, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Leh
            {
                // The spec text "35.0 mm" is shared by both edge distances of SP and both edge
                // distances of BP.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_Leh;
                }
                set
                {
                    // An unchanged edge distance leaves mConnection untouched and raises nothing.
                    if (mConnection.LRBeamCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_Leh = value;
                    // Called once the new horizontal edge distance is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_Leh is visible.
            /// </summary>
            [PropertyVisible(821)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh
            {
                // Id 821 drives visibility through mConnection.IsActive.
                get{return mConnection.IsActive(821);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_Lev

            /// <summary>
            /// The LRBeamCnx_CA_SP_Lev value.
            /// </summary>
            [Property(822, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Lev
            {
                // This setting shares LABEL_SER_00000029 with the BP vertical edge distance under
                // 834, while the two horizontal edge distances use different labels.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_Lev;
                }
                set
                {
                    // A repeated value returns before the store, so no notification is sent.
                    if (mConnection.LRBeamCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_Lev = value;
                    // Notifies only after the new vertical edge distance is in place.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_Lev is visible.
            /// </summary>
            [PropertyVisible(822)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev
            {
                // Visibility is evaluated fresh from mConnection.IsActive(822).
                get{return mConnection.IsActive(822);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_welds_Weld

            /// <summary>
            /// The LRBeamCnx_CA_SP_welds_Weld value.
            /// </summary>
            [Property(823, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34,Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRBeamCnx_CA_SP_welds_Weld
            {
                // The weld is held as text on mConnection, and this getter returns it unchanged.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_welds_Weld;
                }
                set
                {
                    // String == compares by value, so assigning text equal to the current weld
                    // returns early even when it is a different string instance. Null compared
                    // with null also counts as equal and returns.
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                    // Reached only for a different weld text, after it is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_welds_Weld is visible.
            /// </summary>
            [PropertyVisible(823)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
            {
                // Id 823 is passed to mConnection.IsActive on every read.
                get{return mConnection.IsActive(823);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_welds_Weld_Size

            /// <summary>
            /// The LRBeamCnx_CA_SP_welds_Weld_Size value.
            /// </summary>
            [Property(824, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35,Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_welds_Weld_Size
            {
                // The weld size carries the spec text "3.0 mm", the same text used for the BP weld
                // size under 836.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    // Re-entering the current size is a no-op with no notification.
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_welds_Weld_Size = value;
                    // Notifies after the new weld size is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_welds_Weld_Size is visible.
            /// </summary>
            [PropertyVisible(824)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_Size
            {
                // Visibility of id 824 is always read from mConnection.IsActive.
                get{return mConnection.IsActive(824);}
            }

            #endregion

            #region LRBeamCnx_CA_WeldedToBeam

            /// <summary>
            /// The LRBeamCnx_CA_WeldedToBeam value.
            /// </summary>
            [Property(825, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36,Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                // Reads the ConnectionTypes value as its number. Only stored values numbered 1 or
                // 2 match an entry in the list under 825.
                get
                {
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam);
                }
                set
                {
                    // For example, picking key 2 casts to (ConnectionTypes)2. If that equals the
                    // stored value, nothing happens; otherwise it is stored, and the getter then
                    // returns 2.
                    if (mConnection.LRBeamCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                    {
                        return;
                    }
                    // The int key is cast straight to ConnectionTypes, so the key number itself is
                    // what gets stored.
                    mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    // Raised after the store, so a read-back during notification returns the new
                    // key.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The LRBeamCnx_CA_WeldedToBeam value list.
            /// </summary>
            [PropertyValues(825)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
            {
                // Unlike the hole and slot lists, keys start at 1. They are the ConnectionTypes
                // numbers 1 and 2, not positions in the array.
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A)
                    ,
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_WeldedToBeam is visible.
            /// </summary>
            [PropertyVisible(825)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
            {
                // Visibility for id 825 follows mConnection.IsActive.
                get{return mConnection.IsActive(825);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_bolt

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_bolt value.
            /// </summary>
            [Property(826, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37,Html = "BoltsCSA", IsLeading = false)]
            public string LRBeamCnx_CA_BP_bolts_bolt
            {
                // The BP bolt is free text on mConnection, and this class checks it against no
                // list.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    // Value equality on strings means the same bolt text, or null over null,
                    // returns without a store.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                    // Notifies only after a different bolt text is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_bolt is visible.
            /// </summary>
            [PropertyVisible(826)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
            {
                // Id 826 is checked through mConnection.IsActive each time.
                get{return mConnection.IsActive(826);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_bolt_HT

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_bolt_HT value.
            /// </summary>
            [Property(827, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38,Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 gives the HoleTypes number, which is matched against keys 0 to 3
                // in LRBeamCnx_CA_BP_bolts_bolt_HTList.
                get
                {
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    // Comparing after the cast stops a repeated pick of the same hole type from
                    // raising NotifyPropertiesChanged.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    // Any int is cast through unchanged, so keys 0 to 3 become the HoleTypes
                    // members with those numbers.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    // Follows the store so handlers read the new hole type.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_bolt_HT value list.
            /// </summary>
            [PropertyValues(827)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                // A fresh array is built on each read. Its four keys and labels are identical to
                // the list under 815.
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C)
                    ,
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D)
                    ,
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E)
                    ,
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_bolt_HT is visible.
            /// </summary>
            [PropertyVisible(827)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Visibility for id 827 is looked up through mConnection.IsActive.
                get{return mConnection.IsActive(827);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_bolt_VertSlot

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_bolt_VertSlot value.
            /// </summary>
            [Property(828, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39,Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // The SlotDirection value is read back as its number, 0 or 1 when it matches this
                // setting's list.
                get
                {
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The cast-then-compare skips both the store and the notification for an
                    // unchanged direction.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    // The int key becomes the SlotDirection member with the same number.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Raised only after the new BP slot direction is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_bolt_VertSlot value list.
            /// </summary>
            [PropertyValues(828)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                 // Same two keys and labels as the SP slot list under 816.
                 get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067)
                    ,
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_bolt_VertSlot is visible.
            /// </summary>
            [PropertyVisible(828)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Id 828 is passed to mConnection.IsActive on every access.
                get{return mConnection.IsActive(828);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_nrow

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_nrow value.
            /// </summary>
            [Property(829, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40,Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                // This setting uses LABEL_DEP_00000109, unlike the SP row count's
                // LABEL_SER_00000025, while the two column counts share a single label.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // An unchanged row count returns here. Other values, including zero, go
                    // through to mConnection.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                    // Notifies after the new BP row count is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_nrow is visible.
            /// </summary>
            [PropertyVisible(829)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow
            {
                // Visibility for id 829 is read from mConnection.IsActive.
                get{return mConnection.IsActive(829);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_ncol

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_ncol value.
            /// </summary>
            [Property(830, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41,Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                // The BP column count is an int passed through without a range check in this
                // class.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    // Equal counts exit early, so NotifyPropertiesChanged fires only on an actual
                    // change.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_ncol is visible.
            /// </summary>
            [PropertyVisible(830)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol
            {
                // Id 830 decides visibility through mConnection.IsActive.
                get{return mConnection.IsActive(830);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_spaH

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_spaH value.
            /// </summary>
            [Property(831, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                // This spacing carries its own label, LABEL_DEP_0000010A, and the vertical spacing
                // has LABEL_DEP_0000010B. Both differ from the SP spacing labels.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // The Quantity type's == decides whether the new spacing counts as unchanged.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_spaH is visible.
            /// </summary>
            [PropertyVisible(831)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH
            {
                // Visibility for id 831 is evaluated on each read.
                get{return mConnection.IsActive(831);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_bolts_spaV

            /// <summary>
            /// The LRBeamCnx_CA_BP_bolts_spaV value.
            /// </summary>
            [Property(832, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                // This spacing uses the same "70.0 mm" spec text as the other three spacings.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    // A repeated value leaves mConnection as it was and raises nothing.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_bolts_spaV is visible.
            /// </summary>
            [PropertyVisible(832)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV
            {
                // Id 832 is checked through mConnection.IsActive.
                get{return mConnection.IsActive(832);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_Leh

            /// <summary>
            /// The LRBeamCnx_CA_BP_Leh value.
            /// </summary>
            [Property(833, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_Leh
            {
                // The label LABEL_SER_0000002C differs from the SP horizontal edge distance's
                // LABEL_SER_00000028.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_Leh;
                }
                set
                {
                    // An unchanged edge distance returns before the store.
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_Leh is visible.
            /// </summary>
            [PropertyVisible(833)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh
            {
                // Visibility for id 833 comes from mConnection.IsActive.
                get{return mConnection.IsActive(833);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_Lev

            /// <summary>
            /// The LRBeamCnx_CA_BP_Lev value.
            /// </summary>
            [Property(834, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_Lev
            {
                // This setting reuses LABEL_SER_00000029 from the SP vertical edge distance under
                // 822.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_Lev;
                }
                set
                {
                    // Re-entering the current value is a no-op with no notification.
                    if (mConnection.LRBeamCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_Lev is visible.
            /// </summary>
            [PropertyVisible(834)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev
            {
                // Id 834 drives visibility via mConnection.IsActive.
                get{return mConnection.IsActive(834);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_welds_Weld

            /// <summary>
            /// The LRBeamCnx_CA_BP_welds_Weld value.
            /// </summary>
            [Property(835, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46,Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                // This setting shares LABEL_DEP_0000011F with the SP weld under 823, and only the
                // id and OrderIndex separate the two.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    // A weld text equal by value, or null over null, returns without storing.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_welds_Weld is visible.
            /// </summary>
            [PropertyVisible(835)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld
            {
                // Visibility for id 835 is read from mConnection.IsActive.
                get{return mConnection.IsActive(835);}
            }

            #endregion

            #region LRBeamCnx_CA_BP_welds_Weld_Size

            /// <summary>
            /// The LRBeamCnx_CA_BP_welds_Weld_Size value.
            /// </summary>
            [Property(836, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47,Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_welds_Weld_Size
            {
                // The "3.0 mm" spec text matches the SP weld size under 824.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    // Quantity equality decides whether this write is skipped.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_BP_welds_Weld_Size is visible.
            /// </summary>
            [PropertyVisible(836)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_Size
            {
                // Id 836 is passed to mConnection.IsActive each time.
                get{return mConnection.IsActive(836);}
            }

            #endregion

            #region LRBeamCnx_CA_SP_L

            /// <summary>
            /// The LRBeamCnx_CA_SP_L value.
            /// </summary>
            [Property(837, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48,Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_L
            {
                // This length has the only "200.0 mm" spec text here. Its OrderIndex of 48 places
                // it after every BP setting rather than beside the other SP settings, wherever
                // OrderIndex sets order.
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_L;
                }
                set
                {
                    // An unchanged length returns early with no store.
                    if (mConnection.LRBeamCnx_CA_SP_L == value)
                    {
                        return;
                    }
                    mConnection.LRBeamCnx_CA_SP_L = value;
                    // Notifies after the new SP length is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the LRBeamCnx_CA_SP_L is visible.
            /// </summary>
            [PropertyVisible(837)]
            public bool IsVisibleLRBeamCnx_CA_SP_L
            {
                // Visibility for id 837 comes from mConnection.IsActive.
                get{return mConnection.IsActive(837);}
            }

            #endregion

        }
        #endregion
    }
}
