/*
 * Binds one zone of a connection's design inputs to a property editor: every property reads from
 * and writes to the same-named member of mConnection and keeps no value of its own. Each property
 * carries a numeric ID that is repeated on a PropertyVisible member, which asks
 * mConnection.IsActive with that ID whether the field is active. For int-backed enum fields, a
 * PropertyValues member with the same ID supplies the dropdown choices. Setters return early when
 * the new value equals the current one; otherwise they write first and then call
 * NotifyPropertiesChanged, so the editor is told of a change only after mConnection already holds
 * it. The six group labels on the zone class carry contiguous number pairs from 0 to 48, and the
 * OrderIndex values used here, 11 to 37, fall inside them.
 */
using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Aec = SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel class for ConnectionPropertyEditor Control
    /// </summary>
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Properties

#region Zone14
        #region Zone14_InputPropertyGroup
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone14 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Items

            #region _URBeamCnx_SP_GroupName

            /// <summary>
            /// Visibility for ID 349 is asked of mConnection on every read, so it can flip as other
            /// inputs change; nothing in this class stores or caches the answer.
            /// </summary>
            [PropertyVisible(349U)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV => mConnection.IsActive(349U);

            /// <summary>
            /// ID 350 here matches the PropertyVisible attribute and the IsActive argument below.
            /// Those three numbers are kept equal for every property in this zone. The quantity
            /// string gives a length in millimetres.
            /// </summary>
            [Property(350U, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Lev
            {
                // The getter passes mConnection's value straight through, so a change made to
                // mConnection by other code shows up on the next read.
                get { return mConnection.URBeamCnx_SP_BP_Lev; }
                set
                {
                    // With the equality check, a value that comes back from the editor unchanged
                    // causes no write and no refresh.
                    if (mConnection.URBeamCnx_SP_BP_Lev == value) return;
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    // Called only after the write, so anything reacting to the notification reads
                    // the new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with the property above through ID 350; the answer comes from mConnection each
            /// time the editor asks.
            /// </summary>
            [PropertyVisible(350U)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev => mConnection.IsActive(350U);

            /// <summary>
            /// Same pass-through pattern as URBeamCnx_SP_BP_Lev, with ID 351 and the same 35.0 mm
            /// quantity string.
            /// </summary>
            [Property(351U, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Leh
            {
                get { return mConnection.URBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Leh == value) return;
                    mConnection.URBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351U)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh => mConnection.IsActive(351U);

            /// <summary>
            /// ID 352; its 70.0 mm quantity string is twice the 35.0 mm of the two edge properties
            /// above.
            /// </summary>
            [Property(352U, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_a
            {
                get { return mConnection.URBeamCnx_SP_a; }
                set
                {
                    if (mConnection.URBeamCnx_SP_a == value) return;
                    mConnection.URBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352U)]
            public bool IsVisibleURBeamCnx_SP_a => mConnection.IsActive(352U);

            /// <summary>
            /// String-typed weld selection. C# string equality is ordinal and case-sensitive, so a
            /// value that differs only in case or spacing counts as a change and is written.
            /// </summary>
            [Property(353U, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(353U)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld => mConnection.IsActive(353U);

            /// <summary>
            /// Weld size, ID 354, with a 3.0 mm quantity string. This setter has no range check, so
            /// any Quantity the editor sends is written as is.
            /// </summary>
            [Property(354U, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(354U)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(354U);

            /// <summary>
            /// LABEL_SER_00000020 is also the label of URBeamCnx_CA_Eccentricity (ID 361), so
            /// changing that string changes both captions. The quantity string here is 0.0 mm.
            /// </summary>
            [Property(355U, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBeamCnx_SP_Eccentricity
            {
                get { return mConnection.URBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URBeamCnx_SP_Eccentricity == value) return;
                    mConnection.URBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(355U)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity => mConnection.IsActive(355U);
            #endregion

            #region _URBeamCnx_DW_GroupName

            /// <summary>
            /// LABEL_DEP_0000011F is shared with URBeamCnx_CA_SP_welds_Weld (ID 373). OrderIndex 17
            /// and 18 for this weld pair match the 17 to 18 group pair on the zone class.
            /// </summary>
            [Property(356U, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(356U)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(356U);

            [Property(357U, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(357U)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(357U);
            #endregion

            #region _URBeamCnx_CA_GroupName
            
            /// <summary>
            /// The next four properties use OrderIndex 19 to 22, which matches the 19 to 22 group
            /// pair. URBeamCnx_CA_WeldedToSupport, at 23, starts the 23 to 35 pair.
            /// </summary>
            [Property(358U, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string URBeamCnx_CA_Angle
            {
                get { return mConnection.URBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle == value) return;
                    mConnection.URBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(358U)]
            public bool IsVisibleURBeamCnx_CA_Angle => mConnection.IsActive(358U);

            [Property(359U, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string URBeamCnx_CA_Material
            {
                get { return mConnection.URBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Material == value) return;
                    mConnection.URBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(359U)]
            public bool IsVisibleURBeamCnx_CA_Material => mConnection.IsActive(359U);

            /// <summary>
            /// The only bool input in this zone; setting the value it already holds causes no
            /// write.
            /// </summary>
            [Property(360U, "LABEL_SER_00000065", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(360U)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(360U);

            [Property(361U, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBeamCnx_CA_Eccentricity
            {
                get { return mConnection.URBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Eccentricity == value) return;
                    mConnection.URBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(361U)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity => mConnection.IsActive(361U);

            /// <summary>
            /// An Aec.ConnectionTypes value is exposed as int and paired by ID 362 with the choices
            /// in URBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [Property(362U, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 yields the enum's underlying number. For example, a held value
                // whose number is 2 reads as 2, which is the key of the second list entry.
                get {return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);}
                set
                {
                    // The comparison is on the number, so writing 1 while the enum already holds 1
                    // returns without notifying.
                    if((int)mConnection.URBeamCnx_CA_WeldedToSupport == value) return;
                    // A C# cast from int to an enum accepts any int, including ones not named in
                    // the enum; the list below offers only keys 1 and 2.
                    mConnection.URBeamCnx_CA_WeldedToSupport = (Aec.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The expression body builds a new two-entry array on every read. Keys 1 and 2 are the
            /// int values the setter casts, and no entry has key 0.
            /// </summary>
            [PropertyValues(362U)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
            };

            /// <summary>
            /// Controls this dropdown together with its list; both use ID 362.
            /// </summary>
            [PropertyVisible(362U)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport => mConnection.IsActive(362U);

            /// <summary>
            /// Gage uses the 125.0 mm quantity string, the largest in this zone.
            /// </summary>
            [Property(363U, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URBeamCnx_CA_Gage
            {
                get { return mConnection.URBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage == value) return;
                    mConnection.URBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(363U)]
            public bool IsVisibleURBeamCnx_CA_Gage => mConnection.IsActive(363U);

            /// <summary>
            /// LABEL_DEP_00000030 is also the caption of URBeamCnx_CA_BP_bolts_bolt (ID 376),
            /// though the two bolt strings are separate members on mConnection.
            /// </summary>
            [Property(364U, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(364U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(364U);

            /// <summary>
            /// Hole type is an Aec.HoleTypes held on mConnection and shown as int. It follows the
            /// same read, compare, cast and notify steps as the welded-to-support choice.
            /// </summary>
            [Property(365U, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Reads the enum's number, for example 3 for the fourth list entry, so the
                // dropdown can select by key.
                get {return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);}
                set
                {
                    if((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (Aec.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers four keys, 0 to 3. Here each key equals its position in the array, unlike the
            /// ConnectionTypes lists, whose keys start at 1.
            /// </summary>
            [PropertyValues(365U)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
            };
            [PropertyVisible(365U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(365U);

            /// <summary>
            /// Aec.SlotDirection exposed as int, with two dropdown keys, 0 and 1.
            /// </summary>
            [Property(366U, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // Compared via Convert.ToInt32 instead of a direct cast. Both give the same
                    // number whenever it fits in an int, so the early return behaves like the
                    // other enum setters.
                    if (Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot) == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (Aec.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array is built on each read; keys 0 and 1 are what the setter casts
            /// to Aec.SlotDirection.
            /// </summary>
            [PropertyValues(366U)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
            };

            [PropertyVisible(366U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(366U);

            /// <summary>
            /// Row count is a plain int passed straight through; zero or negative values are not
            /// rejected here and reach mConnection unchanged.
            /// </summary>
            [Property(367U, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Setting the same count again returns before any write or notification.
                    if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(367U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(367U);

            /// <summary>
            /// Column count follows the same rule as the row count: there is no bounds check before
            /// the write.
            /// </summary>
            [Property(368U, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(368U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(368U);

            /// <summary>
            /// Horizontal and vertical spacings both carry 70.0 mm and share the BoltsGroupAS Html
            /// key with nrow, ncol, gage and the CA_SP edge distances.
            /// </summary>
            [Property(369U, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(369U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(369U);

            /// <summary>
            /// Vertical spacing, ID 370; same compare, write and notify order as the horizontal
            /// spacing above.
            /// </summary>
            [Property(370U, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(370U)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(370U);

            /// <summary>
            /// Edge distances at IDs 371 and 372 reuse the 35.0 mm string of the SP_BP edges at IDs
            /// 350 and 351, but they read and write different mConnection members.
            /// </summary>
            [Property(371U, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_CA_SP_Leh
            {
                get { return mConnection.URBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Leh == value) return;
                    mConnection.URBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(371U)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh => mConnection.IsActive(371U);

            /// <summary>
            /// Shares OrderIndex neighbours 32 and 33 with the horizontal edge above, both inside
            /// the 23 to 35 group pair.
            /// </summary>
            [Property(372U, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_CA_SP_Lev
            {
                get { return mConnection.URBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value) return;
                    mConnection.URBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(372U)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev => mConnection.IsActive(372U);

            /// <summary>
            /// Weld selection for the CA_SP weld; the string comparison is case-sensitive, as for
            /// the other weld strings in this zone.
            /// </summary>
            [Property(373U, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(373U)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(373U);

            /// <summary>
            /// Weld size for the CA_SP weld; it uses the same 3.0 mm string as the other two weld
            /// sizes in this zone, at IDs 354 and 357.
            /// </summary>
            [Property(374U, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.URBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(374U)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(374U);

            /// <summary>
            /// OrderIndex 36 falls in the 36 to 48 group pair, so the welded-to-beam choice and the
            /// bolt after it sit under the last group label of the zone class.
            /// </summary>
            [Property(375U, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                get {return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);}
                set
                {
                    // Same numeric comparison and unchecked cast as URBeamCnx_CA_WeldedToSupport,
                    // but it writes to a separate mConnection member.
                    if((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) return;
                    mConnection.URBeamCnx_CA_WeldedToBeam = (Aec.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same two keys and captions as URBeamCnx_CA_WeldedToSupportList. Each list builds its
            /// own array, so editing the keys of one leaves the other as it is.
            /// </summary>
            [PropertyValues(375U)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
            };

            [PropertyVisible(375U)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam => mConnection.IsActive(375U);

            /// <summary>
            /// Bolt string at ID 376, OrderIndex 37; it shares its caption with
            /// URBeamCnx_CA_SP_bolts_bolt.
            /// </summary>
            [Property(376U, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last visibility flag in the zone. IDs here run from 349 to 376, and none is reused
            /// by two properties.
            /// </summary>
            [PropertyVisible(376U)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(376U);
            #endregion
            #endregion
        }
        #endregion
#endregion

        #endregion
    }
}
