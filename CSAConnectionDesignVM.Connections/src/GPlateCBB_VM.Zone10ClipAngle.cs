/*
 * Exposes one zone of a connection's editor as bindable properties, each reading from or writing
 * straight through to mConnection, so the zone keeps no values of its own. Each editable property
 * carries a PropertyAttribute number from 159 to 181, and its PropertyVisible getter passes that
 * same number to mConnection.IsActive. Enum-backed properties are shown as ints and also get a
 * PropertyValues list with the same number, whose keys are the ints a combo box may write back.
 * Setters return early on an equal value and otherwise write first and then call
 * NotifyPropertiesChanged. Three ArticleContent methods build picker items from factory fields,
 * narrowed by up to two criteria strings.
 */
using System;
using System.Windows;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.Collections.Generic;



using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;


using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Criteria chooses which CreateCollection overload runs. Null calls the parameterless
            /// one, a one-element array passes Criteria[0], and two or more elements pass
            /// Criteria[0] and Criteria[1] while any further entries are ignored. For example,
            /// {"A","B","C"} becomes CreateCollection("A","B"). An empty array has Length 0, takes
            /// the one-argument branch and throws IndexOutOfRangeException at Criteria[0]. The
            /// attribute number 214 lies outside the 159–181 range used by this zone's editable
            /// properties.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(214, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                // This check must come before the Length test below, because reading Length or
                // indexing a null array throws NullReferenceException.
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                }

                // The Length <= 1 test picks the single-argument overload for a one-element array,
                // so Criteria[1] is only read when at least two elements exist.
                return Criteria.Length <= 1 ? mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]) : mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same null / one / two-criteria dispatch as the bottom-flange weld method,
            /// here on mArticleFactoryLeftColumnWebShearWeld, and shares its label key
            /// LABEL_DEP_00000051.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(216, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
            {
                // Null selects the unfiltered collection; without this check the Length read below
                // would throw.
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                }

                // Only the first two criteria are forwarded; a third or later entry has no effect
                // on the result.
                return Criteria.Length <= 1 ? mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]) : mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same criteria dispatch on mArticleFactoryLeftColumnBolt. Its label key
            /// LABEL_DEP_00000030 is also used by the two bolt string properties numbered 167 and
            /// 179 further down.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(218, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
            {
                // As with the weld pickers, null means no filtering and must be handled before
                // Criteria is indexed.
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnBolt.CreateCollection();
                }

                return Criteria.Length <= 1 ? mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]) : mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            // 1
            [PropertyAttribute(159, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LColCnx_ClipType
            {
                // The "// n" markers run in step with OrderIndex, with n equal to OrderIndex + 1,
                // from 1/0 here to 23/22 at the end of the zone.
                get
                {
                    // Convert.ToInt32 turns the GussetConnectorType stored on mConnection into its
                    // underlying number, so the editor works in the same ints that
                    // LColCnx_ClipTypeList uses as keys.
                    return Convert.ToInt32(mConnection.LColCnx_ClipType);
                }
                set
                {
                    // The incoming int is cast to GussetConnectorType before the comparison. If
                    // the stored value is already 2 and the combo writes 2 again, the setter
                    // returns without writing to mConnection and without a notification.
                    if (mConnection.LColCnx_ClipType == (GussetConnectorType)value)
                        return;
                    mConnection.LColCnx_ClipType = (GussetConnectorType) value;
                    // The notification is raised only after the assignment, so mConnection already
                    // holds the new value when it fires.
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(159)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
            {
                get
                {
                    // The keys are 1, 2 and 4, with no 3, and the setter casts them directly to
                    // GussetConnectorType. A new array is built on every read, so changing a
                    // returned array does not affect what the next read returns.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(159)]
        public bool IsVisibleLColCnx_ClipType
        {
            get
            {
                // The number passed to IsActive matches the 159 in PropertyAttribute and
                // PropertyValues above. Every PropertyVisible(n) getter in this zone follows that
                // pairing, so renumbering a property means changing its attribute,
                // PropertyVisible, any PropertyValues and the IsActive argument together.
                return mConnection.IsActive(159);
            }
        }

            // 2
            [PropertyAttribute(160, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = true)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LeftBeam_s
            {
                get
                {
                    // LeftBeam_s is the only property in this zone marked IsLeading = true. The
                    // value is passed through unchanged as a Quantity, with no unit conversion
                    // here.
                    return mConnection.LeftBeam_s;
                }
                set
                {
                    // The equality test uses Quantity's == operator, so whether two quantities in
                    // different units count as equal depends on that operator.
                    if (mConnection.LeftBeam_s == value)
                        return;
                    mConnection.LeftBeam_s = value;
                    // This is reached only when the quantity differs from the stored one.
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(160)]
        public bool IsVisibleLeftBeam_s
        {
            get
            {
                return mConnection.IsActive(160);
            }
        }

            // 3
            [PropertyAttribute(161, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 2, Html = "AnglesGussetAS", IsLeading = false)]
            public string LColCnx_CA_Angle
            {
                get
                {
                    // The angle is kept as a plain string. Its Html key "AnglesGussetAS" is shared
                    // with LColCnx_CA_LongSideOnSupport.
                    return mConnection.LColCnx_CA_Angle;
                }
                set
                {
                    // String == compares by ordinal value, so a change that differs only in letter
                    // case still counts as a change. Writing null while null is stored returns
                    // early.
                    if (mConnection.LColCnx_CA_Angle == value)
                        return;
                    mConnection.LColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(161)]
        public bool IsVisibleLColCnx_CA_Angle
        {
            get
            {
                return mConnection.IsActive(161);
            }
        }

            // 4
            [PropertyAttribute(162, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string LColCnx_CA_Material
            {
                get
                {
                    // The material is passed through as a string with no check against a list
                    // here; no PropertyValues member exists for 162.
                    return mConnection.LColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.LColCnx_CA_Material == value)
                        return;
                    mConnection.LColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(162)]
        public bool IsVisibleLColCnx_CA_Material
        {
            get
            {
                return mConnection.IsActive(162);
            }
        }

            // 5
            [PropertyAttribute(163, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 4, Html = "AnglesGussetAS", IsLeading = false)]
            public bool LColCnx_CA_LongSideOnSupport
            {
                get
                {
                    // For a bool, the early return means toggling to the current state raises no
                    // notification.
                    return mConnection.LColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.LColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(163)]
        public bool IsVisibleLColCnx_CA_LongSideOnSupport
        {
            get
            {
                return mConnection.IsActive(163);
            }
        }

            // 6
            [PropertyAttribute(164, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 5, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity
            {
                get
                {
                    // The QuantitySpecifications attribute carries "0.0 mm" here, while the other
                    // quantity properties in this zone carry non-zero values.
                    return mConnection.LColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.LColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(164)]
        public bool IsVisibleLColCnx_CA_Eccentricity
        {
            get
            {
                return mConnection.IsActive(164);
            }
        }

            // 7
            [PropertyAttribute(165, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 6, Html = "boltedWelded", IsLeading = false)]
            public int LColCnx_CA_WeldedToSupport
            {
                get
                {
                    // ConnectionTypes is exposed as its int value. The list below offers only keys
                    // 1 and 2.
                    return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The cast mirrors the getter's Convert.ToInt32, so a value read from the
                    // getter and written back compares equal and does nothing.
                    if (mConnection.LColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                        return;
                    mConnection.LColCnx_CA_WeldedToSupport = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(165)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Same two keys and captions as LColCnx_CA_WeldedToBeamList (178). Both
                    // properties map their ints to ConnectionTypes in the same way.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(165)]
        public bool IsVisibleLColCnx_CA_WeldedToSupport
        {
            get
            {
                // Visibility for 165 comes only from mConnection.IsActive. The chosen value is not
                // consulted here.
                return mConnection.IsActive(165);
            }
        }

            // 8
            [PropertyAttribute(166, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 7, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Gage
            {
                get
                {
                    // The gage shares the Html key "BoltsGroupAS" with the row, column, spacing
                    // and edge-distance properties 170–175.
                    return mConnection.LColCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.LColCnx_CA_Gage == value)
                        return;
                    mConnection.LColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(166)]
        public bool IsVisibleLColCnx_CA_Gage
        {
            get
            {
                return mConnection.IsActive(166);
            }
        }

            // 9
            [PropertyAttribute(167, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 8, Html = "BoltsCSA", IsLeading = false)]
            public string LColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    // This is the bolt string for the SP group. Properties 167–177 cover the SP
                    // bolts and welds, and 179–181 repeat the bolt settings for the BP group.
                    return mConnection.LColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(167)]
        public bool IsVisibleLColCnx_CA_SP_bolts_bolt
        {
            get
            {
                return mConnection.IsActive(167);
            }
        }

            // 10
            [PropertyAttribute(168, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // HoleTypes is exposed as an int. The list offers keys 0 to 3, the same set
                    // and captions as the BP hole-type list at 180.
                    return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    // The int is cast to HoleTypes before comparing, so re-selecting the current
                    // entry is a no-op.
                    if (mConnection.LColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(168)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The key order 0–3 follows HoleTypes values directly, because the setter
                    // casts the key without any lookup.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(168)]
        public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT
        {
            get
            {
                return mConnection.IsActive(168);
            }
        }

            // 11
            [PropertyAttribute(169, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // SlotDirection is exposed as an int. Its list offers keys 0 and 1, the same
                    // as the BP slot list at 181.
                    return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The cast-then-compare guard matches the other enum setters: an unchanged
                    // SlotDirection writes nothing and notifies nothing.
                    if (mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(169)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Both captions are reused by LColCnx_CA_BP_bolts_bolt_VertSlotList. Editing
                    // one list without the other would make the SP and BP groups show different
                    // choices.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(169)]
        public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot
        {
            get
            {
                return mConnection.IsActive(169);
            }
        }

            // 12
            [PropertyAttribute(170, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 11, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    // The row count is a plain int, passed through with no conversion or range
                    // check in this view model.
                    return mConnection.LColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(170)]
        public bool IsVisibleLColCnx_CA_SP_bolts_nrow
        {
            get
            {
                return mConnection.IsActive(170);
            }
        }

            // 13
            [PropertyAttribute(171, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 12, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    // The column count is stored as given. Like nrow, any limits are left to
                    // mConnection.
                    return mConnection.LColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(171)]
        public bool IsVisibleLColCnx_CA_SP_bolts_ncol
        {
            get
            {
                return mConnection.IsActive(171);
            }
        }

            // 14
            [PropertyAttribute(172, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 13, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    // The horizontal spacing is passed through as a Quantity. Its equality guard
                    // again relies on Quantity's == operator.
                    return mConnection.LColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(172)]
        public bool IsVisibleLColCnx_CA_SP_bolts_spaH
        {
            get
            {
                return mConnection.IsActive(172);
            }
        }

            // 15
            [PropertyAttribute(173, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 14, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    // The vertical spacing mirrors spaH; both carry the same
                    // QuantitySpecifications string "70.0 mm".
                    return mConnection.LColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(173)]
        public bool IsVisibleLColCnx_CA_SP_bolts_spaV
        {
            get
            {
                return mConnection.IsActive(173);
            }
        }

            // 16
            [PropertyAttribute(174, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 15, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh
            {
                get
                {
                    // The horizontal edge distance is passed through; it shares "35.0 mm" with Lev
                    // below.
                    return mConnection.LColCnx_CA_SP_Leh;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.LColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(174)]
        public bool IsVisibleLColCnx_CA_SP_Leh
        {
            get
            {
                return mConnection.IsActive(174);
            }
        }

            // 17
            [PropertyAttribute(175, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev
            {
                get
                {
                    // The vertical edge distance is passed through as a Quantity with the same
                    // guard and notification pattern.
                    return mConnection.LColCnx_CA_SP_Lev;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.LColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(175)]
        public bool IsVisibleLColCnx_CA_SP_Lev
        {
            get
            {
                return mConnection.IsActive(175);
            }
        }

            // 18
            [PropertyAttribute(176, "LABEL_SER_0000002A", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LColCnx_CA_SP_welds_Weld
            {
                get
                {
                    // The weld description is a string under Html key "FilletWeldsCSA", shared
                    // with the weld size at 177.
                    return mConnection.LColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(176)]
        public bool IsVisibleLColCnx_CA_SP_welds_Weld
        {
            get
            {
                return mConnection.IsActive(176);
            }
        }

            // 19
            [PropertyAttribute(177, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    // The weld size is a Quantity. Its equality guard prevents a notification when
                    // the same size is entered again.
                    return mConnection.LColCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(177)]
        public bool IsVisibleLColCnx_CA_SP_welds_Weld_Size
        {
            get
            {
                return mConnection.IsActive(177);
            }
        }

            // 20
            [PropertyAttribute(178, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 19, Html = "boltedWelded", IsLeading = false)]
            public int LColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Mapped to ConnectionTypes exactly like LColCnx_CA_WeldedToSupport; keys 1
                    // and 2 come from the list below.
                    return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToBeam);
                }
                set
                {
                    if (mConnection.LColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;
                    mConnection.LColCnx_CA_WeldedToBeam = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(178)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // This list duplicates the LColCnx_CA_WeldedToSupport list, building a fresh
                    // array on each read.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(178)]
        public bool IsVisibleLColCnx_CA_WeldedToBeam
        {
            get
            {
                return mConnection.IsActive(178);
            }
        }

            // 21
            [PropertyAttribute(179, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 20, Html = "BoltsCSA", IsLeading = false)]
            public string LColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    // Mirrors LColCnx_CA_SP_bolts_bolt for the BP group, sharing its label key but
                    // with its own number 179 and OrderIndex 20.
                    return mConnection.LColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(179)]
        public bool IsVisibleLColCnx_CA_BP_bolts_bolt
        {
            get
            {
                return mConnection.IsActive(179);
            }
        }

            // 22
            [PropertyAttribute(180, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    // The same HoleTypes int mapping as the SP hole type, stored in a separate
                    // field on mConnection.
                    return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(180)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(180)]
        public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT
        {
            get
            {
                return mConnection.IsActive(180);
            }
        }

            // 23
            [PropertyAttribute(181, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // The same SlotDirection int mapping as the SP slot setting. The two values
                    // are stored and guarded independently.
                    return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

        /// <summary>
        /// List Property values for the corresponding VM Property (combobox or list only)
        /// </summary>
        [PropertyValues(181)]
            public General.Core.DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

        /// <summary>
        /// Visibility property
        /// </summary>
        [PropertyVisible(181)]
        public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot
        {
            get
            {
                // The last visibility check in the zone. Like the others, it only forwards 181 to
                // mConnection.IsActive.
                return mConnection.IsActive(181);
            }
        }
        }
    }
}
