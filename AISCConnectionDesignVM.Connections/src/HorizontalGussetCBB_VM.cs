/*
 * Builds the property-editor view model for one IHorizontalGussetCBB connection: Assemble returns
 * three regions, and each region registers its zone view models through delegates passed to Region
 * and ZoneList. Each zone reads and writes the same connection object directly, and each property
 * shows only when the connection's IsActive returns true for that property's numeric id. When a
 * zone raises DataValueChanged, PonDataValueChanged passes the event on through this class's own
 * DataValueChanged and then asks every other registered zone to refresh. Zones join mZones only
 * when their creating delegate runs, so the broadcast methods only reach zones the region
 * framework has already built.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        #region Fields

        /// <summary>
        /// The connection model shared by every zone; zones change it in place, so an edit made in
        /// one zone shows up in the others only after they are told to refresh.
        /// </summary>
        private readonly IHorizontalGussetCBB mConnection;
        /// <summary>
        /// Passed unchanged to every zone; Zone2 uses it to build its section and material pick
        /// lists.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Every zone created by the region delegates, in creation order; it is the target list for
        /// NotifyZonesChange and NotifyAllDataValueChanged, and it is assigned only in the
        /// constructor.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        /// <summary>
        /// Raised with the originating zone as sender whenever any registered zone raises its own
        /// DataValueChanged.
        /// </summary>
        public event EventHandler DataValueChanged;
        #endregion

        #region Private methods

        /// <summary>
        /// First region: a single zone (Zone0) added directly at the region's top level, with no
        /// child level.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return
                new Region(AISCStrings.LABEL_SCR_00000064, true,
                    delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                    {
                        // Each zone follows the same four steps: construct it on the shared
                        // connection and database, subscribe so its edits reach
                        // PonDataValueChanged, add it to mZones so it receives refresh broadcasts,
                        // and hand it to the zone list for display.
                        HorizontalGussetCBB_VM_Zone0 zone =
                            new HorizontalGussetCBB_VM_Zone0(mConnection, mDatabase);
                        zone.DataValueChanged += PonDataValueChanged;
                        mZones.Add(zone);
                        z0.AddData(Owner0, Parent0, zone);
                    });
        }
        /// <summary>
        /// Second region: two zones at the top level (Zone1, Zone2), then a nested child level
        /// holding three labelled zones (Zone3 to Zone5).
        /// </summary>
        private IRegion CreateRegion1()
        {
            return
                new Region(AISCStrings.LABEL_SCR_00000065, true,
                    delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                    {
                        HorizontalGussetCBB_VM_Zone1 zone =
                            new HorizontalGussetCBB_VM_Zone1(mConnection, mDatabase);
                        zone.DataValueChanged += PonDataValueChanged;
                        mZones.Add(zone);
                        z0.AddData(Owner0, Parent0, zone);
                        HorizontalGussetCBB_VM_Zone2 zone1 =
                            new HorizontalGussetCBB_VM_Zone2(mConnection, mDatabase);
                        zone1.DataValueChanged += PonDataValueChanged;
                        mZones.Add(zone1);
                        z0.AddData(Owner0, Parent0, zone1);
                        // AddChildren opens a second level under the same owner and parent; zones
                        // added in that level use the AddData overload that takes a caption
                        // string.
                        z0.AddChildren(Owner0, Parent0,
                            delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                            {
                                HorizontalGussetCBB_VM_Zone3 zone2 =
                                                new HorizontalGussetCBB_VM_Zone3(mConnection, mDatabase);
                                zone2.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone2);
                                z1.AddData(AISCStrings.LABEL_JOA_00000030, Owner1, Parent1, zone2);
                                HorizontalGussetCBB_VM_Zone4 zone3 =
                                    new HorizontalGussetCBB_VM_Zone4(mConnection, mDatabase);
                                zone3.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone3);
                                z1.AddData(AISCStrings.LABEL_JOA_00000031, Owner1, Parent1, zone3);
                                HorizontalGussetCBB_VM_Zone5 zone4 =
                                    new HorizontalGussetCBB_VM_Zone5(mConnection, mDatabase);
                                zone4.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone4);
                                z1.AddData(AISCStrings.LABEL_SER_0000001B, Owner1, Parent1, zone4);
                            });
                    });
        }

        /// <summary>
        /// Third region: it has no top-level zones, only a child level holding four labelled zones
        /// (Zone6 to Zone9).
        /// </summary>
        private IRegion CreateRegion2()
        {
            return
                new Region(AISCStrings.LABEL_SCR_0000024D, true,
                    delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                    {
                        z0.AddChildren(Owner0, Parent0,
                            delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                            {
                                // Zones added here are registered in mZones the same way as
                                // top-level zones, so the refresh broadcast treats nested and
                                // top-level zones alike.
                                HorizontalGussetCBB_VM_Zone6 zone =
                                    new HorizontalGussetCBB_VM_Zone6(mConnection, mDatabase);
                                zone.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone);
                                z1.AddData(AISCStrings.LABEL_JOA_0000000D, Owner1, Parent1, zone);
                                HorizontalGussetCBB_VM_Zone7 zone1 =
                                    new HorizontalGussetCBB_VM_Zone7(mConnection, mDatabase);
                                zone1.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone1);
                                z1.AddData(AISCStrings.LABEL_JOA_00000032, Owner1, Parent1, zone1);
                                HorizontalGussetCBB_VM_Zone8 zone2 =
                                    new HorizontalGussetCBB_VM_Zone8(mConnection, mDatabase);
                                zone2.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone2);
                                z1.AddData(AISCStrings.LABEL_JOA_00000033, Owner1, Parent1, zone2);
                                HorizontalGussetCBB_VM_Zone9 zone3 =
                                    new HorizontalGussetCBB_VM_Zone9(mConnection, mDatabase);
                                zone3.DataValueChanged += PonDataValueChanged;
                                mZones.Add(zone3);
                                z1.AddData(AISCStrings.LABEL_SCR_000001B0, Owner1, Parent1, zone3);
                            });
                    });
        }
        /// <summary>
        /// Raises the outer event first, then refreshes the other zones. If the sender is not a
        /// RegionZoneViewModel, the cast yields null; no registered zone equals null, so every zone
        /// is refreshed.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            DataValueChanged?.Invoke(Sender, e);
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Calls NotifyChange on every registered zone except the one passed in, so the zone that
        /// raised the change is not refreshed a second time by this broadcast.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel zone in mZones)
                if (zone != Zone)
                    zone.NotifyChange();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores references only; no zones exist until Assemble runs and the region delegates are
        /// invoked.
        /// </summary>
        public HorizontalGussetCBB_VM(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region IConnectionViewModel Members
        /// <summary>
        /// Unlike NotifyZonesChange, this excludes no zone and refreshes every one registered in
        /// mZones.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel Zone in mZones)
                Zone.NotifyChange();
        }

        /// <summary>
        /// Builds the three regions in a fixed order (index 0, 1, 2), and the returned array keeps
        /// that order.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] regions = new IRegion[3];

            regions[0] = CreateRegion0();
            regions[1] = CreateRegion1();
            regions[2] = CreateRegion2();

            // TrimExcess only lowers the list's capacity to its current count; it leaves the
            // contents and their order unchanged.
            mZones.TrimExcess();
            return regions;
        }

        /// <summary>
        /// Reads and writes the connection's name directly; this wrapper holds no copy of its own.
        /// </summary>
        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        /// <summary>
        /// Passes straight through to the connection's Optimize flag, with no equality check and no
        /// change notification.
        /// </summary>
        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }
        #endregion

        #region Zones
        /// <summary>
        /// The index pairs in these three groups match the OrderIndex values of the properties
        /// below: 0 (Loads), 1 to 2 (DesignCode, IsCorrosionExposed) and 3 to 4 (HoleDeformation,
        /// ShearedEdges).
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 2)]
        [PropertyGroup("LABEL_SCR_00000095", typeof(AISCStrings), 3, 4)]
        private class HorizontalGussetCBB_VM_Zone0 : RegionZoneViewModel
        {
            #region Fields
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Wraps the connection's Loads once, in the constructor; the Loads property reads and
            /// replaces its Records instead of touching the connection's loads itself.
            /// </summary>
            private LoadsHCBB_VM mLoadsContent;
            #endregion

            #region Constructors
            public HorizontalGussetCBB_VM_Zone0(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
               : base()
            {
                mConnection = Connection;
                mDatabase = Database;
                mLoadsContent = new LoadsHCBB_VM(mConnection.Loads);
            }
            #endregion

            #region Private methods
            /// <summary>
            /// Returns true as soon as any of ids 1 to 5, the ids used in this zone's
            /// PropertyAttribute declarations, is active on the connection; it returns false only
            /// when all five are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int Item in new int[] {1, 2, 3, 4, 5})
                    if (mConnection.IsActive(Item))
                        return true;
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// The setter replaces the records and always notifies, with no equality check, unlike
            /// the scalar properties of this zone.
            /// </summary>
            [PropertyAttribute(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html = "LoadsHCBB", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsHCBBRecord_VM[] Loads
            {
                get { return this.mLoadsContent.Records; }
                set { this.mLoadsContent.Records = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Each PropertyVisible(n) pairs with the PropertyAttribute using the same id n;
            /// visibility is read live from the connection on every get.
            /// </summary>
            [PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                get { return mConnection.IsActive(1); }
            }

            /// <summary>
            /// Shown to the editor as an int so it can bind to the dropdown keys in DesignCodeList.
            /// The setter returns early when the value is unchanged, so re-selecting the same entry
            /// raises no notification. C# allows casting any int to the enum, even one that names
            /// no member.
            /// </summary>
            [PropertyAttribute(2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, Html = "DesignCode", IsLeading = true)]
            public int DesignCode
            {
                get { return Convert.ToInt32(mConnection.DesignCode); }
                set
                {
                    if ((int)mConnection.DesignCode == value)
                        return;
                    mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new six-entry array on every get; each key is the int value of an
            /// AISCDesignCode member, matching the int that the DesignCode setter casts back.
            /// </summary>
            [PropertyValues(2)]
            public DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)AISCDesignCode.ASD, AISCStrings.DROPDOWN_CAR_00000001),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.LRFD, AISCStrings.DROPDOWN_CAR_00000002),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.HSS_Symmetrical, AISCStrings.DROPDOWN_JOA_00000087),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.Slip_Resistant, AISCStrings.DROPDOWN_JOA_00000088),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.HSS_Unsymmetrical, AISCStrings.DROPDOWN_JOA_00000085),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.Hospitals, AISCStrings.DROPDOWN_JOA_00000086)
                    };
                }

            }
            [PropertyVisible(2)]
            public bool IsVisibleDesignCode
            {
                get { return mConnection.IsActive(2); }
            }

            /// <summary>
            /// Same pattern as DesignCode: compare with the connection's current value, write it,
            /// then notify only if it changed.
            /// </summary>
            [PropertyAttribute(3, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceBS", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get { return mConnection.IsCorrosionExposed; }
                set
                {
                    if (mConnection.IsCorrosionExposed == value)
                        return;
                    mConnection.IsCorrosionExposed = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(3)]
            public bool IsVisibleIsCorrosionExposed
            {
                get { return mConnection.IsActive(3); }
            }

            /// <summary>
            /// Follows the same compare, write and notify pattern; it is visible only while id 4 is
            /// active.
            /// </summary>
            [PropertyAttribute(4, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 3, Html = "HoleDef", IsLeading = false)]
            public bool HoleDeformation
            {
                get { return mConnection.HoleDeformation; }
                set
                {
                    if (mConnection.HoleDeformation == value)
                        return;
                    mConnection.HoleDeformation = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(4)]
            public bool IsVisibleHoleDeformation
            {
                get { return mConnection.IsActive(4); }
            }

            /// <summary>
            /// Follows the same compare, write and notify pattern; it is visible only while id 5 is
            /// active.
            /// </summary>
            [PropertyAttribute(5, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set
                {
                    if (mConnection.ShearedEdges == value)
                        return;
                    mConnection.ShearedEdges = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(5)]
            public bool IsVisibleShearedEdges
            {
                get { return mConnection.IsActive(5); }
            }
            #endregion
        }

        /// <summary>
        /// A single group covering OrderIndex 0 to 3, which is all four properties of this zone.
        /// </summary>
        [PropertyGroup("LABEL_MAR_00000055", typeof(AISCStrings), 0, 3)]

        private class HorizontalGussetCBB_VM_Zone1 : RegionZoneViewModel
        {
            #region Fields
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region Constructors
            public HorizontalGussetCBB_VM_Zone1(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
               : base()
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            #endregion Constructors

            #region Private methods
            /// <summary>
            /// Active if any of ids 6 to 9 is active on the connection; it returns false only when
            /// none of them is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int Item in new int[] { 6, 7, 8, 9 })
                    if (mConnection.IsActive(Item))
                        return true;
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// The two beam-presence flags are marked IsLeading = true, while the alignment flag
            /// and the offset are not.
            /// </summary>
            [PropertyAttribute(6, "LABEL_MAR_00000049", typeof(AISCStrings), OrderIndex = 0, Html = "HCBBBeamToColumnFlange", IsLeading = true)]
            public bool HasBeamAtColumnFlange
            {
                get { return mConnection.HasBeamAtColumnFlange; }
                set
                {
                    if (mConnection.HasBeamAtColumnFlange == value)
                        return;
                    mConnection.HasBeamAtColumnFlange = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(6)]
            public bool IsVisibleHasBeamAtColumnFlange
            {
                get { return mConnection.IsActive(6); }
            }

            [PropertyAttribute(7, "LABEL_MAR_0000004A", typeof(AISCStrings), OrderIndex = 1, Html = "HCBBBeamToColumnWeb", IsLeading = true)]
            public bool HasBeamAtColumnWeb
            {
                get { return mConnection.HasBeamAtColumnWeb; }
                set
                {
                    if (mConnection.HasBeamAtColumnWeb == value)
                        return;
                    mConnection.HasBeamAtColumnWeb = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(7)]
            public bool IsVisibleHasBeamAtColumnWeb
            {
                get { return mConnection.IsActive(7); }
            }

            [PropertyAttribute(8, "LABEL_JOA_0000002A", typeof(AISCStrings), OrderIndex = 2, Html = "HorzMemberAlignTopEdge", IsLeading = false)]
            public bool HorizontalMembersTopAligned
            {
                get { return mConnection.HorizontalMembersTopAligned; }
                set
                {
                    if (mConnection.HorizontalMembersTopAligned == value)
                        return;
                    mConnection.HorizontalMembersTopAligned = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(8)]
            public bool IsVisibleHorizontalMembersTopAligned
            {
                get { return mConnection.IsActive(8); }
            }

            /// <summary>
            /// A unit-bearing quantity; the setter uses Quantity's == comparison to skip redundant
            /// writes and notifications.
            /// </summary>
            [PropertyAttribute(9, "LABEL_MAR_00000044", typeof(AISCStrings), OrderIndex = 3, IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity VerticalOffset
            {
                get { return mConnection.VerticalOffset; }
                set
                {
                    if (mConnection.VerticalOffset == value)
                        return;
                    mConnection.VerticalOffset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(9)]
            public bool IsVisibleVerticalOffset
            {
                get { return mConnection.IsActive(9); }
            }
            #endregion

        }
        /// <summary>
        /// A single group covering OrderIndex 0 to 2, which is the section, material and
        /// orientation properties.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000005", typeof(AISCStrings), 0, 2)]

        private class HorizontalGussetCBB_VM_Zone2 : RegionZoneViewModel
        {
            #region Fields
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Pick-list factories for the column section and material; each is built once, in the
            /// constructor, with a fixed filter.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;
            #endregion

            #region Constructors
            public HorizontalGussetCBB_VM_Zone2(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
               : base()
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter looks each section up by name in the database's section list and
                // keeps only I-beam or angle shapes, so other shapes never appear in the column
                // section list.
                mArticleFactoryColumnSection =
                    new ArticleCollectionFactory<Section, SectionFilter>(
                            (TArticleList<Section, SectionFilter>)mDatabase.Sections,
                            delegate (string Item)
               {
                   return ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.IBeam ||
                   ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Angle;
               });
                // Keeps only materials whose MaterialType is Steel.
                mArticleFactoryColumnMaterial =
                   new ArticleCollectionFactory<Material, MaterialFilter>(
                           (TArticleList<Material, MaterialFilter>)mDatabase.Materials,
                           delegate (string Item)
                           {
                               return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel;
                           });
            }
            #endregion Constructors

            #region Private methods
            /// <summary>
            /// Active if any of ids 10 to 12 is active on the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int Item in new int[] { 10, 11, 12 })
                    if (mConnection.IsActive(Item))
                        return true;
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Chooses the CreateCollection overload from the number of criteria: null gives the
            /// unfiltered collection, one element passes Criteria[0], and two or more pass only the
            /// first two, so {"a", "b", "c"} uses "a" and "b".
            /// </summary>
            [PropertyArticleItemsValues(10, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryColumnSection.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same criteria dispatch as ColumnSectionArticleContent, applied to the steel-only
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(11, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryColumnMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Stored as the section's name string; it uses the same id 10 as
            /// ColumnSectionArticleContent, which supplies the choices the editor offers for it.
            /// </summary>
            [PropertyAttribute(10, "LABEL_SCR_000000A4", typeof(AISCStrings), OrderIndex = 0, Html = "HorizGussetsColumnSections", IsLeading = true)]
            public string ColumnSection
            {
                get { return mConnection.ColumnSection; }
                set
                {
                    if (mConnection.ColumnSection == value)
                        return;
                    mConnection.ColumnSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(10)]
            public bool IsVisibleColumnSection
            {
                get { return mConnection.IsActive(10); }
            }

            /// <summary>
            /// Stored as the material's name string, paired by id 11 with
            /// ColumnMaterialArticleContent.
            /// </summary>
            [PropertyAttribute(11, "LABEL_SCR_000000A5", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ColumnMaterial
            {
                get { return mConnection.ColumnMaterial; }
                set
                {
                    if (mConnection.ColumnMaterial == value)
                        return;
                    mConnection.ColumnMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(11)]
            public bool IsVisibleColumnMaterial
            {
                get { return mConnection.IsActive(11); }
            }

            /// <summary>
            /// An int view of SupportOrientation; the cast back in the setter mirrors the keys
            /// supplied by ColumnOrientationList.
            /// </summary>
            [PropertyAttribute(12, "LABEL_SCR_000000D7", typeof(AISCStrings), OrderIndex = 2, Html = "WebPos", IsLeading = true)]
            public int ColumnOrientation
            {
                get { return Convert.ToInt32(mConnection.ColumnOrientation); }
                set
                {
                    if ((int)mConnection.ColumnOrientation == value)
                        return;
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Exactly two choices, web perpendicular or web parallel to the front axis, keyed by
            /// their enum int values.
            /// </summary>
            [PropertyValues(12)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  { new DisplayedKeyValuePair<int>((int)SupportOrientation.WebPerpendicularToFrontAxis, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>((int)SupportOrientation.WebParallelToFrontAxis, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }

            }
            [PropertyVisible(12)]
            public bool IsVisibleColumnOrientation
            {
                get { return mConnection.IsActive(12); }
            }
            #endregion
        }
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 3)]

        private partial class HorizontalGussetCBB_VM_Zone3 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// The same shared connection and database references that every other zone holds.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Section and material pick-list factories of the same kinds Zone2 uses, kept per zone
            /// for the right beam's section and material.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeamSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamMaterial;
            #endregion

        }

        #endregion

    }

}
