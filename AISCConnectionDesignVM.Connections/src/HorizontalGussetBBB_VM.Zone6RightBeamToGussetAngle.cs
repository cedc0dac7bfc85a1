/*
 * Backs one zone of the horizontal gusset connection's property editor, covering the angle that
 * joins the right beam to the gusset. Each property reads and writes straight through to the
 * wrapped IHorizontalGussetBBB and carries an integer id. That id pairs it with a PropertyVisible
 * member and, for pick lists, with a PropertyArticleItemsValues or PropertyValues member. Every
 * visibility getter asks mConnection.IsActive with that same id, and IsAnyDataActive scans ids 35
 * to 79 to decide whether the zone has anything to show. Catalog lists come from
 * ArticleCollectionFactory instances built once in the constructor.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;


namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetBBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds every article factory from
            /// mDatabase, so it must run before any ArticleContent method is used. Neither argument
            /// is checked: a null Database throws NullReferenceException at the first factory line,
            /// because mDatabase.Sections is read there.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone6(IHorizontalGussetBBB Connection, IConnectionDatabase Database) : base()
            {
                mConnection = Connection;
                mDatabase = Database;
                // Only sections whose Shape is Angle are offered. The lambda receives a key and
                // looks the entry up in mDatabase.Sections each time it is invoked, so it reads
                // the collection as it is at that moment.
                mArticleFactoryRightBeamToGussetAngleSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => (mDatabase.Sections[Item].Shape == SectionShapes.Angle));
                // Materials are narrowed to MaterialTypes.Steel by the same key-lookup style of
                // predicate as the section filter.
                mArticleFactoryRightBeamToGussetAngleMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // No predicate is supplied for this or any of the bolt and weld factories, so the
                // shown code adds no restriction of its own to those lists.
                mArticleFactoryRightBeamToGussetAngleBeamSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRightBeamToGussetAngleBeamSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The beam side and the support side each get their own factory instance, though
                // both are built over the same mDatabase.Bolts collection.
                mArticleFactoryRightBeamToGussetAngleSupportSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRightBeamToGussetAngleSupportSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // A third, separate bolt factory serves the bolts between the angle and the
                // gusset, matched to id 69.
                mArticleFactoryRightBeamToGussetBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Returns true as soon as any id from 35 to 79 inclusive is active, so a single active
            /// field is enough for the zone to count as having data. It returns false only after
            /// all 45 ids test inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The ids are written out one by one rather than computed from a range. Adding a
                // field to this zone, or dropping one, means editing this array so that it stays
                // in step with the Property ids used in the class.
                int[] ActiveIndexes = new int[] { 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79 };
                foreach (int index in ActiveIndexes)
                    if (mConnection.IsActive(index))
                        return true;
                return false;
            }

            /// <summary>
            /// Id 35 links this list to RightBeamToGussetAngleSection, which carries the same id,
            /// so the editor's picker for that field is filled from the angle-only section factory.
            /// </summary>
            [PropertyArticleItemsValues(35, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleSectionArticleContent(string[] Criteria)
            {
                // Criteria picks the overload. Null gives the full collection, a one-element array
                // passes Criteria[0], and two or more elements pass only the first two, so any
                // extra entries are ignored. A non-null empty array still reaches Criteria[0] and
                // throws IndexOutOfRangeException, so callers must pass null when they have no
                // criteria.
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same Criteria dispatch as the section list, against the steel-only material
            /// factory; id 36 pairs it with RightBeamToGussetAngleMaterial.
            /// </summary>
            [PropertyArticleItemsValues(36, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleMaterialArticleContent(string[] Criteria)
            {
                // For example, a Criteria of three strings calls CreateCollection with the first
                // two and drops the third.
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 42 links this list to RightBeamToGussetAngleBeamSideBolts. The label key is the
            /// same one used by the bolt lists at ids 56 and 69.
            /// </summary>
            [PropertyArticleItemsValues(42, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds the beam side weld picker for id 53 from the unfiltered weld factory. The same
            /// label key is reused by the support side weld list at id 67.
            /// </summary>
            [PropertyArticleItemsValues(53, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds the support side bolt picker for id 56 from its own factory instance, with the
            /// same Criteria handling as the other lists.
            /// </summary>
            [PropertyArticleItemsValues(56, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds the support side weld picker for id 67 from the second weld factory.
            /// </summary>
            [PropertyArticleItemsValues(67, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Feeds the beam-to-gusset bolt picker for id 69 from the third bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(69, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RightBeamToGussetBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section is held as a string key and its choices come from
            /// RightBeamToGussetAngleSectionArticleContent through the shared id 35. OrderIndex
            /// rises from 0 here to 16 at id 51 and always equals the id minus 35.
            /// </summary>
            [Property(35, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 0, Html = "AnglesG", IsLeading = false)]
            public string RightBeamToGussetAngleSection
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSection;
                }
                set
                {
                    // An equal value returns early, so assigning the current value writes nothing
                    // and raises no notification. Every setter in this class follows the same
                    // compare, write, notify order.
                    if (mConnection.RightBeamToGussetAngleSection == value)
                        return;
                    mConnection.RightBeamToGussetAngleSection = value;
                    // Notification comes after the write, so anything reading back through the
                    // getter sees the new value, since the getter reads mConnection directly.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is the connection's active flag for id 35. It is recomputed on every
            /// read, and the view model caches no state for it.
            /// </summary>
            [PropertyVisible(35)]
            public bool IsVisibleRightBeamToGussetAngleSection
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// The material is a string key whose picker is the steel-only list at id 36.
            /// </summary>
            [Property(36, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string RightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleMaterial;
                }
                set
                {
                    // String == compares by value and is case-sensitive, so a name that differs
                    // only in letter case counts as a change and is written and notified.
                    if (mConnection.RightBeamToGussetAngleMaterial == value)
                        return;
                    mConnection.RightBeamToGussetAngleMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleRightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Boolean choice for which leg of the angle lies on the beam, stored on the connection
            /// without any further handling here.
            /// </summary>
            [Property(37, "LABEL_SCR_000000C1", typeof(AISCStrings), OrderIndex = 2, Html = "AnglesG", IsLeading = false)]
            public bool RightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleShortLegOnBeam;
                }
                set
                {
                    // Booleans follow the same guard, so toggling to the value already held is a
                    // no-op.
                    if (mConnection.RightBeamToGussetAngleShortLegOnBeam == value)
                        return;
                    mConnection.RightBeamToGussetAngleShortLegOnBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleRightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Id 38 marks a single or double angle; its visibility, like every other field's,
            /// comes only from IsActive.
            /// </summary>
            [Property(38, "LABEL_MAR_00000029", typeof(AISCStrings), OrderIndex = 3, Html = "AnglesG", IsLeading = false)]
            public bool RightBeamToGussetIsDoubleAngle
            {
                get
                {
                    return mConnection.RightBeamToGussetIsDoubleAngle;
                }
                set
                {
                    if (mConnection.RightBeamToGussetIsDoubleAngle == value)
                        return;
                    mConnection.RightBeamToGussetIsDoubleAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleRightBeamToGussetIsDoubleAngle
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            /// <summary>
            /// Id 39 is a boolean stored unchanged; OrderIndex 4 continues the id minus 35 pattern.
            /// </summary>
            [Property(39, "LABEL_MAR_00000022", typeof(AISCStrings), OrderIndex = 4, Html = "AngleAboveGusset", IsLeading = false)]
            public bool RightBeamToGussetAngleLocatedAtTop
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleLocatedAtTop;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleLocatedAtTop == value)
                        return;
                    mConnection.RightBeamToGussetAngleLocatedAtTop = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleRightBeamToGussetAngleLocatedAtTop
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// A Quantity property with a QuantitySpecifications attribute. The view model passes
            /// the Quantity through unchanged and does no conversion of its own.
            /// </summary>
            [Property(40, "LABEL_SCR_000000EC", typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleLength;
                }
                set
                {
                    // The guard uses the == operator for Quantity, so whether a re-entered equal
                    // length counts as a change depends on how Quantity defines equality.
                    if (mConnection.RightBeamToGussetAngleLength == value)
                        return;
                    mConnection.RightBeamToGussetAngleLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleRightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            /// <summary>
            /// The ConnectionTypes enum is exposed as an int whose values match the keys in
            /// RightBeamToGussetAngleBeamSideConnectionTypeList. Convert.ToInt32 returns the enum's
            /// underlying number.
            /// </summary>
            [Property(41, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 6, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideConnectionType);
                }
                set
                {
                    // The comparison and the store both go through casts. Casting an int to
                    // ConnectionTypes performs no range check, so any integer given is stored as
                    // it stands.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideConnectionType == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-entry array on every read. Each key is the enum value cast to int,
            /// so a selected key round-trips through the setter's cast back to the same enum
            /// member.
            /// </summary>
            [PropertyValues(41)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            /// <summary>
            /// The bolt name string whose choices come from
            /// RightBeamToGussetAngleBeamSideBoltsArticleContent through the shared id 42.
            /// </summary>
            [Property(42, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 7, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideBolts
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBolts;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBolts == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(42)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBolts
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// The column count is a plain int. No bounds are applied here, so zero or negative
            /// counts pass straight to the connection.
            /// </summary>
            [Property(43, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNcols
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltNcols;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNcols == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(43)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNcols
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            /// <summary>
            /// The row count follows the same rule: it is an unchecked int passed through to
            /// mConnection.
            /// </summary>
            [Property(44, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNrows
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltNrows;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNrows == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNrows
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            /// <summary>
            /// Horizontal bolt spacing as a Quantity, handled exactly like the angle length. Its
            /// attribute text matches the length field's.
            /// </summary>
            [Property(45, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            /// <summary>
            /// Vertical bolt spacing carries its own QuantitySpecifications text; the get and set
            /// logic is identical to the horizontal spacing.
            /// </summary>
            [Property(46, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsSpaV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaV
            {
                get
                {
                    return mConnection.IsActive(46);
                }
            }

            /// <summary>
            /// The vertical and horizontal edge distances on the angle side share one
            /// QuantitySpecifications text and are two separate fields with ids 47 and 48.
            /// </summary>
            [Property(47, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(47)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.IsActive(47);
                }
            }

            /// <summary>
            /// Id 48 is the horizontal counterpart of id 47; the two are stored and notified
            /// independently.
            /// </summary>
            [Property(48, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.IsActive(48);
                }
            }

            /// <summary>
            /// The member hole type as an int over the HoleTypes enum, paired with the four-entry
            /// list at id 49. The setter's cast performs no range check.
            /// </summary>
            [Property(49, "LABEL_SCR_00000088", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers Standard, Oversize, ShortSlot and LongSlot in that order. The angle hole-type
            /// list at id 51 repeats the same four keys and texts.
            /// </summary>
            [PropertyValues(49)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    return mConnection.IsActive(49);
                }
            }

            /// <summary>
            /// Slot direction as an int over SlotDirection, paired with the two-entry list at id
            /// 50.
            /// </summary>
            [Property(50, "LABEL_SCR_00000089", typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Lists Horizontal first and Vertical second. The displayed order is fixed by this
            /// array, not by the enum values.
            /// </summary>
            [PropertyValues(50)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return mConnection.IsActive(50);
                }
            }

            /// <summary>
            /// The angle hole type at id 51 uses the same int-to-HoleTypes handling as the member
            /// hole type at id 49, but it reads and writes a separate connection field.
            /// </summary>
            [Property(51, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Built on each read like the other value lists, so changes to AISCStrings texts are
            /// picked up the next time the list is requested.
            /// </summary>
            [PropertyValues(51)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Visibility for id 51, the last field defined in this class. Ids 52 to 79 are still
            /// counted by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(51)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return mConnection.IsActive(51);
                }
            }
        }
    }
}
