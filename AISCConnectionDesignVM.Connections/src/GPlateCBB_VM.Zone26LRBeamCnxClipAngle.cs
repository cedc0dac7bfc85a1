/*
 * Exposes the LRBeamCnx_CA fields of one connection zone to a property editor through a nested
 * view model that holds no values of its own. Every getter reads from mConnection, and every
 * setter writes back to it and then calls NotifyPropertiesChanged, but only when the new value
 * differs from the stored one. Each editable property carries an integer id in its
 * PropertyAttribute. The same id links it to a PropertyVisible flag answered by
 * mConnection.IsActive(id) and, for enum-backed fields, to a PropertyValues list of integer-keyed
 * dropdown choices. The ids run from 947 to 972, and an SP_ group and a BP_ group share the same
 * bolt layout.
 */
using AISCConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone26

        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Like every IsVisible flag in this class, this is recomputed on each read by passing
            /// the id from its PropertyVisible attribute to mConnection.IsActive. Visibility
            /// therefore follows the connection's current state and is never cached here.
            /// </summary>
            [PropertyVisible(947)]
            public bool IsVisibleLRBeamCnx_CA_Material => mConnection.IsActive(947);

            /// <summary>
            /// Id 948 ties this property to PropertyVisible(948) below. OrderIndex rises by one
            /// with the id throughout the class (OrderIndex = id − 927, so 948 gives 21 and 972
            /// gives 45), so both sequences have to stay in step when a field is added or moved.
            /// </summary>
            [PropertyAttribute(948, "LABEL_SCR_000001AE", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                // The getter reads straight from mConnection with no local copy, so the editor
                // always shows the connection's stored value.
                get => mConnection.LRBeamCnx_CA_LongSideOnSupport;
                set
                {
                    // Comparing before writing means that re-entering the current value leaves
                    // mConnection untouched and raises no notification.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport != value)
                    {
                        mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                        // This runs after the assignment, so any listener that reads back through
                        // the getters sees the value just stored.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This id matches the PropertyAttribute above. A mismatch here would attach the flag
            /// to a different field.
            /// </summary>
            [PropertyVisible(948)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(948);

            /// <summary>
            /// Quantity fields follow the same compare, write and notify pattern. Equality is
            /// whatever the Quantity != operator defines, so two values it treats as equal count as
            /// no change.
            /// </summary>
            [PropertyAttribute(949, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get => mConnection.LRBeamCnx_CA_Eccentricity;
                set
                {
                    // For a Quantity, this guard relies on that operator rather than on reference
                    // identity.
                    if (mConnection.LRBeamCnx_CA_Eccentricity != value)
                    {
                        mConnection.LRBeamCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(949)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity => mConnection.IsActive(949);

            /// <summary>
            /// The connection stores a ConnectionTypes enum, but the value is exposed as an int so
            /// the editor can match it against the integer keys in
            /// LRBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyAttribute(950, "LABEL_SCR_000001A9", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 returns the enum's underlying number. For example, a stored
                // member with value 2 reads back as 2, which selects the second list entry.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport);
                set
                {
                    // The incoming int is cast to ConnectionTypes both for the comparison and for
                    // the store. A C# enum cast does not range-check, so only the keys offered by
                    // the matching list (1 or 2) are expected here.
                    if (mConnection.LRBeamCnx_CA_WeldedToSupport != (ConnectionTypes)value)
                    {
                        mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// PropertyValues(950) binds this list to the property with the same id. The keys start
            /// at 1, not 0, because each key is cast directly to ConnectionTypes, so keys must
            /// equal enum values rather than list positions.
            /// </summary>
            [PropertyValues(950)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                // A new array is built on every read, so callers get a fresh instance each time
                // and changes to one array never reach another.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int> (2, AISCStrings.DROPDOWN_JOA_0000000F)
                };
            }

            /// <summary>
            /// This is the visibility flag for the int-typed ConnectionTypes property, keyed by the
            /// same id as its dropdown list.
            /// </summary>
            [PropertyVisible(950)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport => mConnection.IsActive(950);

            [PropertyAttribute(951, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LRBeamCnx_CA_Gage
            {
                get => mConnection.LRBeamCnx_CA_Gage;
                set
                {
                    if (mConnection.LRBeamCnx_CA_Gage != value)
                    {
                        mConnection.LRBeamCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(951)]
            public bool IsVisibleLRBeamCnx_CA_Gage => mConnection.IsActive(951);

            /// <summary>
            /// String fields compare with C# string !=, which tests value equality. An incoming
            /// null differs from any non-null stored string and is written through as is.
            /// </summary>
            [PropertyAttribute(952, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get => mConnection.LRBeamCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(952)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(952);

            /// <summary>
            /// Hole type is stored as a HoleTypes enum and crosses to the editor as an int. The
            /// getter and setter convert it the same way as the ConnectionTypes field above.
            /// </summary>
            [PropertyAttribute(953, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The underlying HoleTypes number becomes the dropdown key. For example, stored
                // value 3 selects the fourth entry of the list below.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    // The cast does not validate the int, so the setter expects one of the keys 0
                    // to 3 from LRBeamCnx_CA_SP_bolts_bolt_HTList.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT != (HoleTypes)value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(953)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                // There are four choices with keys 0 to 3, each cast directly to HoleTypes by the
                // setter, so the keys must match HoleTypes underlying values.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int> (2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int> (3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            }

            [PropertyVisible(953)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(953);

            /// <summary>
            /// This shares the Html key "HoleSlotAllCodes" with the hole-type field above, but its
            /// values are SlotDirection members rather than HoleTypes.
            /// </summary>
            [PropertyAttribute(954, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // SlotDirection is converted to its underlying number so that 0 or 1 lines up with
                // the keys in the list below.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    // The int is cast to SlotDirection without a range check. Only 0 and 1 appear
                    // in the matching list.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(954)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                // There are two choices with keys 0 and 1. A new array is built per read, like the
                // other lists.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_00000083)
                };
            }

            [PropertyVisible(954)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(954);

            /// <summary>
            /// Row and column counts are plain ints passed straight to mConnection. No range check
            /// happens here, so zero or negative values are stored unchanged.
            /// </summary>
            [PropertyAttribute(955, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get => mConnection.LRBeamCnx_CA_SP_bolts_nrow;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(955)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(955);

            /// <summary>
            /// This uses the same unchecked pass-through as the row count. This class adds no check
            /// that rows and columns agree.
            /// </summary>
            [PropertyAttribute(956, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get => mConnection.LRBeamCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(956)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(956);

            /// <summary>
            /// This is horizontal spacing as a Quantity, guarded by Quantity !=. It has the same
            /// "3.0 in" specification string as the vertical spacing below.
            /// </summary>
            [PropertyAttribute(957, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get => mConnection.LRBeamCnx_CA_SP_bolts_spaH;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(957)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(957);

            /// <summary>
            /// This is vertical spacing, handled exactly like the horizontal field except for its
            /// id, label and OrderIndex.
            /// </summary>
            [PropertyAttribute(958, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get => mConnection.LRBeamCnx_CA_SP_bolts_spaV;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(958)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(958);

            /// <summary>
            /// LRBeamCnx_CA_SP_Leh and LRBeamCnx_CA_SP_Lev below share the "1.25 in" specification
            /// string and the same guarded write. Only the id, label key and OrderIndex differ.
            /// </summary>
            [PropertyAttribute(959, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_SP_Leh
            {
                get => mConnection.LRBeamCnx_CA_SP_Leh;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Leh != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(959)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh => mConnection.IsActive(959);

            /// <summary>
            /// This is the last bolt field of the SP_ group. The BP_ group later repeats the SP_
            /// bolt fields from 952 through this id, 960, as 964 through 972.
            /// </summary>
            [PropertyAttribute(960, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_SP_Lev
            {
                get => mConnection.LRBeamCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Lev != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(960)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev => mConnection.IsActive(960);

            /// <summary>
            /// The weld is held as a string with the same null-tolerant string comparison as the
            /// bolt field.
            /// </summary>
            [PropertyAttribute(961, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_CA_SP_welds_Weld
            {
                get => mConnection.LRBeamCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(961)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(961);

            /// <summary>
            /// Unlike the enum-backed ints, this is an int on the connection as well, so it needs
            /// no conversion and has no PropertyValues list.
            /// </summary>
            [PropertyAttribute(962, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.LRBeamCnx_CA_SP_welds_Weld_D;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_D != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(962)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_D => mConnection.IsActive(962);

            /// <summary>
            /// This mirrors LRBeamCnx_CA_WeldedToSupport: same ConnectionTypes conversion, same
            /// Html key and same keys 1 and 2, but with its own id, 963.
            /// </summary>
            [PropertyAttribute(963, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                // This reads the underlying ConnectionTypes number, as the support-side getter
                // does.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam);
                set
                {
                    // The setter casts without validation and expects only 1 or 2 from
                    // LRBeamCnx_CA_WeldedToBeamList.
                    if (mConnection.LRBeamCnx_CA_WeldedToBeam != (ConnectionTypes)value)
                    {
                        mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The entries are identical to LRBeamCnx_CA_WeldedToSupportList but are built
            /// separately, so editing one list does not change the other.
            /// </summary>
            [PropertyValues(963)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int> (2, AISCStrings.DROPDOWN_JOA_0000000F)
                };
            }

            [PropertyVisible(963)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam => mConnection.IsActive(963);

            /// <summary>
            /// This starts the BP_ group, which repeats the SP_ bolt fields with ids raised by 12
            /// (952 becomes 964, 960 becomes 972). It reuses the same label keys, so only the ids
            /// tell the two groups apart in the editor.
            /// </summary>
            [PropertyAttribute(964, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_CA_BP_bolts_bolt
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(964)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(964);

            /// <summary>
            /// This is the BP_ counterpart of LRBeamCnx_CA_SP_bolts_bolt_HT, with the same
            /// HoleTypes conversion and the same 0 to 3 keys.
            /// </summary>
            [PropertyAttribute(965, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    // The cast does not validate the int, so the setter expects a key from
                    // LRBeamCnx_CA_BP_bolts_bolt_HTList.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT != (HoleTypes)value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(965)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                // The key and string pairs are the same as in the SP_ hole-type list, but this
                // array is tied to id 965.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int> (2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int> (3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            }

            [PropertyVisible(965)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(965);

            /// <summary>
            /// This is the BP_ counterpart of the SP_ slot field: SlotDirection stored on the
            /// connection, exposed as 0 or 1.
            /// </summary>
            [PropertyAttribute(966, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    // The cast to SlotDirection is unchecked, as on the SP_ side.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(966)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                // This offers the same two choices as the SP_ slot list, bound to id 966.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_00000083)
                };
            }

            [PropertyVisible(966)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(966);

            /// <summary>
            /// The BP_ row count is stored unchanged, with no range check, like its SP_
            /// counterpart.
            /// </summary>
            [PropertyAttribute(967, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(967)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(967);

            /// <summary>
            /// The BP_ column count is likewise passed straight to mConnection.
            /// </summary>
            [PropertyAttribute(968, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(968)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(968);

            /// <summary>
            /// BP_ horizontal spacing uses the same Quantity guard and the same "3.0 in"
            /// specification string as the SP_ field.
            /// </summary>
            [PropertyAttribute(969, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_spaH;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(969)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(969);

            /// <summary>
            /// BP_ vertical spacing differs from the field above only in id, label and OrderIndex.
            /// </summary>
            [PropertyAttribute(970, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(970)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(970);

            /// <summary>
            /// LRBeamCnx_CA_BP_Leh mirrors LRBeamCnx_CA_SP_Leh with id 971 and OrderIndex 44.
            /// </summary>
            [PropertyAttribute(971, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_BP_Leh
            {
                get => mConnection.LRBeamCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(971)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh => mConnection.IsActive(971);

            /// <summary>
            /// This is the final field. Id 972 and OrderIndex 45 close both sequences, which still
            /// satisfy OrderIndex = id − 927.
            /// </summary>
            [PropertyAttribute(972, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_BP_Lev
            {
                get => mConnection.LRBeamCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Lev != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This is the visibility flag for the last field. Like the others, it is recomputed
            /// through mConnection.IsActive on every read.
            /// </summary>
            [PropertyVisible(972)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev => mConnection.IsActive(972);

        }
        #endregion
    }
}
