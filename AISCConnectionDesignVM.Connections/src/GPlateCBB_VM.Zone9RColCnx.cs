/*
 * Presents one zone of connection inputs to a property editor through the nested view model
 * GPlateCBB_VM_Zone9, which keeps no input values of its own. Each value property reads and writes
 * straight through to the matching member of mConnection. Each input is bound by a numeric id (102
 * to 127) to a value property tagged PropertyAttribute, an optional option list tagged
 * PropertyValues and, for most ids, a visibility flag tagged PropertyVisible that asks
 * mConnection.IsActive with that same id. Enum-backed inputs are surfaced as int so that dropdown
 * keys can be plain integers, converted on the way out and cast back on the way in. Every setter
 * returns early when the new value equals the stored one, and otherwise stores it and then calls
 * NotifyPropertiesChanged.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.Core.Drawing;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone9
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Properties - Article - Right Column Bolt (" Bolt")

            #region Content

            /// <summary>
            /// Supplies the name-image pairs for the article picker registered under id 161, built
            /// by mArticleFactoryRightColumnBolt rather than read from mConnection. The length of
            /// the Criteria array picks which CreateCollection overload is used, as the branches
            /// below show.
            /// </summary>
            [PropertyArticleItemsValues(161, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
            {
                // A null array means no filter at all, so the parameterless overload is called.
                if (Criteria is null)
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection();
                }
                else if (Criteria.Length > 1)
                {
                    // With two or more entries, only the first two are passed and any further
                    // entries are ignored. For example, a three-entry array {x, y, z} ends up as
                    // CreateCollection(x, y).
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                else
                {
                    // Reached for arrays of length 0 or 1. A one-entry array passes its single
                    // value. An empty array makes Criteria[0] throw IndexOutOfRangeException
                    // before the factory is reached.
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
                }
            }

            #endregion

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Bolt Hole Types (Only welded connection) (Slip-Critical connection) ("Connector Type")

            /// <summary>
            /// Input id 102, shown to the editor as an int while mConnection stores a
            /// GussetConnectorType. OrderIndex values in this zone rise by one per input, from 0
            /// here to 25 at id 127, in the same order as the ids.
            /// </summary>
            [PropertyAttribute(102, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int RColCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number. Those are the same
                    // numbers used as keys in RColCnx_ClipTypeList.
                    return Convert.ToInt32(mConnection.RColCnx_ClipType);
                }
                set
                {
                    // Comparing as int before casting means that picking the item already stored
                    // neither writes nor notifies again.
                    if ((int)mConnection.RColCnx_ClipType == value)
                        return;
                    // A C# enum cast does not check the value against the list, so any int is
                    // stored as a GussetConnectorType exactly as given.
                    mConnection.RColCnx_ClipType = (GussetConnectorType)value;
                    // Called only after the new value is stored, so code that reacts to the
                    // notification reads the updated connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Options for id 102, with keys 1, 2 and 4. Neither 0 nor 3 is offered, so a stored
            /// value of 3 would have no matching item in this list. A new array is built on every
            /// read.
            /// </summary>
            [PropertyValues(102)]
            public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_0000000B)
                    };
                }
            }

            /// <summary>
            /// Recomputed on every read from mConnection.IsActive(102), so it follows the
            /// connection's current state instead of a cached flag.
            /// </summary>
            [PropertyVisible(102)]
            public bool IsVisibleRColCnx_ClipType => mConnection.IsActive(102);

            #endregion

            #region Properties - User Input - Bolted Brace to Single Plate Shear Connection - Double Clip connection Bolt Hole Types (Only welded connection) ("Setback")

            /// <summary>
            /// Input id 103, a Quantity with the QuantitySpecifications string "1.5 in". It is the
            /// one input in this zone marked IsLeading = true; all others set it to false.
            /// </summary>
            [PropertyAttribute(103, "LABEL_SCR_000001A8", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = true)]
            [QuantitySpecifications("1.5 in")]
            public Quantity RightBeam_s
            {
                get
                {
                    return mConnection.RightBeam_s;
                }
                set
                {
                    // What counts as unchanged is decided by Quantity's own == operator, which
                    // this guard relies on.
                    if (mConnection.RightBeam_s == value)
                        return;
                    mConnection.RightBeam_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Every IsVisible member passes its own id to IsActive. When copying a block, the id
            /// has to be changed in the attributes and in this call together, or visibility will
            /// follow a different input.
            /// </summary>
            [PropertyVisible(103)]
            public bool IsVisibleRightBeam_s => mConnection.IsActive(103);

            #endregion

            #region Properties - User Input - Bolted Brace to Single Plate Shear Connection - Clipped connection - Bolt Hole Types (Slip-Critical connection) ("Material")

            /// <summary>
            /// Quantity input for id 104 with spec string "0.25 in". The setter applies no range
            /// check, so a zero or negative quantity is written to mConnection.RColCnx_SP_tp
            /// unchanged.
            /// </summary>
            [PropertyAttribute(104, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity RColCnx_SP_tp
            {
                get
                {
                    return mConnection.RColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.RColCnx_SP_tp == value)
                        return;
                    mConnection.RColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleRColCnx_SP_tp => mConnection.IsActive(104);

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Clipped connection - Double Clip connection Connector Material ("Material")

            /// <summary>
            /// String input for id 105. It shares the label key LABEL_SCR_0000002D with id 120, so
            /// editing that resource changes the text shown for both.
            /// </summary>
            [PropertyAttribute(105, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string RColCnx_SP_Material
            {
                get
                {
                    return mConnection.RColCnx_SP_Material;
                }
                set
                {
                    // String == compares contents ordinally. Assigning an equal string, or null
                    // over null, therefore returns early without a notification.
                    if (mConnection.RColCnx_SP_Material == value)
                        return;
                    mConnection.RColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleRColCnx_SP_Material => mConnection.IsActive(105);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Bolt Bolt diameter ("Bolt")

            /// <summary>
            /// String input for id 106. Its label key LABEL_SCR_0000007F is also used by id 125 and
            /// by the article list at id 161.
            /// </summary>
            [PropertyAttribute(106, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string RColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt => mConnection.IsActive(106);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Bolt holes (Multiple Bolt Connection) ("Bolt Hole Type")

            /// <summary>
            /// Input id 107, surfaced as int and stored as HoleTypes, following the same
            /// convert-and-cast pattern as id 102.
            /// </summary>
            [PropertyAttribute(107, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // As with the other enum-backed inputs, the cast accepts any int, so a value
                    // outside the listed keys 0 to 3 is stored as given.
                    mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers keys 0 to 3. The same four entries are repeated in
            /// RColCnx_CA_SP_bolts_bolt_HTList for id 126, so a change to these options must be
            /// made in both lists.
            /// </summary>
            [PropertyValues(107)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A fresh array is returned on each read, so a caller that modifies the
                    // returned array does not affect later reads.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(107);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Bolt holes (Multiple Bolt Connection) ("Hole Type: Vertical Slot")

            /// <summary>
            /// Input id 108, surfaced as int and stored as SlotDirection. It uses the same Html
            /// key, HoleSlotAllCodes, as ids 107, 126 and 127.
            /// </summary>
            [PropertyAttribute(108, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two options, keys 0 and 1. The trailing comma after the last entry is allowed by C#
            /// array initializers and adds no element.
            /// </summary>
            [PropertyValues(108)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }

            [PropertyVisible(108)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(108);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Number of horizontal rows of bolts ("# of Rows")

            /// <summary>
            /// Integer input for id 109, stored as a plain int with no enum and no option list.
            /// Apart from the equality check, the setter does no validation, so 0 or a negative
            /// value reaches mConnection unchanged.
            /// </summary>
            [PropertyAttribute(109, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow => mConnection.IsActive(109);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Number of vertical rows of bolts. ("# of Rows Up")

            /// <summary>
            /// Integer input for id 110, handled exactly like id 109 but written to
            /// RColCnx_SP_BP_bolts_ncol.
            /// </summary>
            [PropertyAttribute(110, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public bool IsVisibleRColCnx_SP_BP_bolts_ncol => mConnection.IsActive(110);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Horizontal bolt spacings ("Bolt Spa Horz")

            /// <summary>
            /// Quantity input for id 111 with spec string "3.0 in". Ids 111 and 112 carry the same
            /// spec string, but each is shown or hidden by its own IsActive id.
            /// </summary>
            [PropertyAttribute(111, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity RColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaH => mConnection.IsActive(111);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Vertical bolt spacings ("Bolt Spa Vert")

            [PropertyAttribute(112, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity RColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.RColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaV => mConnection.IsActive(112);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Horizontal bolt edge distances ("Bolt Side")

            /// <summary>
            /// Quantity input for id 113 with spec string "2.0 in", the same string that id 114
            /// carries.
            /// </summary>
            [PropertyAttribute(113, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity RColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.RColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleRColCnx_SP_BP_Lev => mConnection.IsActive(113);

            #endregion

            #region Properties - User Input - Single Plate Bolted Bracket Connection - Vertical bolt edge distances ("Bolt Top")

            [PropertyAttribute(114, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity RColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.RColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(114)]
            public bool IsVisibleRColCnx_SP_BP_Leh => mConnection.IsActive(114);

            #endregion

            #region Properties - User Input - Bolted Double Clip Shear Connection - Single Plate Dimensions ("Single-Plate Length")

            /// <summary>
            /// Quantity input for id 115 with spec string "3.0 in". The Html key Single_plate is
            /// shared by id 104 and by ids 109 to 115 in this zone.
            /// </summary>
            [PropertyAttribute(115, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity RColCnx_SP_a
            {
                get
                {
                    return mConnection.RColCnx_SP_a;
                }
                set
                {
                    if (mConnection.RColCnx_SP_a == value)
                        return;
                    mConnection.RColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleRColCnx_SP_a => mConnection.IsActive(115);

            #endregion

            #region Properties - User Input - Clip Angle Fillet Weld Connector Type ("Weld")

            /// <summary>
            /// String input for id 116. Its Html key, FilletWeld, is shared with id 117.
            /// </summary>
            [PropertyAttribute(116, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string RColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.RColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.RColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(116)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld => mConnection.IsActive(116);

            #endregion

            #region Properties - User Input - Bolted Double Clip Shear Connection - Single Plate Fillet Weld Size ("Weld D")

            /// <summary>
            /// Integer input for id 117. Unlike the enum-backed int inputs in this zone, it has no
            /// PropertyValues list and no cast, so any int is stored directly.
            /// </summary>
            [PropertyAttribute(117, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int RColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.RColCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.RColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(117)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_D => mConnection.IsActive(117);

            #endregion

            #region Properties - User Input - Bolted Bracket Connection - Bracket Eccentricity ("Conn Ecc")

            /// <summary>
            /// Quantity input for id 118 with spec string "0.0 in". It shares the label key
            /// LABEL_SCR_00000177 and the Html key ConnEccCBB with id 122, but writes to a separate
            /// field, RColCnx_SP_Eccentricity.
            /// </summary>
            [PropertyAttribute(118, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity RColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.RColCnx_SP_Eccentricity;
                }
                set
                {
                    if (mConnection.RColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.RColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(118)]
            public bool IsVisibleRColCnx_SP_Eccentricity => mConnection.IsActive(118);

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Double Clip connection Connector Size ("Angle")

            /// <summary>
            /// String input for id 119. Ids 119 to 127 read and write the RColCnx_CA members of
            /// mConnection, while ids 104 to 118 use the RColCnx_SP members.
            /// </summary>
            [PropertyAttribute(119, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 17, Html = "AnglesG", IsLeading = false)]
            public string RColCnx_CA_Angle
            {
                get
                {
                    return mConnection.RColCnx_CA_Angle;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Angle == value)
                        return;
                    mConnection.RColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(119)]
            public bool IsVisibleRColCnx_CA_Angle => mConnection.IsActive(119);

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Double Clip connection Connector Material ("Material")

            /// <summary>
            /// String input for id 120, the RColCnx_CA counterpart of id 105, sharing its label key
            /// and its Html key Material.
            /// </summary>
            [PropertyAttribute(120, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 18, Html = "Material", IsLeading = false)]
            public string RColCnx_CA_Material
            {
                get
                {
                    return mConnection.RColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Material == value)
                        return;
                    mConnection.RColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleRColCnx_CA_Material => mConnection.IsActive(120);

            #endregion

            #region Properties - User Input - Bolted Clip Shear Connection - Clip Angle long side connection to the support ("Long Leg On Support")

            /// <summary>
            /// The one bool input in this zone, id 121. Bool equality makes the early return skip
            /// the notification when the same state is set again.
            /// </summary>
            [PropertyAttribute(121, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.RColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.RColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.RColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(121)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport => mConnection.IsActive(121);

            #endregion

            #region Properties - User Input - Bolted Single Angle and Clipped Shear Connections - Eccentricity. ("Conn Ecc")

            /// <summary>
            /// Quantity input for id 122 with spec string "0.0 in". It has the same label and Html
            /// key as id 118 but a separate backing member, so the two values never overwrite each
            /// other.
            /// </summary>
            [PropertyAttribute(122, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 20, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity RColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.RColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.RColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleRColCnx_CA_Eccentricity => mConnection.IsActive(122);

            #endregion

            #region Properties - User Input - Bolted Double Clip Shear Connection - Angle attachments to Support ("Connection Determinant")

            /// <summary>
            /// Input id 123, surfaced as int and stored as ConnectionTypes through the same
            /// convert-and-cast pattern as id 102.
            /// </summary>
            [PropertyAttribute(123, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 21, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToSupport
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport);
                }
                set
                {
                    if ((int)mConnection.RColCnx_CA_WeldedToSupport == value)
                        return;
                    mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 1 and 2 only; there is no entry for 0, so a stored 0 has no matching item here.
            /// </summary>
            [PropertyValues(123)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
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

            [PropertyVisible(123)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport => mConnection.IsActive(123);

            #endregion

            #region Properties - User Input - Bolted Clip Shear Connection - Clip Angle Bolted Connection gages (Bolt table) ("G")

            /// <summary>
            /// Quantity input for id 124 with spec string "5.5 in". Its Html key, BoltsGroup,
            /// appears on no other input in this zone.
            /// </summary>
            [PropertyAttribute(124, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RColCnx_CA_Gage
            {
                get
                {
                    return mConnection.RColCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Gage == value)
                        return;
                    mConnection.RColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(124)]
            public bool IsVisibleRColCnx_CA_Gage => mConnection.IsActive(124);

            #endregion

            #region Properties - User Input - Bolted Clip Shear Connection - Bolt Bolt diameter ("Bolt")

            /// <summary>
            /// String input for id 125, the RColCnx_CA counterpart of id 106, with the same label
            /// key and the Html key Bolt.
            /// </summary>
            [PropertyAttribute(125, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(125)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt => mConnection.IsActive(125);

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Bolt holes (Multiple Bolt Connection) ("Bolt Hole Type")

            /// <summary>
            /// Input id 126, following the same int-to-HoleTypes conversion as id 107 but stored in
            /// RColCnx_CA_SP_bolts_bolt_HT, so the two hole types are set independently.
            /// </summary>
            [PropertyAttribute(126, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds the same keys and strings as the list for id 107, kept as a separate copy.
            /// </summary>
            [PropertyValues(126)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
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

            [PropertyVisible(126)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(126);

            #endregion

            #region Properties - User Input - Common Bolted shear connections - Bolt holes ("Hole Type: Vertical Slot")

            /// <summary>
            /// Input id 127 at OrderIndex 25, the last in this zone, surfaced as int and stored as
            /// SlotDirection.
            /// </summary>
            [PropertyAttribute(127, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds the same two keys and strings as the list for id 108, kept as a separate copy
            /// that must be edited alongside it.
            /// </summary>
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }

            #endregion
        }

        #endregion
    }
}
