/*
 * Supplies the property-editor page for zone 24, which covers the end connection of the
 * lower-right brace, as a nested view model that keeps no values of its own and reads and writes
 * every setting straight through to mConnection. Each editable property has a numeric id in its
 * Property attribute. The same id on a PropertyVisible member ties the field to an
 * mConnection.IsActive(id) check, and on a PropertyValues member it ties the field to its dropdown
 * choices. The ArticleContent methods use the same kind of id to return catalogue choices from the
 * matching article factory. Every setter skips writes that change nothing, stores changed values
 * on mConnection and then calls NotifyPropertiesChanged. Enum-backed settings are exposed to the
 * editor as Int32 and cast back to their enum when written.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 24

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 47)]
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region Properties
            /// <summary>
            /// Returns the catalogue choices for the field with id 709, which is LRBrace_DC_EndWeld
            /// further down, so that string property gets its options from
            /// mArticleFactoryLRBrace_DC_EndWeld. The Criteria array picks which CreateCollection
            /// overload runs.
            /// </summary>
            [PropertyArticleItemsValues(709, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // Criteria is checked in this order. Null gives the unfiltered collection. Two or
                // more entries pass only Criteria[0] and Criteria[1], so with {a, b, c} the c is
                // ignored. Exactly one entry passes Criteria[0] alone. An empty array fails the
                // Length > 1 test and then indexes Criteria[0], which throws
                // IndexOutOfRangeException, so pass null, not an empty array, to get no filter.
                return Criteria == null ? mArticleFactoryLRBrace_DC_EndWeld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Same null, one-entry and two-entry handling as the end-weld content method, but it
            /// serves id 716 from the bolt article factory. It carries the LABEL_DEP_00000030 label
            /// instead of the weld label.
            /// </summary>
            [PropertyArticleItemsValues(716, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Catalogue choices for id 727 from the tie-rod plate material factory, with the same
            /// Criteria rules: null means unfiltered, at most the first two entries are used, and
            /// an empty array throws.
            /// </summary>
            [PropertyArticleItemsValues(727, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Catalogue choices for id 730 from the tie-rod weld factory. It shares the
            /// LABEL_DEP_00000051 label with the other weld content methods and follows the same
            /// Criteria rules.
            /// </summary>
            [PropertyArticleItemsValues(730, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Catalogue choices for id 737 from the general weld factory of this brace end, with
            /// the same Criteria handling as the methods above.
            /// </summary>
            [PropertyArticleItemsValues(737, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLRBrace_DC_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Setback of the brace from the end plate, stored as a Quantity on mConnection.
            /// OrderIndex 0 places it first in the group. The QuantitySpecifications attribute
            /// attaches "20 mm" to the field.
            /// </summary>
            [Property(692, "LABEL_SER_0000004A", typeof(CSAStrings), OrderIndex = 0, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get => mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback;
                set
                {
                    // Leaves the model untouched and sends no notification when the editor writes
                    // back the value it already shows. Without this check every such assignment
                    // would still fire NotifyPropertiesChanged.
                    if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // Called only after mConnection holds the new value, so whatever the
                    // notification triggers reads the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same id, 692, as the Property attribute above, so mConnection.IsActive(692)
            /// decides whether the setback field is shown. Keep the two ids in step if either
            /// changes.
            /// </summary>
            [PropertyVisible(692)]
            public Boolean IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback => mConnection.IsActive(692);

            /// <summary>
            /// Flag for whether the brace end uses angles. It is read from and written to
            /// mConnection directly, with the usual unchanged-value skip.
            /// </summary>
            [Property(693, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 1, IsLeading = false)]
            public Boolean LRBrace_WithAngles
            {
                get => mConnection.LRBrace_WithAngles;
                set
                {
                    if (mConnection.LRBrace_WithAngles == value)
                        return;
                    mConnection.LRBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(693)]
            public Boolean IsVisibleLRBrace_WithAngles => mConnection.IsActive(693);

            /// <summary>
            /// Flag for whether the brace end uses plates, shown at OrderIndex 2 and governed by
            /// IsActive(694). The code here sets no link between this flag and LRBrace_WithAngles.
            /// </summary>
            [Property(694, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 2, IsLeading = false)]
            public Boolean LRBrace_WithPlates
            {
                get => mConnection.LRBrace_WithPlates;
                set
                {
                    if (mConnection.LRBrace_WithPlates == value)
                        return;
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(694)]
            public Boolean IsVisibleLRBrace_WithPlates => mConnection.IsActive(694);

            /// <summary>
            /// Exposes the ConnectionTypes value on mConnection as an Int32 because the dropdown
            /// works with integer keys. Convert.ToInt32 on the enum yields its underlying number.
            /// </summary>
            [Property(695, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 3, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public Int32 LRBrace_DC_Welded
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_Welded);
                set
                {
                    // The comparison is done in integer form, so picking the entry that matches
                    // the current enum value returns early.
                    if (Convert.ToInt32(mConnection.LRBrace_DC_Welded) == value)
                        return;
                    // The cast to ConnectionTypes does not check the range, so any integer the
                    // editor sends is stored. The offered choices are limited only by
                    // LRBrace_DC_WeldedList.
                    mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are the literal numbers 1 and 2, not named enum members, so they must equal
            /// the underlying values of the ConnectionTypes members they stand for. The array is
            /// rebuilt on every read.
            /// </summary>
            [PropertyValues(695)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_WeldedList => new[] { new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000B) };

            [PropertyVisible(695)]
            public Boolean IsVisibleLRBrace_DC_Welded => mConnection.IsActive(695);

            /// <summary>
            /// Kind of end connection for the hollow-section brace, stored as
            /// HollowSectionEndConnectionType and edited as Int32 through the same cast round trip
            /// as LRBrace_DC_Welded.
            /// </summary>
            [Property(696, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 4, Html = "TeeSlottedAS", IsLeading = false)]
            public Int32 LRBrace_DC_EndConnectionType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
                set
                {
                    if (Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType) == value)
                        return;
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Seven choices built from the named HollowSectionEndConnectionType members, so the
            /// keys follow the enum's values, starting with None. The array order is the order in
            /// which they are listed.
            /// </summary>
            [PropertyValues(696)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndConnectionTypeList => new[] { new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.None, CSAStrings.DROPDOWN_MAR_00000007), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.Joiner, CSAStrings.DROPDOWN_SER_00000016), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.TeeSlottedToFlange, CSAStrings.DROPDOWN_SER_00000017), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.FlangePlate, CSAStrings.DROPDOWN_SER_00000005), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.TeeWeldedToEndPlateFlanges, CSAStrings.DROPDOWN_SER_00000018), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.TeeSlottedToEndPlateFlanges, CSAStrings.DROPDOWN_SER_00000019), new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.TeeWeldedToCoverPlates, CSAStrings.DROPDOWN_SER_0000001A) };

            [PropertyVisible(696)]
            public Boolean IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(696);

            /// <summary>
            /// Tee connector variant at the brace end. The getter and setter convert between Int32
            /// and EndTeeConnectorType the same way the other enum fields do.
            /// </summary>
            [Property(697, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, Html = "TeeSlottedAS", IsLeading = false)]
            public Int32 LRBrace_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
                set
                {
                    if (Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType) == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }

            }

            /// <summary>
            /// Offers two tee connector choices, BoltedToSeatedTee and SeatedTee, keyed by their
            /// enum values.
            /// </summary>
            [PropertyValues(697)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndTeeConnectorTypeList => new[] { new DisplayedKeyValuePair<Int32>((Int32)EndTeeConnectorType.BoltedToSeatedTee, CSAStrings.DROPDOWN_SER_00000006), new DisplayedKeyValuePair<Int32>((Int32)EndTeeConnectorType.SeatedTee, CSAStrings.DROPDOWN_SER_00000007) };

            [PropertyVisible(697)]
            public Boolean IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(697);

            /// <summary>
            /// Material name of the end tee connector, stored as a plain string. Equality is
            /// ordinal string comparison, so values that differ only in case count as a change.
            /// </summary>
            [Property(698, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]
            public String LRBrace_DC_EndTeeConnectorMaterial
            {
                get => mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(698)]
            public Boolean IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(698);

            /// <summary>
            /// Section name of the end tee, stored as a string with no validation here. Visibility
            /// follows IsActive(699).
            /// </summary>
            [Property(699, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, Html = "SectionT", IsLeading = false)]
            public String LRBrace_DC_EndTeeSection
            {
                get => mConnection.LRBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(699)]
            public Boolean IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(699);

            /// <summary>
            /// Thickness of the end tee plate as a Quantity. The attribute attaches "10 mm".
            /// </summary>
            [Property(700, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get => mConnection.LRBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(700)]
            public Boolean IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(700);

            /// <summary>
            /// Thickness of the end flange plate as a Quantity. The attribute attaches "12 mm" and
            /// visibility follows IsActive(701).
            /// </summary>
            [Property(701, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get => mConnection.LRBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(701)]
            public Boolean IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(701);

            /// <summary>
            /// End plate material string. It reuses the LABEL_DEP_00000029 label of the tee
            /// connector material, so the two fields are told apart by id 702 and OrderIndex 10.
            /// </summary>
            [Property(702, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]
            public String LRBrace_DC_EndPlateMaterial
            {
                get => mConnection.LRBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(702)]
            public Boolean IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(702);

            /// <summary>
            /// End plate thickness as a Quantity, with "10 mm" attached through
            /// QuantitySpecifications.
            /// </summary>
            [Property(703, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get => mConnection.LRBrace_DC_EndPlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(703)]
            public Boolean IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive(703);

            /// <summary>
            /// Material string for the cover plates, id 704, written through to mConnection
            /// unchanged.
            /// </summary>
            [Property(704, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialAS", IsLeading = false)]
            public String LRBrace_DC_CoverPlatesMaterial
            {
                get => mConnection.LRBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(704)]
            public Boolean IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive(704);

            /// <summary>
            /// Gap between the cover plates at the splice, a Quantity with "10 mm" attached.
            /// </summary>
            [Property(705, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get => mConnection.LRBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(705)]
            public Boolean IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(705);

            /// <summary>
            /// Cover plate thickness, a Quantity with "10 mm" attached and shown when IsActive(706)
            /// is true.
            /// </summary>
            [Property(706, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get => mConnection.LRBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(706)]
            public Boolean IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive(706);

            /// <summary>
            /// Hole type in the cover plates, stored as HoleTypes and edited as Int32. Out-of-range
            /// integers pass through the cast unchecked.
            /// </summary>
            [Property(707, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRBraceDirectlyBoltedCoverPlatesHoleType
            {
                get => Convert.ToInt32(mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType);
                set
                {
                    if (Convert.ToInt32(mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType) == value)
                        return;
                    mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole types, Standard, Oversize, ShortSlot and LongSlot, keyed by their
            /// HoleTypes values.
            /// </summary>
            [PropertyValues(707)]
            public DisplayedKeyValuePair<Int32>[] LRBraceDirectlyBoltedCoverPlatesHoleTypeList => new[] { new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F) };

            [PropertyVisible(707)]
            public Boolean IsVisibleLRBraceDirectlyBoltedCoverPlatesHoleType => mConnection.IsActive(707);

            /// <summary>
            /// Slot direction for the cover-plate holes, stored as SlotDirection. Whether it is
            /// shown depends only on IsActive(708), not on anything in this class.
            /// </summary>
            [Property(708, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRDirectlyBoltedCoverPlatesSlotDirection
            {
                get => Convert.ToInt32(mConnection.LRDirectlyBoltedCoverPlatesSlotDirection);
                set
                {
                    if (Convert.ToInt32(mConnection.LRDirectlyBoltedCoverPlatesSlotDirection) == value)
                        return;
                    mConnection.LRDirectlyBoltedCoverPlatesSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two directions, Horizontal and Vertical, keyed by their SlotDirection values.
            /// </summary>
            [PropertyValues(708)]
            public DisplayedKeyValuePair<Int32>[] LRDirectlyBoltedCoverPlatesSlotDirectionList => new[] { new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068), new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067) };

            [PropertyVisible(708)]
            public Boolean IsVisibleLRDirectlyBoltedCoverPlatesSlotDirection => mConnection.IsActive(708);

            /// <summary>
            /// Weld article name for the brace end. Its id 709 matches the
            /// PropertyArticleItemsValues attribute on LRBrace_DC_EndWeldArticleContent, which
            /// supplies the catalogue choices for this string.
            /// </summary>
            [Property(709, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public String LRBrace_DC_EndWeld
            {
                get => mConnection.LRBrace_DC_EndWeld;
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(709)]
            public Boolean IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive(709);

            /// <summary>
            /// End weld size, a Quantity with "6 mm" attached, id 710.
            /// </summary>
            [Property(710, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_DC_EndWeldSize
            {
                get => mConnection.LRBrace_DC_EndWeldSize;
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize == value)
                        return;
                    mConnection.LRBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(710)]
            public Boolean IsVisibleLRBrace_DC_EndWeldSize => mConnection.IsActive(710);

            /// <summary>
            /// Drawn weld type at the brace end, stored as WeldTypeDraw and edited as Int32. This
            /// field has no Html attribute, unlike most of its neighbours.
            /// </summary>
            [Property(711, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 19, IsLeading = false)]
            public Int32 LRBrace_DC_EndWeldType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType);
                set
                {
                    if (Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType) == value)
                        return;
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two weld types, Fillet and GroovedPartialPenetration, keyed by their WeldTypeDraw
            /// values.
            /// </summary>
            [PropertyValues(711)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndWeldTypeList => new[] { new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, CSAStrings.DROPDOWN_DEP_00000030), new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.GroovedPartialPenetration, CSAStrings.DROPDOWN_DEP_00000031) };

            [PropertyVisible(711)]
            public Boolean IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive(711);

            /// <summary>
            /// Size of the weld between the tee stem and the flange, a Quantity with "8 mm"
            /// attached.
            /// </summary>
            [Property(712, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 20, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize
            {
                get => mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(712)]
            public Boolean IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(712);

            /// <summary>
            /// Clearance between the end plate and the brace for welding, a Quantity with "5 mm"
            /// attached, id 713.
            /// </summary>
            [Property(713, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 21, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.LRBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(713)]
            public Boolean IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(713);

            /// <summary>
            /// Flag for weld returns on the lower-right brace end, id 714. It is the last field in
            /// the group at OrderIndex 22 and follows the same write-if-changed-then-notify
            /// pattern.
            /// </summary>
            [Property(714, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 22, IsLeading = false)]
            public Boolean LRWeldReturn
            {
                get => mConnection.LRWeldReturn;
                set
                {
                    if (mConnection.LRWeldReturn == value)
                        return;
                    mConnection.LRWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(714)]
            public Boolean IsVisibleLRWeldReturn => mConnection.IsActive(714);
            #endregion
        }

        #endregion Zone 24
    }
}
