/*
 * Exposes one zone of a connection's input form as properties that read and write straight through
 * to fields of mConnection; the properties keep no values of their own. Each input follows one
 * pattern: a setter that returns early when the new value equals the stored one and otherwise
 * writes it and calls NotifyPropertiesChanged, plus an IsVisible getter that asks
 * mConnection.IsActive with the number carried on the input's attributes. Enumerated inputs add a
 * list property of integer keys and labels, and their setters cast the chosen key back to the
 * model's enum type. The ArticleContent methods pass up to two criteria strings to a factory, one
 * per method, to build picker item lists.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zones

        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            #region Properties
            /// <summary>
            /// Chooses the factory overload by how many criteria arrive. A one-element array such
            /// as {"A"} calls CreateCollection("A"). An array of two or more passes only the first
            /// two, so {"A","B","C"} becomes CreateCollection("A","B") and "C" is dropped. Key 374
            /// is the same number that the ULColCnx_CA_Material property below carries.
            /// </summary>
            [PropertyArticleItemsValues(374, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Null means no filtering, so the parameterless overload is used and the factory
                // returns its full collection.
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch on Criteria length as the material picker, but served by its own
            /// factory field and keyed 385. It shares its label id with the
            /// ULColCnx_SP_BP_bolts_bolt input.
            /// </summary>
            [PropertyArticleItemsValues(385, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld item list keyed 388. It takes the same path through null, one-criterion and
            /// two-criterion calls, on the factory reserved for this key.
            /// </summary>
            [PropertyArticleItemsValues(388, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Keyed 397 with the same label id as the 385 bolt picker. Because it calls a
            /// different factory field, the two bolt lists can be built from different sources even
            /// though they show the same caption.
            /// </summary>
            [PropertyArticleItemsValues(397, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Second weld picker, keyed 400. Apart from the factory field, the overload choice is
            /// identical to the one keyed 388.
            /// </summary>
            [PropertyArticleItemsValues(400, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The dropdown works in integers, so the getter converts the stored
            /// GussetConnectorType to its underlying int. The setter casts back, so choosing key 3
            /// from ULColCnx_ClipTypeList stores (GussetConnectorType)3.
            /// </summary>
            [PropertyAttribute(354, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public Int32 ULColCnx_ClipType
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_ClipType); }
                set
                {
                    // Comparing the integer form before writing means re-selecting the current
                    // entry neither touches the model nor raises a change notification.
                    if ((Int32)mConnection.ULColCnx_ClipType == value) return;
                    mConnection.ULColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new array on every read. Keys 1 to 3 are the only choices offered for the
            /// clip type, and each label is read from AISCStrings at that moment.
            /// </summary>
            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                get
                {
		            return new DisplayedKeyValuePair<int>[]
		            {
		              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
		              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
		              new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004)
		            };
                }
            }
            /// <summary>
            /// Visibility is decided entirely by the connection model. Key 354 is the same number
            /// carried by the clip type property and its value list, which ties the three members
            /// together.
            /// </summary>
            [PropertyVisible(354)]
            public Boolean IsVisibleULColCnx_ClipType
            {
                get { return mConnection.IsActive(354); }
            }

            /// <summary>
            /// The Quantity is stored exactly as given, with no unit conversion or clamping in this
            /// setter. QuantitySpecifications only attaches the text "1.5 in" to the property as
            /// attribute data.
            /// </summary>
            [PropertyAttribute(355, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC
            {
                get { return mConnection.ULBrace_GussetPlate_sC; }
                set
                {
                    // The equality test uses Quantity's own == operator, so what counts as
                    // "unchanged" is defined by that type rather than by this class.
                    if (mConnection.ULBrace_GussetPlate_sC == value) return;
                    mConnection.ULBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like the other visibility getters, this holds no cached flag; each read asks
            /// IsActive(355) again.
            /// </summary>
            [PropertyVisible(355)]
            public Boolean IsVisibleULBrace_GussetPlate_sC
            {
                get { return mConnection.IsActive(355); }
            }
            /// <summary>
            /// Plate thickness input with the same pass-through pattern. Its attribute text is
            /// "0.25 in".
            /// </summary>
            [PropertyAttribute(356, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_tp
            {
                get { return mConnection.ULColCnx_SP_tp; }
                set
                {
                    // Skipping equal values keeps a repeated edit from triggering a change
                    // notification.
                    if (mConnection.ULColCnx_SP_tp == value) return;
                    mConnection.ULColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(356)]
            public Boolean IsVisibleULColCnx_SP_tp
            {
                get { return mConnection.IsActive(356); }
            }
            /// <summary>
            /// Its label id matches that of ULColCnx_CA_Material, so both material inputs show the
            /// same caption. They are told apart only by key, 357 here versus 374.
            /// </summary>
            [PropertyAttribute(357, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public String ULColCnx_SP_Material
            {
                get { return mConnection.ULColCnx_SP_Material; }
                set
                {
                    if (mConnection.ULColCnx_SP_Material == value) return;
                    mConnection.ULColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(357)]
            public Boolean IsVisibleULColCnx_SP_Material
            {
                get { return mConnection.IsActive(357); }
            }
            /// <summary>
            /// Row count is a plain Int32 with no value list or bounds check here. A 0 or a
            /// negative number is written and notified like any other change.
            /// </summary>
            [PropertyAttribute(358, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 4, Html = "Single_plate", IsLeading = false)]
            public Int32 ULColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(358)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(358); }
            }
            /// <summary>
            /// Column count is handled exactly like the row count: any int that differs from the
            /// stored one is written.
            /// </summary>
            [PropertyAttribute(359, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 5, Html = "Single_plate", IsLeading = false)]
            public Int32 ULColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(359)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(359); }
            }
            /// <summary>
            /// Horizontal spacing, paired with the vertical spacing below. Both carry "3.0 in" as
            /// attribute text and are stored independently on mConnection.
            /// </summary>
            [PropertyAttribute(360, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 6, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(360)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(360); }
            }
            /// <summary>
            /// Nothing here links this value to the horizontal spacing, so changing one never
            /// changes the other.
            /// </summary>
            [PropertyAttribute(361, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(361)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(361); }
            }
            /// <summary>
            /// Edge distance input keyed 362, with the same early-return-then-notify setter as the
            /// spacings.
            /// </summary>
            [PropertyAttribute(362, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev
            {
                get { return mConnection.ULColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Lev == value) return;
                    mConnection.ULColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(362)]
            public Boolean IsVisibleULColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(362); }
            }
            /// <summary>
            /// Companion edge distance keyed 363. Like every Quantity input in this zone, it is
            /// written unchanged to its mConnection field.
            /// </summary>
            [PropertyAttribute(363, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh
            {
                get { return mConnection.ULColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Leh == value) return;
                    mConnection.ULColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(363)]
            public Boolean IsVisibleULColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(363); }
            }
            /// <summary>
            /// Keyed 364 with "3.0 in" as attribute text. Only the model's IsActive(364) result
            /// decides whether it is shown.
            /// </summary>
            [PropertyAttribute(364, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_a
            {
                get { return mConnection.ULColCnx_SP_a; }
                set
                {
                    if (mConnection.ULColCnx_SP_a == value) return;
                    mConnection.ULColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(364)]
            public Boolean IsVisibleULColCnx_SP_a
            {
                get { return mConnection.IsActive(364); }
            }
            /// <summary>
            /// The bolt designation is held as a free string. The item lists sharing its label id
            /// come from the ArticleContent methods keyed 385 and 397, not from a value list keyed
            /// 365.
            /// </summary>
            [PropertyAttribute(365, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public String ULColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(365)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(365); }
            }
            /// <summary>
            /// Hole type uses zero-based keys, unlike the clip type. Picking key 0 stores
            /// (HoleTypes)0.
            /// </summary>
            [PropertyAttribute(366, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULColCnx_SP_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The comparison casts the stored HoleTypes to Int32, so the check is made on
                    // the same integer scale the dropdown sends.
                    if ((Int32)mConnection.ULColCnx_SP_BP_bolts_bolt_HT == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four keys, 0 to 3, make up the complete set of hole type choices offered. The array
            /// is rebuilt on each read.
            /// </summary>
            [PropertyValues(366)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
		            return new DisplayedKeyValuePair<int>[]
		            {
		              new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
		              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
		              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
		              new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
		            };
                }
            }
            [PropertyVisible(366)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(366); }
            }
            /// <summary>
            /// Slot direction stored as SlotDirection. The integer key chosen in the dropdown is
            /// cast straight to that enum.
            /// </summary>
            [PropertyAttribute(367, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((Int32)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered, so this input has exactly two possible values through
            /// the editor.
            /// </summary>
            [PropertyValues(367)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
		            return new DisplayedKeyValuePair<int>[]
		            {
		              new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
		              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
		            };
                }
            }
            [PropertyVisible(367)]
            public Boolean IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(367); }
            }
            /// <summary>
            /// Weld designation kept as a string. The value is written as given, and any list of
            /// valid welds is held outside this property.
            /// </summary>
            [PropertyAttribute(368, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public String ULColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.ULColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(368)]
            public Boolean IsVisibleULColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(368); }
            }
            /// <summary>
            /// Weld size is a plain Int32 with no value list. Whatever integer the editor supplies
            /// is stored when it differs from the current value.
            /// </summary>
            [PropertyAttribute(369, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public Int32 ULColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.ULColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(369)]
            public Boolean IsVisibleULColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(369); }
            }
            /// <summary>
            /// Eccentricity has "0.0 in" as attribute text. It is written to mConnection without
            /// adjustment, like the other Quantity inputs.
            /// </summary>
            [PropertyAttribute(370, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_Eccentricity
            {
                get { return mConnection.ULColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.ULColCnx_SP_Eccentricity == value) return;
                    mConnection.ULColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(370)]
            public Boolean IsVisibleULColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(370); }
            }
            /// <summary>
            /// A second weld string, separate from ULColCnx_SP_SP_welds_Weld. Each property writes
            /// its own mConnection field.
            /// </summary>
            [PropertyAttribute(371, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public String ULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(371)]
            public Boolean IsVisibleULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(371); }
            }
            /// <summary>
            /// Size paired with the weld above, stored as an Int32 and notified only on an actual
            /// change.
            /// </summary>
            [PropertyAttribute(372, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public Int32 ULColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(372)]
            public Boolean IsVisibleULColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(372); }
            }
            /// <summary>
            /// The angle designation is held as a string. No picker method in this zone carries key
            /// 373.
            /// </summary>
            [PropertyAttribute(373, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public String ULColCnx_CA_Angle
            {
                get { return mConnection.ULColCnx_CA_Angle; }
                set
                {
                    if (mConnection.ULColCnx_CA_Angle == value) return;
                    mConnection.ULColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(373)]
            public Boolean IsVisibleULColCnx_CA_Angle
            {
                get { return mConnection.IsActive(373); }
            }
            /// <summary>
            /// This is the input that the ArticleContent method keyed 374 serves. That method
            /// supplies the selectable items, while this property stores the chosen string.
            /// </summary>
            [PropertyAttribute(374, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public String ULColCnx_CA_Material
            {
                get { return mConnection.ULColCnx_CA_Material; }
                set
                {
                    if (mConnection.ULColCnx_CA_Material == value) return;
                    mConnection.ULColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(374)]
            public Boolean IsVisibleULColCnx_CA_Material
            {
                get { return mConnection.IsActive(374); }
            }
            /// <summary>
            /// A Boolean input. Toggling it to its current value returns early, and only a real
            /// flip writes and notifies.
            /// </summary>
            [PropertyAttribute(375, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public Boolean ULColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.ULColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.ULColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.ULColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(375)]
            public Boolean IsVisibleULColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(375); }
            }
            /// <summary>
            /// Independent of ULColCnx_SP_Eccentricity despite sharing its label id; keys 370 and
            /// 376 let the model show either one separately.
            /// </summary>
            [PropertyAttribute(376, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity
            {
                get { return mConnection.ULColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.ULColCnx_CA_Eccentricity == value) return;
                    mConnection.ULColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(376)]
            public Boolean IsVisibleULColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(376); }
            }
            /// <summary>
            /// Connection type is stored as ConnectionTypes. A dropdown key of 2 is cast to
            /// (ConnectionTypes)2 before it is stored.
            /// </summary>
            [PropertyAttribute(377, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public Int32 ULColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport); }
                set
                {
                    if ((Int32)mConnection.ULColCnx_CA_WeldedToSupport == value) return;
                    mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys start at 1 here, so only 1 and 2 can be chosen through this list.
            /// </summary>
            [PropertyValues(377)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
		            return new DisplayedKeyValuePair<int>[]
		            {
		              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
		              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
		            };
                }
            }
            /// <summary>
            /// Visibility comes from IsActive(377), the same key carried by the property and its
            /// value list.
            /// </summary>
            [PropertyVisible(377)]
            public Boolean IsVisibleULColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(377); }
            }
            /// <summary>
            /// Gage is keyed 378 with "5.5 in" as attribute text. It is stored unchanged on
            /// mConnection.
            /// </summary>
            [PropertyAttribute(378, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_Gage
            {
                get { return mConnection.ULColCnx_CA_Gage; }
                set
                {
                    if (mConnection.ULColCnx_CA_Gage == value) return;
                    mConnection.ULColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Every visibility getter in this zone returns mConnection.IsActive for its key, so
            /// what is shown follows whatever the model reports at the moment of the read.
            /// </summary>
            [PropertyVisible(378)]
            public Boolean IsVisibleULColCnx_CA_Gage
            {
                get { return mConnection.IsActive(378); }
            }
            #endregion

       }

        #endregion
    }
}
