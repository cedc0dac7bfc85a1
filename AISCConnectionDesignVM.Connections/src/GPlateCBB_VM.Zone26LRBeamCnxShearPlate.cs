/*
 * Exposes one zone of a connection's settings to a property editor: every property and lookup
 * method reads or writes the shared mConnection object and holds no state of its own. The editor
 * links members by the numeric id in their attributes. PropertyAttribute gives the label and
 * OrderIndex, PropertyVisible marks a getter that asks mConnection.IsActive with the same id,
 * PropertyValues supplies a dropdown list, and PropertyArticleItemsValues marks a catalog lookup
 * served by an article factory. Each setter compares first, writes to mConnection and only then
 * calls NotifyPropertiesChanged. Enum-backed settings are exposed as int and cast in both
 * directions.
 */
using Bentley.Structural.Units;
using System.Xml.XPath;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {

            #region properties

            /// <summary>
            /// Clip type is stored on the connection as a GussetConnectorType but exposed as int,
            /// so the dropdown can bind its integer keys 1, 2 and 3 directly; the getter converts
            /// the enum with Convert.ToInt32.
            /// </summary>
            [PropertyAttribute(927, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LRBeamCnx_ClipType
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_ClipType); }
                set
                {
                    // The enum is cast to int so it can be compared with the incoming key;
                    // returning early on an equal value avoids a change notification when the
                    // editor writes back the value it just read.
                    if ((int)mConnection.LRBeamCnx_ClipType == value)
                        return;
                    // A C# cast from int to an enum does not check that the value is a named
                    // member, so whatever key arrives, for example 2 from the list below, is
                    // stored as that enum value.
                    mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
                    // Notification comes after the write so listeners, including the visibility
                    // getters that call IsActive, read the new state; a change of clip type can
                    // therefore show or hide the other rows of this zone.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new array on every get; the keys 1 to 3 here must stay in step with the
            /// GussetConnectorType values the setter casts to, and the labels come from the
            /// AISCStrings resources.
            /// </summary>
            [PropertyValues(927)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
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
            /// Visibility is decided entirely by mConnection.IsActive(927); the id has to match the
            /// one in the PropertyAttribute above or the editor would pair the getter with a
            /// different row.
            /// </summary>
            [PropertyVisible(927)]
            public bool IsVisibleLRBeamCnx_ClipType
            {
                get { return mConnection.IsActive(927); }
            }

            /// <summary>
            /// Setback is a Quantity, a value with units, and the QuantitySpecifications attribute
            /// hands the editor the text "0.5 in" for this field; the setter itself does no range
            /// check and stores any value it is given.
            /// </summary>
            [PropertyAttribute(928, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_GussetPlate_sB
            {
                get { return mConnection.LRBrace_GussetPlate_sB; }
                set
                {
                    // The comparison uses the equality operator of Quantity, so whether two values
                    // with the same magnitude in different units count as equal depends on that
                    // type, not on this class.
                    if (mConnection.LRBrace_GussetPlate_sB == value)
                        return;
                    mConnection.LRBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(928)]
            public bool IsVisibleLRBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(928); }
            }

            /// <summary>
            /// Plate thickness follows the same read, compare, write and notify pattern, with "0.25
            /// in" as its quantity specification; visibility is governed by id 929.
            /// </summary>
            [PropertyAttribute(929, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBeamCnx_SP_tp
            {
                get { return mConnection.LRBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_tp == value)
                        return;
                    mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(929)]
            public bool IsVisibleLRBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(929); }
            }

            /// <summary>
            /// The material is held as a plain string; the choices the user sees come from the
            /// catalog method with the same id 930 below, not from a fixed list in this class.
            /// </summary>
            [PropertyAttribute(930, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LRBeamCnx_SP_Material
            {
                get { return mConnection.LRBeamCnx_SP_Material; }
                set
                {
                    // String equality here is ordinal and case-sensitive, so a value differing
                    // only in case counts as a change and triggers a notification.
                    if (mConnection.LRBeamCnx_SP_Material == value)
                        return;
                    mConnection.LRBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(930)]
            public bool IsVisibleLRBeamCnx_SP_Material
            {
                get { return mConnection.IsActive(930); }
            }

            /// <summary>
            /// Returns catalog entries for the material picker, choosing the factory overload by
            /// how many criteria arrive: null gives the unfiltered collection, one string filters
            /// by that string, and two or more pass only the first two, ignoring the rest.
            /// </summary>
            [PropertyArticleItemsValues(930, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // An empty array (Length 0) is not null and not length 1, so it reaches the last
                // branch, where Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The bolt is chosen by name from the catalog served by the method with id 931; the
            /// string is written to mConnection unchanged.
            /// </summary>
            [PropertyAttribute(931, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(931)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(931); }
            }

            /// <summary>
            /// Same dispatch on Criteria as the material lookup, but served by the bolt factory;
            /// for example criteria of three strings call CreateCollection with the first two only.
            /// </summary>
            [PropertyArticleItemsValues(931, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Hole type is stored as the HoleTypes enum and exposed as int; the getter converts it
            /// and the setter casts back, so the keys in the list below must match the enum values.
            /// </summary>
            [PropertyAttribute(932, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The early return keeps repeated writes of the same hole type from notifying
                    // listeners again.
                    if ((int)mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers four choices with keys 0 to 3; picking the third entry sends 2 to the setter,
            /// which stores (HoleTypes)2.
            /// </summary>
            [PropertyValues(932)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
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

            [PropertyVisible(932)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(932); }
            }

            /// <summary>
            /// Slot direction is stored as the SlotDirection enum and exposed as int, using the
            /// same cast in both directions as the hole type.
            /// </summary>
            [PropertyAttribute(933, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two keys, 0 and 1, are offered; each maps straight onto a SlotDirection value
            /// through the setter's cast.
            /// </summary>
            [PropertyValues(933)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            [PropertyVisible(933)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(933); }
            }

            /// <summary>
            /// Row count is a plain int passed straight to mConnection; this class applies no
            /// bounds, so zero or a negative number is stored as given.
            /// </summary>
            [PropertyAttribute(934, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(934)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(934); }
            }

            /// <summary>
            /// Column count behaves like the row count: an int stored without checks, with
            /// notification only when it actually changes.
            /// </summary>
            [PropertyAttribute(935, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(935)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(935); }
            }

            /// <summary>
            /// Horizontal bolt spacing, given "3.0 in" as its quantity specification; it sits at
            /// OrderIndex 9, which fixes its place among the editor rows.
            /// </summary>
            [PropertyAttribute(936, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(936)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(936); }
            }

            /// <summary>
            /// Vertical bolt spacing mirrors the horizontal one, with the same "3.0 in"
            /// specification, and is shown or hidden through id 937.
            /// </summary>
            [PropertyAttribute(937, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(937)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(937); }
            }

            /// <summary>
            /// Vertical edge distance, stored as a Quantity with "2.0 in" as its specification and
            /// no limit applied in this class.
            /// </summary>
            [PropertyAttribute(938, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(938)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(938); }
            }

            /// <summary>
            /// Horizontal edge distance, the counterpart of the vertical one, again with "2.0 in"
            /// as its specification.
            /// </summary>
            [PropertyAttribute(939, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(939)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(939); }
            }

            /// <summary>
            /// The plate value "a" is taken as given, with "3.0 in" as its specification; its
            /// visibility depends on IsActive(940).
            /// </summary>
            [PropertyAttribute(940, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_SP_a
            {
                get { return mConnection.LRBeamCnx_SP_a; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_a == value)
                        return;
                    mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(940)]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                get { return mConnection.IsActive(940); }
            }

            /// <summary>
            /// The weld is picked by name from the weld catalog served by the method with id 941.
            /// </summary>
            [PropertyAttribute(941, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(941)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(941); }
            }

            /// <summary>
            /// Weld lookup using the same null, one and two-or-more dispatch; its factory is
            /// separate from the other weld factory used for id 944.
            /// </summary>
            [PropertyArticleItemsValues(941, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld size is a plain int rather than a Quantity, so no unit is attached in this
            /// class and the number is stored as given.
            /// </summary>
            [PropertyAttribute(942, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.LRBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(942)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(942); }
            }

            /// <summary>
            /// Eccentricity is a Quantity with "0.0 in" as its specification; like the other
            /// quantities it is written without a range check.
            /// </summary>
            [PropertyAttribute(943, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(943)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(943); }
            }

            /// <summary>
            /// A second weld setting with its own id 944 and its own backing value on mConnection,
            /// so changing it leaves the weld at id 941 untouched.
            /// </summary>
            [PropertyAttribute(944, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(944)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(944); }
            }

            /// <summary>
            /// Served by its own weld factory, so its list can differ from the one offered for id
            /// 941 even though both use the same picker label.
            /// </summary>
            [PropertyArticleItemsValues(944, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Int weld size for the weld at id 944, stored and notified exactly like the one at id
            /// 942.
            /// </summary>
            [PropertyAttribute(945, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_D == value)
                        return;
                    mConnection.LRBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(945)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(945); }
            }

            /// <summary>
            /// The angle section is chosen by name from the catalog served by the method with id
            /// 946.
            /// </summary>
            [PropertyAttribute(946, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Angle == value)
                        return;
                    mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(946)]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(946); }
            }

            /// <summary>
            /// Angle catalog lookup with the same dispatch; an empty criteria array throws here
            /// too, because Criteria[0] is read.
            /// </summary>
            [PropertyArticleItemsValues(946, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material for the angle, a plain string written to mConnection with the usual
            /// compare, write and notify steps; its choices come from the lookup with id 947.
            /// </summary>
            [PropertyAttribute(947, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Material == value)
                        return;
                    mConnection.LRBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Material lookup for the angle, backed by a factory distinct from the plate material
            /// one, so each picker can filter its own list.
            /// </summary>
            [PropertyArticleItemsValues(947, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The editor pairs this method with id 952 through its attribute rather than through
            /// its name, so the id must agree with the row it serves.
            /// </summary>
            [PropertyArticleItemsValues(952, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld catalog for id 961; the same criteria rules apply, and only the first two
            /// strings reach the factory.
            /// </summary>
            [PropertyArticleItemsValues(961, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt catalog for id 964, served by its own factory and dispatched on the criteria
            /// count like the other lookups.
            /// </summary>
            [PropertyArticleItemsValues(964, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld catalog for id 973; a null argument returns the full collection, and one string
            /// narrows it by that string.
            /// </summary>
            [PropertyArticleItemsValues(973, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
        }
    }
}
