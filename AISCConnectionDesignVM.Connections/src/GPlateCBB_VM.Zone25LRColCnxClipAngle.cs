/*
 * Exposes connection-design settings held by mConnection as editable properties of a nested zone
 * view model inside the partial GPlateCBB_VM class. Each setting is a small group of members
 * tagged with one shared number: a Property-attributed value, a PropertyValues list of key/label
 * pairs for enum-backed values, and a PropertyVisible flag that calls mConnection.IsActive with
 * that same number. Getters read straight from mConnection. Setters return early when the value is
 * unchanged, and otherwise store into mConnection and then call NotifyPropertiesChanged. The zone
 * keeps no copies of its own, so values and visibility flags always reflect the connection's
 * current state.
 */
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;
using LANG = AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested types

        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// The number 883 appears in Property, PropertyValues and PropertyVisible, and again in
            /// the IsActive call. All four must stay in step if a setting is renumbered. OrderIndex
            /// rises by one per setting in declaration order, from 5 here to 31 at the last
            /// setting.
            /// </summary>
            [Property(883, nameof(LANG.LABEL_SCR_0000016D), typeof(LANG), OrderIndex = 5, Html = nameof(LANG.HoleSlotAllCodes), IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_HT
            { 
                // The HoleTypes value in mConnection is exposed as an int, the same type as the
                // keys of the dropdown list that follows.
                get { return (int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT; }
                set
                {
                    // The comparison is done on the int form before anything is written.
                    // Re-selecting the entry already chosen neither touches mConnection nor raises
                    // a change notification.
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT == value)
                        return;

                    // The int is cast back to HoleTypes. The list offers keys 0 through 3, and a
                    // C# enum cast converts the number without checking it against the enum's
                    // named members.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    // The notification comes only after the store, so anything that reacts to it
                    // reads the new value. The call takes no property name, so it does not single
                    // out this property.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This attribute carries the same number as the value property above, which pairs this
            /// list with that setting.
            /// </summary>
            [PropertyValues(883)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A fresh array is built on every read. Its four keys, 0 to 3, line up with
                    // the int form of HoleTypes, and each key is shown with a LANG text.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, LANG.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>((int)1, LANG.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>((int)2, LANG.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>((int)3, LANG.DROPDOWN_JOA_0000009F ),
                    };
                }
            }
            /// <summary>
            /// Visibility is not stored in the zone. Each read asks mConnection.IsActive with the
            /// setting's number, so the result follows the connection's state at the moment of the
            /// read.
            /// </summary>
            [PropertyVisible(883)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(883); }
            }
            
            /// <summary>
            /// This setting uses the same label key and Html key as setting 905 further down. The
            /// two differ only in number, OrderIndex and the mConnection member they read and
            /// write.
            /// </summary>
            [Property(884, nameof(LANG.LABEL_SCR_0000016E), typeof(LANG), OrderIndex = 6, Html = nameof(LANG.HoleSlotAllCodes), IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_VertSlot
            { 
                // SlotDirection is exposed as an int to match the two integer keys of the list
                // that follows.
                get { return (int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot; }
                set
                {
                    // The early return keeps a repeated selection from writing or notifying.
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;

                    // The value is cast back to SlotDirection. The list offers only 0 and 1, and
                    // the cast itself does not restrict the number.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(884)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 match the int values of SlotDirection. Setting 905 builds the
                    // same two entries with the same LANG texts.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, LANG.DROPDOWN_JOA_00000082 ),
                        new DisplayedKeyValuePair<int>((int)1, LANG.DROPDOWN_JOA_00000083 ),
                    };
                }
            }
            [PropertyVisible(884)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(884); }
            }
            
            /// <summary>
            /// The row count is a plain int passed straight through in both directions. The setter
            /// does no range check, so zero or negative values reach mConnection as given.
            /// </summary>
            [Property(885, nameof(LANG.LABEL_SCR_00000081), typeof(LANG), OrderIndex = 7, Html = nameof(LANG.Single_plate), IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_nrow
            { 
                get { return mConnection.LRColCnx_SP_BP_bolts_nrow; }
                set
                {
                    // Equal counts return early, so typing the same number again raises no
                    // notification.
                    if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                        return;

                    mConnection.LRColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(885)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(885); }
            }
            
            /// <summary>
            /// The column count follows the same pass-through pattern as the row count. Its
            /// OrderIndex of 8 places it directly after the row count.
            /// </summary>
            [Property(886, nameof(LANG.LABEL_SCR_00000080), typeof(LANG), OrderIndex = 8, Html = nameof(LANG.Single_plate), IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_ncol
            { 
                get { return mConnection.LRColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                        return;

                    mConnection.LRColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(886)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(886); }
            }
            
            /// <summary>
            /// Quantity settings also carry a QuantitySpecifications string. The Quantity object
            /// itself is handed to and from mConnection without conversion here.
            /// </summary>
            [Property(887, nameof(LANG.LABEL_SCR_00000082), typeof(LANG), OrderIndex = 9, Html = nameof(LANG.Single_plate), IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaH; }
                set
                {
                    // The == used here is whatever equality Quantity defines. When it reports the
                    // values equal, both the store and the notification are skipped.
                    if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                        return;

                    mConnection.LRColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(887)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(887); }
            }
            
            /// <summary>
            /// Vertical spacing mirrors the horizontal spacing above, including the same
            /// specification string and the same Html key.
            /// </summary>
            [Property(888, nameof(LANG.LABEL_SCR_00000083), typeof(LANG), OrderIndex = 10, Html = nameof(LANG.Single_plate), IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                        return;

                    mConnection.LRColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(888)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(888); }
            }
            
            /// <summary>
            /// This setting and setting 890 share the "2.0 in" specification string. Both keep the
            /// Single_plate Html key used by the bolt settings before them.
            /// </summary>
            [Property(889, nameof(LANG.LABEL_SCR_00000084), typeof(LANG), OrderIndex = 11, Html = nameof(LANG.Single_plate), IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRColCnx_SP_BP_Lev
            {
                get { return mConnection.LRColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_Lev == value)
                        return;

                    mConnection.LRColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(889)]
            public bool IsVisibleLRColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(889); }
            }
            
            /// <summary>
            /// Setting 890 has exactly the same shape as 889 and differs only in label key, number
            /// and the mConnection member it touches.
            /// </summary>
            [Property(890, nameof(LANG.LABEL_SCR_00000085), typeof(LANG), OrderIndex = 12, Html = nameof(LANG.Single_plate), IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                get { return mConnection.LRColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_Leh == value)
                        return;

                    mConnection.LRColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(890)]
            public bool IsVisibleLRColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(890); }
            }
            
            /// <summary>
            /// Setting 891 is the last one in this zone that uses the Single_plate Html key. The
            /// settings after it switch to weld, angle and bolt-group keys.
            /// </summary>
            [Property(891, nameof(LANG.LABEL_SCR_0000017C), typeof(LANG), OrderIndex = 13, Html = nameof(LANG.Single_plate), IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_a
            {
                get { return mConnection.LRColCnx_SP_a; }
                set
                {
                    if (mConnection.LRColCnx_SP_a == value)
                        return;

                    mConnection.LRColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(891)]
            public bool IsVisibleLRColCnx_SP_a
            {
                get { return mConnection.IsActive(891); }
            }
            
            /// <summary>
            /// The weld is a free string. C# string == compares content ordinally, so only an
            /// exact, case-sensitive match skips the write.
            /// </summary>
            [Property(892, nameof(LANG.LABEL_SCR_0000017D), typeof(LANG), OrderIndex = 14, Html = nameof(LANG.FilletWeld), IsLeading = false)]
            public string LRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
                set
                {
                    // A null value compares equal to a null already stored, so no notification
                    // fires in that case.
                    if (mConnection.LRColCnx_SP_SP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(892)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(892); }
            }
            
            /// <summary>
            /// Weld_D is an int with no dropdown list and no range check, so any int the editor
            /// supplies is stored.
            /// </summary>
            [Property(893, nameof(LANG.LABEL_SCR_00000172), typeof(LANG), OrderIndex = 15, Html = nameof(LANG.FilletWeld), IsLeading = false)]
            public int LRColCnx_SP_SP_welds_Weld_D
            { 
                get { return mConnection.LRColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld_D == value)
                        return;

                    mConnection.LRColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(893)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(893); }
            }
            
            /// <summary>
            /// Label key 177 and the ConnEccCBB Html key are reused by setting 900. Each setting
            /// still writes its own mConnection member.
            /// </summary>
            [Property(894, nameof(LANG.LABEL_SCR_00000177), typeof(LANG), OrderIndex = 16, Html = nameof(LANG.ConnEccCBB), IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get { return mConnection.LRColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_SP_Eccentricity == value)
                        return;

                    mConnection.LRColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(894)]
            public bool IsVisibleLRColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(894); }
            }
            
            /// <summary>
            /// Settings 895 and 896 form a second weld pair with the same string-plus-int shape as
            /// 892 and 893, under different label keys.
            /// </summary>
            [Property(895, nameof(LANG.LABEL_SCR_00000038), typeof(LANG), OrderIndex = 17, Html = nameof(LANG.FilletWeld), IsLeading = false)]
            public string LRColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(895)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(895); }
            }
            
            /// <summary>
            /// Like the first weld size, this int is stored unchecked and only an equal value is
            /// skipped.
            /// </summary>
            [Property(896, nameof(LANG.LABEL_SCR_0000017E), typeof(LANG), OrderIndex = 18, Html = nameof(LANG.FilletWeld), IsLeading = false)]
            public int LRColCnx_DW_BP_welds_Weld_D
            { 
                get { return mConnection.LRColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld_D == value)
                        return;

                    mConnection.LRColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(896)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(896); }
            }
            
            /// <summary>
            /// The angle is entered as a string. Nothing in this property validates it before
            /// storing it in mConnection.
            /// </summary>
            [Property(897, nameof(LANG.LABEL_SCR_000000EA), typeof(LANG), OrderIndex = 19, Html = nameof(LANG.AnglesG), IsLeading = false)]
            public string LRColCnx_CA_Angle
            {
                get { return mConnection.LRColCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRColCnx_CA_Angle == value)
                        return;

                    mConnection.LRColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(897)]
            public bool IsVisibleLRColCnx_CA_Angle
            {
                get { return mConnection.IsActive(897); }
            }
            
            /// <summary>
            /// The material is also a free string with the same exact-match early return.
            /// </summary>
            [Property(898, nameof(LANG.LABEL_SCR_0000002D), typeof(LANG), OrderIndex = 20, Html = nameof(LANG.Material), IsLeading = false)]
            public string LRColCnx_CA_Material
            {
                get { return mConnection.LRColCnx_CA_Material; }
                set
                {
                    if (mConnection.LRColCnx_CA_Material == value)
                        return;

                    mConnection.LRColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(898)]
            public bool IsVisibleLRColCnx_CA_Material
            {
                get { return mConnection.IsActive(898); }
            }
            
            /// <summary>
            /// This is a bool setting, so it needs no value list, and the early return compares the
            /// two bools directly.
            /// </summary>
            [Property(899, nameof(LANG.LABEL_SCR_0000017F), typeof(LANG), OrderIndex = 21, Html = nameof(LANG.BraceLSOS), IsLeading = false)]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LRColCnx_CA_LongSideOnSupport == value)
                        return;

                    mConnection.LRColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(899)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(899); }
            }
            
            /// <summary>
            /// This setting has the same label, Html key and specification string as setting 894
            /// but stores into the CA eccentricity member.
            /// </summary>
            [Property(900, nameof(LANG.LABEL_SCR_00000177), typeof(LANG), OrderIndex = 22, Html = nameof(LANG.ConnEccCBB), IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get { return mConnection.LRColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_CA_Eccentricity == value)
                        return;

                    mConnection.LRColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(900)]
            public bool IsVisibleLRColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(900); }
            }
            
            /// <summary>
            /// WeldedToSupport is a ConnectionTypes enum exposed as an int for the list that
            /// follows.
            /// </summary>
            [Property(901, nameof(LANG.LABEL_SCR_00000180), typeof(LANG), OrderIndex = 23, Html = nameof(LANG.boltedWelded), IsLeading = false)]
            public int LRColCnx_CA_WeldedToSupport
            { 
                get { return (int)mConnection.LRColCnx_CA_WeldedToSupport; }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_WeldedToSupport == value)
                        return;

                    // The cast back to ConnectionTypes accepts whatever int arrives. The list
                    // offers only 1 and 2.
                    mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(901)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Unlike the other lists, the keys start at 1, so the two entries map to
                    // ConnectionTypes values 1 and 2 and 0 is not offered. If mConnection holds
                    // another value, the getter still returns it, but no entry matches.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)1, LANG.DROPDOWN_JOA_0000000E ),
                        new DisplayedKeyValuePair<int>((int)2, LANG.DROPDOWN_JOA_0000000F ),
                    };
                }
            }
            [PropertyVisible(901)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(901); }
            }
            
            /// <summary>
            /// The gage is a Quantity with its own specification string. Like the other Quantity
            /// setters, it skips the write when == reports equal.
            /// </summary>
            [Property(902, nameof(LANG.LABEL_SCR_00000181), typeof(LANG), OrderIndex = 24, Html = nameof(LANG.BoltsGroup), IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LRColCnx_CA_Gage
            {
                get { return mConnection.LRColCnx_CA_Gage; }
                set
                {
                    if (mConnection.LRColCnx_CA_Gage == value)
                        return;

                    mConnection.LRColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(902)]
            public bool IsVisibleLRColCnx_CA_Gage
            {
                get { return mConnection.IsActive(902); }
            }
            
            /// <summary>
            /// The bolt is a free string stored as entered, with the same exact-match early return
            /// as the other string settings.
            /// </summary>
            [Property(903, nameof(LANG.LABEL_SCR_0000007F), typeof(LANG), OrderIndex = 25, Html = nameof(LANG.Bolt), IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(903)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(903); }
            }
            
            /// <summary>
            /// This setting mirrors setting 883, including the label, Html key and four-entry list,
            /// but reads and writes the CA_SP hole-type member of mConnection.
            /// </summary>
            [Property(904, nameof(LANG.LABEL_SCR_0000016D), typeof(LANG), OrderIndex = 26, Html = nameof(LANG.HoleSlotAllCodes), IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            { 
                get { return (int)mConnection.LRColCnx_CA_SP_bolts_bolt_HT; }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_HT == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(904)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // This builds the same four keys and LANG texts as the list for setting 883,
                    // again as a new array on each read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, LANG.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>((int)1, LANG.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>((int)2, LANG.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>((int)3, LANG.DROPDOWN_JOA_0000009F ),
                    };
                }
            }
            [PropertyVisible(904)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(904); }
            }
            
            /// <summary>
            /// This setting mirrors setting 884 but reads and writes the CA_SP slot member.
            /// </summary>
            [Property(905, nameof(LANG.LABEL_SCR_0000016E), typeof(LANG), OrderIndex = 27, Html = nameof(LANG.HoleSlotAllCodes), IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            { 
                get { return (int)mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot; }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(905)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 again match SlotDirection's int values.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, LANG.DROPDOWN_JOA_00000082 ),
                        new DisplayedKeyValuePair<int>((int)1, LANG.DROPDOWN_JOA_00000083 ),
                    };
                }
            }
            [PropertyVisible(905)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(905); }
            }
            
            /// <summary>
            /// The row count for this bolt group uses the BoltsGroup Html key rather than
            /// Single_plate. Otherwise it is the same unchecked int pass-through.
            /// </summary>
            [Property(906, nameof(LANG.LABEL_SCR_00000081), typeof(LANG), OrderIndex = 28, Html = nameof(LANG.BoltsGroup), IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_nrow
            { 
                get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(906)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(906); }
            }
            
            /// <summary>
            /// The column count follows the same rule: only an equal value is skipped, and any
            /// other int is stored.
            /// </summary>
            [Property(907, nameof(LANG.LABEL_SCR_00000080), typeof(LANG), OrderIndex = 29, Html = nameof(LANG.BoltsGroup), IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_ncol
            { 
                get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(907)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(907); }
            }
            
            /// <summary>
            /// Horizontal spacing for this bolt group has the same specification string as the
            /// earlier spacing settings.
            /// </summary>
            [Property(908, nameof(LANG.LABEL_SCR_00000082), typeof(LANG), OrderIndex = 30, Html = nameof(LANG.BoltsGroup), IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(908)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(908); }
            }
            
            /// <summary>
            /// Vertical spacing mirrors the horizontal spacing directly above it.
            /// </summary>
            [Property(909, nameof(LANG.LABEL_SCR_00000083), typeof(LANG), OrderIndex = 31, Html = nameof(LANG.BoltsGroup), IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the last setting here, number 909 with OrderIndex 31. Its visibility, like
            /// all the others, is read from mConnection.IsActive on each access.
            /// </summary>
            [PropertyVisible(909)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(909); }
            }
            #endregion
        }

        #endregion
    }
}
