/*
 * Exposes an IBoltGroup connection and its IConnectionDatabase to a region-and-zone property
 * editor, split into three regions whose zones all read and write the same connection object
 * directly. Assemble builds the regions. Each region's delegate creates its zone, hooks the zone's
 * DataValueChanged to this class and records the zone in a shared list. When any zone reports a
 * change, the event is passed on to this view model's own listeners and every other recorded zone
 * is told to refresh, so fields that depend on each other stay in step across zones. Each zone
 * property carries a numeric id that links it to its label, its dropdown list or catalog source,
 * and its visibility getter; visibility comes from asking the connection whether that id is
 * active.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Top-level view model for a bolt group. It holds no field values of its own: Name and
    /// Optimize go straight to the connection, and the detailed fields live in the three nested
    /// zone classes.
    /// </summary>
    public class BoltGroup_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// Raised whenever any recorded zone raises its own DataValueChanged, with that zone as the
        /// sender; see PonDataValueChanged.
        /// </summary>
        public event EventHandler DataValueChanged;
        /// <summary>
        /// Builds the first region, which holds the general zone (loads, design code and analysis
        /// options). The zone is not created here but inside the delegate handed to Region, so
        /// mZones gains this zone only when that delegate runs, not when this method returns.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(AISCStrings.LABEL_SCR_00000064, true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    // A new zone instance is made on every run of the delegate, and it shares
                    // mConnection and mDatabase with the other zones, so a value written here is
                    // what the other zones read on their next refresh.
                    var zone = new BoltGroup_VM_Zone0(mConnection, mDatabase);
                    // Subscribed before the zone is handed to z0.AddData, so changes the zone
                    // raises from then on reach PonDataValueChanged.
                    zone.DataValueChanged += PonDataValueChanged;
                    // Recording the zone lets NotifyZonesChange and NotifyAllDataValueChanged
                    // reach it later; nothing in this class removes entries from the list.
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                }
                );
        }
        /// <summary>
        /// Builds the second region with the bolt layout zone (bolt, arrangement, spacings, edge
        /// distances, plates and holes), wired the same way as CreateRegion0.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(AISCStrings.LABEL_GON_0000000E, true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    var zone = new BoltGroup_VM_Zone1(mConnection, mDatabase);
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                }
                );
        }
        /// <summary>
        /// Builds the third region with the optimisation zone (the bolt optimisation flag and the
        /// column and row limits), wired the same way as CreateRegion0.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(AISCStrings.LABEL_GON_00000016, true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    var zone = new BoltGroup_VM_Zone2(mConnection, mDatabase);
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                }
                );
        }
        /// <summary>
        /// Handler shared by every zone. It first re-raises the change to this view model's
        /// subscribers, keeping the zone as sender, and only then refreshes the other zones. The
        /// null check skips the raise when nobody has subscribed.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            if (DataValueChanged != null) DataValueChanged(Sender, e);

            // The as cast yields null when the sender is not a RegionZoneViewModel; no recorded
            // zone equals null, so in that case every zone is refreshed, the sender included.
            NotifyZonesChange(Sender as ConnectionDesignFrameworkVM.RegionZoneViewModel);
        }
        /// <summary>
        /// Calls NotifyChange on each recorded zone except the one passed in. The comparison is by
        /// reference: with zones A, B and C recorded and a change raised by B, only A and C are
        /// refreshed.
        /// </summary>
        private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
        {
            foreach (var zz in mZones)
            {
                if (zz == Zone) continue;
                zz.NotifyChange();
            }
        }

        /// <summary>
        /// Stores the connection and database that every zone will share and starts an empty zone
        /// list; zones are added later, each time one of the delegates built by Assemble runs.
        /// </summary>
        public BoltGroup_VM(IBoltGroup Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
        }

        /// <summary>
        /// Refreshes every recorded zone with no sender excluded, unlike NotifyZonesChange. While
        /// no region delegate has run yet the list is empty and the call does nothing.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (var zz in mZones) zz.NotifyChange();
        }

        /// <summary>
        /// Returns the three regions in a fixed order: general, bolt layout, optimisation. Each
        /// call builds new Region objects, and every run of their delegates appends a fresh zone to
        /// mZones.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] reg = { CreateRegion0(), CreateRegion1(), CreateRegion2() };
            // TrimExcess only shrinks the list's spare capacity to its current count; it leaves
            // the contents alone, and the list still grows when zones are added afterwards.
            mZones.TrimExcess();
            return reg;
        }

        /// <summary>
        /// Reads and writes the connection's name directly; no DataValueChanged or zone refresh is
        /// raised from here.
        /// </summary>
        public string Name
        {
            get
            {
                return mConnection.Name;
            }
            set
            {
                mConnection.Name = value;
            }
        }

        /// <summary>
        /// Same pass-through as Name, for the connection's Optimize flag; the optimisation zone's
        /// OptimizeBolt and limits are separate properties on the connection.
        /// </summary>
        public bool Optimize
        {
            get
            {
                return mConnection.Optimize;
            }
            set
            {
                mConnection.Optimize = value;
            }
        }

        #region Fields
        /// <summary>
        /// The one connection object shared by this view model and every zone it creates; the zones
        /// keep their own references to it.
        /// </summary>
        private readonly IBoltGroup mConnection;
        /// <summary>
        /// Catalog source handed to each zone; in this class only the bolt layout zone reads from
        /// it, for its bolt and material lists.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Every zone created by the region delegates, in creation order; read by NotifyZonesChange
        /// and NotifyAllDataValueChanged.
        /// </summary>
        private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;
        #endregion 

        #region Nested Classes

        /// <summary>
        /// General zone holding property ids 1 to 7: loads, design code, corrosion, analysis
        /// method, prying factor and two hole flags. The number pairs on the three group attributes
        /// line up with the OrderIndex values below: 0 to 0 covers Loads, 1 to 4 covers DesignCode
        /// through PryingFactor, and 5 to 6 covers HoleDef and ShearedEdges.
        /// </summary>
        [PropertyGroupAttribute("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
        [PropertyGroupAttribute("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 4)]
        [PropertyGroupAttribute("LABEL_SCR_00000095", typeof(AISCStrings), 5, 6)]
        class BoltGroup_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            private readonly IBoltGroup mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Wraps the connection's Loads so they can be edited as a worksheet of records;
            /// created once per zone.
            /// </summary>
            private BoltGroupLoad_VM mLoadsContent;

            public BoltGroup_VM_Zone0(IBoltGroup Connection, IConnectionDatabase Database) : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                // Built from mConnection.Loads when the zone is constructed; the Loads property
                // reads and writes its records through this wrapper rather than through the
                // connection.
                mLoadsContent = new BoltGroupLoad_VM(mConnection.Loads);
            }

            /// <summary>
            /// True when at least one of this zone's ids, 1 through 7, is active on the connection,
            /// stopping at the first active id. This list has to stay in step with the ids on the
            /// properties below, or the zone's answer would not match the rows it can show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int itm in new[] { 1, 2, 3, 4, 5, 6, 7 })
                    if (mConnection.IsActive(itm)) return true;
                return false;
            }

            /// <summary>
            /// Id 1 ties this worksheet to IsVisibleLoads. The setter replaces the records
            /// wholesale and always raises a change, since it has no equality check.
            /// </summary>
            [PropertyAttribute(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html = "BoltGroupLoads", IsLeading = false)]
            [PropertyWorksheetAttribute("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public BoltGroupLoadRecord_VM[] Loads
            {
                get { return mLoadsContent.Records; }
                set
                {
                    mLoadsContent.Records = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each IsVisible property passes its id to IsActive, so the connection decides which
            /// rows show; the id in PropertyVisibleAttribute must match the one in the
            /// PropertyAttribute it belongs to.
            /// </summary>
            [PropertyVisibleAttribute(1)]
            public bool IsVisibleLoads
            {
                get { return mConnection.IsActive(1); }
            }


            /// <summary>
            /// The enum is exposed as int because the dropdown keys in DesignCodeList are ints. The
            /// setter casts the int straight back to AISCDesignCode, and the cast itself does not
            /// check the value against the list; an equal value returns early without a
            /// notification.
            /// </summary>
            [PropertyAttribute(2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, IsLeading = true)]
            public int DesignCode
            {
                get { return Convert.ToInt32(mConnection.DesignCode); }
                set
                {
                    if ((int)mConnection.DesignCode == value) return;

                    mConnection.DesignCode = (AISCDesignCode)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new array on each read; each key is the enum's int value, so it compares
            /// equal to what DesignCode returns for the same code.
            /// </summary>
            [PropertyValuesAttribute(2)]
            public DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_360_16_ASD, AISCStrings.DROPDOWN_CAR_00000001),
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_360_16_LRFD, AISCStrings.DROPDOWN_CAR_00000002),
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_360_10_ASD, AISCStrings.DROPDOWN_JOA_00000087),
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_360_10_LRFD, AISCStrings.DROPDOWN_JOA_00000088),
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_341_10_ASD, AISCStrings.DROPDOWN_JOA_00000085),
                        new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_341_10_LRFD, AISCStrings.DROPDOWN_JOA_00000086),
                    };
                }
            }
            [PropertyVisibleAttribute(2)]
            public bool IsVisibleDesignCode
            {
                get { return mConnection.IsActive(2); }
            }

            /// <summary>
            /// Plain boolean pass-through; setting it to its current state returns early, so
            /// nothing is notified.
            /// </summary>
            [PropertyAttribute(3, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceBS", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get { return mConnection.IsCorrosionExposed; }
                set
                {
                    if (mConnection.IsCorrosionExposed == value) return;

                    mConnection.IsCorrosionExposed = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(3)]
            public bool IsVisibleIsCorrosionExposed
            {
                get { return mConnection.IsActive(3); }
            }

            /// <summary>
            /// Same int-to-enum pattern as DesignCode, here for BoltGroupAnalysisMethod; the two
            /// values offered are Elastic and InstantaneousCenter.
            /// </summary>
            [PropertyAttribute(4, "LABEL_GON_00000017", typeof(AISCStrings), OrderIndex = 3, Html = "GroupAnalysis", IsLeading = false)]
            public int AnalysisMethod
            {
                get { return Convert.ToInt32(mConnection.AnalysisMethod); }
                set
                {
                    if ((int)mConnection.AnalysisMethod == value) return;

                    mConnection.AnalysisMethod = (BoltGroupAnalysisMethod)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(4)]
            public DisplayedKeyValuePair<int>[] AnalysisMethodList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BoltGroupAnalysisMethod.Elastic, AISCStrings.DROPDOWN_GON_00000005),
                        new DisplayedKeyValuePair<int>((int)BoltGroupAnalysisMethod.InstantaneousCenter, AISCStrings.DROPDOWN_GON_00000006)
                    };
                }
            }
            [PropertyVisibleAttribute(4)]
            public bool IsVisibleAnalysisMethod
            {
                get { return mConnection.IsActive(4); }
            }

            /// <summary>
            /// A double compared with ==, so only an exactly equal value skips the notification;
            /// for example 1.0 then 1.0000001 is written and notified.
            /// </summary>
            [PropertyAttribute(5, "LABEL_GON_0000001F", typeof(AISCStrings), OrderIndex = 4, Html = "BoltGroupPrying", IsLeading = false)]
            public double PryingFactor
            {
                get { return mConnection.PryingFactor; }
                set
                {
                    if (mConnection.PryingFactor == value) return;

                    mConnection.PryingFactor = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(5)]
            public bool IsVisiblePryingFactor
            {
                get { return mConnection.IsActive(5); }
            }

            [PropertyAttribute(6, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 5, Html = "HoleDef", IsLeading = false)]
            public bool HoleDef
            {
                get { return mConnection.HoleDef; }
                set
                {
                    if (mConnection.HoleDef == value) return;

                    mConnection.HoleDef = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(6)]
            public bool IsVisibleHoleDef
            {
                get { return mConnection.IsActive(6); }
            }

            /// <summary>
            /// Id 7 is the last id of this zone and the last entry in this zone's IsAnyDataActive
            /// list.
            /// </summary>
            [PropertyAttribute(7, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 6, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set
                {
                    if (mConnection.ShearedEdges == value) return;

                    mConnection.ShearedEdges = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(7)]
            public bool IsVisibleShearedEdges
            {
                get { return mConnection.IsActive(7); }
            }
        }

        /// <summary>
        /// Bolt layout zone holding ids 8 to 26: bolt choice, arrangement, coordinates, counts,
        /// spacings, edge distances, stagger and shear planes, then for each of two plates a
        /// material, thickness, hole type and slot direction. Its single group spans OrderIndex 0
        /// to 18, matching the nineteen properties below.
        /// </summary>
        [PropertyGroupAttribute("LABEL_SCR_00000066", typeof(AISCStrings), 0, 18)]
        class BoltGroup_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            private readonly IBoltGroup mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Builds the bolt catalog list from mDatabase.Bolts; unlike the material factories it
            /// is given null instead of a filter delegate.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;
            /// <summary>
            /// Worksheet wrapper over the connection's bolt coordinates, built once in the
            /// constructor and used by the BoltsCoordinates property.
            /// </summary>
            private heBoltsCoordinates_VM mBoltsCoordinatesContent;
            /// <summary>
            /// The two plates get separate factory objects, each built with the same steel-only
            /// filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryPlateMaterial1;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryPlateMaterial2;

            public BoltGroup_VM_Zone1(IBoltGroup Connection, IConnectionDatabase Database) : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mBoltsCoordinatesContent = new heBoltsCoordinates_VM(mConnection.BoltsCoordinates);
                mArticleFactoryPlateMaterial1 = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate (String Item)
                    {
                        // Filter delegate: takes a catalog item name, looks it up in
                        // mDatabase.Materials and keeps it only when its MaterialType is Steel.
                        // The lookup happens each time the delegate is called, so it reads the
                        // database as it is at that moment.
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );
                mArticleFactoryPlateMaterial2 = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    }
                );
            }

            /// <summary>
            /// Ids 8 through 26 belong to this zone; returns true at the first one the connection
            /// reports active and false when none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int itm in new[] { 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26 })
                    if (mConnection.IsActive(itm)) return true;
                return false;
            }

            /// <summary>
            /// Supplies catalog entries for id 8. A null Criteria asks for the whole collection; a
            /// one-element array is passed as a single criterion, and with two or more elements
            /// only the first two are passed on and the rest are ignored.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(8, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] BoltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryBolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// The bolt is held as a catalog name string. String == compares ordinally, so the same
            /// name typed in a different case counts as a change and is written and notified.
            /// </summary>
            [PropertyAttribute(8, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 0, Html = "Bolt", IsLeading = false)]
            public String Bolt
            {
                get { return mConnection.Bolt; }
                set
                {
                    if (mConnection.Bolt == value) return;

                    mConnection.Bolt = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(8)]
            public bool IsVisibleBolt
            {
                get { return mConnection.IsActive(8); }
            }

            [PropertyAttribute(9, "LABEL_GON_00000005", typeof(AISCStrings), OrderIndex = 1, Html = "BoltArrangement", IsLeading = false)]
            public int ArrangementType
            {
                get { return Convert.ToInt32(mConnection.ArrangementType); }
                set
                {
                    if ((int)mConnection.ArrangementType == value) return;

                    // The full qualification is needed because the simple name ArrangementType
                    // inside this class refers to this int property, not the enum type.
                    mConnection.ArrangementType = (SteelFrameConnectionElements.ArrangementType)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(9)]
            public DisplayedKeyValuePair<int>[] ArrangementTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ArrangementType.BoundingBox, AISCStrings.DROPDOWN_GON_00000001),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ArrangementType.BoltArray, AISCStrings.DROPDOWN_GON_00000002)
                    };
                }
            }
            [PropertyVisibleAttribute(9)]
            public bool IsVisibleArrangementType
            {
                get { return mConnection.IsActive(9); }
            }

            /// <summary>
            /// Coordinates worksheet for id 10; like Loads in the general zone, its setter replaces
            /// the records and always notifies.
            /// </summary>
            [PropertyAttribute(10, "LABEL_GON_00000009", typeof(AISCStrings), OrderIndex = 2, Html = "BoltArrangement", IsLeading = false)]
            [PropertyWorksheetAttribute("LABEL_SCR_0000005F", typeof(AISCStrings))]
            public heBoltsCoordinatesRecord_VM[] BoltsCoordinates
            {
                get { return mBoltsCoordinatesContent.Records; }
                set
                {
                    mBoltsCoordinatesContent.Records = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(10)]
            public bool IsVisibleBoltsCoordinates
            {
                get { return mConnection.IsActive(10); }
            }

            /// <summary>
            /// Column count passed through with no range check in this setter, so zero or negative
            /// values reach the connection as entered.
            /// </summary>
            [PropertyAttribute(11, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 3, Html = "BoltGroupData", IsLeading = false)]
            public int Ncol
            {
                get { return mConnection.Ncol; }
                set
                {
                    if (mConnection.Ncol == value) return;

                    mConnection.Ncol = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(11)]
            public bool IsVisibleNcol
            {
                get { return mConnection.IsActive(11); }
            }

            [PropertyAttribute(12, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 4, Html = "BoltGroupData", IsLeading = false)]
            public int Nrow
            {
                get { return mConnection.Nrow; }
                set
                {
                    if (mConnection.Nrow == value) return;

                    mConnection.Nrow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(12)]
            public bool IsVisibleNrow
            {
                get { return mConnection.IsActive(12); }
            }

            /// <summary>
            /// Horizontal spacing held as a Quantity; the setter follows the same guarded
            /// write-then-notify order as the other fields.
            /// </summary>
            [PropertyAttribute(13, "LABEL_GON_00000020", typeof(AISCStrings), OrderIndex = 5, Html = "BoltGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity Spah
            {
                get { return mConnection.Spah; }
                set
                {
                    if (mConnection.Spah == value) return;

                    mConnection.Spah = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(13)]
            public bool IsVisibleSpah
            {
                get { return mConnection.IsActive(13); }
            }

            [PropertyAttribute(14, "LABEL_GON_00000007", typeof(AISCStrings), OrderIndex = 6, Html = "BoltGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity Spav
            {
                get { return mConnection.Spav; }
                set
                {
                    if (mConnection.Spav == value) return;

                    mConnection.Spav = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(14)]
            public bool IsVisibleSpav
            {
                get { return mConnection.IsActive(14); }
            }

            [PropertyAttribute(15, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 7, Html = "BoltGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity LeH
            {
                get { return mConnection.LeH; }
                set
                {
                    if (mConnection.LeH == value) return;

                    mConnection.LeH = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(15)]
            public bool IsVisibleLeH
            {
                get { return mConnection.IsActive(15); }
            }

            [PropertyAttribute(16, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 8, Html = "BoltGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity Lev
            {
                get { return mConnection.Lev; }
                set
                {
                    if (mConnection.Lev == value) return;

                    mConnection.Lev = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(16)]
            public bool IsVisibleLev
            {
                get { return mConnection.IsActive(16); }
            }

            /// <summary>
            /// Boolean stagger flag for id 17; returns early when unchanged, like the other flags.
            /// </summary>
            [PropertyAttribute(17, "LABEL_GON_00000008", typeof(AISCStrings), OrderIndex = 9, Html = "StaggeredBoltsGroup", IsLeading = false)]
            public bool Staggered
            {
                get { return mConnection.Staggered; }
                set
                {
                    if (mConnection.Staggered == value) return;

                    mConnection.Staggered = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(17)]
            public bool IsVisibleStaggered
            {
                get { return mConnection.IsActive(17); }
            }

            [PropertyAttribute(18, "LABEL_GON_0000000F", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroupShearPlanes", IsLeading = false)]
            public int ShearPlanes
            {
                get { return Convert.ToInt32(mConnection.ShearPlanes); }
                set
                {
                    if ((int)mConnection.ShearPlanes == value) return;

                    // Qualified for the same reason as ArrangementType: inside this class the
                    // simple name ShearPlanes means this int property. The list offers Single and
                    // Double.
                    mConnection.ShearPlanes = (SteelFrameConnectionElements.ShearPlanes)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(18)]
            public DisplayedKeyValuePair<int>[] ShearPlanesList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ShearPlanes.Single, AISCStrings.DROPDOWN_GON_00000003),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ShearPlanes.Double, AISCStrings.DROPDOWN_JOA_00000084)
                    };
                }
            }
            [PropertyVisibleAttribute(18)]
            public bool IsVisibleShearPlanes
            {
                get { return mConnection.IsActive(18); }
            }


            /// <summary>
            /// Same Criteria handling as BoltArticleContent, drawn from the steel-only factory for
            /// the first plate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(19, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] PlateMaterial1ArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryPlateMaterial1.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryPlateMaterial1.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryPlateMaterial1.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Material name of the first plate, id 19; its choices come from
            /// PlateMaterial1ArticleContent through the shared id.
            /// </summary>
            [PropertyAttribute(19, "LABEL_GON_00000018", typeof(AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public String PlateMaterial1
            {
                get { return mConnection.PlateMaterial1; }
                set
                {
                    if (mConnection.PlateMaterial1 == value) return;

                    mConnection.PlateMaterial1 = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(19)]
            public bool IsVisiblePlateMaterial1
            {
                get { return mConnection.IsActive(19); }
            }

            [PropertyAttribute(20, "LABEL_GON_00000010", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Bentley.Structural.Units.Quantity PlateThickness1
            {
                get { return mConnection.PlateThickness1; }
                set
                {
                    if (mConnection.PlateThickness1 == value) return;

                    mConnection.PlateThickness1 = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(20)]
            public bool IsVisiblePlateThickness1
            {
                get { return mConnection.IsActive(20); }
            }

            /// <summary>
            /// Hole type of the first plate as int; HoleType1List offers four values from Standard
            /// to LongSlot, and HoleType2List offers the same four for the second plate.
            /// </summary>
            [PropertyAttribute(21, "LABEL_GON_0000000A", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int HoleType1
            {
                get { return Convert.ToInt32(mConnection.HoleType1); }
                set
                {
                    if ((int)mConnection.HoleType1 == value) return;

                    mConnection.HoleType1 = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(21)]
            public DisplayedKeyValuePair<int>[] HoleType1List
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisibleAttribute(21)]
            public bool IsVisibleHoleType1
            {
                get { return mConnection.IsActive(21); }
            }

            /// <summary>
            /// Holds a SlotDirection cast to int; VertSlot1List offers Horizontal and Vertical.
            /// </summary>
            [PropertyAttribute(22, "LABEL_GON_0000000B", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int VertSlot1
            {
                get { return Convert.ToInt32(mConnection.VertSlot1); }
                set
                {
                    if ((int)mConnection.VertSlot1 == value) return;

                    mConnection.VertSlot1 = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(22)]
            public DisplayedKeyValuePair<int>[] VertSlot1List
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000089),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_0000008A)
                    };
                }
            }
            [PropertyVisibleAttribute(22)]
            public bool IsVisibleVertSlot1
            {
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// Same as PlateMaterial1ArticleContent for the second plate; the two factories are
            /// distinct objects even though they filter the same way.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(23, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] PlateMaterial2ArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryPlateMaterial2.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryPlateMaterial2.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryPlateMaterial2.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Material name of the second plate, id 23, paired with PlateMaterial2ArticleContent
            /// through that id.
            /// </summary>
            [PropertyAttribute(23, "LABEL_GON_00000019", typeof(AISCStrings), OrderIndex = 15, Html = "Material", IsLeading = false)]
            public String PlateMaterial2
            {
                get { return mConnection.PlateMaterial2; }
                set
                {
                    if (mConnection.PlateMaterial2 == value) return;

                    mConnection.PlateMaterial2 = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(23)]
            public bool IsVisiblePlateMaterial2
            {
                get { return mConnection.IsActive(23); }
            }

            /// <summary>
            /// Thickness of the second plate, held as a Quantity and written only when it differs
            /// from the current value.
            /// </summary>
            [PropertyAttribute(24, "LABEL_GON_00000011", typeof(AISCStrings), OrderIndex = 16, Html = "BoltGroupData", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Bentley.Structural.Units.Quantity PlateThickness2
            {
                get { return mConnection.PlateThickness2; }
                set
                {
                    if (mConnection.PlateThickness2 == value) return;

                    mConnection.PlateThickness2 = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(24)]
            public bool IsVisiblePlateThickness2
            {
                get { return mConnection.IsActive(24); }
            }

            [PropertyAttribute(25, "LABEL_GON_0000000C", typeof(AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int HoleType2
            {
                get { return Convert.ToInt32(mConnection.HoleType2); }
                set
                {
                    if ((int)mConnection.HoleType2 == value) return;

                    mConnection.HoleType2 = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(25)]
            public DisplayedKeyValuePair<int>[] HoleType2List
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisibleAttribute(25)]
            public bool IsVisibleHoleType2
            {
                get { return mConnection.IsActive(25); }
            }

            /// <summary>
            /// Id 26 is the last in this zone and the last entry in this zone's IsAnyDataActive
            /// list.
            /// </summary>
            [PropertyAttribute(26, "LABEL_GON_0000000D", typeof(AISCStrings), OrderIndex = 18, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int VertSlot2
            {
                get { return Convert.ToInt32(mConnection.VertSlot2); }
                set
                {
                    if ((int)mConnection.VertSlot2 == value) return;

                    mConnection.VertSlot2 = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(26)]
            public DisplayedKeyValuePair<int>[] VertSlot2List
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000089),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_0000008A)
                    };
                }
            }
            [PropertyVisibleAttribute(26)]
            public bool IsVisibleVertSlot2
            {
                get { return mConnection.IsActive(26); }
            }
        }

        /// <summary>
        /// Optimisation zone holding ids 27 to 31: whether to optimise the bolt, and the lower and
        /// upper column and row counts. Its groups split OrderIndex 0, 1 to 2 and 3 to 4, which
        /// keeps the column limits apart from the row limits that reuse the same label keys.
        /// </summary>
        [PropertyGroupAttribute("LABEL_SCR_0000007F", typeof(AISCStrings), 0, 0)]
        [PropertyGroupAttribute("LABEL_SCR_0000022D", typeof(AISCStrings), 1, 2)]
        [PropertyGroupAttribute("LABEL_GON_00000015", typeof(AISCStrings), 3, 4)]
        class BoltGroup_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            private readonly IBoltGroup mConnection;
            private readonly IConnectionDatabase mDatabase;

            public BoltGroup_VM_Zone2(IBoltGroup Connection, IConnectionDatabase Database) : base()
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// Ids 27 through 31 belong to this zone; returns true at the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int itm in new[] { 27, 28, 29, 30, 31 })
                    if (mConnection.IsActive(itm)) return true;
                return false;
            }

            /// <summary>
            /// Boolean for id 27; written and notified only when it differs from the connection's
            /// current value.
            /// </summary>
            [PropertyAttribute(27, "LABEL_GON_00000012", typeof(AISCStrings), OrderIndex = 0, Html = "BoltsGroupOptimizableData", IsLeading = false)]
            public bool OptimizeBolt
            {
                get { return mConnection.OptimizeBolt; }
                set
                {
                    if (mConnection.OptimizeBolt == value) return;

                    mConnection.OptimizeBolt = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(27)]
            public bool IsVisibleOptimizeBolt
            {
                get { return mConnection.IsActive(27); }
            }

            /// <summary>
            /// Lower column limit; this setter does not compare it with MaxCols, so the pair is
            /// written in whatever order the user enters it.
            /// </summary>
            [PropertyAttribute(28, "LABEL_GON_00000013", typeof(AISCStrings), OrderIndex = 1, Html = "BoltsGroupOptimizableData", IsLeading = false)]
            public int MinCols
            {
                get { return mConnection.MinCols; }
                set
                {
                    if (mConnection.MinCols == value) return;

                    mConnection.MinCols = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(28)]
            public bool IsVisibleMinCols
            {
                get { return mConnection.IsActive(28); }
            }

            [PropertyAttribute(29, "LABEL_GON_00000014", typeof(AISCStrings), OrderIndex = 2, Html = "BoltsGroupOptimizableData", IsLeading = false)]
            public int MaxCols
            {
                get { return mConnection.MaxCols; }
                set
                {
                    if (mConnection.MaxCols == value) return;

                    mConnection.MaxCols = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(29)]
            public bool IsVisibleMaxCols
            {
                get { return mConnection.IsActive(29); }
            }

            /// <summary>
            /// Uses the same label key as MinCols; the group attribute covering OrderIndex 3 to 4
            /// is what sets it apart on screen.
            /// </summary>
            [PropertyAttribute(30, "LABEL_GON_00000013", typeof(AISCStrings), OrderIndex = 3, Html = "BoltsGroupOptimizableData", IsLeading = false)]
            public int MinRows
            {
                get { return mConnection.MinRows; }
                set
                {
                    if (mConnection.MinRows == value) return;

                    mConnection.MinRows = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(30)]
            public bool IsVisibleMinRows
            {
                get { return mConnection.IsActive(30); }
            }

            /// <summary>
            /// Upper row limit, id 31, the last id in this zone; like MinRows it is not compared
            /// with its partner here.
            /// </summary>
            [PropertyAttribute(31, "LABEL_GON_00000014", typeof(AISCStrings), OrderIndex = 4, Html = "BoltsGroupOptimizableData", IsLeading = false)]
            public int MaxRows
            {
                get { return mConnection.MaxRows; }
                set
                {
                    if (mConnection.MaxRows == value) return;

                    mConnection.MaxRows = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(31)]
            public bool IsVisibleMaxRows
            {
                get { return mConnection.IsActive(31); }
            }
        }

        #endregion

    }
}
