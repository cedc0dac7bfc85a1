/*
 * Exposes a flange cover plate connection object to a region-and-zone property editor. The outer
 * view model builds three regions. Their delegates, when invoked, create five kinds of zone view
 * model; each zone wraps the same connection and database, is subscribed to a single change
 * handler and is recorded in a shared list. A change raised by any zone goes first to this class's
 * own DataValueChanged subscribers and then refreshes every other recorded zone. Each zone maps
 * numbered properties 1 to 43 directly onto the connection, and shows a property only while the
 * connection reports that number active. Enum and article values are offered through dropdown keys
 * or database-backed pick lists.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ISConnectionDesign;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Top-level view model for one IFlangeCoverPlateCS. It keeps no copies of connection values:
    /// every property reads and writes the connection directly, so all holders of the same
    /// connection see the same state. Zone objects are created only inside the region delegates
    /// built by Assemble. The zone list therefore stays empty until those delegates run.
    /// </summary>
    public class FlangeCoverPlateCS_VM : IConnectionViewModel
    {
        /// <summary>
        /// Connection shared with every zone this instance creates. The zones receive this same
        /// reference, so a value set through one zone is the value the other zones read back.
        /// </summary>
        private readonly IFlangeCoverPlateCS mConnection;
        /// <summary>
        /// Database passed unchanged to each zone. Zone2, Zone3 and Zone4 use it to build their
        /// section, material and bolt pick lists.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Every zone created by the region delegates, in the order those delegates ran. Both
        /// notification methods iterate this list, so a zone that is never added here is never
        /// refreshed when another zone changes a value. Nothing removes entries, so each further
        /// run of a delegate adds another zone beside the earlier ones.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        /// <summary>
        /// Stores both references without checking them for null. A null connection would first
        /// fail when something dereferences it, such as Zone0's constructor reading Loads or any
        /// property getter.
        /// </summary>
        public FlangeCoverPlateCS_VM(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<RegionZoneViewModel>();
        }

        /// <summary>
        /// Pass-through to the connection's name. Unlike the zone properties, setting it raises no
        /// change notification of any kind, so a rename made here does not refresh any zone.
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
        /// Pass-through to the connection's Optimize flag. As with Name, the value is neither
        /// compared, cached nor announced to the zones.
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

        /// <summary>
        /// Asks every recorded zone to refresh itself, including any zone that raised the last
        /// change. Unlike NotifyZonesChange it excludes nothing, and it raises no DataValueChanged
        /// event. If called before any region delegate has run, it does nothing because the list is
        /// still empty.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel zone_vm in mZones)
                zone_vm.NotifyChange();
        }

        /// <summary>
        /// Raised whenever any recorded zone raises its own DataValueChanged. The sender and
        /// arguments are the zone's, not this view model's, so subscribers can tell which zone
        /// changed.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// The single handler attached to every zone. It forwards the event outward first and then
        /// refreshes the remaining zones. An outside subscriber therefore runs before the sibling
        /// zones have been told about the new value.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The null test skips raising when nobody has subscribed, because invoking a null
            // delegate would throw.
            if (DataValueChanged != null)
                DataValueChanged(Sender, e);
            // The as-cast yields null for a sender that is not a RegionZoneViewModel. With null,
            // no zone matches the exclusion test in NotifyZonesChange, so all zones are refreshed.
            // For a zone sender, for example one Zone2 among five recorded zones, the other four
            // are refreshed.
            this.NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Refreshes every recorded zone except the given one. The exclusion compares references,
        /// so it skips only that exact instance. The zone that made the change is not asked to
        /// refresh the value it has just set.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel zone_vm in mZones)
                if (zone_vm != Zone)
                    zone_vm.NotifyChange();
        }

        /// <summary>
        /// Builds the editor's three top-level regions in a fixed order and returns them. The
        /// regions carry only delegates. The zones inside them are created when those delegates are
        /// invoked, not by this method itself, and that is what fills mZones.
        /// </summary>
        public IRegion[] Assemble()
        {
            // The array order fixes region order: Zone0's region first, then the region holding
            // Zone1 with Zone2 and Zone3 as its children, then Zone4's region.
            IRegion[] regions = new IRegion[]
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
            };

            // Trims the list's spare capacity. It changes only capacity, never the count or order
            // of zones. Zones added by later delegate runs grow the list again as normal.
            this.mZones.TrimExcess();

            // Each call returns new Region objects. Calling Assemble again builds a second set
            // whose delegates add further zones to the same list.
            return regions;
        }

        /// <summary>
        /// First region. Its delegate creates a Zone0, wires its change event, records it and adds
        /// it to the supplied ZoneList, with no child zones.
        /// </summary>
        private IRegion CreateRegion0()
        {
            // The label key and the true flag go straight to Region. The anonymous delegate
            // receives the ZoneList to fill, the owning region and the parent zone, and forwards
            // the last two unchanged to AddData.
            return new Region(ISStrings.LABEL_SER_0000006B, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                // A new zone is built on every invocation and reads the connection's Loads while
                // it is constructed. Each invocation therefore gets its own LoadsCM3M2Ax_VM.
                FlangeCoverPlateCS_VM_Zone0 Zone0 = new FlangeCoverPlateCS_VM_Zone0(this.mConnection, this.mDatabase);
                // The subscription is made before the zone is handed to the list, so any change
                // the zone raises from then on reaches PonDataValueChanged.
                Zone0.DataValueChanged += PonDataValueChanged;
                // Recording the zone is what lets changes in sibling zones refresh it. Without
                // this step the zone would be left out of both notification loops.
                this.mZones.Add(Zone0);
                // This AddData overload takes no label, unlike the one used for the child zones in
                // CreateRegion1.
                z0.AddData(Owner0, Parent0, Zone0);
            }
            );
        }
        /// <summary>
        /// Second region. It adds Zone1 as the region's own data, then uses a nested delegate to
        /// add Zone2 and Zone3 as labelled children. The inner delegate follows the same create,
        /// subscribe, record and add sequence as the outer one.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(ISStrings.LABEL_SER_0000006C, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                // The local is named Zone0 but holds a FlangeCoverPlateCS_VM_Zone1.
                FlangeCoverPlateCS_VM_Zone1 Zone0 = new FlangeCoverPlateCS_VM_Zone1(this.mConnection, this.mDatabase);
                Zone0.DataValueChanged += PonDataValueChanged;
                this.mZones.Add(Zone0);
                z0.AddData(Owner0, Parent0, Zone0);

                // The children are supplied as a further delegate rather than built here. Zone2
                // and Zone3 exist only once that inner delegate runs, and they receive the child
                // ZoneList, owner and parent that AddChildren passes in.
                z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                {
                    // Zone2 works on the top column properties, numbers 11 to 13.
                    FlangeCoverPlateCS_VM_Zone2 Zone1 = new FlangeCoverPlateCS_VM_Zone2(this.mConnection, this.mDatabase);
                    Zone1.DataValueChanged += PonDataValueChanged;
                    this.mZones.Add(Zone1);
                    // This overload puts a label key ahead of the owner and parent. That gives the
                    // two children different labels, although both zone classes declare the same
                    // PropertyGroup key.
                    z1.AddData(ISStrings.LABEL_SER_0000012B, Owner1, Parent1, Zone1);

                    // Zone3 mirrors Zone2 for the Bot and Bottom column properties, numbers 14 to
                    // 16. The local named Zone2 holds a FlangeCoverPlateCS_VM_Zone3.
                    FlangeCoverPlateCS_VM_Zone3 Zone2 = new FlangeCoverPlateCS_VM_Zone3(this.mConnection, this.mDatabase);
                    Zone2.DataValueChanged += PonDataValueChanged;
                    this.mZones.Add(Zone2);
                    z1.AddData(ISStrings.LABEL_SER_0000012C, Owner1, Parent1, Zone2);
                }
                );
            }
            );
        }
        /// <summary>
        /// Third region: a single Zone4 covering properties 17 to 43, with no child zones.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(ISStrings.LABEL_SER_00000113, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                FlangeCoverPlateCS_VM_Zone4 Zone0 = new FlangeCoverPlateCS_VM_Zone4(this.mConnection, this.mDatabase);
                // The wiring is the same as in the other regions. Because every zone shares the
                // one handler, a change in Zone4 also refreshes the recorded Zone0 to Zone3
                // instances.
                Zone0.DataValueChanged += PonDataValueChanged;
                this.mZones.Add(Zone0);
                z0.AddData(Owner0, Parent0, Zone0);
            }
            );
        }

        /// <summary>
        /// Zone0 holds the loads worksheet plus eight connection flags and settings, property
        /// numbers 1 to 9. The two PropertyGroup ranges, 0..0 and 1..8, match the OrderIndex of
        /// Loads and the OrderIndex values 1 to 8 of the properties after it.
        /// </summary>
        [PropertyGroup("LABEL_SER_0000005D", typeof(ISStrings), 0, 0)]
        [PropertyGroup("LABEL_SER_0000005E", typeof(ISStrings), 1, 8)]
        private class FlangeCoverPlateCS_VM_Zone0 : RegionZoneViewModel
        {
            /// <summary>
            /// The same connection instance the outer view model holds. Every property here reads
            /// and writes it directly.
            /// </summary>
            private readonly IFlangeCoverPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once per zone from the connection's Loads in the constructor. The Loads
            /// property gets and sets its Records.
            /// </summary>
            private LoadsCM3M2Ax_VM mLoadsContent;

            public FlangeCoverPlateCS_VM_Zone0(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Loads is read at construction, so it must be available on the connection before
                // the zone is created.
                mLoadsContent = new LoadsCM3M2Ax_VM(mConnection.Loads);
            }

            /// <summary>
            /// Returns true as soon as any of property numbers 1 to 9 is active on the connection,
            /// and false only when all of them are inactive. The array must match the Property
            /// numbers declared in this class, so a property added here also needs its number added
            /// to the array.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // A fresh array is allocated on each call. The loop stops at the first active
                // number, so when property 1 is active only IsActive(1) is called.
                foreach (int prop_index in new int[]{1, 2, 3, 4, 5, 6, 7, 8, 9})
                    if (mConnection.IsActive(prop_index))
                        return true;
                return false;
            }

            /// <summary>
            /// Property 1, shown as a worksheet of load records. The getter and setter go through
            /// mLoadsContent rather than the connection. Its OrderIndex 0 is the value the first
            /// PropertyGroup range covers.
            /// </summary>
            [Property(1, "LABEL_SER_00000010", typeof(ISStrings), OrderIndex = 0, IsLeading = false)]
            [PropertyWorksheet("LABEL_SER_00000060", typeof(ISStrings))]
            public LoadsCM3M2AxRecord_VM[] Loads
            {
                get
                {
                    return this.mLoadsContent.Records;
                }
                set
                {
                    // Unlike every other setter in this file, this one has no equality check.
                    // Assigning any array, even the current one, always reaches
                    // NotifyPropertiesChanged.
                    this.mLoadsContent.Records = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for property 1, paired with it by the shared number. It only asks the
            /// connection, so whether Loads is shown is decided entirely outside this view model.
            /// </summary>
            [PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                get
                {
                    return mConnection.IsActive(1);
                }
            }

            /// <summary>
            /// Property 2. As in the other simple setters, the connection is written and
            /// NotifyPropertiesChanged is called only when the new value differs. Re-selecting the
            /// current value raises nothing.
            /// </summary>
            [Property(2, "LABEL_SER_00000071", typeof(ISStrings), OrderIndex = 1, Html = "ThreadConditionEN", IsLeading = false)]
            public bool ShearPlanePassesThroughBoltThreads
            {
                get
                {
                    return mConnection.ShearPlanePassesThroughBoltThreads;
                }
                set
                {
                    if (mConnection.ShearPlanePassesThroughBoltThreads != value)
                    {
                        mConnection.ShearPlanePassesThroughBoltThreads = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Each IsVisible property pairs with the Property of the same number through
            /// PropertyVisible. It re-queries the connection on every read, so visibility follows
            /// the connection's current state without caching.
            /// </summary>
            [PropertyVisible(2)]
            public bool IsVisibleShearPlanePassesThroughBoltThreads
            {
                get
                {
                    return mConnection.IsActive(2);
                }
            }

            /// <summary>
            /// Property 3, a bool passed straight to the connection under the same
            /// compare-then-notify rule.
            /// </summary>
            [Property(3, "LABEL_SER_00000072", typeof(ISStrings), OrderIndex = 2, Html = "BearingStrengthReductionIS", IsLeading = false)]
            public bool BoltsBearingStrengthReductionForNonStandardHoles
            {
                get
                {
                    return mConnection.BoltsBearingStrengthReductionForNonStandardHoles;
                }
                set
                {
                    if (mConnection.BoltsBearingStrengthReductionForNonStandardHoles != value)
                    {
                        mConnection.BoltsBearingStrengthReductionForNonStandardHoles = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(3)]
            public bool IsVisibleBoltsBearingStrengthReductionForNonStandardHoles
            {
                get
                {
                    return mConnection.IsActive(3);
                }
            }

            /// <summary>
            /// Property 4. Its value is stored only on the connection.
            /// </summary>
            [Property(4, "LABEL_SER_000000D5", typeof(ISStrings), OrderIndex = 3, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get
                {
                    return mConnection.ShearedEdges;
                }
                set
                {
                    if (mConnection.ShearedEdges != value)
                    {
                        mConnection.ShearedEdges = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(4)]
            public bool IsVisibleShearedEdges
            {
                get
                {
                    return mConnection.IsActive(4);
                }
            }

            /// <summary>
            /// Property 5 follows the same pattern; the getter returns the connection's value
            /// unchanged.
            /// </summary>
            [Property(5, "LABEL_SER_00000073", typeof(ISStrings), OrderIndex = 4, Html = "CorrosiveInfluenceEN", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get
                {
                    return mConnection.IsCorrosionExposed;
                }
                set
                {
                    if (mConnection.IsCorrosionExposed != value)
                    {
                        mConnection.IsCorrosionExposed = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(5)]
            public bool IsVisibleIsCorrosionExposed
            {
                get
                {
                    return mConnection.IsActive(5);
                }
            }

            /// <summary>
            /// Property 6. Properties 6, 7 and 8 share one Html key.
            /// </summary>
            [Property(6, "LABEL_SER_00000076", typeof(ISStrings), OrderIndex = 5, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public bool ConsiderSlipResistanceAtBeam
            {
                get
                {
                    return mConnection.ConsiderSlipResistanceAtBeam;
                }
                set
                {
                    if (mConnection.ConsiderSlipResistanceAtBeam != value)
                    {
                        mConnection.ConsiderSlipResistanceAtBeam = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(6)]
            public bool IsVisibleConsiderSlipResistanceAtBeam
            {
                get
                {
                    return mConnection.IsActive(6);
                }
            }

            /// <summary>
            /// Property 7 exposes the SlipResistanceLimitState enum as an int, so the editor can
            /// use the keys in SlipLimitStateList. The getter converts with Convert.ToInt32 and the
            /// setter casts the int back. The comparison is made on the cast enum, so setting 1
            /// when the stored value is already 1 raises no notification.
            /// </summary>
            [Property(7, "LABEL_SER_00000077", typeof(ISStrings), OrderIndex = 6, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public int SlipLimitState
            {
                get
                {
                    return Convert.ToInt32(mConnection.SlipLimitState);
                }
                set
                {
                    // A C# enum cast accepts any int, so a value outside the listed keys 0 and 1
                    // still reaches the connection unchanged.
                    if (mConnection.SlipLimitState != (SlipResistanceLimitState)value)
                    {
                        mConnection.SlipLimitState = (SlipResistanceLimitState)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Dropdown choices for property 7, paired by number: keys 0 and 1, each with a
            /// localized label. A new array is built on every read.
            /// </summary>
            [PropertyValues(7)]
            public DisplayedKeyValuePair<int>[] SlipLimitStateList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000034),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000035),
                    };
                }
            }
            [PropertyVisible(7)]
            public bool IsVisibleSlipLimitState
            {
                get
                {
                    return mConnection.IsActive(7);
                }
            }

            /// <summary>
            /// Property 8, a double. The setter uses exact floating-point inequality, so any
            /// difference, however small, writes and notifies, while an identical value does
            /// neither.
            /// </summary>
            [Property(8, "LABEL_SER_00000078", typeof(ISStrings), OrderIndex = 7, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public double FrictionCoefficient
            {
                get
                {
                    return mConnection.FrictionCoefficient;
                }
                set
                {
                    if (mConnection.FrictionCoefficient != value)
                    {
                        mConnection.FrictionCoefficient = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(8)]
            public bool IsVisibleFrictionCoefficient
            {
                get
                {
                    return mConnection.IsActive(8);
                }
            }

            /// <summary>
            /// Property 9, the last in Zone0. Its OrderIndex 8 is the upper bound of the 1..8 group
            /// range.
            /// </summary>
            [Property(9, "LABEL_SER_000000FF", typeof(ISStrings), OrderIndex = 8, Html = "FlangesCarryWholeMomentIS", IsLeading = false)]
            public bool BeamFlangesCarryWholeMoment
            {
                get
                {
                    return mConnection.BeamFlangesCarryWholeMoment;
                }
                set
                {
                    if (mConnection.BeamFlangesCarryWholeMoment != value)
                    {
                        mConnection.BeamFlangesCarryWholeMoment = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of property 9. Number 9 is also the last entry in IsAnyDataActive's
            /// array.
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleBeamFlangesCarryWholeMoment
            {
                get
                {
                    return mConnection.IsActive(9);
                }
            }
        }

        /// <summary>
        /// Zone1 holds a single property, number 10, in a PropertyGroup spanning OrderIndex 0 to 0.
        /// It is the data of the second region and the parent of Zone2 and Zone3.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000A5", typeof(ISStrings), 0, 0)]
        private class FlangeCoverPlateCS_VM_Zone1 : RegionZoneViewModel
        {
            private readonly IFlangeCoverPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;

            public FlangeCoverPlateCS_VM_Zone1(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                // Only number 10 is checked, so this zone counts as having active data exactly
                // when Setback is active.
                foreach (int prop_index in new int[]{10})
                    if (mConnection.IsActive(prop_index))
                        return true;
                return false;
            }

            /// <summary>
            /// Property 10 is a Quantity with IsLeading set to true, as in Zone2 and Zone3 but not
            /// in Zone0 or Zone4. QuantitySpecifications carries the string "10 mm". The value is
            /// read from and written to the connection with no unit handling here.
            /// </summary>
            [Property(10, "LABEL_SER_000000D9", typeof(ISStrings), OrderIndex = 0, Html = "EndProjectionIS", IsLeading = true)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity Setback
            {
                get
                {
                    return mConnection.Setback;
                }
                set
                {
                    // The != here is the operator defined by Quantity, so that type decides what
                    // counts as a change.
                    if (mConnection.Setback != value)
                    {
                        mConnection.Setback = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(10)]
            public bool IsVisibleSetback
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }
        }

        /// <summary>
        /// Zone2 edits the top column section, plate material and flange position, numbers 11 to
        /// 13, grouped over OrderIndex 0 to 2. Its two article factories are built once in the
        /// constructor and reused for every pick-list request.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 2)]
        private class FlangeCoverPlateCS_VM_Zone2 : RegionZoneViewModel
        {
            private readonly IFlangeCoverPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Pick-list source for property 11, limited to sections whose Shape is IBeam.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryTopColumnSection;
            /// <summary>
            /// Pick-list source for property 12, limited to materials of type Steel.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopColumnPlateMaterial;

            public FlangeCoverPlateCS_VM_Zone2(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter delegate looks the item name up in mDatabase.Sections on each call.
                // It therefore sees the database as it is when the filter runs, not as it was when
                // the zone was built.
                mArticleFactoryTopColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
                // The same deferred lookup for materials; only items whose MaterialType equals
                // Steel pass.
                mArticleFactoryTopColumnPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Active when any of numbers 11, 12 or 13 is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int prop_index in new int[]{11, 12, 13})
                    if (mConnection.IsActive(prop_index))
                        return true;
                return false;
            }

            /// <summary>
            /// Supplies the article list for property 11. A null Criteria calls CreateCollection
            /// with no arguments. A non-null array must hold at least one element: with one element
            /// it is passed alone, and with two or more the first two are passed and the rest
            /// ignored. For example, a Criteria of length 3 passes only Criteria[0] and
            /// Criteria[1].
            /// </summary>
            [PropertyArticleItemsValues(11, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] TopColumnSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryTopColumnSection.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryTopColumnSection.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryTopColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property 11 stores the chosen section as a string name on the connection. The setter
            /// does not check that the name is in the article list; it only compares it with the
            /// current name.
            /// </summary>
            [Property(11, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 0, Html = "SectionIS", IsLeading = true)]
                public string TopColumnSection
            {
                get
                {
                    return mConnection.TopColumnSection;
                }
                set
                {
                    if (mConnection.TopColumnSection != value)
                    {
                        mConnection.TopColumnSection = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(11)]
            public bool IsVisibleTopColumnSection
            {
                get
                {
                    return mConnection.IsActive(11);
                }
            }

            /// <summary>
            /// Article list for property 12, with the same Criteria handling as
            /// TopColumnSectionArticleContent, drawn from the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(12, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] TopColumnPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property 12, the material name as a string. String inequality in C# is ordinal and
            /// case-sensitive, so a change of letter case alone counts as a new value.
            /// </summary>
            [Property(12, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
                public string TopColumnPlateMaterial
            {
                get
                {
                    return mConnection.TopColumnPlateMaterial;
                }
                set
                {
                    if (mConnection.TopColumnPlateMaterial != value)
                    {
                        mConnection.TopColumnPlateMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(12)]
            public bool IsVisibleTopColumnPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(12);
                }
            }

            /// <summary>
            /// Property 13 exposes BuiltUpIFlangePosition as an int. Its dropdown offers only keys
            /// 1 and 2, but as with the other enum casts the setter passes any int through.
            /// </summary>
            [Property(13, "LABEL_SER_000000DA", typeof(ISStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int TopColumnFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopColumnFlangePosition);
                }
                set
                {
                    if (mConnection.TopColumnFlangePosition != (SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
                    {
                        mConnection.TopColumnFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The keys in this list start at 1, not 0.
            /// </summary>
            [PropertyValues(13)]
            public DisplayedKeyValuePair<int>[] TopColumnFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000049),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000004A),
                    };
                }
            }
            [PropertyVisible(13)]
            public bool IsVisibleTopColumnFlangePosition
            {
                get
                {
                    return mConnection.IsActive(13);
                }
            }
        }

        /// <summary>
        /// Zone3 repeats Zone2 for properties 14 to 16, with its own factories and the same group
        /// key and range. CreateRegion1 tells the two apart through the labels it passes to
        /// AddData.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 2)]
        private class FlangeCoverPlateCS_VM_Zone3 : RegionZoneViewModel
        {
            private readonly IFlangeCoverPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBotColumnSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBotColumnPlateMaterial;

            public FlangeCoverPlateCS_VM_Zone3(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Uses the same IBeam filter as Zone2, but as a separate factory instance owned by
                // this zone.
                mArticleFactoryBotColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
                // Uses the same Steel filter, again as a separate factory owned by this zone.
                mArticleFactoryBotColumnPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Active when any of numbers 14, 15 or 16 is active; Zone2's numbers are not
            /// consulted.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int prop_index in new int[]{14, 15, 16})
                    if (mConnection.IsActive(prop_index))
                        return true;
                return false;
            }

            /// <summary>
            /// Same Criteria handling as in Zone2: a null array, one element, or two or more
            /// elements.
            /// </summary>
            [PropertyArticleItemsValues(14, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] BotColumnSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryBotColumnSection.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryBotColumnSection.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryBotColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property 14 uses the same label and Html keys as property 11. Only the Property
            /// number and the connection member differ.
            /// </summary>
            [Property(14, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 0, Html = "SectionIS", IsLeading = true)]
                public string BotColumnSection
            {
                get
                {
                    return mConnection.BotColumnSection;
                }
                set
                {
                    if (mConnection.BotColumnSection != value)
                    {
                        mConnection.BotColumnSection = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(14)]
            public bool IsVisibleBotColumnSection
            {
                get
                {
                    return mConnection.IsActive(14);
                }
            }

            [PropertyArticleItemsValues(15, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] BotColumnPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property 15, the bottom plate material name, written only when it differs from the
            /// current name.
            /// </summary>
            [Property(15, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
                public string BotColumnPlateMaterial
            {
                get
                {
                    return mConnection.BotColumnPlateMaterial;
                }
                set
                {
                    if (mConnection.BotColumnPlateMaterial != value)
                    {
                        mConnection.BotColumnPlateMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(15)]
            public bool IsVisibleBotColumnPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }

            /// <summary>
            /// Property 16 is named BottomColumnFlangePosition, while its neighbours use Bot. It
            /// maps to the connection member of the same name.
            /// </summary>
            [Property(16, "LABEL_SER_000000DA", typeof(ISStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int BottomColumnFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomColumnFlangePosition);
                }
                set
                {
                    if (mConnection.BottomColumnFlangePosition != (SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
                    {
                        mConnection.BottomColumnFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The same keys, 1 and 2, as TopColumnFlangePositionList.
            /// </summary>
            [PropertyValues(16)]
            public DisplayedKeyValuePair<int>[] BottomColumnFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000049),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000004A),
                    };
                }
            }
            [PropertyVisible(16)]
            public bool IsVisibleBottomColumnFlangePosition
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }
        }

        /// <summary>
        /// Zone4 carries 27 properties, numbers 17 to 43, split into three PropertyGroup ranges
        /// over OrderIndex 0..8, 9..17 and 18..26. For example, TopFPlateBoltsBolted at OrderIndex
        /// 9 opens the second range and BotFPlateBoltsBolted at OrderIndex 18 opens the third.
        /// </summary>
        [PropertyGroup("LABEL_SER_0000006D", typeof(ISStrings), 0, 8)]
        [PropertyGroup("LABEL_SER_00000129", typeof(ISStrings), 9, 17)]
        [PropertyGroup("LABEL_SER_0000012A", typeof(ISStrings), 18, 26)]
        private class FlangeCoverPlateCS_VM_Zone4 : RegionZoneViewModel
        {
            private readonly IFlangeCoverPlateCS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Steel-only material source for property 18.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopFPlateMaterial;
            /// <summary>
            /// Bolt source for property 20.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopFPlateBoltsBolt;

            public FlangeCoverPlateCS_VM_Zone4(IFlangeCoverPlateCS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryTopFPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The bolt factory receives null in place of a filter delegate, unlike the section
                // and material factories, which each pass one.
                mArticleFactoryTopFPlateBoltsBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // The array lists all 27 numbers from 17 to 43 in order and must be kept in step
                // with the Property attributes below.
                foreach (int prop_index in new int[]{17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43})
                    if (mConnection.IsActive(prop_index))
                        return true;
                return false;
            }

            /// <summary>
            /// Property 17, a bool at OrderIndex 0, the first entry of the first group range.
            /// </summary>
            [Property(17, "LABEL_SER_00000101", typeof(ISStrings), OrderIndex = 0, Html = "FlangeCoverColumnSpliceInteriorPlatesIS", IsLeading = false)]
            public bool HasDoublePlate
            {
                get
                {
                    return mConnection.HasDoublePlate;
                }
                set
                {
                    if (mConnection.HasDoublePlate != value)
                    {
                        mConnection.HasDoublePlate = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(17)]
            public bool IsVisibleHasDoublePlate
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }

            /// <summary>
            /// Material list for property 18, with the same Criteria handling as the other article
            /// methods.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] TopFPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryTopFPlateMaterial.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryTopFPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryTopFPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [Property(18, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = false)]
                public string TopFPlateMaterial
            {
                get
                {
                    return mConnection.TopFPlateMaterial;
                }
                set
                {
                    if (mConnection.TopFPlateMaterial != value)
                    {
                        mConnection.TopFPlateMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(18)]
            public bool IsVisibleTopFPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }

            /// <summary>
            /// Property 19, a Quantity whose QuantitySpecifications string is "10 mm".
            /// </summary>
            [Property(19, "LABEL_SER_00000118", typeof(ISStrings), OrderIndex = 2, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity Tp
            {
                get
                {
                    return mConnection.Tp;
                }
                set
                {
                    if (mConnection.Tp != value)
                    {
                        mConnection.Tp = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(19)]
            public bool IsVisibleTp
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }

            /// <summary>
            /// Article list for property 20, drawn from every bolt in the database because its
            /// factory has no filter. The Criteria handling matches the other article methods.
            /// </summary>
            [PropertyArticleItemsValues(20, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] TopFPlateBoltsBoltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryTopFPlateBoltsBolt.CreateCollection();
                else if(Criteria.Length <= 1)
                    return this.mArticleFactoryTopFPlateBoltsBolt.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryTopFPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Property 20 stores the bolt as a string name on the connection.
            /// </summary>
            [Property(20, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 3, Html = "BoltsIS", IsLeading = false)]
                public string TopFPlateBoltsBolt
            {
                get
                {
                    return mConnection.TopFPlateBoltsBolt;
                }
                set
                {
                    if (mConnection.TopFPlateBoltsBolt != value)
                    {
                        mConnection.TopFPlateBoltsBolt = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(20)]
            public bool IsVisibleTopFPlateBoltsBolt
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// Property 21 exposes HoleTypes as an int with four dropdown keys, 0 to 3. Properties
            /// 33 and 42 use the same four keys and labels.
            /// </summary>
            [Property(21, "LABEL_SER_00000119", typeof(ISStrings), OrderIndex = 4, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int TopColumnPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopColumnPlateBoltsBoltHT);
                }
                set
                {
                    if (mConnection.TopColumnPlateBoltsBoltHT != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.TopColumnPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Built fresh on each read, like every PropertyValues list in this file.
            /// </summary>
            [PropertyValues(21)]
            public DisplayedKeyValuePair<int>[] TopColumnPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(21)]
            public bool IsVisibleTopColumnPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }

            /// <summary>
            /// Property 22 exposes SlotDirection as an int with keys 0 and 1. Properties 34 and 43
            /// use the same pair.
            /// </summary>
            [Property(22, "LABEL_SER_0000011A", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int TopColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.TopColumnPlateBoltsBoltVertSlot != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.TopColumnPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(22)]
            public DisplayedKeyValuePair<int>[] TopColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000040),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000041),
                    };
                }
            }
            [PropertyVisible(22)]
            public bool IsVisibleTopColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }

            /// <summary>
            /// Property 23. Its QuantitySpecifications string is "225 mm", the same as property 24.
            /// </summary>
            [Property(23, "LABEL_SER_0000011B", typeof(ISStrings), OrderIndex = 6, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("225 mm")]
            public Bentley.Structural.Units.Quantity TopFPlateL
            {
                get
                {
                    return mConnection.TopFPlateL;
                }
                set
                {
                    if (mConnection.TopFPlateL != value)
                    {
                        mConnection.TopFPlateL = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(23)]
            public bool IsVisibleTopFPlateL
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }

            /// <summary>
            /// Property 24, paired with 23; each writes its own connection member.
            /// </summary>
            [Property(24, "LABEL_SER_0000011C", typeof(ISStrings), OrderIndex = 7, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("225 mm")]
            public Bentley.Structural.Units.Quantity BotFPlateL
            {
                get
                {
                    return mConnection.BotFPlateL;
                }
                set
                {
                    if (mConnection.BotFPlateL != value)
                    {
                        mConnection.BotFPlateL = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(24)]
            public bool IsVisibleBotFPlateL
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }

            /// <summary>
            /// Property 25, named B, is the last of the first group range at OrderIndex 8. Its
            /// QuantitySpecifications string is "190 mm".
            /// </summary>
            [Property(25, "LABEL_SER_000000FE", typeof(ISStrings), OrderIndex = 8, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("190 mm")]
            public Bentley.Structural.Units.Quantity B
            {
                get
                {
                    return mConnection.B;
                }
                set
                {
                    if (mConnection.B != value)
                    {
                        mConnection.B = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(25)]
            public bool IsVisibleB
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }

            /// <summary>
            /// Property 26 exposes ConnectionTypes as an int with keys 1 and 2. Property 35 repeats
            /// both the pair and the label key, so the two are distinguished only by their Property
            /// numbers.
            /// </summary>
            [Property(26, "LABEL_SER_00000025", typeof(ISStrings), OrderIndex = 9, Html = "FlangeCoverPlateIS", IsLeading = false)]
            public int TopFPlateBoltsBolted
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFPlateBoltsBolted);
                }
                set
                {
                    if (mConnection.TopFPlateBoltsBolted != (SteelFrameConnectionElements.ConnectionTypes)value)
                    {
                        mConnection.TopFPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(26)]
            public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053),
                    };
                }
            }
            [PropertyVisible(26)]
            public bool IsVisibleTopFPlateBoltsBolted
            {
                get
                {
                    return mConnection.IsActive(26);
                }
            }

            /// <summary>
            /// Property 27 is a plain int with no dropdown list. Any integer, including zero or a
            /// negative value, is written when it differs from the current value.
            /// </summary>
            [Property(27, "LABEL_SER_0000011D", typeof(ISStrings), OrderIndex = 10, Html = "BoltGroupEN", IsLeading = false)]
            public int TopFPlateBoltsNrow
            {
                get
                {
                    return mConnection.TopFPlateBoltsNrow;
                }
                set
                {
                    if (mConnection.TopFPlateBoltsNrow != value)
                    {
                        mConnection.TopFPlateBoltsNrow = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(27)]
            public bool IsVisibleTopFPlateBoltsNrow
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }

            /// <summary>
            /// Properties 28 and 29 are Quantities with the "75 mm" string; each writes its own
            /// connection member.
            /// </summary>
            [Property(28, "LABEL_SER_0000011E", typeof(ISStrings), OrderIndex = 11, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity TopFPlateBoltsSpaH
            {
                get
                {
                    return mConnection.TopFPlateBoltsSpaH;
                }
                set
                {
                    if (mConnection.TopFPlateBoltsSpaH != value)
                    {
                        mConnection.TopFPlateBoltsSpaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(28)]
            public bool IsVisibleTopFPlateBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }

            [Property(29, "LABEL_SER_0000011F", typeof(ISStrings), OrderIndex = 12, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity TopFPlateBoltsSpaV
            {
                get
                {
                    return mConnection.TopFPlateBoltsSpaV;
                }
                set
                {
                    if (mConnection.TopFPlateBoltsSpaV != value)
                    {
                        mConnection.TopFPlateBoltsSpaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleTopFPlateBoltsSpaV
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }

            /// <summary>
            /// Properties 30 and 31 carry the "60 mm" string.
            /// </summary>
            [Property(30, "LABEL_SER_00000120", typeof(ISStrings), OrderIndex = 13, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity TopFPlateLev
            {
                get
                {
                    return mConnection.TopFPlateLev;
                }
                set
                {
                    if (mConnection.TopFPlateLev != value)
                    {
                        mConnection.TopFPlateLev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(30)]
            public bool IsVisibleTopFPlateLev
            {
                get
                {
                    return mConnection.IsActive(30);
                }
            }

            [Property(31, "LABEL_SER_00000121", typeof(ISStrings), OrderIndex = 14, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity TopFPlateLeh
            {
                get
                {
                    return mConnection.TopFPlateLeh;
                }
                set
                {
                    if (mConnection.TopFPlateLeh != value)
                    {
                        mConnection.TopFPlateLeh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleTopFPlateLeh
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Property 32 is the last of the Top plate Quantities. Properties 35 to 41 repeat the
            /// same kinds of value for the Bot members.
            /// </summary>
            [Property(32, "LABEL_SER_00000122", typeof(ISStrings), OrderIndex = 15, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity Topef
            {
                get
                {
                    return mConnection.Topef;
                }
                set
                {
                    if (mConnection.Topef != value)
                    {
                        mConnection.Topef = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleTopef
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }

            /// <summary>
            /// Property 33 shares label key LABEL_SER_00000094 with property 42, and property 34
            /// shares LABEL_SER_00000095 with property 43.
            /// </summary>
            [Property(33, "LABEL_SER_00000094", typeof(ISStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int TopFPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFPlateBoltsBoltHT);
                }
                set
                {
                    if (mConnection.TopFPlateBoltsBoltHT != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.TopFPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(33)]
            public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleTopFPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(33);
                }
            }

            /// <summary>
            /// Property 34 has the same two slot keys as property 22 but writes the
            /// TopFPlateBoltsBoltVertSlot member.
            /// </summary>
            [Property(34, "LABEL_SER_00000095", typeof(ISStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int TopFPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.TopFPlateBoltsBoltVertSlot != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.TopFPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(34)]
            public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000040),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000041),
                    };
                }
            }
            [PropertyVisible(34)]
            public bool IsVisibleTopFPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }

            /// <summary>
            /// Property 35 opens the third group range at OrderIndex 18.
            /// </summary>
            [Property(35, "LABEL_SER_00000025", typeof(ISStrings), OrderIndex = 18, Html = "FlangeCoverPlateIS", IsLeading = false)]
            public int BotFPlateBoltsBolted
            {
                get
                {
                    return Convert.ToInt32(mConnection.BotFPlateBoltsBolted);
                }
                set
                {
                    if (mConnection.BotFPlateBoltsBolted != (SteelFrameConnectionElements.ConnectionTypes)value)
                    {
                        mConnection.BotFPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(35)]
            public DisplayedKeyValuePair<int>[] BotFPlateBoltsBoltedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053),
                    };
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleBotFPlateBoltsBolted
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// Property 36 is a plain int like property 27, with no list or range check in this
            /// view model.
            /// </summary>
            [Property(36, "LABEL_SER_00000123", typeof(ISStrings), OrderIndex = 19, Html = "BoltGroupEN", IsLeading = false)]
            public int BotFPlateBoltsNrow
            {
                get
                {
                    return mConnection.BotFPlateBoltsNrow;
                }
                set
                {
                    if (mConnection.BotFPlateBoltsNrow != value)
                    {
                        mConnection.BotFPlateBoltsNrow = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleBotFPlateBoltsNrow
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            [Property(37, "LABEL_SER_00000124", typeof(ISStrings), OrderIndex = 20, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity BotFPlateBoltsSpaH
            {
                get
                {
                    return mConnection.BotFPlateBoltsSpaH;
                }
                set
                {
                    if (mConnection.BotFPlateBoltsSpaH != value)
                    {
                        mConnection.BotFPlateBoltsSpaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(37)]
            public bool IsVisibleBotFPlateBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            [Property(38, "LABEL_SER_00000125", typeof(ISStrings), OrderIndex = 21, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity BotFPlateBoltsSpaV
            {
                get
                {
                    return mConnection.BotFPlateBoltsSpaV;
                }
                set
                {
                    if (mConnection.BotFPlateBoltsSpaV != value)
                    {
                        mConnection.BotFPlateBoltsSpaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(38)]
            public bool IsVisibleBotFPlateBoltsSpaV
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            [Property(39, "LABEL_SER_00000126", typeof(ISStrings), OrderIndex = 22, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity BotFPlateLev
            {
                get
                {
                    return mConnection.BotFPlateLev;
                }
                set
                {
                    if (mConnection.BotFPlateLev != value)
                    {
                        mConnection.BotFPlateLev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(39)]
            public bool IsVisibleBotFPlateLev
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            [Property(40, "LABEL_SER_00000127", typeof(ISStrings), OrderIndex = 23, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity BotFPlateLeh
            {
                get
                {
                    return mConnection.BotFPlateLeh;
                }
                set
                {
                    if (mConnection.BotFPlateLeh != value)
                    {
                        mConnection.BotFPlateLeh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(40)]
            public bool IsVisibleBotFPlateLeh
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            /// <summary>
            /// Property 41, named Botef, ends the Bot plate Quantities before the two hole
            /// settings.
            /// </summary>
            [Property(41, "LABEL_SER_00000128", typeof(ISStrings), OrderIndex = 24, Html = "FlangeCoverPlateIS", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Bentley.Structural.Units.Quantity Botef
            {
                get
                {
                    return mConnection.Botef;
                }
                set
                {
                    if (mConnection.Botef != value)
                    {
                        mConnection.Botef = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(41)]
            public bool IsVisibleBotef
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            /// <summary>
            /// Property 42 writes BotColumnPlateBoltsBoltHT, a column-plate member, even though it
            /// sits among this zone's Bot plate settings.
            /// </summary>
            [Property(42, "LABEL_SER_00000094", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int BotColumnPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.BotColumnPlateBoltsBoltHT);
                }
                set
                {
                    if (mConnection.BotColumnPlateBoltsBoltHT != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.BotColumnPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(42)]
            public DisplayedKeyValuePair<int>[] BotColumnPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(42)]
            public bool IsVisibleBotColumnPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// Property 43 is the highest number in the file and the last entry in
            /// IsAnyDataActive's array. Its OrderIndex 26 closes the third group range.
            /// </summary>
            [Property(43, "LABEL_SER_00000095", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int BotColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.BotColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.BotColumnPlateBoltsBoltVertSlot != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.BotColumnPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(43)]
            public DisplayedKeyValuePair<int>[] BotColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000040),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000041),
                    };
                }
            }
            /// <summary>
            /// Visibility of property 43; like the others, it re-reads IsActive on each access.
            /// </summary>
            [PropertyVisible(43)]
            public bool IsVisibleBotColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }
        }
    }
}
