/*
 * Exposes one zone of a connection's settings to a property editor, reading and writing every
 * value straight through to the mConnection object rather than keeping copies. Each editable
 * property has a getter that returns the stored value and a setter that returns early when the new
 * value equals the stored one, and otherwise writes it and then calls NotifyPropertiesChanged. Its
 * matching IsVisible... getter asks mConnection.IsActive, passing the same number given in the
 * property's attribute. Enumerated settings are shown as int: the getter converts the stored enum
 * with Convert.ToInt32, the setter casts the int back, and a ...List property supplies the int and
 * label pairs to pick from. The ...ArticleContent methods pass up to two criteria strings to one
 * article factory field each and return that factory's NameImagePair array.
 */
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Article list 113 comes from mArticleFactoryRColCnx_SP_Material. Criteria[0] and
            /// Criteria[1] are passed on exactly as given, so a null or empty string inside the
            /// array is not checked here and reaches the factory unchanged.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(113, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null or empty Criteria returns the whole catalogue unfiltered. A single entry filters
                // by that entry alone. Two or more entries pass only the first two, and any
                // further entries are ignored. Every ...ArticleContent method below repeats this
                // three-way rule, so a change to it has to be made in each of them.
                if (Criteria == null || Criteria.Length == 0)
                {
                    // A null array and a zero-length array both reach the no-argument overload, so
                    // the result cannot tell those two cases apart.
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Length is at least 1 here because the first test already took the zero case,
                    // so Criteria[0] cannot go out of range. With an array of one entry, such as
                    // {"A"}, only the one-argument overload runs.
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Uses the same dispatch as the material method, bound to the bolt factory field and
            /// article id 114. Its caption key is shared with RightColumnBoltArticleContent and
            /// with the RColCnx_CA_SP_bolts_bolt and RColCnx_CA_BP_bolts_bolt properties, so
            /// changing that key changes all four captions.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(114, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // The null test comes first so that Criteria.Length is never read on a null array.
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Uses the weld factory field with article id 124. The caption key is the same one
            /// used by the three RightColumn weld lists below, but each list draws on its own
            /// factory.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(124, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Shares its caption key with RColCnx_SP_MaterialArticleContent but reads a different
            /// factory field. The two material lists can therefore hold different items under the
            /// same caption.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(128, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Has its own factory field, separate from the bottom-flange weld list. Changing what
            /// one of them returns does not affect the other.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(132, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Built the same way as the top-flange weld method. Only the factory field and the
            /// article id 135 differ.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(135, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Article id 137 with the shared weld caption key. The result comes solely from
            /// mArticleFactoryRightColumnWebShearWeld.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(137, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// The last article list in the zone, id 139. It uses the same bolt caption key as
            /// article 114 but draws items from mArticleFactoryRightColumnBolt.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(139, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #region Right Column Connection

            /// <summary>
            /// Number 80 appears in this Property attribute, in PropertyValues(80), in
            /// PropertyVisible(80) and in IsActive(80). If it changes in one place, it must change
            /// in all four or the property stops lining up with its list and visibility. OrderIndex
            /// runs from 0 here to 20 at number 100, always the number minus 80.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(80, @"LABEL_MAR_00000024", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int RColCnx_ClipType
            {
                // Convert.ToInt32 on an enum returns its underlying value. A stored Plate
                // therefore reads back as (int)GussetConnectorType.Plate, the same key the list
                // entry uses, so the current choice matches one list item.
                get { return Convert.ToInt32(mConnection.RColCnx_ClipType); }
                set
                {
                    // The int is cast before the comparison. A C# enum cast accepts any int, so a
                    // value outside None, Angles and Plate still passes the cast and is compared
                    // and stored as it is.
                    if (mConnection.RColCnx_ClipType == (SteelFrameConnectionElements.GussetConnectorType)value)
                    {
                        // Returning here skips NotifyPropertiesChanged. Choosing the entry that is
                        // already selected therefore raises no change.
                        return;
                    }
                    mConnection.RColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // The notification is raised only after the new value is written. Any getter
                    // read again in response, including IsVisible... getters that call
                    // mConnection.IsActive, sees the updated connection.
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(80)]
            public General.Core.DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
            {
                get
                {
                    // A new three-entry array is built on every read, in the order None, Angles,
                    // Plate. Keys are the enum values cast to int, the same conversion the getter
                    // applies, so getter and list agree.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.GussetConnectorType.None,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000F),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.GussetConnectorType.Angles, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.GussetConnectorType.Plate,   CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000003)
                    };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(80)]
            public bool IsVisibleRColCnx_ClipType
            {
                // Visibility is decided entirely by mConnection.IsActive for number 80. Nothing in
                // this view model overrides it.
                get { return mConnection.IsActive(80); }
            }

            /// <summary>
            /// The Quantity passes through unchanged in both directions, and no unit conversion
            /// happens in this class. This entry is the only one in the zone marked IsLeading =
            /// true.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(81, @"LABEL_DEP_0000015F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = true)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RightBeam_s
            {
                get { return mConnection.RightBeam_s; }
                set
                {
                    // The guard uses Quantity's own == operator. Whatever counts as equal there
                    // also decides whether a change notification is raised.
                    if (mConnection.RightBeam_s == value)
                    {
                        return;
                    }
                    mConnection.RightBeam_s = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(81)]
            public bool IsVisibleRightBeam_s
            {
                get { return mConnection.IsActive(81); }
            }
            /// <summary>
            /// For strings, == compares text, not instances. Assigning a new string with the same
            /// characters is a no-op, and null equals null. Any other text, including an empty
            /// string, is stored as given.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(82, @"LABEL_DEP_00000028", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "AnglesGussetAS", IsLeading = false)]
            public string RColCnx_CA_Angle
            {
                get { return mConnection.RColCnx_CA_Angle; }
                set
                {
                    if (mConnection.RColCnx_CA_Angle == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_Angle = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(82)]
            public bool IsVisibleRColCnx_CA_Angle
            {
                get { return mConnection.IsActive(82); }
            }
            /// <summary>
            /// A free string passed straight to mConnection.RColCnx_CA_Material. No check against
            /// an article list happens in this setter.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(83, @"LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string RColCnx_CA_Material
            {
                get { return mConnection.RColCnx_CA_Material; }
                set
                {
                    if (mConnection.RColCnx_CA_Material == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(83)]
            public bool IsVisibleRColCnx_CA_Material
            {
                get { return mConnection.IsActive(83); }
            }
            /// <summary>
            /// A plain bool with the same guard, so a toggle raises a notification only when the
            /// value actually flips. It shares its Html value with RColCnx_CA_Angle.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(84, @"LABEL_SER_0000001F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 4, Html = "AnglesGussetAS", IsLeading = false)]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.RColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.RColCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_LongSideOnSupport = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(84)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(84); }
            }
            /// <summary>
            /// The one-line setter follows the same order as the expanded ones: compare, return if
            /// equal, write, then notify.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(85, @"LABEL_SER_00000020", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 5, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_Eccentricity
            {
                get { return mConnection.RColCnx_CA_Eccentricity; }
                set { if (mConnection.RColCnx_CA_Eccentricity == value) { return; } mConnection.RColCnx_CA_Eccentricity = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(85)]
            public bool IsVisibleRColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(85); }
            }
            /// <summary>
            /// A ConnectionTypes value shown as int. Its choices come from
            /// RColCnx_CA_WeldedToSupportList under number 86.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(86, @"LABEL_SER_00000021", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 6, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport); }
                set
                {
                    // As with the clip type, the int is cast without a range check. An int
                    // matching neither Bolted nor Welded is still stored.
                    if (mConnection.RColCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, Bolted then Welded. RColCnx_CA_WeldedToBeamList builds an identical but
            /// separate array, so an edit to one list does not carry over to the other.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(86)]
            public General.Core.DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Bolted,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000A),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Welded,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(86)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(86); }
            }
            /// <summary>
            /// Number 87 with OrderIndex 7. The value goes straight to mConnection.RColCnx_CA_Gage
            /// with no bounds applied here.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(87, @"LABEL_SER_00000022", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 7, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("125 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_Gage
            {
                get { return mConnection.RColCnx_CA_Gage; }
                set { if (mConnection.RColCnx_CA_Gage == value) { return; } mConnection.RColCnx_CA_Gage = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(87)]
            public bool IsVisibleRColCnx_CA_Gage
            {
                get { return mConnection.IsActive(87); }
            }
            /// <summary>
            /// A string written unchecked to mConnection. Its caption key is the same bolt key used
            /// by article lists 114 and 139.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(88, @"LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 8, Html = "BoltsCSA", IsLeading = false)]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.RColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_SP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(88)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(88); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(89, @"LABEL_SER_00000023", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                // Reads the stored HoleTypes as its underlying int, so the editor can match it
                // against the keys in RColCnx_CA_SP_bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The comparison is done after the cast to HoleTypes. Like the other enum
                    // setters, it stores any int it is given.
                    if (mConnection.RColCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(89)]
            public General.Core.DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries in the order Standard, Oversize, ShortSlot, LongSlot. This
                    // array is rebuilt on every read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Standard,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Oversize,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.ShortSlot,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.LongSlot,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(89)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(89); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(90, @"LABEL_SER_00000024", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // The property is named VertSlot but holds a SlotDirection enum, and the getter
                // returns whichever of its values is stored.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, Vertical then Horizontal, keyed by their int values. Either one can be
            /// written back through the setter.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(90)]
            public General.Core.DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Vertical,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Horizontal,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(90)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(90); }
            }
            /// <summary>
            /// A plain int with no cast and no range check. Zero or a negative count is stored
            /// exactly as given.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(91, @"LABEL_SER_00000025", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 11, Html = "BoltsGroupAS", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.RColCnx_CA_SP_bolts_nrow; }
                // The notification is skipped when the count is unchanged, for example when 3 is
                // set while 3 is already stored.
                set { if (mConnection.RColCnx_CA_SP_bolts_nrow == value) { return; } mConnection.RColCnx_CA_SP_bolts_nrow = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(91)]
            public bool IsVisibleRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(91); }
            }
            /// <summary>
            /// Same pattern as nrow. Any int value is accepted and forwarded to
            /// mConnection.RColCnx_CA_SP_bolts_ncol.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(92, @"LABEL_DEP_00000113", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 12, Html = "BoltsGroupAS", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.RColCnx_CA_SP_bolts_ncol; }
                set { if (mConnection.RColCnx_CA_SP_bolts_ncol == value) { return; } mConnection.RColCnx_CA_SP_bolts_ncol = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(92)]
            public bool IsVisibleRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(92); }
            }
            /// <summary>
            /// Number 93. Both spacing properties pass their Quantity straight through, and they do
            /// not check each other.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(93, @"LABEL_SER_00000026", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 13, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.RColCnx_CA_SP_bolts_spaH; }
                set { if (mConnection.RColCnx_CA_SP_bolts_spaH == value) { return; } mConnection.RColCnx_CA_SP_bolts_spaH = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(93)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(93); }
            }
            /// <summary>
            /// Number 94. It is independent of spaH, so setting one never changes the other here.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(94, @"LABEL_SER_00000027", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 14, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.RColCnx_CA_SP_bolts_spaV; }
                set { if (mConnection.RColCnx_CA_SP_bolts_spaV == value) { return; } mConnection.RColCnx_CA_SP_bolts_spaV = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(94)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(94); }
            }
            /// <summary>
            /// Number 95, OrderIndex 15. The Quantity is written to mConnection without any check
            /// against the bolt spacing values.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(95, @"LABEL_SER_00000028", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 15, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_Leh
            {
                get { return mConnection.RColCnx_CA_SP_Leh; }
                set { if (mConnection.RColCnx_CA_SP_Leh == value) { return; } mConnection.RColCnx_CA_SP_Leh = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(95)]
            public bool IsVisibleRColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(95); }
            }
            /// <summary>
            /// Number 96. The same pass-through pattern as RColCnx_CA_SP_Leh, with its own
            /// visibility check IsActive(96).
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(96, @"LABEL_SER_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 16, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_Lev
            {
                get { return mConnection.RColCnx_CA_SP_Lev; }
                set { if (mConnection.RColCnx_CA_SP_Lev == value) { return; } mConnection.RColCnx_CA_SP_Lev = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(96)]
            public bool IsVisibleRColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(96); }
            }
            /// <summary>
            /// A weld selection held as a string. It is written unchecked and raises a notification
            /// only when the text differs.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(97, @"LABEL_SER_0000002A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string RColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.RColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.RColCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_SP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(97)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(97); }
            }
            /// <summary>
            /// Number 98. The size is kept as a Quantity separate from the RColCnx_CA_SP_welds_Weld
            /// string, so changing one does not touch the other here.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(98, @"LABEL_DEP_000000C9", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.RColCnx_CA_SP_welds_Weld_Size; }
                set { if (mConnection.RColCnx_CA_SP_welds_Weld_Size == value) { return; } mConnection.RColCnx_CA_SP_welds_Weld_Size = value; base.NotifyPropertiesChanged(); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(98)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(98); }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(99, @"LABEL_SER_0000002B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 19, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToBeam
            {
                // Same int view of ConnectionTypes as RColCnx_CA_WeldedToSupport, but reading a
                // different field of mConnection.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam); }
                set
                {
                    // The cast is unchecked, as in the other ConnectionTypes setter. An unlisted
                    // int still reaches mConnection.RColCnx_CA_WeldedToBeam.
                    if (mConnection.RColCnx_CA_WeldedToBeam == (SteelFrameConnectionElements.ConnectionTypes)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Holds the same two entries as the support list, Bolted then Welded, built as a fresh
            /// array on every read.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(99)]
            public General.Core.DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Bolted,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000A),
                        new General.Core.DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Welded,  CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(99)]
            public bool IsVisibleRColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(99); }
            }
            /// <summary>
            /// The last property in the region, number 100 with OrderIndex 20. It keeps the
            /// number-minus-80 ordering used throughout.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(100, @"LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 20, Html = "BoltsCSA", IsLeading = false)]
            public string RColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.RColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for number 100 comes from mConnection.IsActive(100), matching the number
            /// in the Property attribute above.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(100)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(100); }
            }
            #endregion
        }
    }
}
