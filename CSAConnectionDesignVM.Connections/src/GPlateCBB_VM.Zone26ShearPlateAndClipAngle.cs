/*
 * Exposes one zone of a gusset plate connection's settings as editable view-model properties.
 * These cover the clip type, shear plate, bolt group, welds and clip angle. Each property reads
 * and writes the matching member of mConnection directly, so the connection object holds all the
 * state and the view model keeps no copies. Setters that receive a new value store it and then
 * call NotifyPropertiesChanged. Enum-backed settings are exchanged as ints and paired with a list
 * of int keys and display strings. Each IsVisible flag asks mConnection.IsActive with the same
 * numeric id that appears on the property's attributes, and that shared id is what groups a value,
 * its choice list and its visibility together.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the weld article choices by passing zero, one or two filter strings to the
            /// weld article factory, depending on how many criteria the caller gives.
            /// </summary>
            [PropertyArticleItemsValues(835, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null or empty criteria array asks the factory for the whole weld collection,
                // with no filtering.
                if (Criteria == null || Criteria.Length == 0) { return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]); }
                // With two or more criteria only the first two are passed on; for example, an
                // array of three strings sends elements 0 and 1, and element 2 is ignored.
                return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Clip type is stored on the connection as a GussetConnectorType enum but exposed here
            /// as an int, so that it can be bound to the int-keyed list under id 789.
            /// </summary>
            [Property(789, "LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)] //LRBeamCnx_ClipType
            public int LRBeamCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the same
                // number used as a key in LRBeamCnx_ClipTypeList.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_ClipType); }
                set { 
                    // The int is cast to the enum before comparing, so picking the entry the
                    // connection already holds returns at once and raises no notification. C#
                    // allows any int to be cast to an enum, so this setter does not itself limit
                    // values to the three listed keys.
                    if (mConnection.LRBeamCnx_ClipType == (SteelFrameConnectionElements.GussetConnectorType)(value)) { return; }
                    mConnection.LRBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)(value);
                    // The notification comes only after the new value is stored, so anything
                    // reading properties back in response sees the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new array on every read; the entries are listed in the order 2, 1, 3, so
            /// the displayed order is not the numeric key order, and key 0 is never offered.
            /// </summary>
            [PropertyValues(789)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int)(2)), CSAStrings.DROPDOWN_SER_0000000E), //DoubleBolted
                        new DisplayedKeyValuePair<int>(((int)(1)), CSAStrings.DROPDOWN_SER_0000000F), //FillerBolted
                        new DisplayedKeyValuePair<int>(((int)(3)), CSAStrings.DROPDOWN_SER_00000002), //Welded
						};
                }
            }
            /// <summary>
            /// Visibility is not cached here; each read asks the connection whether id 789 is
            /// active at that moment.
            /// </summary>
            [PropertyVisible(789)]
            public bool IsVisibleLRBeamCnx_ClipType { get { return mConnection.IsActive(789); } }

            /// <summary>
            /// The quantity is passed through unchanged, without unit conversion, to and from the
            /// connection's LRBrace_GussetPlate_sB member, although this property is grouped with
            /// the clip and shear plate settings.
            /// </summary>
            [Property(790, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)] //LRBrace_GussetPlate_sB
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sB
            {
                get { return mConnection.LRBrace_GussetPlate_sB; }
                set {
                    // Equality is tested with the quantity type's == operator, so an edit that
                    // compares equal to the stored quantity is dropped without a notification.
                    if (mConnection.LRBrace_GussetPlate_sB == value) { return; }
                    mConnection.LRBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(790)]
            public bool IsVisibleLRBrace_GussetPlate_sB { get { return mConnection.IsActive(790); } }

            /// <summary>
            /// Shear plate thickness, under id 791, follows the same pattern as the other quantity
            /// properties: read through, a guarded write, then notify.
            /// </summary>
            [Property(791, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_tp
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_tp
            {
                get { return mConnection.LRBeamCnx_SP_tp; }
                set {
                    if (mConnection.LRBeamCnx_SP_tp == value) { return; }
                    mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(791)]
            public bool IsVisibleLRBeamCnx_SP_tp { get { return mConnection.IsActive(791); } }

            /// <summary>
            /// The material is held as a plain string. Ids 792 and 809 share the same label key but
            /// write to separate connection members, one for the shear plate and one for the clip
            /// angle.
            /// </summary>
            [Property(792, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)] //LRBeamCnx_SP_Material
            public string LRBeamCnx_SP_Material
            {
                get { return mConnection.LRBeamCnx_SP_Material; }
                set {
                    // String == in C# compares by value and treats two nulls as equal, so
                    // assigning the same text, or null over null, does not notify.
                    if (mConnection.LRBeamCnx_SP_Material == value) { return; }
                    mConnection.LRBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(792)]
            public bool IsVisibleLRBeamCnx_SP_Material { get { return mConnection.IsActive(792); } }

            /// <summary>
            /// The bolt designation is a free string that is stored as given; this class does not
            /// check it against any catalogue.
            /// </summary>
            [Property(793, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_bolt
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(793)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(793); } }

            /// <summary>
            /// Hole type for the shear plate bolts is exposed as an int over the HoleTypes enum, in
            /// the same way as the clip type.
            /// </summary>
            [Property(794, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_bolt_HT
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                // The getter returns the enum's underlying number, for example 2 when the
                // connection holds the member whose value is 2, which matches the third entry in
                // LRBeamCnx_SP_BP_bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
                set { 
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)(value)) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)(value);
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers four hole types keyed 0 to 3 in ascending order; ids 794 and 815 use the same
            /// label key but each builds its own list.
            /// </summary>
            [PropertyValues(794)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is created on every read, so callers can modify the returned
                    // array without affecting later reads.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int)(0)), CSAStrings.DROPDOWN_DEP_0000000C), //Standard
                        new DisplayedKeyValuePair<int>(((int)(1)), CSAStrings.DROPDOWN_DEP_0000000D), //Oversized
                        new DisplayedKeyValuePair<int>(((int)(2)), CSAStrings.DROPDOWN_DEP_0000000E), //ShortSlot
                        new DisplayedKeyValuePair<int>(((int)(3)), CSAStrings.DROPDOWN_DEP_0000000F), //LongSlot
						};
                }
            }
            [PropertyVisible(794)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(794); } }

            /// <summary>
            /// Slot direction for the shear plate bolts is stored as a SlotDirection enum and
            /// exchanged as an int, so binding code sees a two-choice list.
            /// </summary>
            [Property(795, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set { 
                    // As with the other enum setters, the cast happens before the comparison, so
                    // re-selecting the current direction is a no-op.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)(value)) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)(value);
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(795)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are listed, so in the editor the slot direction is a
                    // choice between two values.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int)(0)), CSAStrings.DROPDOWN_DEP_00000067), //Horizontal
                        new DisplayedKeyValuePair<int>(((int)(1)), CSAStrings.DROPDOWN_DEP_00000068), //Vertical
						};
                }
            }
            [PropertyVisible(795)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(795); } }

            /// <summary>
            /// Bolt row count is a plain int with no range check here; zero or negative values are
            /// stored as given.
            /// </summary>
            [Property(796, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_nrow
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
                set {
                    // The comparison is an int equality, so setting 3 rows when 3 are already
                    // stored returns before any notification.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(796)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(796); } }

            /// <summary>
            /// Column count is handled in the same way as the row count: no clamping, and a
            /// notification only when the value changes.
            /// </summary>
            [Property(797, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_ncol
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(797)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(797); } }

            /// <summary>
            /// Horizontal bolt spacing for the shear plate bolt group, id 798, is stored directly
            /// on the connection as a quantity.
            /// </summary>
            [Property(798, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_spaH
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(798)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(798); } }

            /// <summary>
            /// Vertical bolt spacing uses the same specification string as the horizontal spacing
            /// but is a separate connection member, so the two can differ.
            /// </summary>
            [Property(799, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_bolts_spaV
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(799)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(799); } }

            /// <summary>
            /// The LRBeamCnx_SP_BP_Lev distance on the shear plate is passed through as a quantity;
            /// nothing here relates it to the spacing values.
            /// </summary>
            [Property(800, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_Lev
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_Lev == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(800)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(800); } }

            /// <summary>
            /// LRBeamCnx_SP_BP_Leh is the horizontal counterpart of the property above and follows
            /// the same guarded write-through pattern.
            /// </summary>
            [Property(801, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_BP_Leh
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set {
                    if (mConnection.LRBeamCnx_SP_BP_Leh == value) { return; }
                    mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(801)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(801); } }

            /// <summary>
            /// LRBeamCnx_SP_a, under id 802, is a quantity held only on the connection; this class
            /// derives nothing from it.
            /// </summary>
            [Property(802, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)] //LRBeamCnx_SP_a
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_a
            {
                get { return mConnection.LRBeamCnx_SP_a; }
                set {
                    if (mConnection.LRBeamCnx_SP_a == value) { return; }
                    mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(802)]
            public bool IsVisibleLRBeamCnx_SP_a { get { return mConnection.IsActive(802); } }

            /// <summary>
            /// The shear plate weld designation is a free string, separate from the weld articles
            /// returned by LRBeamCnx_CA_BP_welds_WeldArticleContent, which use a different factory
            /// key.
            /// </summary>
            [Property(803, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)] //LRBeamCnx_SP_SP_welds_Weld
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld == value) { return; }
                    mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(803)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(803); } }

            /// <summary>
            /// The weld size is stored separately from the weld designation above, so changing one
            /// does not change the other in this class.
            /// </summary>
            [Property(804, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)] //LRBeamCnx_SP_SP_welds_Weld_Size
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_Size; }
                set {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_Size == value) { return; }
                    mConnection.LRBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(804)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(804); } }

            /// <summary>
            /// Shear plate eccentricity, id 805, shares its label key with the clip angle
            /// eccentricity at id 811, but the two write to different connection members.
            /// </summary>
            [Property(805, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)] //LRBeamCnx_SP_Eccentricity
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set {
                    if (mConnection.LRBeamCnx_SP_Eccentricity == value) { return; }
                    mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(805)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(805); } }

            /// <summary>
            /// The LRBeamCnx_DW_BP weld designation is another free string property, under id 806.
            /// </summary>
            [Property(806, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)] //LRBeamCnx_DW_BP_welds_Weld
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld == value) { return; }
                    mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(806)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(806); } }

            /// <summary>
            /// The size of that weld, under id 807, is independent of the weld string at id 806.
            /// </summary>
            [Property(807, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)] //LRBeamCnx_DW_BP_welds_Weld_Size
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size; }
                set {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_Size == value) { return; }
                    mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(807)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(807); } }

            /// <summary>
            /// The clip angle section is stored as a string name with no lookup here, so any text
            /// is accepted and passed to the connection.
            /// </summary>
            [Property(808, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)] //LRBeamCnx_CA_Angle
            public string LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set {
                    if (mConnection.LRBeamCnx_CA_Angle == value) { return; }
                    mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(808)]
            public bool IsVisibleLRBeamCnx_CA_Angle { get { return mConnection.IsActive(808); } }

            /// <summary>
            /// The clip angle material; its visibility is decided by id 809, independently of the
            /// shear plate material at 792.
            /// </summary>
            [Property(809, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)] //LRBeamCnx_CA_Material
            public string LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set {
                    if (mConnection.LRBeamCnx_CA_Material == value) { return; }
                    mConnection.LRBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(809)]
            public bool IsVisibleLRBeamCnx_CA_Material { get { return mConnection.IsActive(809); } }

            /// <summary>
            /// This is the only bool setting in this zone; it is bound directly, with no list and
            /// no conversion.
            /// </summary>
            [Property(810, "LABEL_SER_00000065", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)] //LRBeamCnx_CA_LongSideOnSupport
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRBeamCnx_CA_LongSideOnSupport; }
                set {
                    // Bool equality means toggling to the value already held does nothing, and
                    // only a real flip notifies.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value) { return; }
                    mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(810)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(810); } }

            /// <summary>
            /// Clip angle eccentricity is kept separate from the shear plate eccentricity, so
            /// editing one never changes the other.
            /// </summary>
            [Property(811, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)] //LRBeamCnx_CA_Eccentricity
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LRBeamCnx_CA_Eccentricity; }
                set {
                    if (mConnection.LRBeamCnx_CA_Eccentricity == value) { return; }
                    mConnection.LRBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(811)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(811); } }

            /// <summary>
            /// Despite the name, this is an int over ConnectionTypes rather than a bool, and the
            /// list decides which connection types are offered.
            /// </summary>
            [Property(812, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)] //LRBeamCnx_CA_WeldedToSupport
            public int LRBeamCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport); }
                set { 
                    // The int is cast to ConnectionTypes before the comparison; choosing 2 when 2
                    // is already stored returns early.
                    if (mConnection.LRBeamCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)(value)) { return; }
                    mConnection.LRBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)(value);
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(812)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Only keys 1 and 2 are offered; key 0 does not appear, so the editor cannot
                    // select it from this list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int)(1)), CSAStrings.DROPDOWN_DEP_0000000A), //FullyBolted
                        new DisplayedKeyValuePair<int>(((int)(2)), CSAStrings.DROPDOWN_DEP_0000000B), //SemiWelded
						};
                }
            }
            [PropertyVisible(812)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(812); } }

            /// <summary>
            /// The clip angle gage is a quantity under id 813, stored directly on the connection.
            /// </summary>
            [Property(813, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)] //LRBeamCnx_CA_Gage
            [QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_Gage
            {
                get { return mConnection.LRBeamCnx_CA_Gage; }
                set {
                    if (mConnection.LRBeamCnx_CA_Gage == value) { return; }
                    mConnection.LRBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(813)]
            public bool IsVisibleLRBeamCnx_CA_Gage { get { return mConnection.IsActive(813); } }

            /// <summary>
            /// The clip angle bolt designation is a separate string from the shear plate bolt at id
            /// 793, although both use the same label key.
            /// </summary>
            [Property(814, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)] //LRBeamCnx_CA_SP_bolts_bolt
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_bolt; }
                set {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value) { return; }
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(814)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(814); } }

            /// <summary>
            /// Hole type for the clip angle bolts uses the same HoleTypes enum and int exchange as
            /// id 794.
            /// </summary>
            [Property(815, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)] //LRBeamCnx_CA_SP_bolts_bolt_HT
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT); }
                set { 
                    // The cast and comparison follow the same pattern as the shear plate hole
                    // type: an unchanged value returns, and a new one is stored and then notified.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)(value)) { return; }
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)(value);
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
