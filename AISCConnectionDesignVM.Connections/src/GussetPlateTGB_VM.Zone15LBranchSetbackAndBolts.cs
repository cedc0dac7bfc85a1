/*
 * Presents the brace end connection inputs of a gusset plate connection to a property editor as a
 * region view model. Each input is a property tagged with a numeric id, and visibility, dropdown
 * lists and database pick lists are bound to it by attributes sharing that id. Getters read from
 * the connection object passed to the constructor. Setters write back to it and raise
 * NotifyPropertiesChanged only when the value differs. IsAnyDataActive asks the connection whether
 * any id in the zone is active, so the editor can tell if the region has anything to show.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Regions

        #region Zone : 15 Brace End Connection

        partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one article factory per pick-list
            /// property. Both fields must be assigned before the factories are created, because
            /// each factory constructor reads a collection from mDatabase right away.
            /// </summary>
            public GussetPlateTGB_VM_Zone15(IGussetPlateTGB Connection, IConnectionDatabase Database)
               : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter delegate gets an item name and looks it up in the materials
                // collection on every call, keeping only entries whose type is steel; a name
                // missing from the collection fails inside the lookup, not here.
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Only tee sections are offered for the end tee section list.
                mArticleFactoryLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
                // End plate material gets its own factory instance with the same steel-only filter
                // as the tee connector material, so each property's list is built independently.
                mArticleFactoryLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Same steel-only filter, kept separate for the cover plates material list.
                mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // No filter is passed, so every weld in the database is offered for the end weld.
                mArticleFactoryLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Bolts are unfiltered as well; every bolt in the database appears in the list.
                mArticleFactoryLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // Steel-only again, for the tie rod plate material list.
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Unfiltered weld list for the tie rod weld.
                mArticleFactoryLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // A third unfiltered weld factory, separate from the end weld and tie rod weld
                // factories even though all three read the same source.
                mArticleFactoryLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

			#region IsAnyDataActive
			/// <summary>
			/// Returns true at the first id the connection reports active and stops looking. For
			/// example, if only 290 is active, ids 283 through 289 are checked and return false,
			/// then 290 returns true. Returns false only after every id in the array has been
			/// checked.
			/// </summary>
			public override bool IsAnyDataActive()
			{
                // The array is rebuilt on each call and lists every id from 283 through 328 in
                // order. An id not listed here is never considered when deciding whether the
                // region has active data.
                foreach (var i in new int[] { 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328 })
                {
                    // Activity is decided entirely by the connection object; this class keeps no
                    // state of its own about it.
                    if (mConnection.IsActive(i))
				        return true;
                }
				// Reached only when none of the listed ids is active.
				return false;
			}
            #endregion

            #region Article

            #region 289 : LBranch_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Binds this method to property id 289, so the editor asks it for the choices of
            /// LBranch_DC_EndTeeConnectorMaterial; the string is a resource key looked up in
            /// AISCStrings.
            /// </summary>
            [PropertyArticleItemsValues(289, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                // A null criteria array asks for the whole steel-filtered list.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();

                // One criterion is forwarded alone to the single-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);

                // Any other length uses the first two criteria and ignores the rest. A zero-length
                // array is not special-cased, so it reaches this line and Criteria[0] throws
                // IndexOutOfRangeException.
                return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 290 : LBranch_DC_EndTeeSection
            /// <summary>
            /// Supplies choices for id 290 from the factory that admits only tee-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(290, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(String[] Criteria)
            {
                // Null criteria returns every tee section in the database.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();

                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);

                // Only the first two criteria reach the factory, as with the other article
                // methods.
                return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 293 : LBranch_DC_EndPlateMaterial
            /// <summary>
            /// Supplies steel materials for id 293, the end plate material.
            /// </summary>
            [PropertyArticleItemsValues(293, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(String[] Criteria)
            {
                // Null criteria returns the full steel list for the end plate.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 295 : LBranch_DC_CoverPlatesMaterial
            /// <summary>
            /// Supplies steel materials for id 295, the cover plates material.
            /// </summary>
            [PropertyArticleItemsValues(295, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(String[] Criteria)
            {
                // Null criteria returns every steel material.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 298 : LBranch_DC_EndWeld
            /// <summary>
            /// Supplies the unfiltered weld list for id 298, the end weld.
            /// </summary>
            [PropertyArticleItemsValues(298, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_EndWeldArticleContent(String[] Criteria)
            {
                // Null criteria lists every weld.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 305 : LBranch_DC_Bolts_bolt
            /// <summary>
            /// Supplies the unfiltered bolt list for id 305.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(String[] Criteria)
            {
                // Null criteria lists every bolt.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 316 : LBranch_DC_TieRod_PlateMaterial
            /// <summary>
            /// Supplies steel materials for id 316, the tie rod plate material.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(String[] Criteria)
            {
                // Null criteria returns the full steel list.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 319 : LBranch_DC_TieRod_Weld
            /// <summary>
            /// Supplies the unfiltered weld list for id 319, the tie rod weld.
            /// </summary>
            [PropertyArticleItemsValues(319, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(String[] Criteria)
            {
                // Null criteria lists every weld.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region 326 : LBranch_DC_Weld
            /// <summary>
            /// Supplies the unfiltered weld list for id 326.
            /// </summary>
            [PropertyArticleItemsValues(326, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LBranch_DC_WeldArticleContent(String[] Criteria)
            {
                // Null criteria lists every weld.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_Weld.CreateCollection();

                // A single criterion goes to the one-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two.
                return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #endregion

            #region Properties

            #region 283 : LBranch_DC_Welded
            /// <summary>
            /// OrderIndex 0 places this first among the zone's properties; its allowed values come
            /// from LBranch_DC_WeldedList through the shared id 283.
            /// </summary>
            [Property(283, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
            public int LBranch_DC_Welded
            {
                // The enum is exposed as an int so the editor can match it against the integer
                // keys of the dropdown list.
                get { return Convert.ToInt32(mConnection.LBranch_DC_Welded); }
                set
                {
                    // Comparing before writing means re-selecting the current value neither
                    // touches the connection nor raises a change notification.
                    if (mConnection.LBranch_DC_Welded == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;
                    // The int is cast straight to the enum; C# does not reject undefined values in
                    // such a cast, so the keys offered in the list are what limit the stored
                    // value.
                    mConnection.LBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    // Raised after the new value is stored, so anything refreshing on the
                    // notification reads the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown entries for id 283, pairing enum keys 1 and 2 with localized display
            /// strings.
            /// </summary>
            [PropertyValues(283)]
            public DisplayedKeyValuePair<Int32>[] LBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read, so callers always receive a fresh copy.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            /// <summary>
            /// Visibility is not stored here; it follows the connection's active state for id 283
            /// each time it is read.
            /// </summary>
            [PropertyVisible(283)]
            public Boolean IsVisibleLBranch_DC_Welded { get { return mConnection.IsActive(283); } }
            #endregion
            #region 284 : LBranch_DC_EndConnectionType
            /// <summary>
            /// Second in the zone (OrderIndex 1), with its values taken from
            /// LBranch_DC_EndConnectionTypeList.
            /// </summary>
            [Property(284, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 1, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LBranch_DC_EndConnectionType
            {
                // Exposed as an int for matching against the dropdown keys.
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType); }
                set
                {
                    // No write and no notification when the value is unchanged.
                    if (mConnection.LBranch_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value)
                        return;
                    // Cast from int to the end connection enum without range checking.
                    mConnection.LBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    // Notifies only after the connection holds the new type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown entries for id 284.
            /// </summary>
            [PropertyValues(284)]
            public DisplayedKeyValuePair<Int32>[] LBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // The dropdown shows entries in array order, not key order: keys appear as 0,
                    // 2, 4, 1, 3, 5, 6. Key 1 is therefore listed fourth, and each key is paired
                    // with the display string next to it.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<Int32>(6, AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }
            /// <summary>
            /// Shown only while the connection reports id 284 as active.
            /// </summary>
            [PropertyVisible(284)]
            public Boolean IsVisibleLBranch_DC_EndConnectionType { get { return mConnection.IsActive(284); } }
            #endregion
            #region 285 : LBranch_s
            /// <summary>
            /// The only property in this zone marked IsLeading = true. The quantity specification
            /// carries a length in inches.
            /// </summary>
            [Property(285, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LBranch_s
            {
                // Returns the connection's Quantity directly, with no conversion.
                get { return mConnection.LBranch_s; }
                set
                {
                    // Equality here depends on the Quantity type's == operator.
                    if (mConnection.LBranch_s == value)
                        return;
                    mConnection.LBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 285.
            /// </summary>
            [PropertyVisible(285)]
            public Boolean IsVisibleLBranch_s { get { return mConnection.IsActive(285); } }
            #endregion
            #region 286 : LBranch_WithAngles
            /// <summary>
            /// A yes/no input stored straight on the connection.
            /// </summary>
            [Property(286, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public Boolean LBranch_WithAngles
            {
                // Reads the flag directly from the connection.
                get { return mConnection.LBranch_WithAngles; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_WithAngles == value)
                        return;
                    mConnection.LBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 286.
            /// </summary>
            [PropertyVisible(286)]
            public Boolean IsVisibleLBranch_WithAngles { get { return mConnection.IsActive(286); } }
            #endregion
            #region 287 : LBranch_WithPlates
            /// <summary>
            /// A yes/no input stored straight on the connection.
            /// </summary>
            [Property(287, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public Boolean LBranch_WithPlates
            {
                get { return mConnection.LBranch_WithPlates; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_WithPlates == value)
                        return;
                    mConnection.LBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 287.
            /// </summary>
            [PropertyVisible(287)]
            public Boolean IsVisibleLBranch_WithPlates { get { return mConnection.IsActive(287); } }
            #endregion
            #region 288 : LBranch_DC_EndTeeConnectorType
            /// <summary>
            /// Its values come from LBranch_DC_EndTeeConnectorTypeList through the shared id 288.
            /// </summary>
            [Property(288, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 5, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LBranch_DC_EndTeeConnectorType
            {
                // Exposed as an int for the two-entry dropdown.
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType); }
                set
                {
                    // The int is cast to the tee connector enum before comparing.
                    if (mConnection.LBranch_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value)
                        return;
                    // Stores the cast value without range checking.
                    mConnection.LBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered for id 288.
            /// </summary>
            [PropertyValues(288)]
            public DisplayedKeyValuePair<Int32>[] LBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }
            /// <summary>
            /// Visibility follows id 288.
            /// </summary>
            [PropertyVisible(288)]
            public Boolean IsVisibleLBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(288); } }
            #endregion
            #region 289 : LBranch_DC_EndTeeConnectorMaterial
            /// <summary>
            /// A material name whose choices come from the steel-only article method sharing id
            /// 289.
            /// </summary>
            [Property(289, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = false)]
            public String LBranch_DC_EndTeeConnectorMaterial
            {
                // The material is held as a name string, not as an object.
                get { return mConnection.LBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String equality, so the comparison is case-sensitive and a null current
                    // value compares cleanly.
                    if (mConnection.LBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 289.
            /// </summary>
            [PropertyVisible(289)]
            public Boolean IsVisibleLBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(289); } }
            #endregion
            #region 290 : LBranch_DC_EndTeeSection
            /// <summary>
            /// Names offered here come from the tee-only section list that shares id 290.
            /// </summary>
            [Property(290, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public String LBranch_DC_EndTeeSection
            {
                // Holds the tee section name as a string.
                get { return mConnection.LBranch_DC_EndTeeSection; }
                set
                {
                    // Unchanged names skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.LBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 290.
            /// </summary>
            [PropertyVisible(290)]
            public Boolean IsVisibleLBranch_DC_EndTeeSection { get { return mConnection.IsActive(290); } }
            #endregion
            #region 291 : LBranch_DC_EndTeePlateThickness
            /// <summary>
            /// A plate thickness with a quantity specification in inches.
            /// </summary>
            [Property(291, "LABEL_SER_0000006B", typeof(AISCStrings), OrderIndex = 8, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_EndTeePlateThickness
            {
                // Returned as stored on the connection.
                get { return mConnection.LBranch_DC_EndTeePlateThickness; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 291.
            /// </summary>
            [PropertyVisible(291)]
            public Boolean IsVisibleLBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(291); } }
            #endregion
            #region 292 : LBranch_DC_EndFlangePlateThickness
            /// <summary>
            /// A flange plate thickness with its own inch specification.
            /// </summary>
            [Property(292, "LABEL_SER_0000006C", typeof(AISCStrings), OrderIndex = 9, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LBranch_DC_EndFlangePlateThickness; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 292.
            /// </summary>
            [PropertyVisible(292)]
            public Boolean IsVisibleLBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(292); } }
            #endregion
            #region 293 : LBranch_DC_EndPlateMaterial
            /// <summary>
            /// A material name whose choices come from the steel-only list for id 293.
            /// </summary>
            [Property(293, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 10, Html = "Material", IsLeading = false)]
            public String LBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LBranch_DC_EndPlateMaterial; }
                set
                {
                    // Unchanged names skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 293.
            /// </summary>
            [PropertyVisible(293)]
            public Boolean IsVisibleLBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(293); } }
            #endregion
            #region 294 : LBranch_DC_EndPlateThickness
            /// <summary>
            /// End plate thickness, with a quantity specification in inches.
            /// </summary>
            [Property(294, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 11, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_EndPlateThickness
            {
                get { return mConnection.LBranch_DC_EndPlateThickness; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 294.
            /// </summary>
            [PropertyVisible(294)]
            public Boolean IsVisibleLBranch_DC_EndPlateThickness { get { return mConnection.IsActive(294); } }
            #endregion
            #region 295 : LBranch_DC_CoverPlatesMaterial
            /// <summary>
            /// Cover plate material name, with its choices taken from the steel-only list for id
            /// 295.
            /// </summary>
            [Property(295, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 12, Html = "Material", IsLeading = false)]
            public String LBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LBranch_DC_CoverPlatesMaterial; }
                set
                {
                    // Unchanged names skip both the write and the notification.
                    if (mConnection.LBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 295.
            /// </summary>
            [PropertyVisible(295)]
            public Boolean IsVisibleLBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(295); } }
            #endregion
            #region 296 : LBranch_DC_CoverPlatesSpliceGap
            /// <summary>
            /// Splice gap between the cover plates, carried as a Quantity in inches.
            /// </summary>
            [Property(296, "LABEL_SER_0000006D", typeof(AISCStrings), OrderIndex = 13, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 296.
            /// </summary>
            [PropertyVisible(296)]
            public Boolean IsVisibleLBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(296); } }
            #endregion
            #region 297 : LBranch_DC_CoverPlatesThickness
            /// <summary>
            /// Cover plate thickness, with a quantity specification in inches.
            /// </summary>
            [Property(297, "LABEL_SER_0000006E", typeof(AISCStrings), OrderIndex = 14, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LBranch_DC_CoverPlatesThickness; }
                set
                {
                    // Unchanged values skip both the write and the notification.
                    if (mConnection.LBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 297.
            /// </summary>
            [PropertyVisible(297)]
            public Boolean IsVisibleLBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(297); } }
            #endregion
            #region 298 : LBranch_DC_EndWeld
            /// <summary>
            /// A weld name whose choices come from the unfiltered weld list for id 298.
            /// </summary>
            [Property(298, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public String LBranch_DC_EndWeld
            {
                // The weld is held as a name string on the connection.
                get { return mConnection.LBranch_DC_EndWeld; }
                set
                {
                    // Unchanged names skip both the write and the notification.
                    if (mConnection.LBranch_DC_EndWeld == value)
                        return;
                    mConnection.LBranch_DC_EndWeld = value;
                    // Raised after storing, so listeners see the newly chosen weld.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 298.
            /// </summary>
            [PropertyVisible(298)]
            public Boolean IsVisibleLBranch_DC_EndWeld { get { return mConnection.IsActive(298); } }
            #endregion

            #endregion
        }

        #endregion
        #endregion
    }
}
