/*
 * Presents one zone of the connection's inputs to a property editor as view-model properties, and
 * each one reads and writes straight through to the shared mConnection object. Every input carries
 * an id from 393 to 419. The same id appears on a matching PropertyVisible property, whose getter
 * asks mConnection.IsActive with that number, and on a PropertyValues key/label list for each
 * dropdown. Setters return early when the value already matches; otherwise they write to
 * mConnection and then call NotifyPropertiesChanged, so the editor refreshes only after the model
 * holds the new value. Enum-backed inputs are carried as int and cast to HoleTypes, SlotDirection
 * or ConnectionTypes when written.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            #region CBB PARAMETERS GETTERS / SETTERS

            #region URBeamCnx_SP_Material

            /// <summary>
            /// OrderIndex rises by one per input in this zone, from 3 at id 393 to 29 at id 419, so
            /// inserting an input means shifting every index after it. The label key 0000002D is
            /// reused by the second material input at 410.
            /// </summary>
            [PropertyAttribute(393, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", OrderIndex = 3, IsLeading = false)]
            public string URBeamCnx_SP_Material
            {
                // Reads the value from mConnection on every get and keeps no field of its own, so
                // it shows whatever the model holds at that moment.
                get { return mConnection.URBeamCnx_SP_Material; }
                set
                {
                    // The guard stops a repeated assignment of the same text from raising a change
                    // notification. C# string == compares contents, not references.
                    if (mConnection.URBeamCnx_SP_Material == value) return;
                    mConnection.URBeamCnx_SP_Material = value;
                    // Notification comes after the write, so any handler that reads properties
                    // back, including the IsVisible getters, sees the updated model.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This number must match the id in the PropertyAttribute above, and IsActive is asked
            /// with the same number. Renumbering one without the others breaks the link between the
            /// input and its visibility.
            /// </summary>
            [PropertyVisible(393)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                // Computed on each read with no caching, so visibility follows whatever state
                // mConnection holds when the editor asks.
                get { return mConnection.IsActive(393); }
            }

            #endregion URBeamCnx_SP_Material

            #region URBeamCnx_SP_BP_bolts_bolt

            /// <summary>
            /// Uses the same label key and Html as the bolt input at 415. Only the id, the
            /// OrderIndex and the mConnection member tell the two apart.
            /// </summary>
            [PropertyAttribute(394, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", OrderIndex = 4, IsLeading = false)]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(394)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(394); }
            }

            #endregion URBeamCnx_SP_BP_bolts_bolt

            #region URBeamCnx_SP_BP_bolts_bolt_HT

            /// <summary>
            /// Exposed as int rather than HoleTypes so the editor can match it against the int keys
            /// of the list at 77.
            /// </summary>
            [PropertyAttribute(395, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 5, IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example, a stored
                // HoleTypes whose number is 2 is returned as 2, which is the key of the third list
                // entry.
                get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // Compares as int before casting, so choosing the entry that is already
                    // selected does nothing.
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value) return;
                    // The int is cast straight to HoleTypes, so the stored enum number is exactly
                    // the list key picked: key 3 stores (HoleTypes)3.
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The PropertyValues number ties this list to input 395. Keys 0 to 3 are the numbers
            /// written into HoleTypes, and the labels come from AISCStrings entries.
            /// </summary>
            [PropertyValues(395)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so the labels are fetched from
                    // AISCStrings each time rather than held between calls.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(395)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
            {
                // This getter alone governs the dropdown's visibility. The list at 77 is returned
                // whether or not 395 is active.
                get { return mConnection.IsActive(395); }
            }

            #endregion URBeamCnx_SP_BP_bolts_bolt_HT

            #region URBeamCnx_SP_BP_bolts_bolt_VertSlot

            /// <summary>
            /// Shares the HoleSlotAllCodes Html with 395 but has its own label key, 0000016E.
            /// </summary>
            [PropertyAttribute(396, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 6, IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // Cast to SlotDirection the same way the hole type is cast to HoleTypes: key 0
                    // or 1 from the list becomes the stored enum number.
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two choices, keys 0 and 1. The list at 625 for input 417 repeats the same
            /// keys and labels.
            /// </summary>
            [PropertyValues(396)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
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

            [PropertyVisible(396)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(396); }
            }

            #endregion URBeamCnx_SP_BP_bolts_bolt_VertSlot

            #region URBeamCnx_SP_BP_bolts_nrow

            /// <summary>
            /// A plain int count passed through as entered. Nothing here limits it, so a zero or
            /// negative value reaches mConnection unchanged.
            /// </summary>
            [PropertyAttribute(397, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 7, IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(397)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(397); }
            }

            #endregion URBeamCnx_SP_BP_bolts_nrow

            #region URBeamCnx_SP_BP_bolts_ncol

            /// <summary>
            /// Counterpart to 397 with label key 00000080. Inputs 418 and 419 reuse these same two
            /// label keys for the second bolt group.
            /// </summary>
            [PropertyAttribute(398, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 8, IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(398)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(398); }
            }

            #endregion URBeamCnx_SP_BP_bolts_ncol

            #region URBeamCnx_SP_BP_bolts_spaH

            /// <summary>
            /// QuantitySpecifications carries a quantity text with a unit, here 3.0 in, as
            /// attribute data. The setter applies no unit conversion and stores the Quantity as
            /// given.
            /// </summary>
            [PropertyAttribute(399, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 9, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    // Uses Quantity's == operator, so whether two values in different units count
                    // as equal depends on how Quantity defines that operator.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(399)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(399); }
            }

            #endregion URBeamCnx_SP_BP_bolts_spaH

            #region URBeamCnx_SP_BP_bolts_spaV

            /// <summary>
            /// Carries the same 3.0 in specification as spaH at 399, but the two are stored in
            /// separate mConnection members and can hold different values.
            /// </summary>
            [PropertyAttribute(400, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 10, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(400)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(400); }
            }

            #endregion URBeamCnx_SP_BP_bolts_spaV

            #region URBeamCnx_SP_BP_Lev

            /// <summary>
            /// Lev and Leh (401 and 402) both carry 2.0 in. Changing one leaves the other
            /// untouched, because each setter writes only its own member.
            /// </summary>
            [PropertyAttribute(401, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 11, IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBeamCnx_SP_BP_Lev
            {
                get { return mConnection.URBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Lev == value) return;
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(401)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(401); }
            }

            #endregion URBeamCnx_SP_BP_Lev

            #region URBeamCnx_SP_BP_Leh

            [PropertyAttribute(402, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 12, IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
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

            [PropertyVisible(402)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(402); }
            }

            #endregion URBeamCnx_SP_BP_Leh

            #region URBeamCnx_SP_a

            /// <summary>
            /// Carries 3.0 in and is the last of the seven inputs, 397 to 403, that share the
            /// Single_plate Html value.
            /// </summary>
            [PropertyAttribute(403, "LABEL_SCR_0000017C", typeof(AISCStrings), Html = "Single_plate", OrderIndex = 13, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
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

            [PropertyVisible(403)]
            public bool IsVisibleURBeamCnx_SP_a
            {
                get { return mConnection.IsActive(403); }
            }

            #endregion URBeamCnx_SP_a

            #region URBeamCnx_SP_SP_welds_Weld

            /// <summary>
            /// Weld inputs come in pairs: a string name here and an int at the next id. Inputs 407
            /// and 408 repeat the pattern and reuse label key 0000008D for the name.
            /// </summary>
            [PropertyAttribute(404, "LABEL_SCR_0000008D", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 14, IsLeading = false)]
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

            [PropertyVisible(404)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(404); }
            }

            #endregion URBeamCnx_SP_SP_welds_Weld

            #region URBeamCnx_SP_SP_welds_Weld_D

            /// <summary>
            /// Stored as a plain int rather than a Quantity, so no unit specification applies and
            /// the value passes through unchanged.
            /// </summary>
            [PropertyAttribute(405, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 15, IsLeading = false)]
            public int URBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(405)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(405); }
            }

            #endregion URBeamCnx_SP_SP_welds_Weld_D

            #region URBeamCnx_SP_Eccentricity

            /// <summary>
            /// The 0.0 in specification matches the eccentricity at 412, and both reuse label key
            /// 00000177 and the ConnEccCBB Html.
            /// </summary>
            [PropertyAttribute(406, "LABEL_SCR_00000177", typeof(AISCStrings), Html = "ConnEccCBB", OrderIndex = 16, IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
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

            [PropertyVisible(406)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(406); }
            }

            #endregion URBeamCnx_SP_Eccentricity

            #region URBeamCnx_DW_BP_welds_Weld

            /// <summary>
            /// The second weld pair reuses the label key from 404 but writes its own member on
            /// mConnection, so the two weld choices stay independent.
            /// </summary>
            [PropertyAttribute(407, "LABEL_SCR_0000008D", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 17, IsLeading = false)]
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

            [PropertyVisible(407)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(407); }
            }

            #endregion URBeamCnx_DW_BP_welds_Weld

            #region URBeamCnx_DW_BP_welds_Weld_D

            /// <summary>
            /// Label key 000000C8 differs from the 00000172 used at 405, even though both inputs
            /// take an int in the FilletWeld group.
            /// </summary>
            [PropertyAttribute(408, "LABEL_SCR_000000C8", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 18, IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(408)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(408); }
            }

            #endregion URBeamCnx_DW_BP_welds_Weld_D

            #region URBeamCnx_CA_Angle

            /// <summary>
            /// Starts the run of inputs 409 to 419 whose names carry CA. Within this run, 410
            /// reuses the material label key of 393.
            /// </summary>
            [PropertyAttribute(409, "LABEL_SCR_000000EA", typeof(AISCStrings), Html = "AnglesG", OrderIndex = 19, IsLeading = false)]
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

            [PropertyVisible(409)]
            public bool IsVisibleURBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(409); }
            }

            #endregion URBeamCnx_CA_Angle

            #region URBeamCnx_CA_Material

            [PropertyAttribute(410, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", OrderIndex = 20, IsLeading = false)]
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

            [PropertyVisible(410)]
            public bool IsVisibleURBeamCnx_CA_Material
            {
                get { return mConnection.IsActive(410); }
            }

            #endregion URBeamCnx_CA_Material

            #region URBeamCnx_CA_LongSideOnSupport

            /// <summary>
            /// The only bool input in the zone. The guard compares the two bool values, so setting
            /// it to its current state is a no-op.
            /// </summary>
            [PropertyAttribute(411, "LABEL_SCR_000001AE", typeof(AISCStrings), Html = "BraceLSOS", OrderIndex = 21, IsLeading = false)]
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

            [PropertyVisible(411)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(411); }
            }

            #endregion URBeamCnx_CA_LongSideOnSupport

            #region URBeamCnx_CA_Eccentricity

            [PropertyAttribute(412, "LABEL_SCR_00000177", typeof(AISCStrings), Html = "ConnEccCBB", OrderIndex = 22, IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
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

            [PropertyVisible(412)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(412); }
            }

            #endregion URBeamCnx_CA_Eccentricity

            #region URBeamCnx_CA_WeldedToSupport

            /// <summary>
            /// Carried as int and cast to ConnectionTypes. Unlike the hole-type and slot lists, the
            /// keys here start at 1 rather than 0.
            /// </summary>
            [PropertyAttribute(413, "LABEL_SCR_000001A9", typeof(AISCStrings), Html = "boltedWelded", OrderIndex = 23, IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                // If mConnection holds a ConnectionTypes whose number is neither 1 nor 2, the int
                // returned matches no entry in the list at 508.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_WeldedToSupport == value) return;
                    // Picking key 2 stores (ConnectionTypes)2. The cast relies on the list keys
                    // being the enum's underlying numbers.
                    mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(413)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys 1 and 2 only, with labels DROPDOWN_JOA_0000000E and 0000000F read from
                    // AISCStrings on each call.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(413)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(413); }
            }

            #endregion URBeamCnx_CA_WeldedToSupport

            #region URBeamCnx_CA_Gage

            /// <summary>
            /// Uses the BoltsGroup Html shared with 418 and 419. Its 5.5 in specification is the
            /// largest quantity specification in this zone.
            /// </summary>
            [PropertyAttribute(414, "LABEL_SCR_00000181", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 24, IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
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

            [PropertyVisible(414)]
            public bool IsVisibleURBeamCnx_CA_Gage
            {
                get { return mConnection.IsActive(414); }
            }

            #endregion URBeamCnx_CA_Gage

            #region URBeamCnx_CA_SP_bolts_bolt

            /// <summary>
            /// Mirrors 394 but writes a separate member, so the two bolt choices are independent of
            /// each other.
            /// </summary>
            [PropertyAttribute(415, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", OrderIndex = 25, IsLeading = false)]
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

            [PropertyVisible(415)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(415); }
            }

            #endregion URBeamCnx_CA_SP_bolts_bolt

            #region URBeamCnx_CA_SP_bolts_bolt_HT

            /// <summary>
            /// Takes the same four hole-type keys as 395. The list at 588 is a separate copy, so
            /// editing one list leaves the other as it is.
            /// </summary>
            [PropertyAttribute(416, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 26, IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(416)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList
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

            [PropertyVisible(416)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(416); }
            }

            #endregion URBeamCnx_CA_SP_bolts_bolt_HT

            #region URBeamCnx_CA_SP_bolts_bolt_VertSlot

            [PropertyAttribute(417, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 27, IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // Follows the same int-to-SlotDirection cast as 396 but writes its own member,
                    // so the two slot settings do not affect each other.
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(417)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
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

            [PropertyVisible(417)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(417); }
            }

            #endregion URBeamCnx_CA_SP_bolts_bolt_VertSlot

            #region URBeamCnx_CA_SP_bolts_nrow

            /// <summary>
            /// Reuses the label keys of 397 and 398 but sits in the BoltsGroup Html rather than
            /// Single_plate.
            /// </summary>
            [PropertyAttribute(418, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 28, IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(418)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(418); }
            }

            #endregion URBeamCnx_CA_SP_bolts_nrow

            #region URBeamCnx_CA_SP_bolts_ncol

            /// <summary>
            /// The last input of the zone, with OrderIndex 29. An input added after it needs id 420
            /// and OrderIndex 30 to continue both sequences.
            /// </summary>
            [PropertyAttribute(419, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 29, IsLeading = false)]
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

            [PropertyVisible(419)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(419); }
            }

            #endregion URBeamCnx_CA_SP_bolts_ncol

            #endregion CBB PARAMETERS GETTERS / SETTERS
        }
    }
}
