/*
 * Exposes two groups of settings of a horizontal gusset connection to a property editor, each as a
 * nested zone view model. The first group covers front-right gusset clearances, offsets, lengths
 * and diagonal-cut choices (ids 31–40); the second covers the right beam-to-gusset angle (ids
 * 41–47). Every property reads and writes directly through mConnection, so neither view model
 * keeps its own copy of a value. Each setter compares first and calls NotifyPropertiesChanged only
 * when the value really changes, and each IsVisible partner asks mConnection.IsActive with the
 * same numeric id as its property. The second zone also builds dropdown sources in its
 * constructor, which the ArticleContent methods turn into item arrays according to the criteria
 * they receive.
 */
using System;

using Quint = Bentley.Structural.Units.Quantity;

using IConnection  = ConnectionDesignFramework.Framework.IConnection;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        #region HorizontalGussetCBB_VM_Zone6 第1个zoom设置

        partial class HorizontalGussetCBB_VM_Zone6 : RegionZoneViewModel   //1
        {
            #region PROPERTIES



            /// <summary>
            /// Gusset-to-beam clearance, id 31. In this zone the ids 31–40 run with OrderIndex
            /// 3–12, so OrderIndex is the id minus 28 (31 gives 3, 40 gives 12).
            /// </summary>
            [PropertyAttribute(31, "LABEL_MAR_00000052", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("0.1 in")]
            public Quint FrontRightGussetBeamClearance
            {
                get
                {
                    // Returns whatever the connection holds now, so an outside change to the
                    // connection appears on the next read without any caching step here.
                    return mConnection.FrontRightGussetBeamClearance;
                }
                set
                {
                    // Comparing before assigning means writing back the same quantity, for example
                    // an unchanged 0.1 in, leaves the connection untouched and raises no
                    // notification.
                    if (mConnection.FrontRightGussetBeamClearance == value)
                        return;
                    mConnection.FrontRightGussetBeamClearance = value;

                    // Called only after the connection has taken the new value, so anything that
                    // re-reads properties in response sees the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored: each read asks the connection with id 31, the same id as
            /// in the PropertyAttribute above, and that shared id pairs the two members.
            /// </summary>
            [PropertyVisibleAttribute(31)]
            public bool IsVisibleFrontRightGussetBeamClearance
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Flange-side offset, id 32, OrderIndex 4. It follows the same compare, assign and
            /// notify pattern as the clearance above.
            /// </summary>
            [PropertyAttribute(32, "LABEL_JOA_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quint FrontRightGussetFlangeSideOffset
            {
                get
                {
                    return mConnection.FrontRightGussetFlangeSideOffset;
                }
                set
                {
                    // Quint values are compared with ==, so an equal quantity returns early before
                    // the connection is touched.
                    if (mConnection.FrontRightGussetFlangeSideOffset == value)
                        return;
                    mConnection.FrontRightGussetFlangeSideOffset = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with id 32 through IsActive(32).
            /// </summary>
            [PropertyVisibleAttribute(32)]
            public bool IsVisibleFrontRightGussetFlangeSideOffset
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }

            /// <summary>
            /// Beam-side length, id 33. Unlike its neighbours it is placed under the
            /// "GussetPerpendicularLengths" Html key, shared only with id 34.
            /// </summary>
            [PropertyAttribute(33, "LABEL_MAR_0000004E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "GussetPerpendicularLengths", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quint FrontRightGussetSingleBeamGussetBeamSideLength
            { 
                get
                { 
                    return mConnection.FrontRightGussetSingleBeamGussetBeamSideLength; 
                }
                set
                {
                    // Same early return as the other setters: an unchanged length neither reaches
                    // the connection nor notifies.
                    if (mConnection.FrontRightGussetSingleBeamGussetBeamSideLength == value)
                        return;
                    mConnection.FrontRightGussetSingleBeamGussetBeamSideLength = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 33.
            /// </summary>
            [PropertyVisibleAttribute(33)]
            public bool IsVisibleFrontRightGussetSingleBeamGussetBeamSideLength
            { 
                get
                { 
                    return mConnection.IsActive(33);
                } 
            }

            /// <summary>
            /// Column-side length, id 34, OrderIndex 6, under the same Html key as id 33 and with
            /// the same 5 in quantity specification.
            /// </summary>
            [PropertyAttribute(34, "LABEL_MAR_0000004F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "GussetPerpendicularLengths", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quint FrontRightGussetSingleBeamGussetColumnSideLength
            {
                get
                {
                    return mConnection.FrontRightGussetSingleBeamGussetColumnSideLength;
                }
                set
                {
                    if (mConnection.FrontRightGussetSingleBeamGussetColumnSideLength == value)
                        return;
                    mConnection.FrontRightGussetSingleBeamGussetColumnSideLength = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 34.
            /// </summary>
            [PropertyVisibleAttribute(34)]
            public bool IsVisibleFrontRightGussetSingleBeamGussetColumnSideLength
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }

            /// <summary>
            /// Flange-side distance to connector, id 35, OrderIndex 7, back under the
            /// "HorizontalGussetPlate" Html key.
            /// </summary>
            [PropertyAttribute(35, "LABEL_JOA_0000002E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quint FrontRightGussetFlangeSideDistanceToConnector
            {
                get
                {
                    return mConnection.FrontRightGussetFlangeSideDistanceToConnector;
                }
                set
                {
                    if (mConnection.FrontRightGussetFlangeSideDistanceToConnector == value)
                        return;
                    mConnection.FrontRightGussetFlangeSideDistanceToConnector = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 35.
            /// </summary>
            [PropertyVisibleAttribute(35)]
            public bool IsVisibleFrontRightGussetFlangeSideDistanceToConnector
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// Web-side distance to connector, id 36, OrderIndex 8.
            /// </summary>
            [PropertyAttribute(36, "LABEL_JOA_0000002F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quint FrontRightGussetWebSideDistanceToConnector
            {
                get
                {
                    return mConnection.FrontRightGussetWebSideDistanceToConnector;
                }
                set
                {
                    if (mConnection.FrontRightGussetWebSideDistanceToConnector == value)
                        return;
                    mConnection.FrontRightGussetWebSideDistanceToConnector = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 36.
            /// </summary>
            [PropertyVisibleAttribute(36)]
            public bool IsVisibleFrontRightGussetWebSideDistanceToConnector
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Boolean switch, id 37. It carries no QuantitySpecifications because it holds a flag,
            /// not a length.
            /// </summary>
            [PropertyAttribute(37, "LABEL_JOA_00000026", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "HorizontalGussetPlate", IsLeading = false)]
            public bool FrontRightGussetConsiderDiagonalCutOnBraceSide
            {
                get
                {
                    return mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide;
                }
                set
                {
                    // For a bool the early return means toggling to the value already held does
                    // nothing.
                    if (mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide == value)
                        return;
                    mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 37.
            /// </summary>
            [PropertyVisibleAttribute(37)]
            public bool IsVisibleFrontRightGussetConsiderDiagonalCutOnBraceSide
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Column-side counterpart of id 37, stored separately on the connection as id 38, so
            /// both flags can be set independently.
            /// </summary>
            [PropertyAttribute(38, "LABEL_JOA_00000027", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "HorizontalGussetPlate", IsLeading = false)]
            public bool FrontRightGussetConsiderDiagonalCutOnColumnSide
            {
                get
                {
                    return mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide;
                }
                set
                {
                    if (mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide == value)
                        return;
                    mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 38.
            /// </summary>
            [PropertyVisibleAttribute(38)]
            public bool IsVisibleFrontRightGussetConsiderDiagonalCutOnColumnSide
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            /// <summary>
            /// Edge distance from the diagonal cut to the bolts, id 39, OrderIndex 11.
            /// </summary>
            [PropertyAttribute(39, "LABEL_JOA_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quint FrontRightGussetDiagonalCutEdgeDistanceToBolts
            {
                get
                {
                    return mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts;
                }
                set
                {
                    if (mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts == value)
                        return;
                    mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 39; whether it shows depends only on what the connection reports for
            /// that id, not on the two cut flags here.
            /// </summary>
            [PropertyVisibleAttribute(39)]
            public bool IsVisibleFrontRightGussetDiagonalCutEdgeDistanceToBolts
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// Distance from the inside cut to the brace connector, id 40, the last property of
            /// this zone at OrderIndex 12.
            /// </summary>
            [PropertyAttribute(40, "LABEL_MAR_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quint FrontRightGussetDistanceFromGussetInsideCutToBraceConnector
            {
                get
                {
                    return mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector;
                }
                set
                {
                    if (mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector == value)
                        return;
                    mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 40.
            /// </summary>
            [PropertyVisibleAttribute(40)]
            public bool IsVisibleFrontRightGussetDistanceFromGussetInsideCutToBraceConnector
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            #endregion
        }
        #endregion

        #region HorizontalGussetCBB_VM_Zone7 第2个zoom设置
        [PropertyGroup("LABEL_SER_00000016", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 5)]   //右侧梁腹板连撑板连接
        [PropertyGroup("LABEL_MAR_0000001C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 6, 19)]  //右侧梁翼缘板连接
        [PropertyGroup("LABEL_MAR_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 20, 33)] //右侧梁端加劲肋连接
        [PropertyGroup("LABEL_SER_00000018", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 34, 44)] //夹角材料
        partial class HorizontalGussetCBB_VM_Zone7 : RegionZoneViewModel
        {
            #region ATTRIBUTES

            /// <summary>
            /// Set once in the constructor. Every property getter and setter and IsAnyDataActive in
            /// this zone go through it.
            /// </summary>
            readonly AISCConnectionDesign.Connections.IHorizontalGussetCBB mConnection;
            /// <summary>
            /// Kept from the constructor; the factory filters below capture the constructor
            /// parameter Database directly rather than this field.
            /// </summary>
            readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;


            //梁中截面
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRightBeamToGussetAngleSection;
            /// <summary>
            /// Source for the material dropdown (id 42); its predicate keeps only steel materials.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamToGussetAngleMaterial;
            /// <summary>
            /// Source for the beam-side bolt dropdown (id 48), one of three bolt factories built
            /// over the same Database.Bolts.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetAngleBeamSideBolts;
            /// <summary>
            /// Source for the beam-side weld dropdown (id 59).
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightBeamToGussetAngleBeamSideWeld;

            /// <summary>
            /// Source for the support-side bolt dropdown (id 62), a separate instance from the
            /// beam-side one, although both draw on the same list.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetAngleSupportSideBolts;
            /// <summary>
            /// Source for the support-side weld dropdown (id 73).
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryRightBeamToGussetAngleSupportSideWeld;

            /// <summary>
            /// Source for the bolt dropdown with id 75, the third factory over Database.Bolts.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRightBeamToGussetBolts;
            #endregion

            #region CONSTRUCTION
            /// <summary>
            /// 构造
            /// </summary>
            public HorizontalGussetCBB_VM_Zone7(
                AISCConnectionDesign.Connections.IHorizontalGussetCBB Connection,
                ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // The connection is stored for all later reads and writes. The factories built
                // next read from the same Database argument.
                mConnection = Connection;
                mDatabase = Database;

                //CBB右侧梁腹板连接
                mArticleFactoryRightBeamToGussetAngleSection = new
                    ArticleCollectionFactory
                    <ConnectionDesignFramework.Database.Section,
                    ConnectionDesignFramework.Database.SectionFilter>
                    (
                        (ConnectionDesignFramework.Database.TArticleList
                        <ConnectionDesignFramework.Database.Section,
                        ConnectionDesignFramework.Database.SectionFilter>)Database.Sections,
                            (Item) =>
                            {
                                // The predicate looks up the item it is handed in
                                // Database.Sections, re-reading and re-casting that list on every
                                // call, and keeps it only when its Shape is Angle. A channel or W
                                // shape is rejected, so only angles can be offered for id 41.
                                return ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                ConnectionDesignFramework.Database.SectionFilter>)Database.Sections)
                                    [Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle;
                            }
                    );

                // Built the same way as the section factory but over Database.Materials, with the
                // predicate described by the comment inside it.
                mArticleFactoryRightBeamToGussetAngleMaterial = new
                    ArticleCollectionFactory
                    <ConnectionDesignFramework.Database.Material,
                    ConnectionDesignFramework.Database.MaterialFilter>
                    (
                        (ConnectionDesignFramework.Database.TArticleList
                        <ConnectionDesignFramework.Database.Material,
                        ConnectionDesignFramework.Database.MaterialFilter>)Database.Materials,
                            (Item) =>
                            {
                                // Only materials whose MaterialType is Steel reach the material
                                // dropdown for id 42.
                                return ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Material,
                                ConnectionDesignFramework.Database.MaterialFilter>)Database.Materials)
                                    [Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                            }
                    );

                // Unlike the section and material factories, this one receives null in place of a
                // predicate. The same holds for every bolt and weld factory below.
                mArticleFactoryRightBeamToGussetAngleBeamSideBolts = new
                    ArticleCollectionFactory
                    <ConnectionDesignFramework.Database.Bolt,
                    ConnectionDesignFramework.Database.BoltFilter>
                    (
                        (ConnectionDesignFramework.Database.TArticleList
                        <ConnectionDesignFramework.Database.Bolt,
                        ConnectionDesignFramework.Database.BoltFilter>)Database.Bolts,
                            null
                    );

                // Weld counterpart of the beam-side bolt factory, over Database.Welds with a null
                // predicate.
                mArticleFactoryRightBeamToGussetAngleBeamSideWeld = new
                    ArticleCollectionFactory
                    <ConnectionDesignFramework.Database.Weld,
                    ConnectionDesignFramework.Database.WeldFilter>
                    (
                        (ConnectionDesignFramework.Database.TArticleList
                        <ConnectionDesignFramework.Database.Weld,
                        ConnectionDesignFramework.Database.WeldFilter>)Database.Welds,
                            null
                    );


                // A second factory over the same Database.Bolts. Giving each dropdown its own
                // instance keeps their CreateCollection calls apart.
                mArticleFactoryRightBeamToGussetAngleSupportSideBolts = new
                   ArticleCollectionFactory
                   <ConnectionDesignFramework.Database.Bolt,
                   ConnectionDesignFramework.Database.BoltFilter>
                   (
                       (ConnectionDesignFramework.Database.TArticleList
                       <ConnectionDesignFramework.Database.Bolt,
                       ConnectionDesignFramework.Database.BoltFilter>)Database.Bolts,
                           null
                   );

                // Support-side weld source, built identically to the beam-side weld factory.
                mArticleFactoryRightBeamToGussetAngleSupportSideWeld = new
                    ArticleCollectionFactory
                    <ConnectionDesignFramework.Database.Weld,
                    ConnectionDesignFramework.Database.WeldFilter>
                    (
                        (ConnectionDesignFramework.Database.TArticleList
                        <ConnectionDesignFramework.Database.Weld,
                        ConnectionDesignFramework.Database.WeldFilter>)Database.Welds,
                            null
                    );


                // Third bolt factory, serving id 75, again over Database.Bolts with a null
                // predicate.
                mArticleFactoryRightBeamToGussetBolts = new
                   ArticleCollectionFactory
                   <ConnectionDesignFramework.Database.Bolt,
                   ConnectionDesignFramework.Database.BoltFilter>
                   (
                       (ConnectionDesignFramework.Database.TArticleList
                       <ConnectionDesignFramework.Database.Bolt,
                       ConnectionDesignFramework.Database.BoltFilter>)Database.Bolts,
                           null
                   );
            }
            #endregion

            #region OPERATIONS
            /// <summary>
            /// Reports whether this zone has anything to show by scanning ids 41 through 85,
            /// because the loop stops before 86: 45 ids in all.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Returns true at the first active id. For example, if only id 47 is active, the
                // seventh pass returns true and the rest are not checked.
                for (int iItem = 41; iItem < 86; iItem++)
                    if (mConnection.IsActive(iItem))
                        return true;
                // Reached only when none of the 45 ids is active.
                return false;
            }
            #endregion

            #region PROPERTIES
            /// <summary>
            /// Items for the section dropdown, id 41. Null criteria requests the whole collection,
            /// one entry passes Criteria[0], and two or more pass only the first two. For example,
            /// {"a","b","c"} calls CreateCollection("a","b") and "c" is ignored.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(41, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉截面
            public NameImagePair[] RightBeamToGussetAngleSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Items for the material dropdown, id 42. It uses the same criteria rules as the
            /// section method, but its factory has already narrowed the list to steel.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(42, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉材料
            public NameImagePair[] RightBeamToGussetAngleMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Items for id 48 from the beam-side bolt factory. The label key is the same one used
            /// for ids 62 and 75, yet each draws on its own factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(48, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉梁侧螺栓型号
            public NameImagePair[] RightBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Items for id 59 from the beam-side weld factory, following the same null, one and
            /// two-criteria branches.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(59, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉梁侧焊缝型号
            public NameImagePair[] RightBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
 
            /// <summary>
            /// Items for id 62 from the support-side bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(62, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉支座侧螺栓
            public NameImagePair[] RightBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Items for id 73 from the support-side weld factory; the label key matches that of id
            /// 59.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(73, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉支座侧焊缝
            public NameImagePair[] RightBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Items for id 75 from the third bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(75, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]//下拉螺栓
            public NameImagePair[] RightBeamToGussetBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightBeamToGussetBolts.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryRightBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
                }
            }





            /// <summary>
            /// CBB右侧梁腹板连接
            /// </summary>
            [PropertyAttribute(41, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "AnglesG", IsLeading = false)]//下拉列表
            public string RightBeamToGussetAngleSection//返回的是绑定类别
            {
                // Returns the section name the connection holds, which is the value shown as
                // selected in the id 41 dropdown.
                get
                {
                    return mConnection.RightBeamToGussetAngleSection;
                }
                set //设置新类别
                {
                    // Strings compare by value here, so choosing the section already selected
                    // returns early without notifying.
                    if (mConnection.RightBeamToGussetAngleSection == value)
                        return;

                    mConnection.RightBeamToGussetAngleSection = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with id 41; the section dropdown shows or hides according to the connection's
            /// IsActive answer.
            /// </summary>
            [PropertyVisibleAttribute(41)]
            public bool IsVisibleRightBeamToGussetAngleSection
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            /// <summary>
            /// Material selection, id 42, OrderIndex 1. Its choices come from
            /// RightBeamToGussetAngleMaterialArticleContent, which shares the id.
            /// </summary>
            [PropertyAttribute(42, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]//下拉列表
            public string RightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleMaterial;
                }
                set 
                {
                    // Same value comparison as the section setter: reselecting the current
                    // material has no effect.
                    if (mConnection.RightBeamToGussetAngleMaterial == value)
                        return;

                    mConnection.RightBeamToGussetAngleMaterial = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with id 42.
            /// </summary>
            [PropertyVisibleAttribute(42)]
            public bool IsVisibleRightBeamToGussetAngleMaterial
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// Flag for which leg of the angle sits on the beam, id 43, stored as a plain bool on
            /// the connection.
            /// </summary>
            [PropertyAttribute(43, "LABEL_SCR_000000C1", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "AnglesG", IsLeading = false)]
            public bool RightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleShortLegOnBeam;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleShortLegOnBeam == value)
                        return;

                    mConnection.RightBeamToGussetAngleShortLegOnBeam = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with id 43.
            /// </summary>
            [PropertyVisibleAttribute(43)]
            public bool IsVisibleRightBeamToGussetAngleShortLegOnBeam
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            /// <summary>
            /// Double-angle flag, id 44, OrderIndex 3, the last id of the fourth property group,
            /// whose range runs 34 to 44.
            /// </summary>
            [PropertyAttribute(44, "LABEL_MAR_00000029", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "AnglesG", IsLeading = false)]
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
            /// <summary>
            /// Pairs with id 44.
            /// </summary>
            [PropertyVisibleAttribute(44)]
            public bool IsVisibleRightBeamToGussetIsDoubleAngle
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            /// <summary>
            /// Angle-at-top flag, id 45. It uses the "AngleAboveGusset" Html key rather than
            /// "AnglesG" like its neighbours.
            /// </summary>
            [PropertyAttribute(45, "LABEL_MAR_00000022", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "AngleAboveGusset", IsLeading = false)]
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
            /// <summary>
            /// Pairs with id 45.
            /// </summary>
            [PropertyVisibleAttribute(45)]
            public bool IsVisibleRightBeamToGussetAngleLocatedAtTop
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            /// <summary>
            /// Angle length, id 46, the only quantity in this zone, with a 5.5 in specification.
            /// </summary>
            [PropertyAttribute(46, "LABEL_SCR_000000EC", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "AnglesG", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quint RightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleLength;
                }
                set
                {
                    // An unchanged length returns early, exactly like the quantity setters in the
                    // first zone.
                    if (mConnection.RightBeamToGussetAngleLength == value)
                        return;

                    mConnection.RightBeamToGussetAngleLength = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with id 46.
            /// </summary>
            [PropertyVisibleAttribute(46)]
            public bool IsVisibleRightBeamToGussetAngleLength
            {
                get
                {
                    return mConnection.IsActive(46);
                }
            }

            /// <summary>
            /// Beam-side connection type, id 47. The editor sees an int while the connection stores
            /// a ConnectionTypes enum.
            /// </summary>
            [PropertyAttribute(47, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    // Convert.ToInt32 gives the enum's underlying number, which is the same key
                    // the list below uses, so the editor can match the current value to an entry.
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideConnectionType);
                }
                set
                {
                    // The incoming int is cast back to ConnectionTypes both for the comparison and
                    // for the assignment, so the connection only ever receives the enum type.
                    if (mConnection.RightBeamToGussetAngleBeamSideConnectionType == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers exactly two choices, Bolted and Welded, keyed by their enum numbers so a pick
            /// goes straight through the setter's cast. A new array is built on every read.
            /// </summary>
            [PropertyValuesAttribute(47)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted,
                    (string)AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),    //螺栓连接

                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded,
                    (string)AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F),    //焊接连接
                    };
                }
            }
            /// <summary>
            /// Pairs with id 47, so the type dropdown and its value list share the connection's
            /// IsActive answer for that id.
            /// </summary>
            [PropertyVisibleAttribute(47)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideConnectionType
            {
                get
                {
                    return mConnection.IsActive(47);
                }
            }

            #endregion
        }
        #endregion



    }
}
