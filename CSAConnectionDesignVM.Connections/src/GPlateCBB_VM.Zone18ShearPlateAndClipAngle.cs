/*
 * Presents a block of connection inputs to an attribute-driven property editor, and each property
 * reads and writes the matching member of the shared mConnection object instead of holding its own
 * copy. The integer in each Property attribute ties a value to its PropertyValues dropdown, its
 * PropertyVisibleAttribute flag and the mConnection.IsActive call with the same number, while
 * OrderIndex sets the display order inside the zone. Setters compare first and return on no
 * change; otherwise they store into mConnection and call NotifyPropertiesChanged, so only real
 * edits raise a notification. Enum-typed members travel as plain ints, cast on the way in and
 * converted on the way out. A factory method fills the weld choice list from the criteria it is
 * given.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the choices for property 535. Null or empty criteria call the factory with
            /// no argument, one element filters by that element, and with two or more only the
            /// first two are passed on.
            /// </summary>
            [PropertyArticleItemsValues(535, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            //    Properties

            [Property(489, "LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int ULBeamCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying number, for example a stored
                // connector type of 3 reads back as 3. The editor can show a label for that number
                // only if it matches a key in ULBeamCnx_ClipTypeList.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_ClipType); }
                set
                {
                    // The cast compares underlying numbers, so picking the entry already selected
                    // returns here without storing or notifying.
                    if ((Int32)mConnection.ULBeamCnx_ClipType == value) return;
                    // Casting an int to an enum does no range check, so an int that is missing
                    // from the dropdown keys is stored unchanged as a GussetConnectorType value.
                    mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The editor links this list to the clip type through the shared id 489. The keys are
            /// the enum's numbers, listed in the order 2, 1, 3, so the dropdown follows array order
            /// rather than numeric order, and key 0 is not offered.
            /// </summary>
            [PropertyValues(489)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList
            {
                get
                {
                    // Each read builds a new array with labels looked up from CSAStrings at that
                    // moment, so callers cannot change a cached list and the text follows the
                    // current resource strings.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002)
                    };
                }
            }
            /// <summary>
            /// Visibility is decided by mConnection.IsActive for the same id as the property.
            /// Renumbering a property means changing Property, PropertyValues,
            /// PropertyVisibleAttribute and the IsActive argument together, or the value, its
            /// choices and its visibility come apart.
            /// </summary>
            [PropertyVisibleAttribute(489)]
            public bool IsVisibleULBeamCnx_ClipType { get { return mConnection.IsActive(489); } }
            [Property(490, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sB
            {
                // The getter hands back whatever Quantity mConnection holds, so a change made
                // straight on mConnection shows here on the next read without any notification
                // from this class.
                get { return mConnection.ULBrace_GussetPlate_sB; }
                set
                {
                    // Equality goes through the == operator of Bentley.Structural.Units.Quantity.
                    // When the incoming quantity counts as equal, nothing is stored and no
                    // notification is raised.
                    if (mConnection.ULBrace_GussetPlate_sB == value) return;
                    mConnection.ULBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(490)]
            public bool IsVisibleULBrace_GussetPlate_sB { get { return mConnection.IsActive(490); } }
            /// <summary>
            /// OrderIndex runs 0, 1, 2 … through this zone in declaration order. Inserting a
            /// property in the middle means renumbering the ones after it to keep the editor order.
            /// </summary>
            [Property(491, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_tp
            {
                get { return mConnection.ULBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_tp == value) return;
                    mConnection.ULBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(491)]
            public bool IsVisibleULBeamCnx_SP_tp { get { return mConnection.IsActive(491); } }
            [Property(492, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string ULBeamCnx_SP_Material
            {
                // Material is a free string passed straight through. An empty string or null is
                // stored like any other value.
                get { return mConnection.ULBeamCnx_SP_Material; }
                set
                {
                    // The string == operator compares by value, so retyping the same name is a
                    // no-op, and a null value replacing a stored null also returns early.
                    if (mConnection.ULBeamCnx_SP_Material == value) return;
                    mConnection.ULBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(492)]
            public bool IsVisibleULBeamCnx_SP_Material { get { return mConnection.IsActive(492); } }
            [Property(493, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string ULBeamCnx_SP_BP_bolts_bolt
            {
                // Bolt designations are plain strings. This property is for the bolts under id
                // 493, and ULBeamCnx_CA_SP_bolts_bolt under id 514 holds a separate value even
                // though it uses the same label.
                get { return mConnection.ULBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(493)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(493); } }
            [Property(494, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_HT
            {
                // HoleTypes travels as an int, and the keys in ULBeamCnx_SP_BP_bolts_bolt_HTList
                // are 0 to 3. Any other stored number still converts here but matches no dropdown
                // entry.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if ((Int32)mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value) return;
                    // As with the clip type, the cast accepts any int and stores it as a HoleTypes
                    // value without checking it against the four listed keys.
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(494)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four hole-type choices with keys 0, 1, 2 and 3, in ascending order.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisibleAttribute(494)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(494); } }
            [Property(495, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                // SlotDirection is exposed as an int, and ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
                // offers keys 0 and 1 only.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((Int32)mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(495)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keys 0 and 1, matching the SlotDirection cast in the setter
                    // above.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            [PropertyVisibleAttribute(495)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(495); } }
            [Property(496, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_nrow
            {
                // Row and column counts are plain ints with no checks in this class, so zero or a
                // negative number reaches mConnection unchanged.
                get { return mConnection.ULBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    // Equal ints return early, so a spin control that sends the same count twice
                    // raises one notification at most.
                    if (mConnection.ULBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(496)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(496); } }
            [Property(497, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(497)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(497); } }
            [Property(498, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaH
            {
                // Horizontal and vertical bolt spacing are separate Quantity members on
                // mConnection, each with its own id (498 and 499) and visibility check.
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(498)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(498); } }
            [Property(499, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(499)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(499); } }
            [Property(500, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Lev
            {
                // The two edge distances under ids 500 and 501 are stored independently, and this
                // class does not relate them to the spacings above.
                get { return mConnection.ULBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_Lev == value) return;
                    mConnection.ULBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(500)]
            public bool IsVisibleULBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(500); } }
            [Property(501, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Leh
            {
                get { return mConnection.ULBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_Leh == value) return;
                    mConnection.ULBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(501)]
            public bool IsVisibleULBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(501); } }
            [Property(502, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_a
            {
                // Same compare, store and notify pattern as the other Quantity properties, under
                // id 502.
                get { return mConnection.ULBeamCnx_SP_a; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_a == value) return;
                    mConnection.ULBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(502)]
            public bool IsVisibleULBeamCnx_SP_a { get { return mConnection.IsActive(502); } }
            [Property(503, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULBeamCnx_SP_SP_welds_Weld
            {
                // Weld designations are strings, like the bolts and materials. The shear plate
                // weld (503) and the weld under id 506 are separate mConnection members with
                // separate sizes (504 and 507).
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(503)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(503); } }
            [Property(504, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_SP_welds_Weld_Size
            {
                // The weld size is stored as given, and no relation to the plate thickness or
                // other sizes is enforced here.
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.ULBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(504)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(504); } }
            /// <summary>
            /// Both eccentricity properties (505 and 511) use the label LABEL_SER_00000020. Only
            /// the id and the backing member tell them apart, so the id must stay unique even where
            /// the label repeats.
            /// </summary>
            [Property(505, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_Eccentricity
            {
                get { return mConnection.ULBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_Eccentricity == value) return;
                    mConnection.ULBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(505)]
            public bool IsVisibleULBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(505); } }
            [Property(506, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(506)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(506); } }
            [Property(507, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(507)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(507); } }
            [Property(508, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string ULBeamCnx_CA_Angle
            {
                // The angle section is a string name, passed through to mConnection without lookup
                // or validation in this class.
                get { return mConnection.ULBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Angle == value) return;
                    mConnection.ULBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(508)]
            public bool IsVisibleULBeamCnx_CA_Angle { get { return mConnection.IsActive(508); } }
            /// <summary>
            /// The label LABEL_DEP_00000029 is shared with the shear plate material under id 492,
            /// but this property writes a different mConnection member.
            /// </summary>
            [Property(509, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string ULBeamCnx_CA_Material
            {
                get { return mConnection.ULBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Material == value) return;
                    mConnection.ULBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(509)]
            public bool IsVisibleULBeamCnx_CA_Material { get { return mConnection.IsActive(509); } }
            [Property(510, "LABEL_SER_00000065", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool ULBeamCnx_CA_LongSideOnSupport
            {
                // A bool needs no conversion, so the getter and setter pass it straight through,
                // and the equality check works on the bool itself.
                get { return mConnection.ULBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(510)]
            public bool IsVisibleULBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(510); } }
            [Property(511, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Eccentricity
            {
                get { return mConnection.ULBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Eccentricity == value) return;
                    mConnection.ULBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(511)]
            public bool IsVisibleULBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(511); } }
            [Property(512, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULBeamCnx_CA_WeldedToSupport
            {
                // ConnectionTypes is exposed as an int, and ULBeamCnx_CA_WeldedToSupportList
                // offers keys 1 and 2. A stored 0 would convert but show no entry.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport); }
                set
                {
                    if ((Int32)mConnection.ULBeamCnx_CA_WeldedToSupport == value) return;
                    // The cast stores any int as ConnectionTypes without checking it against the
                    // two listed keys.
                    mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(512)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys 1 and 2 in ascending order, each paired with its CSAStrings dropdown
                    // label.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            [PropertyVisibleAttribute(512)]
            public bool IsVisibleULBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(512); } }
            [Property(513, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Gage
            {
                // Gage is a Quantity stored as given, with the same == comparison and single
                // notification on change as the other lengths.
                get { return mConnection.ULBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Gage == value) return;
                    mConnection.ULBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(513)]
            public bool IsVisibleULBeamCnx_CA_Gage { get { return mConnection.IsActive(513); } }
            [Property(514, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string ULBeamCnx_CA_SP_bolts_bolt
            {
                // Separate bolt string under id 514. Editing it leaves ULBeamCnx_SP_BP_bolts_bolt
                // under id 493 alone even though both share a label.
                get { return mConnection.ULBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(514)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(514); } }
            [Property(515, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Same HoleTypes int conversion as the property under id 494, applied to a
                // different mConnection member under id 515.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // A cast comparison returns early on an unchanged choice. Otherwise the setter
                    // stores any int as a HoleTypes value and notifies.
                    if ((Int32)mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
