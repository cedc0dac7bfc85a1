/*
 * Backs one zone of a connection editor with bindable properties that read and write values held
 * on mConnection, tagged with attribute ids 270 to 291, plus article lists under ids 301 to 329.
 * Each getter reads the connection directly, and each setter compares, writes and then calls
 * NotifyPropertiesChanged, in that order. Visibility flags ask mConnection.IsActive with the same
 * id as their property's attribute. PropertyValues lists pair Int32 keys with display strings for
 * the enum-backed properties. The ArticleContent methods forward up to two criteria strings to
 * per-item article factories and return the NameImagePair arrays those factories build.
 */
using System;
using System.Windows;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using System.Resources;
using SteelFrameConnectionElements;
using System.Windows.Controls;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {

            /// <summary>
            /// Returns the article choices tied to id 301 by asking
            /// mArticleFactoryURBrace_DC_EndTeeSection for a collection. Each of the nine
            /// ArticleContent methods in this zone has this same shape with its own factory and id,
            /// so a change to the criteria handling has to be made in all nine.
            /// </summary>
            [PropertyArticleItemsValues(301, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Picks the factory overload by how many criteria arrive. Null or empty calls the
                // no-argument overload, one element passes Criteria[0], and two or more pass only
                // Criteria[0] and Criteria[1]. For example, a three-element array sends its first
                // two strings, and the third is never read. The null test comes first, so Length
                // is never read on a null array.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same criteria rule as the end-tee method, but it is backed by
            /// mArticleFactoryURBrace_DC_EndPlateMaterial under id 305. Its label key is shared
            /// with ids 307, 317 and 328, so the id and the factory are what tell these lists
            /// apart.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // The else-if test Length <= 1 is reached only when Length is at least 1, so it
                // holds exactly when there is a single criterion.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves id 307 from mArticleFactoryURBrace_DC_CoverPlatesMaterial. This is a separate
            /// factory from the end-plate one, even though both carry the same label key.
            /// </summary>
            [PropertyArticleItemsValues(307, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // An empty array is handled like null here, so a caller may pass either one to get
                // the collection built with no arguments.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 310 uses mArticleFactoryURBrace_DC_EndWeld. The array comes back as the factory
            /// returns it, with no filtering or reordering in this method.
            /// </summary>
            [PropertyArticleItemsValues(310, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // Two or more criteria still reach the two-argument overload, so there is no
                // three-argument path to the weld factory.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 316 draws on mArticleFactoryURBrace_Claw_Angle and shares its label key with id
            /// 301. The two are kept apart only by id and factory.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Same null, one and two-or-more branching as the other ArticleContent methods,
                // applied to the claw angle factory.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 317 feeds the claw material list from mArticleFactoryURBrace_Claw_Material. It
            /// uses the same label key as the other material lists in this zone.
            /// </summary>
            [PropertyArticleItemsValues(317, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 319 uses the same label key as id 329 and as property 275 below. Each of these is
            /// fed from its own bolt factory field rather than from a shared one.
            /// </summary>
            [PropertyArticleItemsValues(319, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // One criterion reaches the single-argument overload of the claw bolt factory.
                // Extra criteria past the second are dropped silently.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 328 serves the splice material list from mArticleFactoryURBrace_Splice_Material,
            /// following the same branching rule.
            /// </summary>
            [PropertyArticleItemsValues(328, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 329 serves the splice bolt list from mArticleFactoryURBrace_Splice_Bolts_bolt. It
            /// is the highest article id in this zone.
            /// </summary>
            [PropertyArticleItemsValues(329, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // A null Criteria falls into the first branch, so this method never indexes a null
                // array.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// First entry of the zone, with OrderIndex 0 and the only property here marked
            /// IsLeading = true. Every later property sets IsLeading = false, and OrderIndex rises
            /// by one per property, from 1 at id 271 up to 21 at id 291.
            /// </summary>
            [Property(270, "LABEL_SCR_0000016A", typeof(AISCStrings),OrderIndex=0,
            Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_s
            {
                get
                {
                    // Reads through to the connection on every access rather than caching, so a
                    // value changed directly on mConnection shows up on the next read.
                    return mConnection.URBrace_s;
                }

                set
                {
                    // Returns early when the value is unchanged, skipping both the write and the
                    // notification. For Quantity, the equality used is whatever == operator that
                    // type defines.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    // Notifies only after the new value is stored, so anything that reacts to the
                    // notification reads the updated connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// True whenever mConnection.IsActive reports id 270 active. The id passed to IsActive
            /// matches the Property attribute id, and every IsVisible flag in this zone keeps that
            /// pairing.
            /// </summary>
            [PropertyVisible(270)]
            public Boolean IsVisibleURBrace_s
            {
                get { return mConnection.IsActive(270); }
            }

            /// <summary>
            /// A second setback value under id 271. It uses the same read-through getter and
            /// compare-write-notify setter as URBrace_s but writes a different connection field.
            /// </summary>
            [Property(271, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1,
            Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback;
                }

                set
                {
                    // Unchanged values stop here, so setting the same setback twice raises only
                    // one notification.
                    if (mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Follows mConnection.IsActive(271), independently of the visibility of URBrace_s.
            /// </summary>
            [PropertyVisible(271)]
            public Boolean IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(271); }
            }

            /// <summary>
            /// Boolean option under id 272. The with-angles flag and the with-plates flag (273) are
            /// stored as two separate fields, and nothing in this view model clears one when the
            /// other is set.
            /// </summary>
            [Property(272, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2,
            Html = "GussetAngles", IsLeading = false)]

            public Boolean URBrace_WithAngles
            {
                get
                {
                    return mConnection.URBrace_WithAngles;
                }

                set
                {
                    // Plain bool comparison, so toggling to the current state does nothing.
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(272)]
            public Boolean IsVisibleURBrace_WithAngles
            {
                get { return mConnection.IsActive(272); }
            }

            /// <summary>
            /// Plates flag under id 273, written to mConnection.URBrace_WithPlates with the same
            /// early return as the angles flag.
            /// </summary>
            [Property(273, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3,
            Html = "GussetPlates", IsLeading = false)]

            public Boolean URBrace_WithPlates
            {
                get
                {
                    return mConnection.URBrace_WithPlates;
                }

                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(273)]
            public Boolean IsVisibleURBrace_WithPlates
            {
                get { return mConnection.IsActive(273); }
            }

            /// <summary>
            /// Exposes a ConnectionTypes enum field as Int32 so that it can bind to the key-value
            /// list declared under the same id, 274.
            /// </summary>
            [Property(274, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 4,
            Html = "boltedWeldedDC", IsLeading = false)]
            public Int32 URBrace_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 turns the stored enum into its numeric value, which is then
                    // matched against the keys in URBrace_DC_WeldedList.
                    return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }

                set
                {
                    // Casts the incoming int to ConnectionTypes before comparing and storing. A C#
                    // enum cast does not check that the value is a defined member, so any int is
                    // stored as given.
                    if (mConnection.URBrace_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choices for id 274, with keys 1 and 2. The getter builds a new array on every read,
            /// so no caller shares a cached list.
            /// </summary>
            [PropertyValues(274)]
            public DisplayedKeyValuePair<Int32>[] URBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000F),
                    };
                }
            }

            /// <summary>
            /// Visibility for the welded choice, taken from IsActive(274).
            /// </summary>
            [PropertyVisible(274)]
            public Boolean IsVisibleURBrace_DC_Welded
            {
                get { return mConnection.IsActive(274); }
            }

            /// <summary>
            /// String bolt selection under id 275. It is compared with string ==, which is ordinal
            /// value equality, so a differently cased name counts as a change.
            /// </summary>
            [Property(275, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5,
            Html = "Bolt", IsLeading = false)]
            public String URBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_bolt;
                }

                set
                {
                    // Skips the write when the same bolt string is set again. Null compared with
                    // null also counts as unchanged.
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(275)]
            public Boolean IsVisibleURBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(275); }
            }

            /// <summary>
            /// Slot direction for the DC bolts, stored as SlotDirection and offered through keys 0
            /// and 1 in URBrace_DC_Bolts_bolt_VertSlotList.
            /// </summary>
            [Property(276, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 6,
            Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 URBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    // Converts the stored HoleTypes value to the Int32 key used by the hole-type
                    // list.
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                }

                set
                {
                    // Casts to HoleTypes before comparing, so the early return compares enum
                    // values rather than raw ints.
                    if (mConnection.URBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole-type entries keyed 0 to 3. URGusset_DC_Bolts_bolt_HTList repeats the same
            /// keys and display strings as a separate array, so changing one list does not change
            /// the other.
            /// </summary>
            [PropertyValues(276)]
            public DisplayedKeyValuePair<Int32>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            [PropertyVisible(276)]
            public Boolean IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(276); }
            }

            [Property(277, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 7,
            Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 URBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                }

                set
                {
                    // Same unchecked enum cast as the hole type, here to SlotDirection.
                    if (mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two slot-direction entries, keys 0 and 1. The gusset property under id 279 repeats
            /// them.
            /// </summary>
            [PropertyValues(277)]
            public DisplayedKeyValuePair<Int32>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisible(277)]
            public Boolean IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(277); }
            }

            /// <summary>
            /// Gusset-side counterpart of id 276. It uses the same HoleTypes conversion and list,
            /// but it reads and writes mConnection.URGusset_DC_Bolts_bolt_HT, a separate field.
            /// </summary>
            [Property(278, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 8,
            Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 URGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                }

                set
                {
                    if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(278)]
            public DisplayedKeyValuePair<Int32>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
					};
                }
            }

            [PropertyVisible(278)]
            public Boolean IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(278); }
            }

            /// <summary>
            /// Gusset-side counterpart of id 277. It is stored in
            /// mConnection.URGusset_DC_Bolts_bolt_VertSlot, independent of the brace slot setting.
            /// </summary>
            [Property(279, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 9,
            Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 URGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }

                set
                {
                    if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(279)]
            public DisplayedKeyValuePair<Int32>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082),
					};
                }
            }

            [PropertyVisible(279)]
            public Boolean IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(279); }
            }

            /// <summary>
            /// Column count as a plain Int32 with no range check here, so 0 or a negative count is
            /// written to mConnection as given.
            /// </summary>
            [Property(280, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10,
            Html = "BoltsGroup", IsLeading = false)]
            public Int32 URBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_ncol;
                }

                set
                {
                    if (mConnection.URBrace_DC_Bolts_ncol == value) return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(280)]
            public Boolean IsVisibleURBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(280); }
            }

            /// <summary>
            /// Row count under id 281, handled exactly like the column count. It is not checked
            /// against the column count or the spacings.
            /// </summary>
            [Property(281, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 11,
            Html = "BoltsGroup", IsLeading = false)]
            public Int32 URBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_nrow;
                }

                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(281)]
            public Boolean IsVisibleURBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(281); }
            }


            /// <summary>
            /// Horizontal spacing under id 282, stored as a Quantity. Unlike the counts, it carries
            /// a QuantitySpecifications attribute.
            /// </summary>
            [Property(282, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 12,
           Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaH;
                }

                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaH == value) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(282)]
            public Boolean IsVisibleURBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(282); }
            }

            /// <summary>
            /// Vertical spacing under id 283, with the same pass-through and notification rules as
            /// the horizontal spacing.
            /// </summary>
            [Property(283, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 13,
            Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaV;
                }

                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(283)]
            public Boolean IsVisibleURBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(283); }
            }

            /// <summary>
            /// Quantity under id 284 in the same Html group as the bolt counts and spacings,
            /// written straight to mConnection.URBrace_DC_Leh.
            /// </summary>
            [Property(284, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14,
            Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Leh
            {
                get
                {
                    return mConnection.URBrace_DC_Leh;
                }

                set
                {
                    if (mConnection.URBrace_DC_Leh == value) return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(284)]
            public Boolean IsVisibleURBrace_DC_Leh
            {
                get { return mConnection.IsActive(284); }
            }

            /// <summary>
            /// Companion Quantity under id 285, stored in mConnection.URBrace_DC_Lev, independently
            /// of URBrace_DC_Leh.
            /// </summary>
            [Property(285, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 15,
            Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Lev
            {
                get
                {
                    return mConnection.URBrace_DC_Lev;
                }

                set
                {
                    if (mConnection.URBrace_DC_Lev == value) return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(285)]
            public Boolean IsVisibleURBrace_DC_Lev
            {
                get { return mConnection.IsActive(285); }
            }


            /// <summary>
            /// First of the properties sharing the Html value TieRodBrace, ids 286 to 291. This one
            /// is a plain string material name, passed through unchanged.
            /// </summary>
            [Property(286, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 16,
Html = "TieRodBrace", IsLeading = false)]
            public String URBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateMaterial;
                }

                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(286)]
            public Boolean IsVisibleURBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(286); }
            }

            /// <summary>
            /// Plate thickness under id 287, stored as a Quantity. Its visibility follows
            /// IsActive(287).
            /// </summary>
            [Property(287, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17,
Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateThickness;
                }

                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(287)]
            public Boolean IsVisibleURBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(287); }
            }

            /// <summary>
            /// Tie-rod setback under id 288. It is a separate field from the two setbacks at ids
            /// 270 and 271.
            /// </summary>
            [Property(288, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 18,
Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Setback;
                }

                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value) return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(288)]
            public Boolean IsVisibleURBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(288); }
            }

            /// <summary>
            /// Weld as a string under id 289, with the same string equality rule as the bolt
            /// selection.
            /// </summary>
            [Property(289, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 19,
Html = "TieRodBrace", IsLeading = false)]
            public String URBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Weld;
                }

                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value) return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(289)]
            public Boolean IsVisibleURBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(289); }
            }

            /// <summary>
            /// WeldD is a plain Int32, not an enum. Unlike the hole and slot properties, it has no
            /// PropertyValues list and is stored without any cast.
            /// </summary>
            [Property(290, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 20,
Html = "TieRodBrace", IsLeading = false)]
            public Int32 URBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldD;
                }

                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldD == value) return;
                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(290)]
            public Boolean IsVisibleURBrace_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(290); }
            }


            /// <summary>
            /// Last property in the zone, id 291 with OrderIndex 21. It follows the same
            /// read-through getter and compare-write-notify setter as every other property here.
            /// </summary>
            [Property(291, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 21,
Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldLength;
                }

                set
                {
                    // Comparison uses the Quantity equality operator, so only a value that differs
                    // by that operator is written and raises a notification.
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

        }

    }
}
