/*
 * Exposes right-column end plate and bolt-row values of a GPlateCBB connection, plus left-column
 * material and weld pickers, as two nested zone view models that a property editor reads through
 * attributes. Each editable property carries a numeric id in its Property attribute. The
 * PropertyVisible member with the same id asks mConnection.IsActive for that id, and a
 * PropertyValues member with that id supplies fixed dropdown choices. Setters write straight
 * through to mConnection and then call NotifyPropertiesChanged, so these view models keep no copy
 * of the values. Zone11 also builds article factories from the connection database and reports
 * whether any of ids 136 to 167 is active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;

namespace ENConnectionDesignVM.Connections
{
    // viewmodel implementation for component: GPlateCBB - Endplate for Bolted Connection Between Beam and column
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone Classes

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone10 uses ids 120 to 135 with OrderIndex 17 to 31. The id is the only link between
            /// a value, its choice list and its visibility flag, so changing one attribute's number
            /// without the others detaches them.
            /// </summary>
            [PropertyValues(120)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // A new array is built on every read, so no caller can alter a list shared by
                    // later reads. Only the int keys 0 and 1 are offered as values; the ENStrings
                    // texts just label them.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000044),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000045)
                    };
                }
            }
            /// <summary>
            /// The flag is not cached; each read asks the connection again, so visibility follows
            /// the connection's current state for id 120.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(120); } }

            /// <summary>
            /// The value quantities in this zone all follow one pattern: the getter reads the
            /// connection member directly, and the setter compares, writes, then notifies.
            /// </summary>
            [Property(121, "LABEL_SCR_000000BD", typeof(ENStrings), OrderIndex = 17, Html = "BoltedEndPlateEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnSpaH
            {
                get { return mConnection.RightColumnSpaH; }
                set
                {
                    // Returning early on an equal value skips both the write and the notification,
                    // so re-applying an unchanged quantity does not trigger a refresh.
                    if (mConnection.RightColumnSpaH == value) return;
                    // The write happens before the notification so that listeners reading back
                    // this or any IsVisible flag see the new state.
                    mConnection.RightColumnSpaH = value;
                    // The call takes no property name, which fits the fact that one change can
                    // alter the active flags of other ids.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visible only while the connection reports id 121 active, read afresh on each access
            /// like every IsVisible member here.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleRightColumnSpaH { get { return mConnection.IsActive(121); } }

            [Property(122, "LABEL_SCR_000000BE", typeof(ENStrings), OrderIndex = 18, Html = "BoltedEndPlateEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLev
            {
                get { return mConnection.RightColumnLev; }
                set
                {
                    if (mConnection.RightColumnLev == value) return;
                    mConnection.RightColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(122)]
            public bool IsVisibleRightColumnLev { get { return mConnection.IsActive(122); } }

            [Property(123, "LABEL_SCR_000000BF", typeof(ENStrings), OrderIndex = 19, Html = "BoltedEndPlateEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("55 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLeh
            {
                get { return mConnection.RightColumnLeh; }
                set
                {
                    if (mConnection.RightColumnLeh == value) return;
                    mConnection.RightColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(123)]
            public bool IsVisibleRightColumnLeh { get { return mConnection.IsActive(123); } }

            /// <summary>
            /// Bolt-row counts are exposed as int so that they can be chosen from the matching
            /// PropertyValues list with the same id.
            /// </summary>
            [Property(124, "LABEL_SCR_000001A6", typeof(ENStrings), OrderIndex = 20, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                // Convert.ToInt32 lets the editor always receive an int from the connection
                // member; the setter compares and assigns the int unchanged, so this getter is the
                // only conversion point.
                get { return System.Convert.ToInt32(mConnection.RightColumnOuterTopBoltRow); }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltRow == value) return;
                    mConnection.RightColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys run from 1 to 6 with no 0 entry, so the outer top row count cannot be set to
            /// zero from this list.
            /// </summary>
            [PropertyValues(124)]
            public DisplayedKeyValuePair<int>[] RightColumnOuterTopBoltRowList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
                        new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
                        new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
                    };
                }
            }
            [PropertyVisible(124)]
            public bool IsVisibleRightColumnOuterTopBoltRow { get { return mConnection.IsActive(124); } }

            /// <summary>
            /// Shares OrderIndex ordering with the other row members: count at 20, then this
            /// spacing at 21, then the flange distance at 22.
            /// </summary>
            [Property(125, "LABEL_SCR_000001A7", typeof(ENStrings), OrderIndex = 21, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltSpaV
            {
                get { return mConnection.RightColumnOuterTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltSpaV == value) return;
                    mConnection.RightColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(125)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV { get { return mConnection.IsActive(125); } }

            [Property(126, "LABEL_SCR_000000E2", typeof(ENStrings), OrderIndex = 22, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnOuterTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(126); } }

            /// <summary>
            /// Same conversion and setter pattern as the outer top row, for id 127.
            /// </summary>
            [Property(127, "LABEL_SCR_000000C1", typeof(ENStrings), OrderIndex = 23, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                get { return System.Convert.ToInt32(mConnection.RightColumnInnerTopBoltRow); }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltRow == value) return;
                    mConnection.RightColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] RightColumnInnerTopBoltRowList
            {
                get
                {
                    // The same six keys, 1 to 6, and the same label texts as the outer top row
                    // list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
                        new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
                        new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
                    };
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleRightColumnInnerTopBoltRow { get { return mConnection.IsActive(127); } }

            [Property(128, "LABEL_SCR_000000C2", typeof(ENStrings), OrderIndex = 24, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnInnerTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(128)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance { get { return mConnection.IsActive(128); } }

            [Property(129, "LABEL_SCR_000000C3", typeof(ENStrings), OrderIndex = 25, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerTopBoltSpaV
            {
                get { return mConnection.RightColumnInnerTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltSpaV == value) return;
                    mConnection.RightColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV { get { return mConnection.IsActive(129); } }

            /// <summary>
            /// This row count's list, unlike the other three here, offers key 0.
            /// </summary>
            [Property(130, "LABEL_SCR_000000C4", typeof(ENStrings), OrderIndex = 26, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                get { return System.Convert.ToInt32(mConnection.RightColumnInnerBottomBoltRow); }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltRow == value) return;
                    mConnection.RightColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(130)]
            public DisplayedKeyValuePair<int>[] RightColumnInnerBottomBoltRowList
            {
                get
                {
                    // The leading 0 entry has its own label text, so this is the only row count in
                    // Zone10 that can be zeroed from its list; the outer top, inner top and outer
                    // bottom lists all start at 1.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000004C),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
                        new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
                        new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
                    };
                }
            }
            [PropertyVisible(130)]
            public bool IsVisibleRightColumnInnerBottomBoltRow { get { return mConnection.IsActive(130); } }

            [Property(131, "LABEL_SCR_000000C5", typeof(ENStrings), OrderIndex = 27, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(131)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance { get { return mConnection.IsActive(131); } }

            [Property(132, "LABEL_SCR_000000C6", typeof(ENStrings), OrderIndex = 28, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltSpaV
            {
                get { return mConnection.RightColumnInnerBottomBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltSpaV == value) return;
                    mConnection.RightColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(132)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV { get { return mConnection.IsActive(132); } }

            /// <summary>
            /// Outer bottom row count for id 133, converted on read like the other row counts.
            /// </summary>
            [Property(133, "LABEL_SCR_000001A8", typeof(ENStrings), OrderIndex = 29, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                get { return System.Convert.ToInt32(mConnection.RightColumnOuterBottomBoltRow); }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltRow == value) return;
                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(133)]
            public DisplayedKeyValuePair<int>[] RightColumnOuterBottomBoltRowList
            {
                get
                {
                    // Keys 1 to 6 again, reusing the same texts as the top rows.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
                        new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
                        new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
                        new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
                    };
                }
            }
            [PropertyVisible(133)]
            public bool IsVisibleRightColumnOuterBottomBoltRow { get { return mConnection.IsActive(133); } }

            [Property(134, "LABEL_SCR_000001A9", typeof(ENStrings), OrderIndex = 30, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBoltSpaV
            {
                get { return mConnection.RightColumnOuterBottomBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltSpaV == value) return;
                    mConnection.RightColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(134)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV { get { return mConnection.IsActive(134); } }

            /// <summary>
            /// Last member of Zone10: id 135 at OrderIndex 31. Zone11's activity check starts at
            /// the next id, 136.
            /// </summary>
            [Property(135, "LABEL_SCR_000000C7", typeof(ENStrings), OrderIndex = 31, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                get { return mConnection.RightColumnOuterBottomBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(135)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance { get { return mConnection.IsActive(135); } }
        }
        [PropertyGroup("LABEL_SCR_00000097", typeof(ENStrings), 0, 3)]
        [PropertyGroup("LABEL_SCR_000001C1", typeof(ENStrings), 4, 11)]
        [PropertyGroup("LABEL_SCR_000000D0", typeof(ENStrings), 12, 19)]
        [PropertyGroup("LABEL_SCR_000000D1", typeof(ENStrings), 20, 22)]
        [PropertyGroup("LABEL_SCR_000000D2", typeof(ENStrings), 23, 25)]
        [PropertyGroup("LABEL_SCR_000000D3", typeof(ENStrings), 26, 28)]
        [PropertyGroup("LABEL_SCR_000000D4", typeof(ENStrings), 29, 31)]
        private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are fixed at construction. The PropertyGroup attributes
            /// on this class split the range 0 to 31 into seven contiguous, non-overlapping groups:
            /// 0-3, 4-11, 12-19, 20-22, 23-25, 26-28 and 29-31.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built with a filter so that it offers only steel materials, unlike the weld
            /// factories below.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;
            /// <summary>
            /// Each weld picker has its own factory instance, even though all three read the same
            /// mDatabase.Welds collection.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;

            /// <summary>
            /// mDatabase must be assigned before the factories are built, because each factory
            /// takes one of its collections and the material filter reads the field.
            /// </summary>
            public GPlateCBB_VM_Zone11(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives an item name and looks it up in mDatabase.Materials, keeping
                // the item only if its MaterialType is Steel. The lambda reads the mDatabase field
                // each time it runs, so it uses the instance's database rather than a copy taken
                // here.
                mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // No filter is passed, so what this factory returns depends only on the criteria
                // given to CreateCollection.
                mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Built from mDatabase.Bolts in the same unfiltered way as the weld factories.
                mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Reports whether this zone has anything to show by checking the 32 contiguous ids 136
            /// to 167.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop stops at the first active id. If only 150 is active, it checks 136
                // through 150, fifteen calls, and returns true. It returns false only after all 32
                // report inactive.
                foreach (var item in new int[] { 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162, 163, 164, 165, 166, 167 })
                {
                    if (mConnection.IsActive(item)) return true;
                }
                return false;
            }

            /// <summary>
            /// Supplies the picker items for id 137, which lies inside the id range checked by
            /// IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(137, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                // With null criteria the whole filtered collection is returned, which here means
                // every steel material.
                if (Criteria == null) return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                // One criterion goes to the single-argument overload. With two or more, only the
                // first two are passed, so {"a","b","c"} is handled as ("a","b") and "c" is
                // ignored.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld items for id 141. The null, one and two-or-more criteria cases map to the same
            /// CreateCollection overloads as the material method, but with no steel filter.
            /// </summary>
            [PropertyArticleItemsValues(141, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same logic for id 144 with the bottom flange factory; its label key matches the
            /// other two weld pickers.
            /// </summary>
            [PropertyArticleItemsValues(144, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same logic for id 146, using the web shear weld factory; all three weld methods
            /// differ only in the factory field they call.
            /// </summary>
            [PropertyArticleItemsValues(146, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
        #endregion
    }
}
