/*
 * Connects an editor driven by attributes to one connection object through three nested zone view
 * models. Each value property reads straight from mConnection. Its setter writes back only when
 * the value changes, then calls NotifyPropertiesChanged. Each value is paired with an IsVisible
 * property that carries the same numeric id and asks mConnection.IsActive for it. Zones 11 and 12
 * also build article collection factories over the database's materials, sections, welds and
 * bolts. The methods marked PropertyArticleItemsValues hand each factory's items to the property
 * with the matching id. IsAnyDataActive reports whether any id in a zone's fixed list is currently
 * active.
 */
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;
namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 235 in the Property attribute is the key that links this row to
            /// IsVisibleLeftColumnOuterBottomBoltRow below. OrderIndex 76 sets its position among
            /// the rows of this zone.
            /// </summary>
            [Property(235, "LABEL_SER_00000044", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterBottomBoltRow
            {
                get
                {
                    // Nothing is cached in the view model, so a change made directly on
                    // mConnection shows on the next read.
                    return mConnection.LeftColumnOuterBottomBoltRow;
                }
                set
                {
                    // Assigning the value the connection already holds does nothing, so repeated
                    // writes of the same count raise no change notification.
                    if (mConnection.LeftColumnOuterBottomBoltRow != value)
                    {
                        mConnection.LeftColumnOuterBottomBoltRow = value;
                        // The notification comes after the write, so anything that re-reads
                        // properties in response sees the new value rather than the old one.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// PropertyVisible(235) matches the Property id above, which lets the editor pair this
            /// flag with the bolt row property.
            /// </summary>
            [PropertyVisible(235)]
            public bool IsVisibleLeftColumnOuterBottomBoltRow
            {
                get
                {
                    // Asked on every read rather than stored, so visibility follows whatever state
                    // the connection is in at that moment.
                    return mConnection.IsActive(235);
                }
            }
            /// <summary>
            /// The quantity specification string "90 mm" is metadata on the attribute. The value
            /// returned is still whatever the connection holds.
            /// </summary>
            [Property(236, "LABEL_SER_00000045", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterBottomBoltSpaV;
                }
                set
                {
                    // Quantity values are compared with the type's own != operator, so what counts
                    // as a change depends on how Quantity defines inequality.
                    if (mConnection.LeftColumnOuterBottomBoltSpaV != value)
                    {
                        mConnection.LeftColumnOuterBottomBoltSpaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(236)]
            public bool IsVisibleLeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(236);
                }
            }
            /// <summary>
            /// Id 237 follows 236 with OrderIndex 78, keeping this distance right after the
            /// vertical spacing in the zone's order.
            /// </summary>
            [Property(237, "LABEL_SER_00000046", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterBottomBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBeamFlangeDistance != value)
                    {
                        mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Same id-keyed visibility pattern as the two properties above, for id 237.
            /// </summary>
            [PropertyVisible(237)]
            public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(237);
                }
            }
        }

        /// <summary>
        /// Groups the four gusset plate properties with ids 238 to 241: thickness, material and two
        /// lengths.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 3)]
        private class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor. Every getter, setter and visibility check in this zone
            /// goes through it.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection = null;
            /// <summary>
            /// Kept so the filter lambda built in the constructor can look items up in
            /// mDatabase.Materials whenever the factory runs it.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
            /// <summary>
            /// The source of the material choices offered for id 239, URBrace_GussetPlate_Material.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

            /// <summary>
            /// Both fields are assigned before the factory is built. The filter lambda reads
            /// mDatabase when it runs, not when it is created. Item is used as a key into
            /// mDatabase.Materials. An entry passes only when its MaterialType is Steel, so a
            /// material of any other type is left out of the list.
            /// </summary>
            public GPlateCBB_VM_Zone11(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryURBrace_GussetPlate_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                    Item =>
                    {
                        return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                    });
            }

            /// <summary>
            /// Checks ids 238, 239, 240 and 241 in that order and returns true at the first active
            /// one. If only 240 is active, 238 and 239 are checked, then true is returned at 240
            /// without looking at 241. If none is active, the result is false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must track the Property ids in this class. A property whose id is left
                // out here does not count toward the zone being active.
                var props = new int[] {238
 ,239
 ,240
 ,241
                };
                foreach (var p in props)
                    if (mConnection.IsActive(p)) return true;
                return false;
            }

            /// <summary>
            /// Carries id 239, so it supplies the choices for URBrace_GussetPlate_Material. A null
            /// Criteria yields the unfiltered collection. One entry goes to the one-argument
            /// overload. Two or more use only the first two entries, so {"a","b","c"} passes "a"
            /// and "b" and ignores "c". An empty array reaches the last call, where Criteria[0]
            /// throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValues(239, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gusset plate thickness under id 238. OrderIndex 0 puts it first in this group.
            /// </summary>
            [Property(238, "LABEL_SER_00000047", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_t;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_t != value)
                    {
                        mConnection.URBrace_GussetPlate_t = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(238)]
            public bool IsVisibleURBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.IsActive(238);
                }
            }
            /// <summary>
            /// Stored as a plain string, the name of the chosen material. The setter stores
            /// whatever text it is given. The allowed names come from the article method that
            /// shares id 239.
            /// </summary>
            [Property(239, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
            public string URBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_Material;
                }
                set
                {
                    // String != compares content, so picking the same material name again raises
                    // no notification.
                    if (mConnection.URBrace_GussetPlate_Material != value)
                    {
                        mConnection.URBrace_GussetPlate_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(239)]
            public bool IsVisibleURBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.IsActive(239);
                }
            }
            /// <summary>
            /// Vertical length under id 240. Its setter follows the same write-then-notify sequence
            /// as the thickness.
            /// </summary>
            [Property(240, "LABEL_SER_00000048", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength != value)
                    {
                        mConnection.URBrace_GussetPlate_VerLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(240)]
            public bool IsVisibleURBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.IsActive(240);
                }
            }
            /// <summary>
            /// Horizontal length under id 241, the last id in this zone's IsAnyDataActive list.
            /// </summary>
            [Property(241, "LABEL_SER_00000049", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength != value)
                    {
                        mConnection.URBrace_GussetPlate_HorLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(241)]
            public bool IsVisibleURBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.IsActive(241);
                }
            }
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 47)]
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The properties in this zone use ids 242 to 245, and its article methods serve ids
            /// 248 through 287. IsAnyDataActive covers the whole run 242 to 289.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection = null;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;
            /// <summary>
            /// Material choices for id 248, filtered to steel in the constructor.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// Section choices for id 249, filtered in the constructor to Tee shapes.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            /// <summary>
            /// Material choices for id 252, using the same steel filter as the other material
            /// factories.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            /// <summary>
            /// Material choices for id 254, also limited to steel.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            /// <summary>
            /// Weld choices for id 259, built without a filter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            /// <summary>
            /// Bolt choices for id 266, built without a filter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            /// <summary>
            /// Material choices for id 277, limited to steel.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            /// <summary>
            /// Weld choices for id 280, built without a filter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            /// <summary>
            /// Weld choices for id 287, built without a filter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_Weld;

            /// <summary>
            /// Stores the connection and database first, because every filter lambda below reads
            /// mDatabase when called. Four material factories share the same steel test, and the
            /// section factory tests for Tee shapes. The three weld factories and the one bolt
            /// factory use the single-argument constructor and get no predicate. Each article
            /// property gets its own factory instance, even where the filters are the same.
            /// </summary>
            public GPlateCBB_VM_Zone12(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                    Item =>
                    {
                        return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                    });
                // Item keys into mDatabase.Sections. A section of any shape other than Tee is
                // excluded from the choices for id 249.
                mArticleFactoryURBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,
                    Item =>
                    {
                        return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee;
                    });
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                    Item =>
                    {
                        return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                    });
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                    Item =>
                    {
                        return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                    });
                // No predicate is passed, so the factory is built over the whole Welds collection.
                // Only Criteria can narrow what it returns.
                mArticleFactoryURBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                // Built over the whole Bolts collection with no predicate, the same way as the
                // weld factories.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,
                    Item =>
                    {
                        return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                    });
                mArticleFactoryURBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Walks 48 ids in ascending order, 242 through 289, and stops at the first one
            /// IsActive reports. If none is active, it returns false after 48 calls.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // A contiguous run of ids. An id that belongs to this zone but is not in the list
                // would not make the zone count as active.
                var props = new int[] {242
 ,243
 ,244
 ,245
 ,246
 ,247
 ,248
 ,249
 ,250
 ,251
 ,252
 ,253
 ,254
 ,255
 ,256
 ,257
 ,258
 ,259
 ,260
 ,261
 ,262
 ,263
 ,264
 ,265
 ,266
 ,267
 ,268
 ,269
 ,270
 ,271
 ,272
 ,273
 ,274
 ,275
 ,276
 ,277
 ,278
 ,279
 ,280
 ,281
 ,282
 ,283
 ,284
 ,285
 ,286
 ,287
 ,288
 ,289
                };
                foreach (var p in props)
                    if (mConnection.IsActive(p)) return true;
                return false;
            }

            /// <summary>
            /// Serves id 248 with the steel-only material factory. It uses the same Criteria
            /// dispatch as the gusset material method: null gives all items, one entry the
            /// single-argument overload, otherwise the first two entries.
            /// </summary>
            [PropertyArticleItemsValues(248, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 249 from the Tee section factory. Criteria narrow the list further, after
            /// the Tee shape test has applied.
            /// </summary>
            [PropertyArticleItemsValues(249, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 252 from its own steel material factory. The Criteria branches are the
            /// same as in the other article methods.
            /// </summary>
            [PropertyArticleItemsValues(252, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 254. With a null Criteria it returns every steel material.
            /// </summary>
            [PropertyArticleItemsValues(254, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 259. The weld factory has no predicate, so a null Criteria returns every
            /// weld in the database.
            /// </summary>
            [PropertyArticleItemsValues(259, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 266 from the unfiltered bolt factory. An empty Criteria array throws on
            /// Criteria[0], like the other methods.
            /// </summary>
            [PropertyArticleItemsValues(266, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 277 from a steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(277, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 280 from its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(280, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 287, the highest article id in this zone, again from an unfiltered weld
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(287, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Brace setback under id 242, the first id in this zone's activity list. OrderIndex 0
            /// places it first.
            /// </summary>
            [Property(242, "LABEL_SER_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback != value)
                    {
                        mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(242)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.IsActive(242);
                }
            }
            /// <summary>
            /// A boolean option under id 243. It is stored on the connection independently of
            /// URBrace_WithPlates.
            /// </summary>
            [Property(243, "LABEL_SER_0000004B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get
                {
                    return mConnection.URBrace_WithAngles;
                }
                set
                {
                    // Only a real change from false to true, or back, reaches the connection and
                    // raises a notification.
                    if (mConnection.URBrace_WithAngles != value)
                    {
                        mConnection.URBrace_WithAngles = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(243)]
            public bool IsVisibleURBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(243);
                }
            }
            /// <summary>
            /// A separate flag under id 244. Setting it here does not change URBrace_WithAngles,
            /// and setting that flag does not change this one.
            /// </summary>
            [Property(244, "LABEL_SER_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get
                {
                    return mConnection.URBrace_WithPlates;
                }
                set
                {
                    if (mConnection.URBrace_WithPlates != value)
                    {
                        mConnection.URBrace_WithPlates = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(244)]
            public bool IsVisibleURBrace_WithPlates
            {
                get
                {
                    return mConnection.IsActive(244);
                }
            }
            /// <summary>
            /// The connection holds a ConnectionTypes enum, but the editor sees an int. The getter
            /// and setter convert between the two, and URBrace_DC_WeldedList supplies the int keys
            /// to choose from.
            /// </summary>
            [Property(245, "LABEL_DEP_0000002F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 returns the enum's underlying number, which is what the keys
                    // in URBrace_DC_WeldedList are compared with.
                    return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }
                set
                {
                    // The stored enum is cast to int for the comparison. Selecting key 2 when the
                    // connection already holds value 2 does nothing. Selecting 1 instead casts 1
                    // to ConnectionTypes, stores it and notifies.
                    if ((int)mConnection.URBrace_DC_Welded!=value)
                    {
                        // A C# cast from int to an enum accepts any number, so a value other than
                        // the listed keys is stored as it is.
                        mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// PropertyValues(245) ties this list to URBrace_DC_Welded. Each entry pairs an int
            /// key, which the setter receives, with a localized display string.
            /// </summary>
            [PropertyValues(245)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // A new two-entry array is built on every read, with keys 1 and 2, and labels
                    // taken from the language strings at that moment.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000B)
                       };
                }
            }
        }
    }
}
