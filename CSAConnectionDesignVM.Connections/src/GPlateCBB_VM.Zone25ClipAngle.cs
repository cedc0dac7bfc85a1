/*
 * Exposes one group of connection inputs to a property editor as bindable properties, all read
 * from and written to the shared mConnection object, so this class keeps no input state of its
 * own. Each input carries a numeric id in its Property attribute. The IsVisible property with the
 * same id in PropertyVisible asks mConnection.IsActive(id) whether the input should be shown.
 * Setters ignore writes that equal the stored value; otherwise they store the value and then call
 * NotifyPropertiesChanged. Enum-valued inputs are shown as Int32 and have a PropertyValues array,
 * with the same id, listing the keys and localized labels the editor offers.
 */
using System;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    #region GPlateCBB

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility is asked of mConnection on every read instead of being cached, so it
            /// follows the connection's current state as soon as other inputs change and a change
            /// notification makes the editor read it again.
            /// </summary>
            [PropertyVisible(750)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaV => mConnection.IsActive(750);

            /// <summary>
            /// The numbers link the attributes: 751 here has to match PropertyVisible(751) below,
            /// while OrderIndex sets where the row appears among the others. The label and help
            /// keys are resource names in CSAStrings, and the quantity specification sets the
            /// length text for this input.
            /// </summary>
            [Property(751, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_SP_BP_Lev
            {
                get { return mConnection.LRColCnx_SP_BP_Lev; }
                set
                {
                    // The early return skips both the store and the notification when the editor
                    // writes back the value it already shows, for example 35 mm over 35 mm.
                    // Without it every such write would trigger another refresh. The check depends
                    // on the equality operator that Quantity defines.
                    if (mConnection.LRColCnx_SP_BP_Lev == value) return;
                    // The value is assigned before NotifyPropertiesChanged runs, so any property
                    // read again during the notification, including the IsVisible flags, already
                    // sees the new value.
                    mConnection.LRColCnx_SP_BP_Lev = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 751 with the property above; the editor pairs the two by this number, not
            /// by name.
            /// </summary>
            [PropertyVisible(751)]
            public bool IsVisibleLRColCnx_SP_BP_Lev => mConnection.IsActive(751);

            [Property(752, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                get { return mConnection.LRColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_Leh == value) return;
                    mConnection.LRColCnx_SP_BP_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(752)]
            public bool IsVisibleLRColCnx_SP_BP_Leh => mConnection.IsActive(752);

            /// <summary>
            /// Same get, guard, store and notify pattern as the other Quantity inputs; only the id,
            /// the order, the help key and the 70.0 mm specification differ.
            /// </summary>
            [Property(753, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_SP_a
            {
                get { return mConnection.LRColCnx_SP_a; }
                set
                {
                    if (mConnection.LRColCnx_SP_a == value) return;
                    mConnection.LRColCnx_SP_a = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(753)]
            public bool IsVisibleLRColCnx_SP_a => mConnection.IsActive(753);

            /// <summary>
            /// String inputs are compared with the string == operator, which compares contents
            /// ordinally and treats two nulls as equal, so setting null over null does nothing.
            /// </summary>
            [Property(754, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
                set
                {
                    // With a string the guard compares text, so a new string instance with the
                    // same characters counts as unchanged and sends no notification.
                    if (mConnection.LRColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.LRColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(754)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld => mConnection.IsActive(754);

            /// <summary>
            /// This weld-size input has its own id, 755, separate from the weld selection above at
            /// 754, so the connection can show or hide the two one at a time.
            /// </summary>
            [Property(755, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.LRColCnx_SP_SP_welds_Weld_Size = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(755)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(755);

            /// <summary>
            /// This label key and help key are also used by the CA eccentricity at id 762. Only the
            /// ids keep the two rows apart in the editor and in IsActive.
            /// </summary>
            [Property(756, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get { return mConnection.LRColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_SP_Eccentricity == value) return;
                    mConnection.LRColCnx_SP_Eccentricity = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(756)]
            public bool IsVisibleLRColCnx_SP_Eccentricity => mConnection.IsActive(756);
            /// <summary>
            /// Uses the same label key as the CA weld at id 774, and the weld size below shares its
            /// key with id 775. The two groups differ only in their ids and properties on
            /// mConnection.
            /// </summary>
            [Property(757, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.LRColCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(757)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld => mConnection.IsActive(757);

            /// <summary>
            /// Same Quantity pattern as the other weld sizes, here with a 3.0 mm specification,
            /// written to the DW member on mConnection.
            /// </summary>
            [Property(758, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.LRColCnx_DW_BP_welds_Weld_Size = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(758)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(758);

            /// <summary>
            /// The angle is held as a string and passed to mConnection unchanged; this wrapper does
            /// not check it.
            /// </summary>
            [Property(759, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string LRColCnx_CA_Angle
            {
                get { return mConnection.LRColCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRColCnx_CA_Angle == value) return;
                    mConnection.LRColCnx_CA_Angle = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(759)]
            public bool IsVisibleLRColCnx_CA_Angle => mConnection.IsActive(759);

            [Property(760, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string LRColCnx_CA_Material
            {
                get { return mConnection.LRColCnx_CA_Material; }
                set
                {
                    if (mConnection.LRColCnx_CA_Material == value) return;
                    mConnection.LRColCnx_CA_Material = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(760)]
            public bool IsVisibleLRColCnx_CA_Material => mConnection.IsActive(760);

            /// <summary>
            /// A plain bool is stored with no conversion. The guard means that ticking a box to the
            /// state it already has raises no notification.
            /// </summary>
            [Property(761, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LRColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.LRColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(761)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport => mConnection.IsActive(761);

            [Property(762, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get { return mConnection.LRColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_CA_Eccentricity == value) return;
                    mConnection.LRColCnx_CA_Eccentricity = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(762)]
            public bool IsVisibleLRColCnx_CA_Eccentricity => mConnection.IsActive(762);

            /// <summary>
            /// The editor works with integers, but mConnection stores a ConnectionTypes enum, so
            /// this property converts between them in both directions.
            /// </summary>
            [Property(763, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public Int32 LRColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on an enum value gives its underlying integer, for example a
                // member with value 2 reads as 2, which matches a key in the list below.
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport); }
                set
                {
                    // The stored enum is cast to Int32 before comparing, because an int and an
                    // enum cannot be compared with == directly.
                    if ((Int32) mConnection.LRColCnx_CA_WeldedToSupport == value) return;
                    // An int-to-enum cast does no range check. The editor can send only the keys
                    // in LRColCnx_CA_WeldedToSupportList, which limits the stored values to 1 or
                    // 2.
                    mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes) value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each read builds a new array with keys 1 and 2 and no 0. These keys must be the
            /// integer values of the matching ConnectionTypes members, or the getter's value would
            /// fit no entry.
            /// </summary>
            [PropertyValues(763)]
            public DisplayedKeyValuePair<Int32>[] LRColCnx_CA_WeldedToSupportList => new[]
            {
                new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000B),
            };

            /// <summary>
            /// Visibility for the enum input above, paired through id 763 like every other input.
            /// </summary>
            [PropertyVisible(763)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport => mConnection.IsActive(763);

            /// <summary>
            /// Gage is a plain Quantity like the spacing and edge values, with a 125.0 mm
            /// specification.
            /// </summary>
            [Property(764, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LRColCnx_CA_Gage
            {
                get { return mConnection.LRColCnx_CA_Gage; }
                set
                {
                    if (mConnection.LRColCnx_CA_Gage == value) return;
                    mConnection.LRColCnx_CA_Gage = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(764)]
            public bool IsVisibleLRColCnx_CA_Gage => mConnection.IsActive(764);
            [Property(765, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(765)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt => mConnection.IsActive(765);

            /// <summary>
            /// Same int and enum bridge as the connection-type inputs, here for HoleTypes. The
            /// getter's integer has to be one of the keys 0 to 3 in the list below to match an
            /// entry.
            /// </summary>
            [Property(766, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The guard compares the enum's integer value with the incoming key, so
                    // picking the hole type already stored raises no notification.
                    if ((Int32) mConnection.LRColCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four keys, 0 to 3, each paired with a localized label. The order of entries here is
            /// the order the editor offers them.
            /// </summary>
            [PropertyValues(766)]
            public DisplayedKeyValuePair<Int32>[] LRColCnx_CA_SP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_0000000F),
            };

            [PropertyVisible(766)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(766);

            /// <summary>
            /// Slot direction uses the same int and enum conversion, cast to SlotDirection on
            /// write.
            /// </summary>
            [Property(767, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((Int32) mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered, so through this list the stored SlotDirection can
            /// only take those two integer values.
            /// </summary>
            [PropertyValues(767)]
            public DisplayedKeyValuePair<Int32>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000067),
                new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000068),
            };

            [PropertyVisible(767)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(767);

            /// <summary>
            /// Row and column counts are already Int32 on mConnection, so no conversion is needed
            /// and no value list is given. This wrapper stores any integer the editor sends, with
            /// no bounds check.
            /// </summary>
            [Property(768, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public Int32 LRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(768)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow => mConnection.IsActive(768);

            /// <summary>
            /// Same as the row count above, for columns, at id 769.
            /// </summary>
            [Property(769, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public Int32 LRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(769)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol => mConnection.IsActive(769);

            /// <summary>
            /// Horizontal and vertical spacings, ids 770 and 771, use separate properties on
            /// mConnection, each with a 70.0 mm specification.
            /// </summary>
            [Property(770, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(770)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH => mConnection.IsActive(770);

            [Property(771, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.LRColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(771)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV => mConnection.IsActive(771);

            /// <summary>
            /// The edge distances use the same Quantity pattern. The horizontal one comes first at
            /// order 32 and the vertical at 33.
            /// </summary>
            [Property(772, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Leh
            {
                get { return mConnection.LRColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Leh == value) return;
                    mConnection.LRColCnx_CA_SP_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(772)]
            public bool IsVisibleLRColCnx_CA_SP_Leh => mConnection.IsActive(772);

            [Property(773, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Lev
            {
                get { return mConnection.LRColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Lev == value) return;
                    mConnection.LRColCnx_CA_SP_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(773)]
            public bool IsVisibleLRColCnx_CA_SP_Lev => mConnection.IsActive(773);

            /// <summary>
            /// The CA weld pair, 774 and 775, reuses the label keys of the DW pair, 757 and 758,
            /// but writes to its own CA members.
            /// </summary>
            [Property(774, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.LRColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(774)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld => mConnection.IsActive(774);

            [Property(775, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.LRColCnx_CA_SP_welds_Weld_Size = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(775)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(775);

            /// <summary>
            /// Offers the same two keys and labels as the support-side input at 763 but stores into
            /// a separate ConnectionTypes member for the beam side, so the two choices are
            /// independent.
            /// </summary>
            [Property(776, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public Int32 LRColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam); }
                set
                {
                    if ((Int32) mConnection.LRColCnx_CA_WeldedToBeam == value) return;
                    mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes) value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This array is built anew on each read, so reading it twice gives two separate array
            /// objects with equal contents.
            /// </summary>
            [PropertyValues(776)]
            public DisplayedKeyValuePair<Int32>[] LRColCnx_CA_WeldedToBeamList => new[]
            {
                new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000B),
            };

            [PropertyVisible(776)]
            public bool IsVisibleLRColCnx_CA_WeldedToBeam => mConnection.IsActive(776);

            /// <summary>
            /// Bolt selection for the BP side, stored as a string on mConnection without
            /// conversion, in parallel with the SP bolt input at 765.
            /// </summary>
            [Property(777, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string LRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.LRColCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(777)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt => mConnection.IsActive(777);

            /// <summary>
            /// Same HoleTypes conversion as id 766. The integer read from the getter is the enum's
            /// underlying value, and a written integer is cast without validation.
            /// </summary>
            [Property(778, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The comparison is done on integers, so it works regardless of which
                    // HoleTypes member the value represents, and an unchanged selection skips the
                    // notification.
                    if ((Int32) mConnection.LRColCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) value; NotifyPropertiesChanged();
                }
            }
        }
    }

    #endregion

}
