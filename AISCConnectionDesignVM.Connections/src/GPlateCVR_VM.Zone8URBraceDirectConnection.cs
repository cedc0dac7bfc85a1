/*
 * Turns values held by mConnection into editable property-editor rows through the nested zone view
 * model GPlateCVR_VM_Zone8. Every property takes the same path: its getter reads mConnection
 * directly, and its setter writes back and calls NotifyPropertiesChanged only when the new value
 * differs from the stored one. A numeric id in each PropertyAttribute links the row to a
 * PropertyVisible getter with the same id, which asks mConnection.IsActive(id) whether to show the
 * row. For enum-backed fields, the same id also links to a PropertyValues getter that supplies the
 * choices. Enum-backed fields cross to the editor as int, converted on read and cast on write, so
 * each choice key is the enum number that gets stored. The zone keeps no state of its own beyond
 * mConnection, so nothing here can drift out of step with the connection.
 */
using System;


using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;

using AISCConnectionDesign.Connections;

using ConnectionDesignFrameworkVM;

using SteelFrameConnectionElements;


using AISCConnectionDesign.LanguageStrings;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {

        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Ids in this zone run from 144 to 170 and OrderIndex from 9 to 35, each OrderIndex
            /// being the id minus 135. The id is also repeated in PropertyVisible and, where
            /// present, PropertyValues, so a changed id must be changed in every attribute that
            /// carries it.
            /// </summary>
            [PropertyAttribute(144, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 9, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get { return mConnection.URBrace_WithPlates; }
                set 
                { 
                    // The early return stops a rewrite of the same bool from reaching
                    // NotifyPropertiesChanged, so an editor that pushes back an unchanged value
                    // causes no notification.
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    // The notification follows the write, so anything that reacts to it, such as
                    // the IsVisible getters in this zone that call mConnection.IsActive, reads the
                    // new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(144)]
            public bool IsVisibleURBrace_WithPlates
            {
                // This is worked out on every get and never cached, so the answer follows whatever
                // mConnection holds when the editor asks. The id passed to IsActive must match the
                // 144 in the PropertyAttribute above.
                get { return mConnection.IsActive(144); }
            }

            [PropertyAttribute(145, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 10, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the key the
                // editor matches against URBrace_DC_WeldedList. For example, a stored
                // ConnectionTypes of 2 reads back as 2 and selects the second entry of that list.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // The int is cast to ConnectionTypes before comparing, so equality is on the
                    // underlying number. The cast accepts any int, and the choice list is what
                    // limits the values offered.
                    if (mConnection.URBrace_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(145)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // Only keys 1 and 2 are offered, so through this list the editor can store
                    // only (ConnectionTypes)1 or (ConnectionTypes)2. A new array is built on every
                    // get, so callers never share or alter one instance.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get { return mConnection.IsActive(145); }
            }

            [PropertyAttribute(146, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                // The bolt is held as a string and passed to mConnection unchanged, with no lookup
                // or validation in this view model.
                get { return mConnection.URBrace_DC_Bolts_bolt; }
                set 
                { 
                    // Strings compare by value with ==, so setting the same text again, or null
                    // over null, returns without a notification.
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(146); }
            }

            [PropertyAttribute(147, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // This uses the same int-to-enum bridge as URBrace_DC_Welded, here over HoleTypes:
                // the getter returns the enum number and the setter casts the editor's key back.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                set 
                { 
                    if (mConnection.URBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(147)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 through 3 are listed in ascending order. The same four keys and
                    // labels are repeated for URGusset_DC_Bolts_bolt_HT, so an edit to one list
                    // should be checked against the other.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(147)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(147); }
            }

            [PropertyAttribute(148, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                // This reads a SlotDirection from mConnection and hands it to the editor as its
                // underlying int, which the editor matches against the two keys of
                // URBrace_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                set 
                { 
                    if (mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(148)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 is listed before key 1, and the setter stores the key, not the
                    // position or the label. Choosing the second entry therefore stores
                    // (SlotDirection)1.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(148)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(148); }
            }

            [PropertyAttribute(149, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // This is the gusset counterpart of URBrace_DC_Bolts_bolt_HT. It reads and writes
                // its own field on mConnection, even though it shares the HoleSlotAllCodes Html
                // value and the same choices.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // The comparison and the write both go through the HoleTypes cast, so a key
                    // equal to the stored enum number returns early.
                    if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(149)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // This is a fresh copy of the brace hole-type choices with the same keys 0
                    // through 3. The two lists stay independent arrays, so changing one does not
                    // change the other.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(149)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(149); }
            }

            [PropertyAttribute(150, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                // This mirrors URBrace_DC_Bolts_bolt_VertSlot for the gusset field, reading
                // URGusset_DC_Bolts_bolt_VertSlot as an int for the editor.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(150)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // These are the same two keys and labels as the brace slot list, in the same
                    // order, so key 1 stores (SlotDirection)1 on the gusset field.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(150)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(150); }
            }

            /// <summary>
            /// Ids 151 to 156 share the Html value BoltsGroup, grouping the column and row counts,
            /// the spacings and the edge distances under one help reference.
            /// </summary>
            [PropertyAttribute(151, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                get { return mConnection.URBrace_DC_Bolts_ncol; }
                set 
                { 
                    // No range check is made here. Any int, including zero or a negative number,
                    // is written straight to mConnection, so any limit must come from mConnection
                    // or the editor.
                    if (mConnection.URBrace_DC_Bolts_ncol == value) return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(151)]
            public bool IsVisibleURBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(151); }
            }

            [PropertyAttribute(152, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                get { return mConnection.URBrace_DC_Bolts_nrow; }
                set 
                { 
                    // Like ncol, this passes the value through unchecked, and the equality test is
                    // plain int comparison.
                    if (mConnection.URBrace_DC_Bolts_nrow == value) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(152)]
            public bool IsVisibleURBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(152); }
            }

            /// <summary>
            /// QuantitySpecifications carries the string 3.0 in, a length in inches. spaV carries
            /// the same string.
            /// </summary>
            [PropertyAttribute(153, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get { return mConnection.URBrace_DC_Bolts_spaH; }
                set
                {
                    // Quantity values compare with the == operator defined for Quantity, so
                    // whether two lengths in different units count as equal depends on that type.
                    if (mConnection.URBrace_DC_Bolts_spaH == value) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(153)]
            public bool IsVisibleURBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(153); }
            }

            /// <summary>
            /// This is the vertical partner of spaH, with id 154 and OrderIndex 19, one step after
            /// spaH in both sequences.
            /// </summary>
            [PropertyAttribute(154, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 19, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get { return mConnection.URBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(154)]
            public bool IsVisibleURBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(154); }
            }

            /// <summary>
            /// Leh and Lev both carry 1.5 in and close the BoltsGroup block at OrderIndex 20 and
            /// 21.
            /// </summary>
            [PropertyAttribute(155, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 20, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Leh
            {
                get { return mConnection.URBrace_DC_Leh; }
                set
                {
                    if (mConnection.URBrace_DC_Leh == value) return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(155)]
            public bool IsVisibleURBrace_DC_Leh
            {
                get { return mConnection.IsActive(155); }
            }

            [PropertyAttribute(156, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 21, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Lev
            {
                // This getter returns mConnection's Quantity as is, with no unit conversion done
                // in this view model.
                get { return mConnection.URBrace_DC_Lev; }
                set
                {
                    if (mConnection.URBrace_DC_Lev == value) return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(156)]
            public bool IsVisibleURBrace_DC_Lev
            {
                get { return mConnection.IsActive(156); }
            }

            /// <summary>
            /// Ids 157 to 163 share the Html value TieRodBrace. Material and weld are held as
            /// strings, while thickness, setback, weld length and clearance are Quantity values.
            /// </summary>
            [PropertyAttribute(157, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
                set 
                { 
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(157)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(157); }
            }

            [PropertyAttribute(158, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                // The thickness carries 0.5 in and follows the same early-return pattern, so an
                // equal Quantity causes no notification.
                get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(158)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(158); }
            }

            [PropertyAttribute(159, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 24, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                // The setback carries 0.75 in. Each TieRod property asks IsActive for its own id,
                // so their rows are shown or hidden one by one, not as a group.
                get { return mConnection.URBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value) return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(159)]
            public bool IsVisibleURBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(159); }
            }

            [PropertyAttribute(160, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 25, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                // The weld is passed through as a string, matching how URBrace_DC_Weld is handled
                // in the FilletWeld group.
                get { return mConnection.URBrace_DC_TieRod_Weld; }
                set 
                { 
                    if (mConnection.URBrace_DC_TieRod_Weld == value) return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(160)]
            public bool IsVisibleURBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(160); }
            }

            [PropertyAttribute(161, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 26, Html = "TieRodBrace", IsLeading = false)]
            public int URBrace_DC_TieRod_WeldD
            {
                // WeldD is a plain int with no enum and no choice list, unlike the HoleTypes
                // fields, so the editor's number is stored exactly as entered.
                get { return mConnection.URBrace_DC_TieRod_WeldD; }
                set 
                { 
                    if (mConnection.URBrace_DC_TieRod_WeldD == value) return;
                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(161)]
            public bool IsVisibleURBrace_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(161); }
            }

            [PropertyAttribute(162, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 27, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                // The weld length carries 8 in and clearance carries 0.25 in. They are the last
                // two TieRodBrace rows, at OrderIndex 27 and 28.
                get { return mConnection.URBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(162)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(162); }
            }

            [PropertyAttribute(163, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 28, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(163)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(163); }
            }

            /// <summary>
            /// Ids 164 to 167 share the Html value FilletWeld. Toe_L and Heel_L both carry 10.0 in,
            /// and the two are stored in separate fields on mConnection.
            /// </summary>
            [PropertyAttribute(164, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 29, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(164)]
            public bool IsVisibleURBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(164); }
            }

            [PropertyAttribute(165, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 30, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(165)]
            public bool IsVisibleURBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(165); }
            }

            [PropertyAttribute(166, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 31, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                // This is a string passed through unchanged, with the same value-equality early
                // return as the other string properties.
                get { return mConnection.URBrace_DC_Weld; }
                set 
                { 
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(166)]
            public bool IsVisibleURBrace_DC_Weld
            {
                get { return mConnection.IsActive(166); }
            }

            [PropertyAttribute(167, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                // Weld_D is an unchecked int like WeldD in the TieRod group, and it writes to its
                // own field on mConnection.
                get { return mConnection.URBrace_DC_Weld_D; }
                set 
                { 
                    if (mConnection.URBrace_DC_Weld_D == value) return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(167)]
            public bool IsVisibleURBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(167); }
            }

            /// <summary>
            /// This is the only property in the zone with this Html value. It carries 1.0 in.
            /// </summary>
            [PropertyAttribute(168, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 33, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(168)]
            public bool IsVisibleURBrace_DC_s
            {
                get { return mConnection.IsActive(168); }
            }

            [PropertyAttribute(169, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 34, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // This uses the int bridge over HollowSectionEndConnectionType. The number
                // returned here must appear as a key in URBrace_DC_EndConnectionTypeList for the
                // editor to show a matching choice.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    // The compare and the write cast the same int, so picking the already stored
                    // choice returns without notifying.
                    if (mConnection.URBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(169)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Keys are listed as 0, 2, 4, 1, 3, 5, 6, so the order shown differs from the
                    // numeric order. Choosing the fourth entry stores
                    // (HollowSectionEndConnectionType)1, and reading it back returns 1, which
                    // matches that same fourth entry.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007),
                    };
                }
            }
            [PropertyVisible(169)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                // Both end-connection rows use the TeeSlottedAISC Html value, but each asks
                // IsActive with its own id, 169 or 170.
                get { return mConnection.IsActive(169); }
            }

            /// <summary>
            /// This is the last property in the zone, at id 170 and OrderIndex 35, and it shares
            /// the TeeSlottedAISC Html value with the end-connection type above.
            /// </summary>
            [PropertyAttribute(170, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 35, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                // This uses the same enum-to-int conversion, here over EndTeeConnectorType, so the
                // editor sees the enum's underlying number.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    // The int is cast to EndTeeConnectorType for both the comparison and the
                    // write, matching how the other enum-backed fields in this zone are stored.
                    if (mConnection.URBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
