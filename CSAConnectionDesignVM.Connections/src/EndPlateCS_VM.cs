/*
 * Presents an end-plate connection as three editable property regions and keeps their displays in
 * step with one another. Assemble builds the regions. Each region's delegate, when the Region
 * invokes it, creates a zone view model over the shared IEndPlateCS and IConnectionDatabase,
 * subscribes to the zone's DataValueChanged, records it in mZones and adds its data to the
 * ZoneList. Zone properties read and write the connection object, either directly or through a
 * loads wrapper, so that object is the one state all zones share. A change raised by any zone is
 * forwarded to this class's DataValueChanged subscribers, and then NotifyChange is called on every
 * other recorded zone. Within each zone, property, visibility and lookup-list members are tied
 * together by the integer index that the zone also passes to IsActive.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using General.Core;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel for CSA-only connection type EndPlateCS_VM.
    /// </summary>
    public class EndPlateCS_VM : IConnectionViewModel
    {
        #region Region & View Model Definition

        /// <summary>
        /// The connection every zone edits. The same instance is handed to each zone constructor,
        /// so a value written in one region is what the other regions read back.
        /// </summary>
        private readonly IEndPlateCS mConnection;
        /// <summary>
        /// Passed to each zone, where it supplies the Sections, Materials, Welds and Bolts tables
        /// used to build the lookup lists.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Zones created so far, in the order their region delegates ran. NotifyZonesChange and
        /// NotifyAllDataValueChanged walk this list, so a zone that is not added here is never
        /// refreshed by edits made in other zones.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        /// <summary>
        /// Data value change event of all properties. 
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Builds the first region. Its zone covers indices 1 to 3: Loads, SnugTightBolts and
        /// ShearedEdges.
        /// </summary>
        private IRegion CreateRegion0()
        {
            // The zone is created inside the delegate, so it exists only once the Region invokes
            // the delegate with the ZoneList, the owning region and the parent zone.
            return new Region(
                 CSAStrings.LABEL_DEP_00000052,
                 true,
                 delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                 {
                     // Each invocation creates a new zone. If the delegate ran twice, two zones
                     // would be added to mZones and both would receive change notifications.
                     EndPlateCS_VM_Zone0 e = new EndPlateCS_VM_Zone0(mConnection, mDatabase);
                     // Routes this zone's changes to PonDataValueChanged, which forwards them to
                     // outside subscribers and then refreshes the sibling zones.
                     e.DataValueChanged += new EventHandler(PonDataValueChanged);

                     // Registers the zone so that a change raised by zone 1 or zone 2 later calls
                     // this zone's NotifyChange.
                     mZones.Add(e);

                     // Adds the zone's data under the owning region and parent, using the AddData
                     // overload that takes no label string.
                     z0.AddData(Owner0, Parent0, e);
                     return;
                 }
                 );
        }

        /// <summary>
        /// Builds the second region. Its zone covers the column section and column material, at
        /// indices 4 and 5.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(
                 CSAStrings.LABEL_DEP_00000053,
                 true,
                 delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                 {
                     // The zone's constructor builds its section and material lookup factories
                     // straight away, so mDatabase must already expose Sections and Materials when
                     // this delegate runs.
                     EndPlateCS_VM_Zone1 e = new EndPlateCS_VM_Zone1(mConnection, mDatabase);
                     e.DataValueChanged += new EventHandler(PonDataValueChanged);

                     // Registered in the same way as zone 0, so an edit in any other zone calls
                     // this zone's NotifyChange.
                     mZones.Add(e);

                     // This region uses the AddData overload that takes a localized label string
                     // before the owner and parent arguments.
                     z0.AddData(CSAStrings.LABEL_DEP_00000005, Owner0, Parent0, e);
                     return;
                 }
                 );
        }

        /// <summary>
        /// Builds the third region. Its zone covers the end-plate, weld, bolt and spacing values at
        /// indices 6 to 20.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(
                 CSAStrings.LABEL_DEP_00000110,
                 true,
                 delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                 {
                     // The zone's constructor builds the material, weld and bolt lookup factories
                     // from the database.
                     EndPlateCS_VM_Zone2 e = new EndPlateCS_VM_Zone2(mConnection, mDatabase);
                     e.DataValueChanged += new EventHandler(PonDataValueChanged);

                     // Registered so that edits in zones 0 and 1 refresh this zone, and its own
                     // edits refresh them.
                     mZones.Add(e);

                     // Added without a label string, like region 0.
                     z0.AddData(Owner0, Parent0, e);
                     return;
                 }
                 );
        }

        /// <summary>
        /// On data value change method.
        /// </summary>
        /// <param name="Sender">The object Sender.</param>
        /// <param name="e">The event argument.</param>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The event is null when nothing has subscribed. In that case forwarding is skipped,
            // but the sibling zones are still notified below.
            if (DataValueChanged != null)
                DataValueChanged(Sender, e);

            // The sender is cast to a zone so it can be left out of the refresh. If the sender is
            // not a RegionZoneViewModel, the cast yields null, nothing in the list matches it, and
            // every recorded zone is notified.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Notifies all other zones of a change.
        /// </summary>
        /// <param name="Zone">The zone.</param>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            // Example: with zones 0, 1 and 2 recorded and zone 1 as the source, NotifyChange is
            // called on zones 0 and 2, and zone 1 is skipped.
            foreach (RegionZoneViewModel zone in this.mZones)
            {
                // RegionZoneViewModel is compared by reference here. Only the zone instance that
                // raised the change is skipped.
                if (zone != Zone)
                    zone.NotifyChange();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndPlateCS_VM"/> class.
        /// </summary>
        /// <param name="Connection">The connection.</param>
        /// <param name="Database">The database.</param>
        public EndPlateCS_VM(IEndPlateCS Connection, IConnectionDatabase Database)
        {
            // The arguments are stored without checks. A null connection is not caught here; it
            // surfaces later, when a zone constructor or property reads from it.
            mConnection = Connection as IEndPlateCS;
            mDatabase = Database as IConnectionDatabase;

            // Starts empty. Zones are added only when the region delegates run, so a notification
            // raised before that reaches no zone.
            mZones = new List<RegionZoneViewModel>();
        }

        /// <summary>
        /// Notifies all data values changed.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            // Calls NotifyChange on every recorded zone, whether or not anything changed in it.
            // Before any region delegate has run the list is empty and the loop does nothing.
            foreach (RegionZoneViewModel zone in this.mZones)
            {
                zone.NotifyChange();
            }
        }

        /// <summary>
        /// Assembles this instance.
        /// </summary>
        /// <returns></returns>
        public IRegion[] Assemble()
        {
            // Create regions
            IRegion[] regions = new IRegion[] { CreateRegion0(), CreateRegion1(), CreateRegion2() };

            // Trim excess memory.
            mZones.TrimExcess();

            // Returns the regions in the order 0, 1, 2, which is the order the caller receives
            // them. The TrimExcess call above only reduces the list's spare capacity and keeps
            // every recorded zone.
            return regions;
        }

        #endregion

        #region Properties

        #region CurrentConnection

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name
        {
            // Reads the name straight from the connection. No copy is held in this view model.
            get { return this.mConnection.Name; }
            set
            {
                // Writes straight to the connection. Unlike the zone setters, this raises no
                // DataValueChanged and calls no zone's NotifyChange.
                this.mConnection.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the Optimize
        /// </summary>
        public bool Optimize
        {
            // Read directly from the connection on every access.
            get { return this.mConnection.Optimize; }
            set
            {
                // Written straight through with no notification, so the open zones are not told
                // about this change by this setter.
                this.mConnection.Optimize = value;
            }
        }

        #endregion

        #endregion

        #region Region Zone Implementations

        #region Zone 0
        /// <summary>
        /// Region zone [0].
        /// </summary>
        [PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
        [PropertyGroup("LABEL_DEP_000000D4", typeof(CSAStrings), 1, 2)]
        private class EndPlateCS_VM_Zone0 : RegionZoneViewModel
        {
            /// <summary>
            /// The same connection instance the outer view model holds, so edits made here are seen
            /// by zones 1 and 2.
            /// </summary>
            private readonly IEndPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Wraps the connection's Loads for worksheet editing. The Loads property below reads
            /// and writes through this wrapper rather than through mConnection.
            /// </summary>
            private LoadsCAx_VM mLoadsContent;

            /// <summary>
            /// Implements the region zone 0.
            /// </summary>
            /// <param name="Connection">The connection.</param>
            /// <param name="Database">The database.</param>
            public EndPlateCS_VM_Zone0(IEndPlateCS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Built once, from the connection's Loads at construction time, and not replaced
                // later in this class.
                this.mLoadsContent = new LoadsCAx_VM(this.mConnection.Loads);
            }

            /// <summary>
            /// Determines whether any data is visible in this zone.
            /// </summary>
            /// <returns>
            /// True if at least one data is visible; otherwise, false.
            /// </returns>
            public override bool IsAnyDataActive()
            {
                // Indices 1, 2 and 3 match the Property and PropertyVisible attributes below.
                // Adding a property to this zone without adding its index here leaves it out of
                // the zone's activity test.
                int[] indexArray = new int[] { 1, 2, 3 };
                foreach (int index in indexArray)
                {
                    // Returns at the first active index. For example, if index 1 is inactive and
                    // index 2 is active, it returns true without asking about 3.
                    if (mConnection.IsActive(index))
                        return true;
                }
                // Reached only when IsActive is false for all three indices.
                return false;
            }

            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "EPLoadsCS", IsLeading = false)]
            [PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
            public LoadsCAxRecord_VM[] Loads
            {
                get
                {
                    // Returns the wrapper's Records as they are; no array is built here.
                    return this.mLoadsContent.Records;
                }
                set
                {
                    // Unlike the other setters, this assigns and notifies without comparing first,
                    // so setting the same records again still calls NotifyPropertiesChanged.
                    this.mLoadsContent.Records = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Determines whether this <see cref="Loads" /> is visible.
            /// </summary>
            [PropertyVisible(1)]
            public bool IsVisibleLoads { get { return mConnection.IsActive(1); } }

            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(2, "LABEL_DEP_000000BA", typeof(CSAStrings), OrderIndex = 1, Html = "SnugTightBoltsAISC", IsLeading = false)]
            public bool SnugTightBolts
            {
                get
                {
                    // Read from the connection on every access, so a value changed through another
                    // zone shows on the next read.
                    return this.mConnection.SnugTightBolts;
                }
                set
                {
                    // An unchanged value returns early, so neither the write nor the change
                    // notification happens and the sibling zones are not refreshed.
                    if (mConnection.SnugTightBolts == value)
                        return;

                    // The connection is written before NotifyPropertiesChanged, so anything
                    // reacting to the notification reads the new value.
                    mConnection.SnugTightBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Determines whether this <see cref="SnugTightBolts" /> is visible.
            /// </summary>
            [PropertyVisible(2)]
            public bool IsVisibleSnugTightBolts { get { return mConnection.IsActive(2); } }

            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(3, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get
                {
                    // Read directly from the connection, like SnugTightBolts.
                    return this.mConnection.ShearedEdges;
                }
                set
                {
                    // Uses the same early return as SnugTightBolts: re-setting the current value
                    // neither writes nor notifies.
                    if (mConnection.ShearedEdges == value)
                        return;

                    // Written first so the notification that follows reports the stored value.
                    mConnection.ShearedEdges = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Determines whether this <see cref="ShearedEdges" /> is visible.
            /// </summary>
            [PropertyVisible(3)]
            public bool IsVisibleShearedEdges { get { return mConnection.IsActive(3); } }
        }
        #endregion

        #region Zone1

        /// <summary>
        /// Region zone [1].
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        private class EndPlateCS_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// The same connection the other zones use, so column values set here are read by the
            /// same object.
            /// </summary>
            private readonly IEndPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Supplies the section list for ColumnSectionArticleContent at index 4.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;
            /// <summary>
            /// Supplies the material list for ColumnMaterialArticleContent at index 5.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;

            /// <summary>
            /// Implements the region zone 1.
            /// </summary>
            /// <param name="Connection">The connection.</param>
            /// <param name="Database">The database.</param>
            public EndPlateCS_VM_Zone1(IEndPlateCS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The predicate receives an item name, looks it up in mDatabase.Sections and
                // accepts the name when that section's Shape is SectionShapes.IBeam.
                this.mArticleFactoryColumnSection =
                     new ArticleCollectionFactory<Section, SectionFilter>(
                                                                          mDatabase.Sections,
                                                                          delegate(string Item)
                                                                          {
                                                                              return (mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);
                                                                          }
                                                                         );
                // The predicate receives an item name, looks it up in mDatabase.Materials and
                // accepts the name when its MaterialType is MaterialTypes.Steel.
                this.mArticleFactoryColumnMaterial =
                     new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                            mDatabase.Materials,
                                                                            delegate(string Item)
                                                                            {
                                                                                return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                                                                            }
                                                                           );
            }

            /// <summary>
            /// Determines whether any data is visible in this zone.
            /// </summary>
            /// <returns>
            /// True if at least one data is visible; otherwise, false.
            /// </returns>
            public override bool IsAnyDataActive()
            {
                // This zone owns indices 4 and 5. For example, if 4 is inactive and 5 is active,
                // it returns true.
                int[] indexArray = new int[] { 4, 5 };
                foreach (int index in indexArray)
                {
                    // Stops at the first index the connection reports as active.
                    if (mConnection.IsActive(index))
                        return true;
                }
                // False when neither column property is active.
                return false;
            }

            /// <summary>
            /// Gets the column section article items.
            /// </summary>
            /// <param name="Criteria">The filter criteria.</param>
            [PropertyArticleItemsValues(4, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
            {
                // Null criteria request the section collection with no filter argument.
                if (Criteria == null)
                    return mArticleFactoryColumnSection.CreateCollection();

                // With a single criterion, it is passed as the only filter argument.
                if (Criteria.Length <= 1)
                    return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);

                // With two or more criteria, only the first two are passed. For example, three
                // entries a, b and c lead to CreateCollection(a, b), and c is ignored.
                return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets the column material article items.
            /// </summary>
            /// <param name="Criteria">The filter criteria.</param>
            [PropertyArticleItemsValues(5, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
            {
                // Uses the same three-way dispatch on Criteria as ColumnSectionArticleContent,
                // here against the steel-only material factory.
                if (Criteria == null)
                    return mArticleFactoryColumnMaterial.CreateCollection();

                // A single criterion becomes the only filter argument.
                if (Criteria.Length <= 1)
                    return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);

                // Extra criteria beyond the second are ignored.
                return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(4, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "ColumnSection", IsLeading = true)]
            public string ColumnSection
            {
                get
                {
                    // The column section is held on the connection as a string.
                    return this.mConnection.ColumnSection;
                }
                set
                {
                    // C# string == compares ordinally, so a name that differs only in letter case
                    // counts as a change and is written.
                    if (mConnection.ColumnSection == value)
                        return;

                    // Written before the notification so listeners read the new section.
                    mConnection.ColumnSection = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="ColumnSection" /> is visible.
            /// </summary>
            [PropertyVisible(4)]
            public bool IsVisibleColumnSection { get { return mConnection.IsActive(4); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(5, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string ColumnMaterial
            {
                get
                {
                    // Held on the connection as a string, like ColumnSection.
                    return this.mConnection.ColumnMaterial;
                }
                set
                {
                    // Compared ordinally; an identical string returns without notifying.
                    if (mConnection.ColumnMaterial == value)
                        return;

                    // Written before notifying, as with the other zone setters.
                    mConnection.ColumnMaterial = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="ColumnMaterial" /> is visible.
            /// </summary>
            [PropertyVisible(5)]
            public bool IsVisibleColumnMaterial { get { return mConnection.IsActive(5); } }
        }
        #endregion

        #region Zone2

        /// <summary>
        /// Region zone [2].
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004E", typeof(CSAStrings), 0, 14)]
        private class EndPlateCS_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// The same shared connection as zones 0 and 1.
            /// </summary>
            private readonly IEndPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// A steel-only material factory built the same way as zone 1's column material factory
            /// but held separately. It feeds index 7.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndPlateMaterial;
            /// <summary>
            /// Built with no predicate and feeds index 8.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryEndPlateWeldsWeld;
            /// <summary>
            /// Built with no predicate and feeds index 11.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;


            /// <summary>
            /// Implements the region zone 2.
            /// </summary>
            /// <param name="Connection">The connection.</param>
            /// <param name="Database">The database.</param>
            public EndPlateCS_VM_Zone2(IEndPlateCS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The predicate looks each name up in mDatabase.Materials and accepts it when its
                // MaterialType is MaterialTypes.Steel.
                this.mArticleFactoryEndPlateMaterial =
                     new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                            mDatabase.Materials, 
                                                                            delegate(string Item)
                                                                            {
                                                                                return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                                                                            }
                                                                           );
                // Passes null as the filter delegate. What a null filter yields is decided inside
                // ArticleCollectionFactory.
                this.mArticleFactoryEndPlateWeldsWeld =
                     new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Also passes null as the filter delegate, like the weld factory.
                this.mArticleFactoryBolt =
                     new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Determines whether any data is visible in this zone.
            /// </summary>
            /// <returns>
            /// True if at least one data is visible; otherwise, false.
            /// </returns>
            public override bool IsAnyDataActive()
            {
                // Indices 6 to 20 give 15 entries, one for each of the 15 Property attributes in
                // this zone. A new property needs its index added here too.
                int[] indexArray = new int[] { 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 };
                foreach (int index in indexArray)
                {
                    // Short-circuits at the first active index, so later indices are not queried
                    // once one is found.
                    if (mConnection.IsActive(index))
                        return true;
                }
                // False only when all 15 indices are inactive.
                return false;
            }

            /// <summary>
            /// Gets the end-plate material article items.
            /// </summary>
            /// <param name="Criteria">The filter criteria.</param>
            [PropertyArticleItemsValues(7, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] EndPlateMaterialArticleContent(string[] Criteria)
            {
                // Attribute index 7 ties this list to EndPlateMaterial. Null criteria request the
                // whole steel-filtered list.
                if (Criteria == null)
                    return mArticleFactoryEndPlateMaterial.CreateCollection();

                // A single criterion is passed on alone.
                if (Criteria.Length <= 1)
                    return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0]);

                // Only the first two criteria reach the factory.
                return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets the end-plate weld article items.
            /// </summary>
            /// <param name="Criteria">The filter criteria.</param>
            [PropertyArticleItemsValues(8, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] EndPlateWeldsWeldArticleContent(string[] Criteria)
            {
                // Attribute index 8 ties this list to EndPlateWeldsWeld. Null criteria request the
                // full weld collection.
                if (Criteria == null)
                    return mArticleFactoryEndPlateWeldsWeld.CreateCollection();

                // A single criterion is passed on alone.
                if (Criteria.Length <= 1)
                    return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0]);

                // Only the first two criteria reach the factory.
                return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets the bolt article items.
            /// </summary>
            /// <param name="Criteria">The filter criteria.</param>
            [PropertyArticleItemsValues(11, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] BoltArticleContent(string[] Criteria)
            {
                // Attribute index 11 ties this list to Bolt. Null criteria request the full bolt
                // collection.
                if (Criteria == null)
                    return mArticleFactoryBolt.CreateCollection();

                // A single criterion is passed on alone.
                if (Criteria.Length <= 1)
                    return mArticleFactoryBolt.CreateCollection(Criteria[0]);

                // Extra criteria beyond the second are ignored.
                return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(6, "LABEL_MAR_00000025", typeof(CSAStrings), OrderIndex = 0, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity tp
            {
                get
                {
                    // tp is a Quantity, a value carrying units, read from the connection.
                    return this.mConnection.tp;
                }
                set
                {
                    // Uses Quantity's == operator. Whether equal amounts expressed in different
                    // units count as unchanged depends on that operator.
                    if (mConnection.tp == value)
                        return;

                    // Written before the notification so listeners see the new thickness value.
                    mConnection.tp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Determines whether this <see cref="tp" /> is visible.
            /// </summary>
            [PropertyVisible(6)]
            public bool IsVisibletp { get { return mConnection.IsActive(6); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(7, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
            public string EndPlateMaterial
            {
                get
                {
                    // The end-plate material is held on the connection as a string.
                    return this.mConnection.EndPlateMaterial;
                }
                set
                {
                    // Ordinal string comparison; the same name returns without notifying.
                    if (mConnection.EndPlateMaterial == value)
                        return;

                    // Written before notifying so a refreshed display reads the new material.
                    mConnection.EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="EndPlateMaterial" /> is visible.
            /// </summary>
            [PropertyVisible(7)]
            public bool IsVisibleEndPlateMaterial { get { return mConnection.IsActive(7); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(8, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 2, Html = "WeldTypeAllCodes", IsLeading = false)]
            public string EndPlateWeldsWeld
            {
                get
                {
                    // The weld choice is held on the connection as a string.
                    return this.mConnection.EndPlateWeldsWeld;
                }
                set
                {
                    // An unchanged weld string returns early.
                    if (mConnection.EndPlateWeldsWeld == value)
                        return;

                    // Written before the notification.
                    mConnection.EndPlateWeldsWeld = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="EndPlateWeldsWeld" /> is visible.
            /// </summary>
            [PropertyVisible(8)]
            public bool IsVisibleEndPlateWeldsWeld { get { return mConnection.IsActive(8); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(9, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 3, Html = "EndPlateCSWeldSize", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity EndPlateWeldsWeldSize
            {
                get
                {
                    // A Quantity read from the connection, like tp.
                    return this.mConnection.EndPlateWeldsWeldSize;
                }
                set
                {
                    // Compared with Quantity's == operator, as in tp.
                    if (mConnection.EndPlateWeldsWeldSize == value)
                        return;

                    // Written before notifying so listeners see the new size.
                    mConnection.EndPlateWeldsWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="EndPlateWeldsWeldSize" /> is visible.
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleEndPlateWeldsWeldSize { get { return mConnection.IsActive(9); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(10, "LABEL_MAR_00000026", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsOnFourSides", IsLeading = false)]
            public bool BoltsOnFourSides
            {
                get
                {
                    // Read from the connection on every access.
                    return this.mConnection.BoltsOnFourSides;
                }
                set
                {
                    // Re-setting the same flag returns early with no notification.
                    if (mConnection.BoltsOnFourSides == value)
                        return;

                    // Written before notifying, so sibling zones that refresh read the new flag.
                    mConnection.BoltsOnFourSides = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Determines whether this <see cref="BoltsOnFourSides" /> is visible.
            /// </summary>
            [PropertyVisible(10)]
            public bool IsVisibleBoltsOnFourSides { get { return mConnection.IsActive(10); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(11, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 5, Html = "BoltsCSA", IsLeading = false)]
            public string Bolt
            {
                get
                {
                    // The bolt choice is held on the connection as a string.
                    return this.mConnection.Bolt;
                }
                set
                {
                    // Ordinal comparison; an identical bolt name returns early.
                    if (mConnection.Bolt == value)
                        return;

                    // Written before the notification.
                    mConnection.Bolt = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Bolt" /> is visible.
            /// </summary>
            [PropertyVisible(11)]
            public bool IsVisibleBolt { get { return mConnection.IsActive(11); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(12, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 6, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Ncol
            {
                get
                {
                    // An int read directly from the connection.
                    return this.mConnection.Ncol;
                }
                set
                {
                    // Only equality is checked here. Any int, including zero or a negative value,
                    // passes through to the connection.
                    if (mConnection.Ncol == value)
                        return;

                    // Written unvalidated, then the zone is notified.
                    mConnection.Ncol = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Ncol" /> is visible.
            /// </summary>
            [PropertyVisible(12)]
            public bool IsVisibleNcol { get { return mConnection.IsActive(12); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(13, "LABEL_DEP_00000153", typeof(CSAStrings), OrderIndex = 7, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nrow
            {
                get
                {
                    // An int read directly from the connection.
                    return this.mConnection.Nrow;
                }
                set
                {
                    // As with Ncol, no range is enforced here; only an unchanged value returns
                    // early.
                    if (mConnection.Nrow == value)
                        return;

                    // Written unvalidated, then the zone is notified.
                    mConnection.Nrow = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Nrow" /> is visible.
            /// </summary>
            [PropertyVisible(13)]
            public bool IsVisibleNrow { get { return mConnection.IsActive(13); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(14, "LABEL_MAR_00000027", typeof(CSAStrings), OrderIndex = 8, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nbolts
            {
                get
                {
                    // An int read directly from the connection.
                    return this.mConnection.Nbolts;
                }
                set
                {
                    // An unchanged count returns early. No bounds are checked in this setter.
                    if (mConnection.Nbolts == value)
                        return;

                    // Written unvalidated, then the zone is notified.
                    mConnection.Nbolts = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Nbolts" /> is visible.
            /// </summary>
            [PropertyVisible(14)]
            public bool IsVisibleNbolts { get { return mConnection.IsActive(14); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(15, "LABEL_DEP_000000CB", typeof(CSAStrings), OrderIndex = 9, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity SpaH
            {
                get
                {
                    // A Quantity read from the connection.
                    return this.mConnection.SpaH;
                }
                set
                {
                    // Compared with Quantity's == operator.
                    if (mConnection.SpaH == value)
                        return;

                    // Written before the notification.
                    mConnection.SpaH = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="SpaH" /> is visible.
            /// </summary>
            [PropertyVisible(15)]
            public bool IsVisibleSpaH { get { return mConnection.IsActive(15); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(16, "LABEL_DEP_000000C4", typeof(CSAStrings), OrderIndex = 10, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Quantity Lev
            {
                get
                {
                    // A Quantity read from the connection.
                    return this.mConnection.Lev;
                }
                set
                {
                    // An unchanged Quantity returns early.
                    if (mConnection.Lev == value)
                        return;

                    // Written before the notification.
                    mConnection.Lev = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Lev" /> is visible.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleLev { get { return mConnection.IsActive(16); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(17, "LABEL_DEP_000000C5", typeof(CSAStrings), OrderIndex = 11, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Quantity Leh
            {
                get
                {
                    // A Quantity read from the connection.
                    return this.mConnection.Leh;
                }
                set
                {
                    // An unchanged Quantity returns early.
                    if (mConnection.Leh == value)
                        return;

                    // Written before the notification.
                    mConnection.Leh = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="Leh" /> is visible.
            /// </summary>
            [PropertyVisible(17)]
            public bool IsVisibleLeh { get { return mConnection.IsActive(17); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(18, "LABEL_MAR_00000028", typeof(CSAStrings), OrderIndex = 12, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity DistanceToColumn
            {
                get
                {
                    // A Quantity read from the connection.
                    return this.mConnection.DistanceToColumn;
                }
                set
                {
                    // An unchanged Quantity returns early.
                    if (mConnection.DistanceToColumn == value)
                        return;

                    // Written before the notification.
                    mConnection.DistanceToColumn = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Determines whether this <see cref="DistanceToColumn" /> is visible.
            /// </summary>
            [PropertyVisible(18)]
            public bool IsVisibleDistanceToColumn { get { return mConnection.IsActive(18); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(19, "LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltHT
            {
                get
                {
                    // Exposes the HoleTypes enum as its underlying int, so the editor can match it
                    // against the integer keys in EndPlateBoltHTList at the same index, 19.
                    return Convert.ToInt32(this.mConnection.EndPlateBoltHT);
                }
                set
                {
                    // The stored enum is cast to int and compared with the incoming key. For
                    // example, picking the entry keyed (int)HoleTypes.Oversize while Oversize is
                    // already stored returns without writing.
                    if ((int)mConnection.EndPlateBoltHT == value)
                        return;

                    // C# lets any int be cast to HoleTypes, so a key outside the four listed
                    // values is stored as given.
                    mConnection.EndPlateBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets End-Plate Bolt Hole Type list.
            /// </summary>
            [PropertyValues(19)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltHTList
            {
                get
                {
                    // A new array is built on every read. Its keys are the four HoleTypes values
                    // cast to int, each paired with a localized display string.
                    DisplayedKeyValuePair<int>[] values = {
                                             new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,CSAStrings.DROPDOWN_DEP_0000000C),
                                             new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,CSAStrings.DROPDOWN_DEP_0000000D),
                                             new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,CSAStrings.DROPDOWN_DEP_0000000E),
                                             new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,CSAStrings.DROPDOWN_DEP_0000000F) 
                                            };
                    // The entry order here is the order the four choices appear in the list.
                    return values;
                }
            }

            /// <summary>
            /// Determines whether this <see cref="EndPlateBoltHT" /> is visible.
            /// </summary>
            [PropertyVisible(19)]
            public bool IsVisibleEndPlateBoltHT { get { return mConnection.IsActive(19); } }


            /// <summary>
            /// Gets or sets the data
            /// </summary>
            [Property(20, "LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltVertSlot
            {
                get
                {
                    // Exposes the SlotDirection enum as an int, to match the keys in
                    // EndPlateBoltVertSlotList at index 20.
                    return Convert.ToInt32(this.mConnection.EndPlateBoltVertSlot);
                }
                set
                {
                    // The stored direction is cast to int for comparison; choosing the current
                    // direction again returns without notifying.
                    if ((int)mConnection.EndPlateBoltVertSlot == value)
                        return;

                    // The incoming int is cast back to SlotDirection; C# does not restrict the
                    // cast to the two listed values.
                    mConnection.EndPlateBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets End-Plate Bolt Vert. Slot Direction list.
            /// </summary>
            [PropertyValues(20)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltVertSlotList
            {
                get
                {
                    // Builds two entries on each read, keyed by SlotDirection.Vertical and
                    // SlotDirection.Horizontal cast to int.
                    DisplayedKeyValuePair<int>[] values = {
                                              new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,CSAStrings.DROPDOWN_DEP_00000010), 
                                              new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,CSAStrings.DROPDOWN_DEP_00000011) 
                                             };
                    // The array is not cached, so each read returns a new instance.
                    return values;
                }
            }

            /// <summary>
            /// Determines whether this <see cref="EndPlateBoltVertSlot" /> is visible.
            /// </summary>
            [PropertyVisible(20)]
            public bool IsVisibleEndPlateBoltVertSlot { get { return mConnection.IsActive(20); } }
        }
        #endregion

        #endregion
    }
}
