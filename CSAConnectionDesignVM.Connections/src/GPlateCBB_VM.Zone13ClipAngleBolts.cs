/*
 * This code is one zone of a property-editor view model that reads and writes a block of settings
 * on the shared mConnection object. Each setting is a pass-through property tagged with a numeric
 * id, an order index and a section tag. Each is paired with an IsVisible property that asks
 * mConnection.IsActive with the same id. Enum-backed settings are exposed as ints, with a
 * PropertyValues array that supplies the dropdown choices. Every setter returns early when the
 * value is unchanged; otherwise it writes to mConnection first and then calls
 * NotifyPropertiesChanged.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM: IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 312, linked by that number; the answer is whatever
            /// mConnection.IsActive(312) reports at the moment it is read, so nothing is cached
            /// here.
            /// </summary>
            [PropertyVisible(312)]
            public bool IsVisibleURColCnx_CA_Eccentricity { get { return mConnection.IsActive(312); } }
            
            
            /// <summary>
            /// Id 313 sits at OrderIndex 23, and the ids that follow keep the offset of 290 through
            /// 338 at index 48, so a new entry should keep both numbers in step.
            /// </summary>
            [Property(313, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // The stored ConnectionTypes enum goes through Convert.ToInt32, which returns its
                // underlying number, so the editor sees the same int keys that
                // URColCnx_CA_WeldedToSupportList offers.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    // Comparing ints before writing means choosing the entry already shown stores
                    // nothing and raises no notification.
                    if (Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport) == value) return;
                    // The int from the editor is cast straight back to ConnectionTypes; this code
                    // maps it only through that cast, so the keys in the list must match the
                    // enum's numbers.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    // Runs only after the new value is stored on mConnection, so anything it
                    // triggers, such as re-reading the IsVisible flags, sees the updated
                    // connection.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Dropdown source for id 313, linked by the shared number rather than by name; it
            /// offers only keys 1 and 2.
            /// </summary>
            [PropertyValues(313)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read, so the labels come from CSAStrings each
                    // time the list is fetched.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }
            
            /// <summary>
            /// Because this reads IsActive live, changing 313 can change which other ids in this
            /// zone report active once notifications go out.
            /// </summary>
            [PropertyVisible(313)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(313); } }

            
            /// <summary>
            /// Uses PropertyAttribute where its neighbours use Property, and it carries a
            /// QuantitySpecifications text of 125.0 mm alongside the same id, order index and
            /// section arguments.
            /// </summary>
            [PropertyAttribute(314, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URColCnx_CA_Gage
            {
                // Quantity values pass through unchanged; no unit conversion happens in this view
                // model.
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    // The early return depends on how Quantity defines ==, and on a match nothing
                    // is written and no notification is sent.
                    if (mConnection.URColCnx_CA_Gage == value) return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visibility for id 314 follows the same live IsActive lookup as the other flags.
            /// </summary>
            [PropertyVisible(314)]
            public bool IsVisibleURColCnx_CA_Gage { get { return mConnection.IsActive(314); } }

            
            /// <summary>
            /// String setting for id 315; it has no PropertyValues entry here, so no dropdown list
            /// is supplied by this zone.
            /// </summary>
            [Property(315, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    // String == compares content in C#, so assigning an equal string from a
                    // different instance is treated as no change; null compared with null also
                    // returns early.
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(315)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(315); } }

            
            /// <summary>
            /// HoleTypes setting for id 316, exposed as an int so it can bind to the four-entry
            /// list below.
            /// </summary>
            [Property(316, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 yields the HoleTypes underlying value, which must be one of 0 to
                // 3 to match an entry in the list.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if (Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT) == value) return;
                    // The cast back to HoleTypes relies on keys 0 to 3 matching that enum's
                    // numbering.
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Offers keys 0 through 3 for id 316; the BP hole-type list at id 328 repeats the same
            /// four entries.
            /// </summary>
            [PropertyValues(316)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Keys start at 0 here, unlike the ConnectionTypes lists, which start at 1, so
                    // each list follows its own enum's numbers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }
            
            [PropertyVisible(316)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(316); } }

            
            /// <summary>
            /// SlotDirection setting for id 317, stored as an enum and shown as a two-choice int.
            /// </summary>
            [Property(317, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // The SlotDirection value goes through Convert.ToInt32, so the displayed key is 0
                // or 1 when the stored value matches the list.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if (Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot) == value) return;
                    // The int is cast to SlotDirection without a lookup, so keys 0 and 1 must keep
                    // their meaning in that enum.
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Two choices with keys 0 and 1; the same pair is offered again for id 329.
            /// </summary>
            [PropertyValues(317)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            
            [PropertyVisible(317)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(317); } }

            
            /// <summary>
            /// Plain int count for id 318 with no list, so the editor accepts any int and passes it
            /// to mConnection unchanged.
            /// </summary>
            [Property(318, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS",
                IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // The comparison is on raw ints, so retyping the same count skips both the
                    // write and the notification.
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(318)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(318); } }

            
            /// <summary>
            /// Second plain int count, id 319; as with 318, no range is enforced in this layer.
            /// </summary>
            [Property(319, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS",
                IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(319)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(319); } }

            
            /// <summary>
            /// Quantity setting for id 320, tagged with 70.0 mm; 321 and the BP entries 332 and 333
            /// carry the same text.
            /// </summary>
            [Property(320, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(320)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(320); } }

            
            /// <summary>
            /// Id 321 mirrors 320 in shape and tag, differing only in the mConnection member it
            /// reads and writes.
            /// </summary>
            [Property(321, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(321)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(321); } }

            
            /// <summary>
            /// Id 322 carries a 35.0 mm QuantitySpecifications text, as do 323, 334 and 335.
            /// </summary>
            [Property(322, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value) return;
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(322)]
            public bool IsVisibleURColCnx_CA_SP_Leh { get { return mConnection.IsActive(322); } }

            
            /// <summary>
            /// Id 323 closes the SP bolt-group block before the weld entries begin at 324.
            /// </summary>
            [Property(323, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value) return;
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(323)]
            public bool IsVisibleURColCnx_CA_SP_Lev { get { return mConnection.IsActive(323); } }

            
            /// <summary>
            /// String weld setting for id 324; like the bolt string, it has no value list in this
            /// zone.
            /// </summary>
            [Property(324, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    // An equal string returns early, so re-entering the same text is silent.
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(324)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(324); } }

            
            /// <summary>
            /// Weld-size Quantity for id 325, tagged with 3.0 mm, the same text used by 337.
            /// </summary>
            [Property(325, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(325)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(325); } }

            
            /// <summary>
            /// Second ConnectionTypes choice, id 326; it reuses the two label strings and keys 1
            /// and 2 from id 313.
            /// </summary>
            [Property(326, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                // The getter converts and the setter casts exactly as for 313, so both settings
                // depend on the same enum numbering.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam); }
                set
                {
                    if (Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam) == value) return;
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Separate list property for id 326; it returns the same keys and labels as the list
            /// for 313, built afresh on each read.
            /// </summary>
            [PropertyValues(326)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {                
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }
            
            /// <summary>
            /// IsActive(326) is read live; once this setting notifies, every BP entry below reports
            /// its own state through its own id.
            /// </summary>
            [PropertyVisible(326)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(326);} }

            
            
            /// <summary>
            /// BP bolt block starts at id 327 and OrderIndex 37, repeating the SP shape from ids
            /// 315 to 325 with the ids shifted by 12.
            /// </summary>
            [Property(327, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA",
                IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(327)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(327); } }

            
            /// <summary>
            /// BP hole type, id 328; it is converted and cast the same way as id 316, so both
            /// settings rely on the same HoleTypes numbering.
            /// </summary>
            [Property(328, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if (Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT) == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Same four keys, 0 to 3, as the id 316 list, built new on each read.
            /// </summary>
            [PropertyValues(328)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }
            
            [PropertyVisible(328)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(328); } }

            
            /// <summary>
            /// BP slot direction, id 329; the int and SlotDirection round trip matches id 317.
            /// </summary>
            [Property(329, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot) == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Keys 0 and 1, matching the enum numbering relied on by the cast above.
            /// </summary>
            [PropertyValues(329)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            
            [PropertyVisible(329)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(329);} }

            
            /// <summary>
            /// BP count for id 330; the raw int is stored with no bounds check here.
            /// </summary>
            [Property(330, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS",
                IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(330)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(330);} }

            
            /// <summary>
            /// BP count for id 331, paired with 330 the same way 319 pairs with 318.
            /// </summary>
            [Property(331, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS",
                IsLeading = false)]
            public int URColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(331)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(331);} }

            
            /// <summary>
            /// BP Quantity for id 332 with the 70.0 mm text, the counterpart of id 320.
            /// </summary>
            [Property(332, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(332)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(332);} }

            
            /// <summary>
            /// BP Quantity for id 333, the counterpart of id 321, with the same 70.0 mm text.
            /// </summary>
            [Property(333, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(333)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(333);} }

            
            /// <summary>
            /// Id 334 uses label key LABEL_SER_0000002C, while its SP counterpart at 322 uses
            /// LABEL_SER_00000028, so the two blocks do not share every label.
            /// </summary>
            [Property(334, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_BP_Leh
            {
                get { return mConnection.URColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Leh == value) return;
                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(334)]
            public bool IsVisibleURColCnx_CA_BP_Leh { get { return mConnection.IsActive(334);} }

            
            /// <summary>
            /// Id 335 shares label key LABEL_SER_00000029 with id 323.
            /// </summary>
            [Property(335, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_BP_Lev
            {
                get { return mConnection.URColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Lev == value) return;
                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(335)]
            public bool IsVisibleURColCnx_CA_BP_Lev { get { return mConnection.IsActive(335);} }

            
            /// <summary>
            /// BP weld string, id 336; an equal value returns early by content comparison, as for
            /// id 324.
            /// </summary>
            [Property(336, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA",
                IsLeading = false)]
            public string URColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(336)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(336);} }

            
            /// <summary>
            /// BP weld size, id 337, with the 3.0 mm text, the counterpart of id 325.
            /// </summary>
            [Property(337, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA",
                IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(337)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(337);} }
            
            /// <summary>
            /// Last entry, id 338 at OrderIndex 48, tagged LengthCnx with a 200.0 mm text; it
            /// writes an SP-prefixed member even though it comes after the BP block.
            /// </summary>
            [Property(338, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity URColCnx_CA_SP_L
            {
                get { return mConnection.URColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_L == value) return;
                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visibility for id 338 uses the same live IsActive lookup, so it can change whenever
            /// any earlier setter notifies.
            /// </summary>
            [PropertyVisible(338)]
            public bool IsVisibleURColCnx_CA_SP_L { get { return mConnection.IsActive(338); } }

        }
    }
}
