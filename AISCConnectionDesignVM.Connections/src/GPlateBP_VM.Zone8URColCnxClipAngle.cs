/*
 * Exposes connection settings to the property editor, each as a property that reads and writes
 * straight through to the matching member of mConnection, so the view model holds no copy of its
 * own. Attributes tie every property to a numeric id (228 to 255 here), a label key from
 * AISCStrings, an OrderIndex and an Html topic. The same id is passed to mConnection.IsActive by
 * the paired IsVisible property, and enum-backed settings also name it in a PropertyValues list.
 * Setters return early when the incoming value equals the stored one; otherwise they store it and
 * then call NotifyPropertiesChanged. Hole type, slot direction and welded-or-bolted are surfaced
 * as int so the editor can pick from integer-keyed lists.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone8 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 228, matched to its property by that number alone. Like every
            /// IsVisible member here, it asks mConnection on each read instead of caching, so it
            /// follows whatever the connection currently reports as active.
            /// </summary>
            [PropertyVisible(228)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH => mConnection.IsActive(228);

            /// <summary>
            /// The first argument is the id that links this property to its PropertyVisible flag
            /// below. OrderIndex runs one higher per property through the file, 7 here and 33 at id
            /// 255, so it equals the id minus 222. Inserting a property means renumbering both to
            /// keep that order.
            /// </summary>
            [PropertyAttribute(229, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
                // The equality check keeps NotifyPropertiesChanged from running when the editor
                // writes back the value it just read. The notification comes after the assignment,
                // so anything it triggers reads the new value from mConnection.
                set { if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return; mConnection.URColCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Shares id 229 with the spacing property above. Changing one number without the other
            /// breaks the link between the value and its visibility.
            /// </summary>
            [PropertyVisible(229)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV => mConnection.IsActive(229);

            /// <summary>
            /// Same pass-through pattern as the spacing above; 2.0 in is the value given to
            /// QuantitySpecifications for this length.
            /// </summary>
            [PropertyAttribute(230, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false), QuantitySpecifications("2.0 in")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get { return mConnection.URColCnx_SP_BP_Lev; }
                set { if (mConnection.URColCnx_SP_BP_Lev == value) return; mConnection.URColCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(230)]
            public bool IsVisibleURColCnx_SP_BP_Lev => mConnection.IsActive(230);

            /// <summary>
            /// Pairs with the property above under the same Html topic, with the next id and
            /// OrderIndex.
            /// </summary>
            [PropertyAttribute(231, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false), QuantitySpecifications("2.0 in")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set { if (mConnection.URColCnx_SP_BP_Leh == value) return; mConnection.URColCnx_SP_BP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(231)]
            public bool IsVisibleURColCnx_SP_BP_Leh => mConnection.IsActive(231);

            /// <summary>
            /// The last Single_plate property in this run; its specification string is 3.0 in.
            /// </summary>
            [PropertyAttribute(232, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set { if (mConnection.URColCnx_SP_a == value) return; mConnection.URColCnx_SP_a = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(232)]
            public bool IsVisibleURColCnx_SP_a => mConnection.IsActive(232);

            /// <summary>
            /// Bolt designation is held as a plain string and compared with string equality, so
            /// only an exact match counts as unchanged. No check here limits which strings are
            /// stored.
            /// </summary>
            [PropertyAttribute(233, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set { if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return; mConnection.URColCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(233)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt => mConnection.IsActive(233);

            /// <summary>
            /// HoleTypes is stored as an enum in mConnection but exposed as int, so the value
            /// matches the int keys of the list named by PropertyValues(234).
            /// </summary>
            [PropertyAttribute(234, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the enum into its underlying number, the same number the
                // list keys hold because they are built with (int) casts on the same members.
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                // Casting an int to HoleTypes does not check that it names a defined member, so
                // any int is stored as given. This class offers only the four keys in the list
                // below.
                set { if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value) return; mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// A new array is built on every read. Its keys are the HoleTypes values as int and its
            /// captions come from AISCStrings, so the order here is the order the entries are
            /// listed.
            /// </summary>
            [PropertyValues(234)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList { get { return new[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            [PropertyVisible(234)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(234);

            /// <summary>
            /// Slot direction follows the same int-over-enum pattern as the hole type above, with
            /// its own id, 235, and list.
            /// </summary>
            [PropertyAttribute(235, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                // The cast to SlotDirection stores any int unchecked, so a value outside the two
                // listed members still reaches mConnection.
                set { if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value) return; mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Horizontal is listed before Vertical; the keys come from the enum values, so the
            /// list order does not affect what gets stored.
            /// </summary>
            [PropertyValues(235)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList { get { return new[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            [PropertyVisible(235)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(235);

            /// <summary>
            /// Weld setting held as a string; it shares the FilletWeld Html topic with the weld
            /// size that follows it.
            /// </summary>
            [PropertyAttribute(236, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set { if (mConnection.URColCnx_SP_SP_welds_Weld == value) return; mConnection.URColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(236)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld => mConnection.IsActive(236);

            /// <summary>
            /// Weld size is a plain int with no range or sign check in this setter, so zero or
            /// negative values are passed on unchanged.
            /// </summary>
            [PropertyAttribute(237, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_D; }
                set { if (mConnection.URColCnx_SP_SP_welds_Weld_D == value) return; mConnection.URColCnx_SP_SP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(237)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_D => mConnection.IsActive(237);

            /// <summary>
            /// The 0.0 in specification pairs with label key LABEL_SCR_00000177, which id 244
            /// reuses. The two eccentricities differ only by id and the mConnection member they
            /// reach.
            /// </summary>
            [PropertyAttribute(238, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 in")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set { if (mConnection.URColCnx_SP_Eccentricity == value) return; mConnection.URColCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(238)]
            public bool IsVisibleURColCnx_SP_Eccentricity => mConnection.IsActive(238);

            /// <summary>
            /// Second fillet-weld group, with members named DW, following the same string-plus-size
            /// layout as ids 236 and 237.
            /// </summary>
            [PropertyAttribute(239, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set { if (mConnection.URColCnx_DW_BP_welds_Weld == value) return; mConnection.URColCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(239)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld => mConnection.IsActive(239);

            /// <summary>
            /// Int size for the weld above. Equal values skip both the store and the notification.
            /// </summary>
            [PropertyAttribute(240, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_D; }
                set { if (mConnection.URColCnx_DW_BP_welds_Weld_D == value) return; mConnection.URColCnx_DW_BP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(240)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_D => mConnection.IsActive(240);

            /// <summary>
            /// The angle is chosen by a string designation; an unchanged string does not raise
            /// NotifyPropertiesChanged.
            /// </summary>
            [PropertyAttribute(241, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set { if (mConnection.URColCnx_CA_Angle == value) return; mConnection.URColCnx_CA_Angle = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(241)]
            public bool IsVisibleURColCnx_CA_Angle => mConnection.IsActive(241);

            /// <summary>
            /// Material is a string like the angle above, with no validation at this layer.
            /// </summary>
            [PropertyAttribute(242, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set { if (mConnection.URColCnx_CA_Material == value) return; mConnection.URColCnx_CA_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(242)]
            public bool IsVisibleURColCnx_CA_Material => mConnection.IsActive(242);

            /// <summary>
            /// A bool setting with no PropertyValues list, so the editor gets only the two states
            /// of the bool.
            /// </summary>
            [PropertyAttribute(243, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set { if (mConnection.URColCnx_CA_LongSideOnSupport == value) return; mConnection.URColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(243)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport => mConnection.IsActive(243);

            /// <summary>
            /// Reuses the label key and Html topic of id 238, but reads and writes
            /// URColCnx_CA_Eccentricity, a separate value from the single-plate one.
            /// </summary>
            [PropertyAttribute(244, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 in")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set { if (mConnection.URColCnx_CA_Eccentricity == value) return; mConnection.URColCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(244)]
            public bool IsVisibleURColCnx_CA_Eccentricity => mConnection.IsActive(244);

            /// <summary>
            /// Bolted-or-welded choice exposed as int over ConnectionTypes, following the same
            /// scheme as the hole-type properties.
            /// </summary>
            [PropertyAttribute(245, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                // An int outside the two listed ConnectionTypes members is still cast and stored,
                // because the cast performs no range check.
                set { if ((int)mConnection.URColCnx_CA_WeldedToSupport == value) return; mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Welded is listed before Bolted. Each key is the enum value cast to int, matching
            /// what the getter returns through Convert.ToInt32.
            /// </summary>
            [PropertyValues(245)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList { get { return new[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F) }; } }
            [PropertyVisible(245)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport => mConnection.IsActive(245);

            /// <summary>
            /// Gage opens the BoltsGroup block, ids 246 to 255, which repeats for the angle the
            /// bolt layout fields used above for the single plate.
            /// </summary>
            [PropertyAttribute(246, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("5.5 in")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set { if (mConnection.URColCnx_CA_Gage == value) return; mConnection.URColCnx_CA_Gage = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(246)]
            public bool IsVisibleURColCnx_CA_Gage => mConnection.IsActive(246);

            /// <summary>
            /// Row count is an int passed through unchecked, so zero or negative counts are stored
            /// as given.
            /// </summary>
            [PropertyAttribute(247, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set { if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return; mConnection.URColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(247)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow => mConnection.IsActive(247);

            /// <summary>
            /// Column count follows the same unchecked int pattern as the row count.
            /// </summary>
            [PropertyAttribute(248, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set { if (mConnection.URColCnx_CA_SP_bolts_ncol == value) return; mConnection.URColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(248)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol => mConnection.IsActive(248);

            /// <summary>
            /// Reuses the horizontal-spacing label key seen elsewhere but writes the angle group's
            /// spacing.
            /// </summary>
            [PropertyAttribute(249, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set { if (mConnection.URColCnx_CA_SP_bolts_spaH == value) return; mConnection.URColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(249)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH => mConnection.IsActive(249);

            /// <summary>
            /// Shares label key LABEL_SCR_00000083 with id 229. The id and mConnection member, not
            /// the label, keep them apart.
            /// </summary>
            [PropertyAttribute(250, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set { if (mConnection.URColCnx_CA_SP_bolts_spaV == value) return; mConnection.URColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(250)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV => mConnection.IsActive(250);

            /// <summary>
            /// Edge distance for the angle group, with a 1.5 in specification, smaller than the 2.0
            /// in given for the single-plate edge distances.
            /// </summary>
            [PropertyAttribute(251, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set { if (mConnection.URColCnx_CA_SP_Leh == value) return; mConnection.URColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(251)]
            public bool IsVisibleURColCnx_CA_SP_Leh => mConnection.IsActive(251);

            /// <summary>
            /// Second angle edge distance; its label key differs from the single-plate one at id
            /// 230.
            /// </summary>
            [PropertyAttribute(252, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set { if (mConnection.URColCnx_CA_SP_Lev == value) return; mConnection.URColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(252)]
            public bool IsVisibleURColCnx_CA_SP_Lev => mConnection.IsActive(252);

            /// <summary>
            /// Reuses bolt label key LABEL_SCR_0000007F from id 233; the designation is a string
            /// stored unchecked.
            /// </summary>
            [PropertyAttribute(253, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 31, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set { if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return; mConnection.URColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(253)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt => mConnection.IsActive(253);

            /// <summary>
            /// Repeats the hole-type pattern of id 234 for the angle bolts, backed by a separate
            /// mConnection member.
            /// </summary>
            [PropertyAttribute(254, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 32, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set { if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value) return; mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Same four HoleTypes entries as at id 234, rebuilt as a fresh array on each read.
            /// </summary>
            [PropertyValues(254)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList { get { return new[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            [PropertyVisible(254)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(254);

            /// <summary>
            /// Angle-group slot direction, the last settable property in this block.
            /// </summary>
            [PropertyAttribute(255, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set { if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value) return; mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Same two SlotDirection entries as at id 235, keyed by enum value.
            /// </summary>
            [PropertyValues(255)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList { get { return new[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            /// <summary>
            /// The final visibility flag; its id, 255, must match the PropertyAttribute and
            /// PropertyValues ids of the slot-direction property.
            /// </summary>
            [PropertyVisible(255)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(255);
        }
    }
}
