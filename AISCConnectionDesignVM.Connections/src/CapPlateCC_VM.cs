/*
 * Builds the property-editor view model for a cap plate connection. Assemble returns three regions
 * whose callbacks create four zone view models. Each zone reads and writes fields on one shared
 * ICapPlateCC and offers pick lists built from the shared IConnectionDatabase. Each zone shows or
 * hides a field by asking the connection whether that field's numeric id is active; the ids 1 to
 * 30 are split among the zones with no overlap. When a zone raises DataValueChanged, the container
 * passes the event to its own listeners and then calls NotifyChange on every other recorded zone,
 * so values written to the shared connection by one zone are re-read by the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no input values of its own. All editable state lives in the connection passed to the
    /// constructor, and mZones is the only mutable collection, serving as the fan-out list for
    /// change notifications.
    /// </summary>
    public class CapPlateCC_VM : IConnectionViewModel
    {
        /// <summary>
        /// Encapsulated design rule.
        /// </summary>
        private readonly AISCConnectionDesign.Connections.ICapPlateCC mConnection;

        /// <summary>
        /// Encapsulated database.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Encapsulated list of zones.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        /// <summary>
        /// Fired in case of change of the data value.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Create the first region.
        /// </summary>
        private IRegion CreateRegion0()
        {
            // The region holds a callback instead of a ready zone. When the callback runs it
            // builds the zone, subscribes it to PonDataValueChanged and records it in mZones, then
            // hands it to ZoneList. The zone is therefore already wired to the relay when the list
            // receives it.
            return new Region(AISCStrings.LABEL_SCR_00000064, true,
                (ZoneList, Owner, Parent) =>
                {
                    // A new zone is built on each run of the callback and gets the same connection
                    // and database references as every other zone, so they all edit one shared
                    // connection.
                    CapPlateCC_VM_Zone0 iZone = new CapPlateCC_VM_Zone0(mConnection, mDatabase);
                    // Without this subscription, edits made in this zone would neither reach
                    // DataValueChanged listeners nor cause the sibling zones to refresh.
                    iZone.DataValueChanged += new EventHandler(PonDataValueChanged);
                    // Recording the zone is what lets NotifyZonesChange and
                    // NotifyAllDataValueChanged reach it later; the list is filled only in these
                    // callbacks.
                    mZones.Add(iZone);
                    ZoneList.AddData(Owner, Parent, iZone);
                });
        }
        /// <summary>
        /// Create the second region.
        /// </summary>
        private IRegion CreateRegion1()
        {
            // Unlike the first and third regions, this one nests a child list through AddChildren
            // and puts two zones in it, each added with its own label.
            return new Region(AISCStrings.LABEL_SCR_00000065, true,
                (ZoneList, Owner, Parent) =>
                {
                    // The inner callback gets its own list, owner and parent (zl, o, p), and both
                    // zones are added through those rather than the outer ZoneList, so they go
                    // into the child list.
                    ZoneList.AddChildren(Owner, Parent, (zl, o, p) =>
                    {
                        // Zone1 is wired exactly like the single zones of the other regions:
                        // subscribe, record, then add with a label.
                        CapPlateCC_VM_Zone1 iZone = new CapPlateCC_VM_Zone1(mConnection, mDatabase);
                        iZone.DataValueChanged += new EventHandler(PonDataValueChanged);
                        mZones.Add(iZone);
                        zl.AddData(AISCStrings.LABEL_SCR_00000003, o, p, iZone);
                        // Zone2 is created and recorded after Zone1, so within mZones it follows
                        // Zone1, which is also the order NotifyZonesChange visits them.
                        CapPlateCC_VM_Zone2 iZone2 = new CapPlateCC_VM_Zone2(mConnection, mDatabase);
                        iZone2.DataValueChanged += new EventHandler(PonDataValueChanged);
                        mZones.Add(iZone2);
                        zl.AddData(AISCStrings.LABEL_SCR_00000005, o, p, iZone2);
                    });
                    
                });
        }
        /// <summary>
        /// Create the third region.
        /// </summary>
        private IRegion CreateRegion2()
        {
            // Third region; its single zone carries the largest set of inputs, connection ids 12
            // to 30.
            return new Region(AISCStrings.LABEL_JOA_00000007, true,
                (ZoneList, Owner, Parent) =>
                {
                    // Built, subscribed and recorded in the same way as the zone of the first
                    // region.
                    CapPlateCC_VM_Zone3 iZone = new CapPlateCC_VM_Zone3(mConnection, mDatabase);
                    iZone.DataValueChanged += new EventHandler(PonDataValueChanged);
                    mZones.Add(iZone);
                    ZoneList.AddData(Owner, Parent, iZone);
                });
        }

        /// <summary>
        /// Invoked in case of change of the data value of one of the zones.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed. The zone that
            // raised the change is passed on as Sender instead of this container, so listeners can
            // tell which zone changed.
            if (DataValueChanged != null)
                DataValueChanged(Sender, e);
            // The sibling zones are refreshed only after outside listeners have run. If Sender is
            // not a RegionZoneViewModel, the as-cast yields null, no recorded zone matches it, and
            // every zone is notified.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Notify the zones of data value changes.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            // Each recorded zone other than the one passed in gets NotifyChange, in the order the
            // zones were added. For example, with all four zones recorded and Zone1 as the sender,
            // Zone0, Zone2 and Zone3 are notified in that order.
            foreach (RegionZoneViewModel iZone in mZones)
                if (iZone != Zone)
                    iZone.NotifyChange();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Connection">Encapsulated Connection design rule.</param>
        /// <param name="Database">Encapsulated database.</param>
        public CapPlateCC_VM(AISCConnectionDesign.Connections.ICapPlateCC Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
        {
            // The constructor only stores the two references and starts an empty zone list. Until
            // the region callbacks run, both notification methods loop over nothing.
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<RegionZoneViewModel>();
        }
        
        /// <summary>
        /// Refreshes every recorded zone, including any zone that has just changed, unlike
        /// NotifyZonesChange, which skips the sender. It does not raise DataValueChanged. With no
        /// zones recorded yet the loop does nothing.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel iZone in mZones)
            {
                iZone.NotifyChange();
            }
        }

        /// <summary>
        /// Called to create the regions.
        /// </summary>
        public IRegion[] Assemble()
        {
            // The array fixes the order of the three regions returned. Each Create call only
            // builds a Region holding its callback, and zones are added to mZones when those
            // callbacks are invoked.
            IRegion[] iRegions =
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
            }; // end of array "iRegions"
            // TrimExcess shrinks the list's capacity to its current count. It does not change
            // which zones are recorded, and zones added later simply grow the list again.
            mZones.TrimExcess();
            return iRegions;
        }
        
        /// <summary>
        /// Name is a direct pass-through to the connection. Unlike the zone setters, it makes no
        /// equality check and raises no notification.
        /// </summary>
        public string Name { get => mConnection.Name;
            set => mConnection.Name = value;
        }

        /// <summary>
        /// Optimize is forwarded the same way as Name, so a change here does not refresh any zone
        /// or raise DataValueChanged.
        /// </summary>
        public bool Optimize { get => mConnection.Optimize;
            set => mConnection.Optimize = value;
        }


        /// <summary>
        /// Zone for the first region, covering connection ids 1 to 5: the Loads table and the
        /// DesignCode, IsCorrosionExposed, HoleDef and ShearedEdges fields. The index pairs (0,0),
        /// (1,2) and (3,4) on the group attributes line up with the OrderIndex values 0 to 4 of
        /// those five properties.
        /// </summary>
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 2)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000095", typeof(AISCStrings), 3, 4)]
        private class CapPlateCC_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            /// <summary>
            /// Encapsulated Connection.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.ICapPlateCC mConnection;

            /// <summary>
            /// Encapsulated database.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Contents of the load table.
            /// </summary>
            private LoadsCM3CAx_VM mLoadsContent;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">Encapsulated Connection.</param>
            /// <param name="Database">Encapsulated database.</param>
            public CapPlateCC_VM_Zone0(AISCConnectionDesign.Connections.ICapPlateCC Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // The loads wrapper is built once, from the connection's Loads, when the zone is
                // constructed. The Loads property below reads and writes the wrapper's Records,
                // not the connection directly.
                mConnection = Connection;
                mDatabase = Database;
                mLoadsContent = new LoadsCM3CAx_VM(mConnection.Loads);
            }

            /// <summary>
            /// Returns true in case at least one connection data is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Ids 1 to 5 are the same ids used by this zone's Property and PropertyVisible
                // attributes. The loop stops at the first active id: if only id 3 is active, ids 1
                // and 2 are checked, id 3 returns true, and ids 4 and 5 are never queried.
                foreach (int iNumber in new int[] { 1, 2, 3, 4, 5 })
                    if (mConnection.IsActive(iNumber))
                        return true;
                // Reached only when all five ids report inactive.
                return false;
            }



            /// <summary>
            /// Loads tables.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, IsLeading = false)]
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyWorksheetAttribute("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsCM3CAxRecord_VM[] Loads
            {
                get
                {
                    // Records are served from the wrapper created in the constructor, so the table
                    // shows whatever that wrapper currently holds.
                    return mLoadsContent.Records;
                }

                set
                {
                    // Unlike the other setters in this file there is no equality check, so
                    // assigning an array always reaches NotifyPropertiesChanged, even when it is
                    // the one already held.
                    mLoadsContent.Records = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the loads table.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                get
                {
                    // Id 1 is the Property id of Loads, so the table is visible only while the
                    // connection reports id 1 active.
                    return mConnection.IsActive(1);
                }
            }

            /// <summary>
            /// Code of practice.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, IsLeading = true)]
            public int DesignCode
            {
                get
                {
                    // The enum is exposed as an int because the dropdown keys in DesignCodeList
                    // are ints. Convert.ToInt32 yields the enum's numeric value.
                    return Convert.ToInt32(mConnection.DesignCode);
                }

                set
                {
                    // The early return compares numeric values, so re-selecting the current entry
                    // causes no write and no notification.
                    if ((int)mConnection.DesignCode == value) return;
                    // The chosen key is cast straight to AISCDesignCode. For example, picking the
                    // entry with key 3 stores (AISCDesignCode)3 on the shared connection.
                    mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of Design code available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(2)]
            public General.Core.DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get
                {
                    // A new array is built on every read. Entries are listed in the order 4, 5, 2,
                    // 3, 0, 1, so a key is not its position: the first entry shown has key 4 and
                    // the last has key 1.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_CAR_00000001),
                        new General.Core.DisplayedKeyValuePair<int>(5,AISCStrings.DROPDOWN_CAR_00000002),
                        new General.Core.DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000087),
                        new General.Core.DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_00000088),
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000085),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000086),
                    };
                }
            }

            /// <summary>
            /// Visibility of the design code dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(2)]
            public bool IsVisibleDesignCode
            {
                get
                {
                    // Visibility follows id 2, the same id as the DesignCode Property and
                    // PropertyValues attributes.
                    return mConnection.IsActive(2);
                }
            }

            /// <summary>
            /// Consider corrosion.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(3, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceBS", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get
                {
                    // Read directly from the shared connection, so after NotifyChange this shows
                    // any value another zone has written.
                    return mConnection.IsCorrosionExposed;
                }

                set
                {
                    // Skips the write and the notification when the checkbox state is unchanged.
                    if (mConnection.IsCorrosionExposed == value) return;
                    mConnection.IsCorrosionExposed = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the IsCorrosionExposed check box
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(3)]
            public bool IsVisibleIsCorrosionExposed
            {
                get
                {
                    // Id 3 matches the Property id of IsCorrosionExposed.
                    return mConnection.IsActive(3);
                }
            }

            /// <summary>
            /// Hole/ Clip Volume deformation.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(4, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 3, Html = "HoleDef", IsLeading = false)]
            public bool HoleDef
            {
                get
                {
                    // Passed through from the connection with no conversion.
                    return mConnection.HoleDef;
                }

                set
                {
                    // Same guard pattern: equal values return early, different values are written
                    // and then announced.
                    if (mConnection.HoleDef == value) return;
                    mConnection.HoleDef = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the HoleDef check box
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(4)]
            public bool IsVisibleHoleDef
            {
                get
                {
                    // Id 4 matches the Property id of HoleDef.
                    return mConnection.IsActive(4);
                }
            }

            /// <summary>
            /// Should the effects of Sheared edges be considered.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(5, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get
                {
                    // Passed through from the connection with no conversion.
                    return mConnection.ShearedEdges;
                }

                set
                {
                    // Writes only on a real change, so toggling back and forth produces one
                    // notification per toggle.
                    if (mConnection.ShearedEdges == value) return;
                    mConnection.ShearedEdges = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the ShearedEdges check box
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(5)]
            public bool IsVisibleShearedEdges
            {
                get
                {
                    // Id 5 is the last of the five ids checked in IsAnyDataActive above.
                    return mConnection.IsActive(5);
                }
            }
        }



        /// <summary>
        /// Zone added first under the second region's child list, covering ids 6 to 8: BeamSection,
        /// BeamPlateMaterial and BuiltUp. Its single group spans indexes 0 to 2, matching the
        /// OrderIndex values of those three properties.
        /// </summary>
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class CapPlateCC_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            /// <summary>
            /// Encapsulated Connection.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.ICapPlateCC mConnection;

            /// <summary>
            /// Encapsulated database.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for beam section values.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;

            /// <summary>
            /// Factory for beam plate material values.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">Encapsulated Connection.</param>
            /// <param name="Database">Encapsulated database.</param>
            public CapPlateCC_VM_Zone1(AISCConnectionDesign.Connections.ICapPlateCC Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // The connection and database references are stored before the factories are
                // built, and the filter lambdas below read mDatabase when they run.
                mConnection = Connection;
                mDatabase = Database;
                // The filter looks each item up again in mDatabase.Sections by its key and keeps
                // only sections whose Shape is IBeam.
                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                     Item => mDatabase.Sections[Item].Shape
                     == ConnectionDesignFramework.Database.SectionShapes.IBeam);
                // Only materials whose MaterialType is Steel pass this filter.
                mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                     Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }

            /// <summary>
            /// Returns true in case at least one connection data is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Ids 6, 7 and 8 are this zone's Property ids. The first active one ends the loop
                // with true.
                foreach (int iNumber in new int[] { 6, 7, 8 })
                    if (mConnection.IsActive(iNumber))
                        return true;
                // Reached only when ids 6, 7 and 8 are all inactive.
                return false;
            }

            /// <summary>
            /// Provides beam section values for the beam section to bear the loads.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(6, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamSectionArticleContent(string[] Criteria)
            {
                // Criteria chooses the factory overload. Null builds the collection with no
                // criteria, an array of length one passes Criteria[0], and a longer array passes
                // only its first two elements. For example, {"a","b","c"} calls
                // CreateCollection("a","b").
                if (Criteria == null) return mArticleFactoryBeamSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Provides plate material values for the beam plate.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(7, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamPlateMaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as BeamSectionArticleContent, but served by the
                // steel-only material factory. Id 7 pairs this list with BeamPlateMaterial.
                if (Criteria == null) return mArticleFactoryBeamPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Beam section designation to bear the loads.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(6, "LABEL_SCR_0000006D", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string BeamSection
            {
                get
                {
                    // Returns the stored designation string unchanged.
                    return mConnection.BeamSection;
                }

                set
                {
                    // String equality decides the early return, so choosing the same designation
                    // again does nothing. A different one is written before the notification.
                    if (mConnection.BeamSection == value) return;
                    mConnection.BeamSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows the beam section field only while connection id 6 is active.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(6)]
            public bool IsVisibleBeamSection
            {
                get
                {
                    return mConnection.IsActive(6);
                }
            }

            /// <summary>
            /// Stores the chosen material name as a plain string. Its candidates come from
            /// BeamPlateMaterialArticleContent, which shares id 7.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(7, "LABEL_SCR_0000006E", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string BeamPlateMaterial
            {
                get
                {
                    return mConnection.BeamPlateMaterial;
                }

                set
                {
                    // Skips the write when the same material name is picked again.
                    if (mConnection.BeamPlateMaterial == value) return;
                    mConnection.BeamPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Tied to id 7, the same id IsAnyDataActive checks for this field.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(7)]
            public bool IsVisibleBeamPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(7);
                }
            }

            /// <summary>
            /// Is the support beam built up?
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(8, "LABEL_SCR_000000D6", typeof(AISCStrings), OrderIndex = 2, Html = "ColumnGB", IsLeading = false)]
            public bool BuiltUp
            {
                get
                {
                    // Passed through from the connection with no conversion.
                    return mConnection.BuiltUp;
                }

                set
                {
                    // Writes and notifies only when the flag actually changes.
                    if (mConnection.BuiltUp == value) return;
                    mConnection.BuiltUp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the BuiltUp check box
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(8)]
            public bool IsVisibleBuiltUp
            {
                get
                {
                    // Id 8 is the last id this zone checks in IsAnyDataActive.
                    return mConnection.IsActive(8);
                }
            }
        }

        /// <summary>
        /// Zone added second under the second region's child list, covering ids 9 to 11:
        /// ColumnSection, ColumnPlateMaterial and SupportOrientation. It uses the same group label
        /// and index range as Zone1.
        /// </summary>
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class CapPlateCC_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Encapsulated Connection.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.ICapPlateCC mConnection;

            /// <summary>
            /// Encapsulated database.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for column section values.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;

            /// <summary>
            /// Factory for column plate material values.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnPlateMaterial;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">Encapsulated Connection.</param>
            /// <param name="Database">Encapsulated database.</param>
            public CapPlateCC_VM_Zone2(AISCConnectionDesign.Connections.ICapPlateCC Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Stores the shared references; the factories below depend on mDatabase being set
                // first.
                mConnection = Connection;
                mDatabase = Database;
                // Unlike the beam factory in Zone1, this filter accepts both IBeam and Channel
                // shapes. A section passes if either comparison holds, and each side looks the
                // item up again in mDatabase.Sections.
                mArticleFactoryColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                     Item => mDatabase.Sections[Item].Shape
                     == ConnectionDesignFramework.Database.SectionShapes.IBeam || mDatabase.Sections[Item].Shape
                     == ConnectionDesignFramework.Database.SectionShapes.Channel);
                // As for the beam plate, only Steel materials are offered for the column plate.
                mArticleFactoryColumnPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                     Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }

            /// <summary>
            /// Returns true in case at least one connection data is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Ids 9, 10 and 11 are this zone's Property ids. The loop returns on the first
                // active one.
                foreach (int iNumber in new int[] { 9, 10, 11 })
                    if (mConnection.IsActive(iNumber))
                        return true;
                return false;
            }

            /// <summary>
            /// Provides column section values for the column section to bear the loads.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(9, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
            {
                // Null criteria build the unfiltered-by-criteria collection, one element passes
                // Criteria[0], and two or more pass only the first two. Id 9 pairs this list with
                // ColumnSection.
                if (Criteria == null) return mArticleFactoryColumnSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Provides plate material values for the column plate.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(10, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ColumnPlateMaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling, backed by the steel-only material factory. Id 10 pairs
                // it with ColumnPlateMaterial.
                if (Criteria == null) return mArticleFactoryColumnPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryColumnPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property id 9 links this field to ColumnSectionArticleContent and
            /// IsVisibleColumnSection.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(9, "LABEL_SCR_00000076", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string ColumnSection
            {
                get
                {
                    // Returns the designation stored on the shared connection.
                    return mConnection.ColumnSection;
                }

                set
                {
                    // Equal strings return early, so re-selecting the current section raises
                    // nothing.
                    if (mConnection.ColumnSection == value) return;
                    mConnection.ColumnSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the column section.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(9)]
            public bool IsVisibleColumnSection
            {
                get
                {
                    // Visible only while id 9 is active on the connection.
                    return mConnection.IsActive(9);
                }
            }

            /// <summary>
            /// Property id 10 links this field to ColumnPlateMaterialArticleContent for its
            /// candidate names.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(10, "LABEL_SCR_00000077", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ColumnPlateMaterial
            {
                get
                {
                    return mConnection.ColumnPlateMaterial;
                }

                set
                {
                    // Writes only a different material name, then notifies.
                    if (mConnection.ColumnPlateMaterial == value) return;
                    mConnection.ColumnPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows the column plate material field only while id 10 is active.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(10)]
            public bool IsVisibleColumnPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }

            /// <summary>
            /// Beam orientation in relation to the column type local x axis.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(11, "LABEL_SCR_000000D7", typeof(AISCStrings), OrderIndex = 2, IsLeading = true)]
            public int SupportOrientation
            {
                get
                {
                    // SupportOrientation is stored on the connection as an enum and exposed as its
                    // integer value for the dropdown.
                    return Convert.ToInt32(mConnection.SupportOrientation);
                }

                set
                {
                    // The comparison uses the integer value. Picking the orientation already
                    // stored makes no write; otherwise key 0 or 1 from SupportOrientationList is
                    // cast back to the enum.
                    if ((int)mConnection.SupportOrientation == value) return;
                    mConnection.SupportOrientation = (SteelFrameConnectionElements.SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of SupportOrientation available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(11)]
            public General.Core.DisplayedKeyValuePair<int>[] SupportOrientationList
            {
                get
                {
                    // Only keys 0 and 1 are offered, in ascending order, and a new array is built
                    // on each read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000082),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }

            /// <summary>
            /// Visibility of the SupportOrientation dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(11)]
            public bool IsVisibleSupportOrientation
            {
                get
                {
                    // Id 11 is the last id this zone checks.
                    return mConnection.IsActive(11);
                }
            }
        }

        /// <summary>
        /// Zone for the third region and the largest one, covering ids 12 to 30: plate thicknesses,
        /// plate material, bolt and spacing values, hole and slot settings, the column weld and the
        /// stiffener inputs. Its four group attributes split the index range 0 to 18 into 0 to 9,
        /// 10 to 11, 12 to 13 and 14 to 18, matching the OrderIndex values of its 19 properties.
        /// </summary>
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000066", typeof(AISCStrings), 0, 9)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 10, 11)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 12, 13)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_000000E5", typeof(AISCStrings), 14, 18)]
        private class CapPlateCC_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            /// <summary>
            /// Encapsulated Connection.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.ICapPlateCC mConnection;

            /// <summary>
            /// Encapsulated database.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for cap plate materials.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryCapPlateMaterial;

            /// <summary>
            /// Factory for fastener diameters.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;

            /// <summary>
            /// Factory for bevel weld on column side.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryColumnWeld;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">Encapsulated Connection.</param>
            /// <param name="Database">Encapsulated database.</param>
            public CapPlateCC_VM_Zone3(AISCConnectionDesign.Connections.ICapPlateCC Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Stores the shared references before the three factories are built from
                // mDatabase.
                mConnection = Connection;
                mDatabase = Database;
                // Cap plate candidates are limited to materials whose MaterialType is Steel.
                mArticleFactoryCapPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                     Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                // The bolt factory receives null instead of a filter predicate, unlike the
                // material factories in this file.
                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
                    null);
                // The weld factory is likewise built with null instead of a filter predicate.
                mArticleFactoryColumnWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
                     null);
            }

            /// <summary>
            /// Returns true in case at least one connection data is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These 19 ids, 12 through 30, are the Property ids of this zone's fields. The
                // loop returns on the first active id, so if only id 30 is active, all 19 are
                // queried before true is returned.
                foreach (int iNumber in new int[] { 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30 })
                    if (mConnection.IsActive(iNumber))
                        return true;
                // Reached only when every id from 12 to 30 is inactive.
                return false;
            }

            /// <summary>
            /// Provides plate material values for the cap plates.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(14, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] CapPlateMaterialArticleContent(string[] Criteria)
            {
                // Criteria handling matches the other list providers: null, one element, or the
                // first two elements. Id 14 pairs this list with CapPlateMaterial.
                if (Criteria == null) return mArticleFactoryCapPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryCapPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryCapPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Provides fastener diameters.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(15, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BoltArticleContent(string[] Criteria)
            {
                // Id 15 pairs these bolt entries with the Bolt property. Extra criteria beyond the
                // second are ignored.
                if (Criteria == null) return mArticleFactoryBolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Provides bevel weld on column side.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(24, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ColumnWeldArticleContent(string[] Criteria)
            {
                // Id 24 pairs this weld list with ColumnWeld, not with ColumnWeldD at id 25, which
                // is a plain int.
                if (Criteria == null) return mArticleFactoryColumnWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryColumnWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryColumnWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Thickness of the vertical cap plates.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(12, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 0, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity Tp
            {
                get
                {
                    // Quantity values pass between editor and connection unchanged in both
                    // directions.
                    return mConnection.Tp;
                }

                set
                {
                    // The guard compares Quantity values with ==, so the write and the
                    // notification happen only when the new thickness differs from the stored one.
                    if (mConnection.Tp == value) return;
                    mConnection.Tp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Tp.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(12)]
            public bool IsVisibleTp
            {
                get
                {
                    // Visible only while id 12 is active, the first id in this zone's range.
                    return mConnection.IsActive(12);
                }
            }

            /// <summary>
            /// Minimum thickness of the beam end plate.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(13, "LABEL_SCR_000000D8", typeof(AISCStrings), OrderIndex = 1, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity BeamPlateTp
            {
                get
                {
                    // Returns the stored Quantity without conversion.
                    return mConnection.BeamPlateTp;
                }

                set
                {
                    // Same guard pattern as Tp: an unequal quantity is written, then announced.
                    if (mConnection.BeamPlateTp == value) return;
                    mConnection.BeamPlateTp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the BeamPlateTp.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(13)]
            public bool IsVisibleBeamPlateTp
            {
                get
                {
                    // Id 13 matches the Property id of BeamPlateTp.
                    return mConnection.IsActive(13);
                }
            }

            /// <summary>
            /// Id 14 ties this field to CapPlateMaterialArticleContent, whose candidates are steel
            /// materials only.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(14, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 2, Html = "Material", IsLeading = false)]
            public string CapPlateMaterial
            {
                get
                {
                    return mConnection.CapPlateMaterial;
                }

                set
                {
                    // Writes only when a different material name is chosen.
                    if (mConnection.CapPlateMaterial == value) return;
                    mConnection.CapPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the CapPlateMaterial.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(14)]
            public bool IsVisibleCapPlateMaterial
            {
                get
                {
                    // Visibility follows id 14, shared with the material pick list.
                    return mConnection.IsActive(14);
                }
            }

            /// <summary>
            /// Id 15 ties the bolt name to BoltArticleContent for its candidates.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(15, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 3, Html = "Bolt", IsLeading = false)]
            public string Bolt
            {
                get
                {
                    return mConnection.Bolt;
                }

                set
                {
                    // Re-selecting the same bolt makes no write and no notification.
                    if (mConnection.Bolt == value) return;
                    mConnection.Bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows the bolt field only while id 15 is active.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(15)]
            public bool IsVisibleBolt
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }

            /// <summary>
            /// Bolt line spacing.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(16, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 4, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity Lev
            {
                get
                {
                    return mConnection.Lev;
                }

                set
                {
                    // Writes the spacing only when it differs from the stored quantity.
                    if (mConnection.Lev == value) return;
                    mConnection.Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Lev.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(16)]
            public bool IsVisibleLev
            {
                get
                {
                    // Id 16 matches the Property id of Lev.
                    return mConnection.IsActive(16);
                }
            }

            /// <summary>
            /// Shortest end distance.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(17, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 5, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity Leh
            {
                get
                {
                    return mConnection.Leh;
                }

                set
                {
                    // Equal quantities return early; others are written and announced.
                    if (mConnection.Leh == value) return;
                    mConnection.Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Leh.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(17)]
            public bool IsVisibleLeh
            {
                get
                {
                    // Id 17 matches the Property id of Leh.
                    return mConnection.IsActive(17);
                }
            }

            /// <summary>
            /// Cap plate projection from end of support beam.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(18, "LABEL_SCR_000000DB", typeof(AISCStrings), OrderIndex = 6, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("1.625 in")]
            public Bentley.Structural.Units.Quantity Pf
            {
                get
                {
                    return mConnection.Pf;
                }

                set
                {
                    // The projection is stored only on a real change.
                    if (mConnection.Pf == value) return;
                    mConnection.Pf = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Pf.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(18)]
            public bool IsVisiblePf
            {
                get
                {
                    // Id 18 matches the Property id of Pf.
                    return mConnection.IsActive(18);
                }
            }

            /// <summary>
            /// Horizontal distance between structure and beam flange.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(19, "LABEL_SCR_000000DC", typeof(AISCStrings), OrderIndex = 7, Html = "Cap_plate", IsLeading = false)]
            [General.Core.QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity SpaV
            {
                get
                {
                    return mConnection.SpaV;
                }

                set
                {
                    // SpaV follows the same compare, write and notify order.
                    if (mConnection.SpaV == value) return;
                    mConnection.SpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the SpaV.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(19)]
            public bool IsVisibleSpaV
            {
                get
                {
                    // Id 19 matches the Property id of SpaV, the last field before the hole and
                    // slot settings.
                    return mConnection.IsActive(19);
                }
            }

            /// <summary>
            /// A hole-type.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(20, "LABEL_SCR_0000008A", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int CapPlateBoltsBoltHT
            {
                get
                {
                    // HoleTypes is stored on the connection and shown as its integer value.
                    return Convert.ToInt32(mConnection.CapPlateBoltsBoltHT);
                }

                set
                {
                    // The comparison is on integers, so picking the stored hole type again does
                    // nothing.
                    if ((int)mConnection.CapPlateBoltsBoltHT == value) return;
                    // A key picked from CapPlateBoltsBoltHTList, for example 2, is stored as
                    // (HoleTypes)2.
                    mConnection.CapPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of CapPlateBoltsBoltHT available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(20)]
            public General.Core.DisplayedKeyValuePair<int>[] CapPlateBoltsBoltHTList
            {
                get
                {
                    // Four keys, 0 to 3, in ascending order; BeamPlateBoltsBoltHTList offers the
                    // same keys and labels.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            /// <summary>
            /// Visibility of the CapPlateBoltsBoltHT dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(20)]
            public bool IsVisibleCapPlateBoltsBoltHT
            {
                get
                {
                    // Id 20 matches the Property and PropertyValues id of this dropdown.
                    return mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// Tells if the bolt longer dimension is horizontal or vertical.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(21, "LABEL_SCR_000000D1", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int CapPlateBoltsBoltVertSlot
            {
                get
                {
                    // SlotDirection is exposed as its integer value for the dropdown.
                    return Convert.ToInt32(mConnection.CapPlateBoltsBoltVertSlot);
                }

                set
                {
                    if ((int)mConnection.CapPlateBoltsBoltVertSlot == value) return;
                    // Key 0 or 1 from CapPlateBoltsBoltVertSlotList is cast back to SlotDirection
                    // when it differs from the stored value.
                    mConnection.CapPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of CapPlateBoltsBoltVertSlot available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(21)]
            public General.Core.DisplayedKeyValuePair<int>[] CapPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Two keys, 0 and 1, the same ones BeamPlateBoltsBoltVertSlotList offers.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000089),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000008A),
                    };
                }
            }

            /// <summary>
            /// Visibility of the CapPlateBoltsBoltVertSlot dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(21)]
            public bool IsVisibleCapPlateBoltsBoltVertSlot
            {
                get
                {
                    // Id 21 ties this dropdown's visibility to the connection.
                    return mConnection.IsActive(21);
                }
            }

            /// <summary>
            /// A hole-type.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(22, "LABEL_SCR_00000088", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int BeamPlateBoltsBoltHT
            {
                get
                {
                    // The beam plate bolts keep their own hole type, separate from the cap plate
                    // bolts above.
                    return Convert.ToInt32(mConnection.BeamPlateBoltsBoltHT);
                }

                set
                {
                    // Equal integers return early; otherwise the key is cast to HoleTypes and
                    // stored.
                    if ((int)mConnection.BeamPlateBoltsBoltHT == value) return;
                    mConnection.BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of BeamPlateBoltsBoltHT available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(22)]
            public General.Core.DisplayedKeyValuePair<int>[] BeamPlateBoltsBoltHTList
            {
                get
                {
                    // Same four keys and labels as CapPlateBoltsBoltHTList, built anew on each
                    // read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            /// <summary>
            /// Visibility of the BeamPlateBoltsBoltHT dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(22)]
            public bool IsVisibleBeamPlateBoltsBoltHT
            {
                get
                {
                    // Id 22 matches this dropdown's Property id.
                    return mConnection.IsActive(22);
                }
            }

            /// <summary>
            /// Tells if the bolt longer dimension is horizontal or vertical.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(23, "LABEL_SCR_00000089", typeof(AISCStrings), OrderIndex = 11, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int BeamPlateBoltsBoltVertSlot
            {
                get
                {
                    // Reads the beam plate slot direction as an integer.
                    return Convert.ToInt32(mConnection.BeamPlateBoltsBoltVertSlot);
                }

                set
                {
                    if ((int)mConnection.BeamPlateBoltsBoltVertSlot == value) return;
                    // A differing key is cast to SlotDirection and written before the
                    // notification.
                    mConnection.BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of BeamPlateBoltsBoltVertSlot available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(23)]
            public General.Core.DisplayedKeyValuePair<int>[] BeamPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Same two keys and labels as the cap plate slot list.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000089),
                        new General.Core.DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000008A),
                    };
                }
            }

            /// <summary>
            /// Visibility of the BeamPlateBoltsBoltVertSlot dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(23)]
            public bool IsVisibleBeamPlateBoltsBoltVertSlot
            {
                get
                {
                    // Id 23 matches this dropdown's Property id.
                    return mConnection.IsActive(23);
                }
            }

            /// <summary>
            /// Id 24 links the weld name to ColumnWeldArticleContent for its candidates.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(24, "LABEL_SCR_000000DD", typeof(AISCStrings), OrderIndex = 12, Html = "Cap_plate", IsLeading = false)]
            public string ColumnWeld
            {
                get
                {
                    return mConnection.ColumnWeld;
                }

                set
                {
                    // The weld name is written only when it changes.
                    if (mConnection.ColumnWeld == value) return;
                    mConnection.ColumnWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(24)]
            public bool IsVisibleColumnWeld
            {
                get
                {
                    // Visible only while id 24 is active.
                    return mConnection.IsActive(24);
                }
            }

            /// <summary>
            /// Weld diameter.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(25, "LABEL_SCR_000000DE", typeof(AISCStrings), OrderIndex = 13, Html = "Cap_plate", IsLeading = false)]
            public int ColumnWeldD
            {
                get
                {
                    // ColumnWeldD is an int on the connection, so it is returned without the
                    // conversion the enum-backed int properties use.
                    return mConnection.ColumnWeldD;
                }

                set
                {
                    // A plain integer comparison guards the write.
                    if (mConnection.ColumnWeldD == value) return;
                    mConnection.ColumnWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the weld dimension.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(25)]
            public bool IsVisibleColumnWeldD
            {
                get
                {
                    // Id 25 matches the Property id of ColumnWeldD.
                    return mConnection.IsActive(25);
                }
            }

            /// <summary>
            ///  Cap plate stiffeners.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(26, "LABEL_SCR_000000DF", typeof(AISCStrings), OrderIndex = 14, Html = "TStiffeners", IsLeading = false)]
            public int Ns
            {
                get
                {
                    // Ns is stored as a CapPlateStiffeners enum and shown as its integer value.
                    return Convert.ToInt32(mConnection.Ns);
                }

                set
                {
                    if ((int)mConnection.Ns == value) return;
                    // Picking key 2 stores (CapPlateStiffeners)2. NsList offers no key 1.
                    mConnection.Ns = (SteelFrameConnectionElements.CapPlateStiffeners)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List of Ns available.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(26)]
            public General.Core.DisplayedKeyValuePair<int>[] NsList
            {
                get
                {
                    // Only keys 0 and 2 are listed; 1 is skipped.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000001),
                        new General.Core.DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000084),
                    };
                }
            }

            /// <summary>
            /// Visibility of the Ns dropdown box.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(26)]
            public bool IsVisibleNs
            {
                get
                {
                    // Id 26 matches the Property id of Ns, the first of the stiffener fields
                    // grouped by index 14 to 18.
                    return mConnection.IsActive(26);
                }
            }

            /// <summary>
            /// Cap plate distance between faces of adjacent stiffeners.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(27, "LABEL_SCR_000000E0", typeof(AISCStrings), OrderIndex = 15, Html = "TStiffeners", IsLeading = false)]
            [General.Core.QuantitySpecifications("1 in")]
            public Bentley.Structural.Units.Quantity Cc
            {
                get
                {
                    return mConnection.Cc;
                }

                set
                {
                    // The stiffener spacing is written only when it differs from the stored
                    // quantity.
                    if (mConnection.Cc == value) return;
                    mConnection.Cc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Cc.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(27)]
            public bool IsVisibleCc
            {
                get
                {
                    // Id 27 matches the Property id of Cc.
                    return mConnection.IsActive(27);
                }
            }

            /// <summary>
            /// Stiffener plate thickness.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(28, "LABEL_SCR_000000E1", typeof(AISCStrings), OrderIndex = 16, Html = "TStiffeners", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity Ts
            {
                get
                {
                    return mConnection.Ts;
                }

                set
                {
                    // The stiffener thickness follows the same compare, write and notify order.
                    if (mConnection.Ts == value) return;
                    mConnection.Ts = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Ts.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(28)]
            public bool IsVisibleTs
            {
                get
                {
                    // Id 28 matches the Property id of Ts.
                    return mConnection.IsActive(28);
                }
            }

            /// <summary>
            /// Stiffener horizontal length.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(29, "LABEL_SCR_000000E2", typeof(AISCStrings), OrderIndex = 17, Html = "TStiffeners", IsLeading = false)]
            [General.Core.QuantitySpecifications("5 in")]
            public Bentley.Structural.Units.Quantity bs
            {
                get
                {
                    return mConnection.bs;
                }

                set
                {
                    // Writes bs only on a real change.
                    if (mConnection.bs == value) return;
                    mConnection.bs = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the bs.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(29)]
            public bool IsVisiblebs
            {
                get
                {
                    // Id 29 matches the Property id of bs.
                    return mConnection.IsActive(29);
                }
            }

            /// <summary>
            /// Stiffener weld to pier stress.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(30, "LABEL_SCR_000000E3", typeof(AISCStrings), OrderIndex = 18, Html = "TStiffeners", IsLeading = false)]
            [General.Core.QuantitySpecifications("36 kp in-2")]
            public Bentley.Structural.Units.Quantity Fy
            {
                get
                {
                    return mConnection.Fy;
                }

                set
                {
                    // Fy is written and announced only when the new quantity differs.
                    if (mConnection.Fy == value) return;
                    mConnection.Fy = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the Fy.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(30)]
            public bool IsVisibleFy
            {
                get
                {
                    // Id 30 is the highest id checked by IsAnyDataActive and the last field in
                    // this zone.
                    return mConnection.IsActive(30);
                }
            }
        }
    }
}
