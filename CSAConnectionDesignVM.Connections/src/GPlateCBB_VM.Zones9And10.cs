/*
 * Two nested zone view models of GPlateCBB_VM feed a property editor by reading and writing an
 * IGPlateCBB connection. GPlateCBB_VM_Zone9 wraps the right column's inner and outer bottom bolt
 * rows, spacings and flange distances. Each of its getters reads the connection, each setter
 * writes to it and then raises change notification, and each IsVisible flag asks
 * mConnection.IsActive using the id from the matching attribute. GPlateCBB_VM_Zone10 builds
 * article collection factories from the connection database in its constructor and serves them
 * through ArticleContent methods keyed by property id. Its IsAnyDataActive scans ids 159 to 237,
 * which start just after Zone9's last id, 158.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Constructors

        #endregion

        #region Properties

        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// Visibility for id 152 is read from the connection each time the flag is queried and
            /// is not cached here, so it changes as soon as IsActive(152) does.
            /// </summary>
            [PropertyVisible(152)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV => mConnection.IsActive(152);

            #region RightColumnInnerBottomBoltRow
            /// <summary>
            /// PropertyVisible, Property and the IsActive call all carry 153. If one of these
            /// numbers changes without the others, the flag follows a different item than the value
            /// it sits beside.
            /// </summary>
            [PropertyVisible(153)]
            public bool IsVisibleRightColumnInnerBottomBoltRow => mConnection.IsActive(153);
            /// <summary>
            /// The OrderIndex values 73 to 78 on this zone's six editable properties fall in the
            /// last two PropertyGroup ranges declared on Zone10, 73–75 and 76–78.
            /// </summary>
            [Property(153, "LABEL_SER_00000041", typeof(CSAStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                get => mConnection.RightColumnInnerBottomBoltRow;
                set
                {
                    // The early return means an editor writing back an unchanged row count neither
                    // touches the connection nor raises a notification.
                    if (mConnection.RightColumnInnerBottomBoltRow == value) return;
                    mConnection.RightColumnInnerBottomBoltRow = value;
                    // Notification is raised only after the connection holds the new value, so
                    // anything that re-reads a property in response sees the update.
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnInnerBottomBoltRow

            #region RightColumnInnerBottomBoltBeamFlangeDistance
            [PropertyVisible(154)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance => mConnection.IsActive(154);
            /// <summary>
            /// Each Quantity property carries a QuantitySpecifications string in millimetres: 60 mm
            /// here, 90 mm for both bottom spacings and 40 mm for the outer flange distance.
            /// </summary>
            [Property(154, "LABEL_SER_00000042", typeof(CSAStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                get => mConnection.RightColumnInnerBottomBoltBeamFlangeDistance;
                set
                {
                    // Quantity values are compared with ==. When they compare equal, the
                    // connection is left as it is and nothing is notified.
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnInnerBottomBoltBeamFlangeDistance

            #region RightColumnInnerBottomBoltSpaV
            /// <summary>
            /// Id 155 is the last of the inner bottom items, which run from 153 to 155: row count,
            /// flange distance, then vertical spacing.
            /// </summary>
            [PropertyVisible(155)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV => mConnection.IsActive(155);
            [Property(155, "LABEL_SER_00000043", typeof(CSAStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerBottomBoltSpaV
            {
                get => mConnection.RightColumnInnerBottomBoltSpaV;
                set
                {
                    // This uses the same compare, write, notify sequence as every other setter in
                    // the zone. Keep that order when adding properties.
                    if (mConnection.RightColumnInnerBottomBoltSpaV == value) return;
                    mConnection.RightColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnInnerBottomBoltSpaV

            #region RightColumnOuterBottomBoltRow
            /// <summary>
            /// The outer bottom items use ids 156 to 158. As with the inner row count at 153, this
            /// row count is a plain int and has no quantity specification.
            /// </summary>
            [PropertyVisible(156)]
            public bool IsVisibleRightColumnOuterBottomBoltRow => mConnection.IsActive(156);
            [Property(156, "LABEL_SER_00000044", typeof(CSAStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                get => mConnection.RightColumnOuterBottomBoltRow;
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltRow == value) return;
                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnOuterBottomBoltRow

            #region RightColumnOuterBottomBoltSpaV
            /// <summary>
            /// Id 157 pairs its visibility flag with the outer vertical spacing below.
            /// </summary>
            [PropertyVisible(157)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV => mConnection.IsActive(157);
            [Property(157, "LABEL_SER_00000045", typeof(CSAStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnOuterBottomBoltSpaV
            {
                get => mConnection.RightColumnOuterBottomBoltSpaV;
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltSpaV == value) return;
                    mConnection.RightColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnOuterBottomBoltSpaV

            #region RightColumnOuterBottomBeamFlangeDistance
            /// <summary>
            /// Id 158 is the highest id in Zone9. Zone10's activity scan begins at 159, directly
            /// after it.
            /// </summary>
            [PropertyVisible(158)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance => mConnection.IsActive(158);
            [Property(158, "LABEL_SER_00000046", typeof(CSAStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                get => mConnection.RightColumnOuterBottomBeamFlangeDistance;
                set
                {
                    // Here too, an equal Quantity returns before the write, so there is no
                    // notification for an unchanged distance.
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion RightColumnOuterBottomBeamFlangeDistance

            #endregion Properties
        }

        #endregion Properties

        #region Private Classes

        #region Zones

        [PropertyGroup("LABEL_SER_00000068", typeof(CSAStrings), 0, 5)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 6, 18)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 19, 50)]
        [PropertyGroup("LABEL_SER_0000006A", typeof(CSAStrings), 51, 58)]
        [PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 59, 66)]
        [PropertyGroup("LABEL_SER_0000006B", typeof(CSAStrings), 67, 69)]
        [PropertyGroup("LABEL_SER_0000006C", typeof(CSAStrings), 70, 72)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(CSAStrings), 73, 75)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(CSAStrings), 76, 78)]

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// The nine PropertyGroup ranges on this class cover 0 to 78 in turn, without gaps or
            /// overlaps. The constructor stores both arguments and then builds every article
            /// factory, so the choices offered come from whichever database is passed in.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Store Database and Connection
                mConnection = Connection;
                // mDatabase must be assigned before the factories are built. Their constructor
                // arguments read mDatabase.Sections, Materials, Bolts and Welds immediately.
                mDatabase = Database;

                // Articles
                mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // Material factories are built with a predicate that keeps only steel. The same
                // filter is repeated for the shear-plate and endplate materials further down.
                mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories take no predicate, so their lists are not narrowed by
                // type the way the angle and material lists are. Each content method still gets a
                // separate factory instance, even when the source collection is the same.
                mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// The connection is set once, in the constructor. It answers the IsActive queries made
            /// in IsAnyDataActive.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These three factories are assigned in the constructor together with the others. They
            /// are declared here instead of next to a content method.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;

            /// <summary>
            /// Returns <c>true</c> if any of the articles is in use.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The bounds are inclusive, so up to 79 ids are checked. For example, if only 200
                // is active, the loop stops at index 200 after 42 calls.
                for (int index = 159; index <= 237; index++)
                {
                    // The first active id ends the scan. Ids beyond it are never queried.
                    if (mConnection.IsActive(index)) return true;
                }
                // This is reached only when every id from 159 to 237 reports inactive.
                return false;
            }

            #region OuterAngleLeftCol
            /// <summary>
            /// Id 161 lies inside the 159–237 range scanned by IsAnyDataActive. The label key is
            /// paired with CSAStrings.
            /// </summary>
            [PropertyArticleItemsValues(161, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Null criteria produce the unfiltered collection.
                if (Criteria == null) return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
                // One criterion passes only its first entry, and two or more pass the first two.
                // For example, ["A","B","C"] becomes CreateCollection("A","B"), and "C" is
                // ignored.
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This field is not readonly but is assigned only in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;

            /// <summary>
            /// Ids 162, 192 and 207 share the material label key, and each uses its own
            /// steel-filtered factory.
            /// </summary>
            [PropertyArticleItemsValues(162, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_Material.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;
            #endregion OuterAngleLeftCol

            #region ShearPlateLeftCol
            /// <summary>
            /// The bolt lists for ids 167, 179 and 193 share the label key LABEL_DEP_00000030.
            /// </summary>
            [PropertyArticleItemsValues(167, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;

            /// <summary>
            /// Ids 176, 188, 203 and 211 share the weld label key LABEL_DEP_00000051.
            /// </summary>
            [PropertyArticleItemsValues(176, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Create all welds
                if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;
            #endregion ShearPlateLeftCol

            #region BuildPlateLeftCol
            /// <summary>
            /// Id 179 serves the build-plate bolts. Its criteria handling matches the other content
            /// methods.
            /// </summary>
            [PropertyArticleItemsValues(179, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;

            /// <summary>
            /// Id 188 serves the build-plate welds from a separate weld factory.
            /// </summary>
            [PropertyArticleItemsValues(188, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Create all welds
                if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;
            #endregion BuildPlateLeftCol

            #region SupportShearPlateLeftCol
            /// <summary>
            /// Id 192 is the support shear-plate material, limited to steel by its factory's
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(192, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_SP_Material.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;

            /// <summary>
            /// Id 193 is the support shear-plate bolt list.
            /// </summary>
            [PropertyArticleItemsValues(193, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;

            /// <summary>
            /// Id 203 is the support shear-plate weld list.
            /// </summary>
            [PropertyArticleItemsValues(203, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Create all welds
                if (Criteria == null) return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;
            #endregion SupportShearPlateLeftCol

            #region LeftColumnEndplate
            /// <summary>
            /// Id 207 is the left column endplate material, limited to steel.
            /// </summary>
            [PropertyArticleItemsValues(207, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;

            /// <summary>
            /// Id 211 is the highest article id in this zone and is still within the scanned range.
            /// </summary>
            [PropertyArticleItemsValues(211, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                return Criteria.Length <= 1 ? mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]) : mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Like the other factory fields, this one is filled in the constructor before any
            /// content method can be called.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;
            #endregion LeftColumnEndplate
            #endregion Properties
        }
        #endregion
        #endregion
    }
}
