/*
 * Presents one zone of a connection's right-column inputs (end plate, welds, bolts and holes) to a
 * property editor as view-model properties tied to an IGPlateCBB object, and adds one visibility
 * flag to the neighbouring zone. Each editable value is matched by its numeric id across a
 * PropertyAttribute, an optional PropertyValues list of choices, and a PropertyVisible flag that
 * asks the connection's IsActive for that id. Getters read straight from the connection; setters
 * write back and call NotifyPropertiesChanged only when the value really differs. Catalog choices
 * for material, welds and bolts come from database-backed ArticleCollectionFactory instances that
 * the constructor builds once. IsAnyDataActive lets callers ask whether the zone has anything
 * active at all.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using System;
using Bentley.Structural;
using General;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using LanguageStrings = ENConnectionDesign.LanguageStrings;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The editor shows id 103 only while the connection reports it active; this is the
            /// only member this file adds to the zone 9 view model.
            /// </summary>
            [PropertyVisible(103)]
            public bool IsVisibleLRBrace_GussetPlate_LeI { get { return mConnection.IsActive(103); } }
        }

        //Zone10
        [PropertyGroup("LABEL_SCR_00000097", typeof(LanguageStrings.ENStrings), 0, 3)]
        [PropertyGroup("LABEL_SCR_000001C1", typeof(LanguageStrings.ENStrings), 4, 11)]
        [PropertyGroup("LABEL_SCR_000000D0", typeof(LanguageStrings.ENStrings), 12, 19)]
        [PropertyGroup("LABEL_SCR_000000D1", typeof(LanguageStrings.ENStrings), 20, 22)]
        [PropertyGroup("LABEL_SCR_000000D2", typeof(LanguageStrings.ENStrings), 23, 25)]
        [PropertyGroup("LABEL_SCR_000000D3", typeof(LanguageStrings.ENStrings), 26, 28)]
        [PropertyGroup("LABEL_SCR_000000D4", typeof(LanguageStrings.ENStrings), 29, 31)]
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter, setter and visibility check in this class goes through this
            /// connection, so the view model keeps no copy of the values and always shows the
            /// connection's current state.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept for the constructor, which uses its Materials, Welds and Bolts tables as the
            /// sources for the catalog factories below.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The end plate material catalog is the only factory given a filter; the weld and bolt
            /// factories list their whole tables.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;
            /// <summary>
            /// The top flange, bottom flange and web shear welds each get their own factory,
            /// although all three read the same Welds table with no filter.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;
            /// <summary>
            /// Supplies the bolt catalog for id 116, which RightColumnBoltArticleContent reads.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

            /// <summary>
            /// Both arguments are stored before any factory is built, because the material filter
            /// delegate reads mDatabase whenever the factory evaluates it.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The delegate receives a catalog entry name, finds that entry in the database's
                // Materials table and keeps it only if its MaterialType is Steel. A name filtered
                // out here never appears in the end plate material list.
                mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // A null filter passes every weld in the table.
                mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Bolts are also listed unfiltered.
                mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Returns true on the first id that the connection reports active and false when none
            /// are. The parent zone logic can use this to decide whether the zone has anything to
            /// show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The ids run from 104 through 135 in a single sequence; a property added to this
                // zone needs its id inside this array, or the zone can report inactive while that
                // property is active.
                int[] properies = { 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135 };
                foreach (int property in properies)
                {
                    if (mConnection.IsActive(property))
                        return true;
                }
                // Reached only after every id in the array has been checked and found inactive.
                return false;
            }

            #region

            //G. RightColumn

            #region G.1 Plate
            [PropertyArticleItemsValues(105, "LABEL_SCR_0000008B", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] RightColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks for the full catalog with no narrowing.
                if (Criteria == null)
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
                // One criterion goes to the one-argument overload; any other length passes the
                // first two entries to the two-argument overload.
                if (Criteria.Length == 1)
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
                else //2
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same dispatch on criteria as the material method, using the top flange weld factory
            /// for id 109. Ids 109, 112 and 114 share one label but keep separate factories.
            /// </summary>
            [PropertyArticleItemsValues(109, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                else //2
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves the catalog for id 112, the bottom flange weld name, through its own factory.
            /// </summary>
            [PropertyArticleItemsValues(112, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                else //2
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves the catalog for id 114, the web shear weld name.
            /// </summary>
            [PropertyArticleItemsValues(114, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] RightColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
                else //2
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region G.2 Bolts
            /// <summary>
            /// The bolt catalog for id 116 uses the same criteria handling as the three weld
            /// methods above.
            /// </summary>
            [PropertyArticleItemsValues(116, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryRightColumnBolt.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
                else //2
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #endregion


            #region Right Column

            #region G.1 Plate

            /// <summary>
            /// OrderIndex sets where the entry sits in the editor. The group ranges on the class
            /// line up with these indices: 0 to 3 are the plate entries, 4 to 11 the welding
            /// entries and 12 onward the bolt and hole entries.
            /// </summary>
            [PropertyAttribute(104, "LABEL_SCR_000000A9", typeof(LanguageStrings.ENStrings),
            OrderIndex = 0, Html = "BoltedEndPlateEN", IsLeading = false)]
            public int RightColumnBEPlateType
            {
                get
                {
                    // The connection stores an ExtendedPlateConfiguration enum. Converting it to
                    // int lets the editor match it against the keys in RightColumnBEPlateTypeList.
                    return Convert.ToInt32(mConnection.RightColumnBEPlateType);
                }
                set
                {
                    // The comparison is made on the int value, so picking the current choice again
                    // changes nothing and raises no notification.
                    if ((int)mConnection.RightColumnBEPlateType != value)
                    {
                        // The int from the editor is cast straight back to the enum; the values
                        // offered come from the list property below.
                        mConnection.RightColumnBEPlateType = (ExtendedPlateConfiguration)value;
                        // Raised only after the connection has been updated, so listeners that
                        // read properties back see the new value. Other ids' visibility may depend
                        // on it.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Supplies the dropdown choices for id 104. Each key is the int value of an
            /// ExtendedPlateConfiguration member, which is the same form the getter returns.
            /// </summary>
            [PropertyValues(104)]
            public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList
            {
                get
                {
                    // A new array is built on every read. The order written here is the order
                    // shown in the dropdown: none extended, both flanges, top flange, bottom
                    // flange.
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.NoneExtended, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003C),
new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.BothFlangeExtended, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006B),
new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.TopFlangeExtended, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006C),
new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.BottomFlangeExtended, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003E)
                        };
                    return values;
                }
            }
            /// <summary>
            /// Each PropertyVisible flag pairs with the PropertyAttribute that has the same id and
            /// simply relays the connection's IsActive for that id.
            /// </summary>
            [PropertyVisible(104)]
            public bool IsVisibleRightColumnBEPlateType { get { return mConnection.IsActive(104); } }

            /// <summary>
            /// The material name is stored as a plain string. The steel-only catalog for id 105
            /// comes from RightColumnEndplateMaterialArticleContent.
            /// </summary>
            [PropertyAttribute(105, "LABEL_SCR_000000AB", typeof(LanguageStrings.ENStrings),
            OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string RightColumnEndplateMaterial
            {
                get { return mConnection.RightColumnEndplateMaterial; }
                set
                {
                    // String comparison uses value equality, so setting the same name again leaves
                    // the connection untouched and raises no notification.
                    if (mConnection.RightColumnEndplateMaterial != value)
                    {
                        mConnection.RightColumnEndplateMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(105)]
            public bool IsVisibleRightColumnEndplateMaterial { get { return mConnection.IsActive(105); } }

            /// <summary>
            /// Quantity values such as plate thickness pass straight through to the connection;
            /// only the inequality check sits between the editor and the stored value.
            /// </summary>
            [PropertyAttribute(106, "LABEL_SCR_000000AA", typeof(LanguageStrings.ENStrings),
            OrderIndex = 2, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity RightColumnTp
            {
                get { return mConnection.RightColumnTp; }
                set
                {
                    // Relies on Quantity's inequality operator to decide whether the value changed
                    // before anything is written.
                    if (mConnection.RightColumnTp != value)
                    {
                        mConnection.RightColumnTp = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(106)]
            public bool IsVisibleRightColumnTp { get { return mConnection.IsActive(106); } }

            /// <summary>
            /// Id 107 follows the same read, compare, write and notify pattern as the thickness
            /// above.
            /// </summary>
            [PropertyAttribute(107, "LABEL_SCR_000000AC", typeof(LanguageStrings.ENStrings),
            OrderIndex = 3, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity RightColumnFlushExtensionDistance
            {
                get { return mConnection.RightColumnFlushExtensionDistance; }
                set
                {
                    if (mConnection.RightColumnFlushExtensionDistance != value)
                    {
                        mConnection.RightColumnFlushExtensionDistance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(107)]
            public bool IsVisibleRightColumnFlushExtensionDistance { get { return mConnection.IsActive(107); } }
            #endregion

            #region G.1 Welding plate

            /// <summary>
            /// The welding entries start at OrderIndex 4 and use a different Html value from the
            /// plate entries, so they have their own help content.
            /// </summary>
            [PropertyAttribute(108, "LABEL_SCR_000000AD", typeof(LanguageStrings.ENStrings),
            OrderIndex = 4, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldType
            {
                get
                {
                    // WeldTypeDraw is exposed as int in the same way as the plate type, so the
                    // dropdown keys and the current value have the same form.
                    return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // Compares as int and only casts back to WeldTypeDraw when the value has
                    // actually changed.
                    if ((int)mConnection.RightColumnBeamTopFlangeWeldType != value)
                    {
                        mConnection.RightColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Three choices in this order: none, fillet, full groove. The bottom flange list for
            /// id 111 is built the same way.
            /// </summary>
            [PropertyValues(108)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)WeldTypeDraw.None, LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Full_groove, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F)
                        };
                    return values;
                }
            }
            [PropertyVisible(108)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType { get { return mConnection.IsActive(108); } }

            /// <summary>
            /// The weld name for id 109 is a catalog string;
            /// RightColumnBeamTopFlangeWeldArticleContent supplies its choices.
            /// </summary>
            [PropertyAttribute(109, "LABEL_SCR_000000AE", typeof(LanguageStrings.ENStrings),
            OrderIndex = 5, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                get { return mConnection.RightColumnBeamTopFlangeWeld; }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeld != value)
                    {
                        mConnection.RightColumnBeamTopFlangeWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(109)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld { get { return mConnection.IsActive(109); } }

            /// <summary>
            /// The top flange weld size is a Quantity and is written to the connection only when it
            /// differs.
            /// </summary>
            [PropertyAttribute(110, "LABEL_SCR_000000AF", typeof(LanguageStrings.ENStrings),
            OrderIndex = 6, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamTopFlangeWeldSize
            {
                get { return mConnection.RightColumnBeamTopFlangeWeldSize; }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeldSize != value)
                    {
                        mConnection.RightColumnBeamTopFlangeWeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(110)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldSize { get { return mConnection.IsActive(110); } }

            /// <summary>
            /// Bottom flange weld type, stored as WeldTypeDraw and exposed as int like the top
            /// flange type.
            /// </summary>
            [PropertyAttribute(111, "LABEL_SCR_000000B0", typeof(LanguageStrings.ENStrings),
            OrderIndex = 7, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    if ((int)mConnection.RightColumnBeamBottomFlangeWeldType != value)
                    {
                        mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Same three weld type choices, in the same order, as the top flange list.
            /// </summary>
            [PropertyValues(111)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)WeldTypeDraw.None, LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Full_groove, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F)
                        };
                    return values;
                }
            }
            [PropertyVisible(111)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType { get { return mConnection.IsActive(111); } }

            /// <summary>
            /// The bottom flange weld name for id 112; its catalog comes from its own factory.
            /// </summary>
            [PropertyAttribute(112, "LABEL_SCR_000000B1", typeof(LanguageStrings.ENStrings),
            OrderIndex = 8, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeld; }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeld != value)
                    {
                        mConnection.RightColumnBeamBottomFlangeWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(112)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeld { get { return mConnection.IsActive(112); } }

            /// <summary>
            /// The bottom flange weld size follows the same change-checked pattern as the top
            /// flange size.
            /// </summary>
            [PropertyAttribute(113, "LABEL_SCR_000000B2", typeof(LanguageStrings.ENStrings),
            OrderIndex = 9, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamBottomFlangeWeldSize
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeldSize; }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeldSize != value)
                    {
                        mConnection.RightColumnBeamBottomFlangeWeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(113)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldSize { get { return mConnection.IsActive(113); } }

            /// <summary>
            /// The web shear weld name has no matching weld type selector here, only this name (id
            /// 114) and the size below (id 115).
            /// </summary>
            [PropertyAttribute(114, "LABEL_SCR_000000B3", typeof(LanguageStrings.ENStrings),
            OrderIndex = 10, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                get { return mConnection.RightColumnWebShearWeld; }
                set
                {
                    if (mConnection.RightColumnWebShearWeld != value)
                    {
                        mConnection.RightColumnWebShearWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(114)]
            public bool IsVisibleRightColumnWebShearWeld { get { return mConnection.IsActive(114); } }

            /// <summary>
            /// The web shear weld size is the last welding entry, at OrderIndex 11, which closes
            /// the 4 to 11 group range.
            /// </summary>
            [PropertyAttribute(115, "LABEL_SCR_000000B4", typeof(LanguageStrings.ENStrings),
            OrderIndex = 11, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity RightColumnWebShearWeldSize
            {
                get { return mConnection.RightColumnWebShearWeldSize; }
                set
                {
                    if (mConnection.RightColumnWebShearWeldSize != value)
                    {
                        mConnection.RightColumnWebShearWeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(115)]
            public bool IsVisibleRightColumnWebShearWeldSize { get { return mConnection.IsActive(115); } }
            #endregion

            #region G.2 Bolts
            /// <summary>
            /// The bolt name opens the bolt entries at OrderIndex 12. Its catalog comes from
            /// RightColumnBoltArticleContent under the same id, 116.
            /// </summary>
            [PropertyAttribute(116, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings),
            OrderIndex = 12, Html = "BoltsEN", IsLeading = false)]
            public string RightColumnBolt
            {
                get { return mConnection.RightColumnBolt; }
                set
                {
                    if (mConnection.RightColumnBolt != value)
                    {
                        mConnection.RightColumnBolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(116)]
            public bool IsVisibleRightColumnBolt { get { return mConnection.IsActive(116); } }

            /// <summary>
            /// The hole type on the column plate side is stored as the HoleTypes enum and exposed
            /// as int for the dropdown.
            /// </summary>
            [PropertyAttribute(117, "LABEL_SCR_000000E0", typeof(LanguageStrings.ENStrings),
            OrderIndex = 13, Html = "HoleSlotEN", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltHT != value)
                    {
                        mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Choices appear as long slot, standard, oversize and short slot. This is the display
            /// order, not necessarily the order of the enum values.
            /// </summary>
            [PropertyValues(117)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
          new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
          new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
          new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000043)
                        };
                    return values;
                }
            }
            [PropertyVisible(117)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT { get { return mConnection.IsActive(117); } }

            /// <summary>
            /// Slot direction for the column plate bolts is stored as SlotDirection. The editor
            /// offers horizontal and vertical.
            /// </summary>
            [PropertyAttribute(118, "LABEL_SCR_000000E1", typeof(LanguageStrings.ENStrings),
            OrderIndex = 14, Html = "HoleSlotEN", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot != value)
                    {
                        mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Only the two SlotDirection members listed here are offered, with horizontal first.
            /// </summary>
            [PropertyValues(118)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, LanguageStrings.ENStrings.DROPDOWN_SCR_00000044),
new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, LanguageStrings.ENStrings.DROPDOWN_SCR_00000045)
                        };
                    return values;
                }
            }
            [PropertyVisible(118)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(118); } }

            /// <summary>
            /// The end plate side has its own hole type (id 119), separate from the column plate
            /// side (id 117), though both use the same list of choices.
            /// </summary>
            [PropertyAttribute(119, "LABEL_SCR_000000BB", typeof(LanguageStrings.ENStrings),
            OrderIndex = 15, Html = "HoleSlotEN", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltHT != value)
                    {
                        mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Builds the same four HoleTypes choices, in the same order, as
            /// RightColumnColumnPlateBoltsBoltHTList.
            /// </summary>
            [PropertyValues(119)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] values =
                        new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
          new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
          new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
          new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.ENStrings.DROPDOWN_SCR_00000043)
                        };
                    return values;
                }
            }
            [PropertyVisible(119)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT { get { return mConnection.IsActive(119); } }

            /// <summary>
            /// Slot direction for the end plate bolts, id 120, at OrderIndex 16, stored as
            /// SlotDirection.
            /// </summary>
            [PropertyAttribute(120, "LABEL_SCR_000000BC", typeof(LanguageStrings.ENStrings),
            OrderIndex = 16, Html = "HoleSlotEN", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot != value)
                    {
                        // Like every other setter here, it writes only on a real change and then
                        // raises NotifyPropertiesChanged so dependent entries can refresh.
                        mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            #endregion
            #endregion
        }
    }
}
