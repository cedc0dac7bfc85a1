/*
 * Presents one welded beam-to-column connection to a region-and-zone property editor. Every
 * displayed value is read from and written straight back to a single IWeldedBeamToColumnBCF
 * object. Assemble builds four regions, and their delegates create seven nested zone view models
 * that all share that connection and the IConnectionDatabase and are registered in one list. Each
 * zone pairs numbered Property attributes with PropertyVisible getters that ask the connection's
 * IsActive for the same number, and its setters skip unchanged values before calling
 * NotifyPropertiesChanged. When any zone raises DataValueChanged, the outer view model re-raises
 * it to its own listeners and then tells every other registered zone to refresh, so an edit in one
 * zone reaches the rest.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Top-level view model. It holds no editable values of its own, only the connection, the
    /// database and the zone list that carries change notifications between zones. Callers get the
    /// editor layout from Assemble. Until the region delegates have run, mZones is empty and both
    /// notify methods loop over nothing.
    /// </summary>
    public class WeldedBeamToColumnBCF_VM : IConnectionViewModel
    {
        #region Fields
        /// <summary>
        /// The one connection every zone edits. The same instance goes to all seven zones, so a
        /// value written through one zone is what the others read back when they are told to
        /// refresh.
        /// </summary>
        private readonly IWeldedBeamToColumnBCF mConnection;
        /// <summary>
        /// Source of the sections, materials and welds from which the zones build their article
        /// pick lists. It is handed unchanged to each zone.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Every zone created by the region delegates, in the order the delegates ran.
        /// NotifyZonesChange and NotifyAllDataValueChanged walk this list. Nothing in this class
        /// removes entries, so zones created by an earlier Assemble call remain and keep receiving
        /// refreshes.
        /// </summary>
        private List<RegionZoneViewModel> mZones;
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the two references and creates the empty zone list. Nothing is read from the
        /// connection here, so a bad connection shows up later, when a zone constructor or the Name
        /// property first touches it.
        /// </summary>
        public WeldedBeamToColumnBCF_VM(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Created here rather than in Assemble, so the notify methods find an empty list
            // rather than null if they are called before any region exists.
            mZones = new List<RegionZoneViewModel>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the first region, labelled by LABEL_DEP_00000052. The delegate creates the zone,
        /// so Zone0 and its loads wrapper only come into being when the Region invokes it with the
        /// target ZoneList, owning region and parent zone.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(
                CSAStrings.LABEL_DEP_00000052,
                true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    // Each new zone is built from the shared connection and database, so it
                    // reflects the connection's current state when the delegate runs.
                    var zone = new WeldedBeamToColumnBCF_VM_Zone0(mConnection, mDatabase);
                    // This subscription routes the zone's changes through PonDataValueChanged.
                    // Adding the zone to mZones on the next line lets edits made in other zones
                    // refresh this one. A zone given only one of these two steps would either not
                    // report its edits or not receive other zones' edits.
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    // This overload takes no label, so the zone's data goes straight under the
                    // region. The child zones in the second region use the labelled overload
                    // instead.
                    z0.AddData(Owner0, Parent0, zone);
                });
        }
        /// <summary>
        /// Builds the second region, labelled LABEL_DEP_00000053. It holds Zone1 directly and three
        /// more zones added through AddChildren, so this region's delegate is the only one here
        /// that nests.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(
                CSAStrings.LABEL_DEP_00000053,
                true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    // Zone1 holds the opposite-connection and centered-member flags. It is wired
                    // and registered exactly like the first region's zone before the children are
                    // attached.
                    var zone = new WeldedBeamToColumnBCF_VM_Zone1(mConnection, mDatabase);
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                    // The inner delegate works with the z1, Owner1 and Parent1 values the
                    // framework passes to it, not with the outer z0, Owner0 and Parent0. The three
                    // zones below attach through that child list.
                    z0.AddChildren(
                        Owner0,
                        Parent0,
                        delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                        {
                            // Beam zone (Zone2), added under the label LABEL_DEP_0000000D. Unlike
                            // the top-level zones, each child passes a label string as the first
                            // AddData argument.
                            var beamZone = new WeldedBeamToColumnBCF_VM_Zone2(mConnection, mDatabase);
                            beamZone.DataValueChanged += PonDataValueChanged;
                            mZones.Add(beamZone);
                            z1.AddData(CSAStrings.LABEL_DEP_0000000D, Owner1, Parent1, beamZone);
                            // Left beam zone (Zone3), labelled LABEL_DEP_00000103. It shares the
                            // same handler and list as its siblings, so its edits refresh the beam
                            // and support zones too.
                            var leftBeamZone = new WeldedBeamToColumnBCF_VM_Zone3(mConnection, mDatabase);
                            leftBeamZone.DataValueChanged += PonDataValueChanged;
                            mZones.Add(leftBeamZone);
                            z1.AddData(CSAStrings.LABEL_DEP_00000103, Owner1, Parent1, leftBeamZone);
                            // Support zone (Zone4), labelled LABEL_DEP_00000005. It is the third
                            // child added, so it follows the beam and left beam zones in the child
                            // list.
                            var supportZone = new WeldedBeamToColumnBCF_VM_Zone4(mConnection, mDatabase);
                            supportZone.DataValueChanged += PonDataValueChanged;
                            mZones.Add(supportZone);
                            z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, supportZone);
                        });
                });
        }
        /// <summary>
        /// Builds the third region, labelled LABEL_DEP_00000195, around the weld zone (Zone5). It
        /// is wired the same way as the first region: subscribe, register, then add without a
        /// label.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(
                CSAStrings.LABEL_DEP_00000195,
                true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    var zone = new WeldedBeamToColumnBCF_VM_Zone5(mConnection, mDatabase);
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                });
        }
        /// <summary>
        /// Builds the fourth region, labelled LABEL_DEP_00000104, around the stiffener and doubler
        /// zone (Zone6). This is the last region in the array that Assemble returns.
        /// </summary>
        private IRegion CreateRegion3()
        {
            return new Region(
                CSAStrings.LABEL_DEP_00000104,
                true,
                delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    var zone = new WeldedBeamToColumnBCF_VM_Zone6(mConnection, mDatabase);
                    zone.DataValueChanged += PonDataValueChanged;
                    mZones.Add(zone);
                    z0.AddData(Owner0, Parent0, zone);
                });
        }
        /// <summary>
        /// Shared handler for every zone's DataValueChanged. It re-raises the event first, with the
        /// original sender and arguments, so outside listeners can tell which zone changed. Only
        /// after that does it refresh the sibling zones, so listeners run before the other zones
        /// re-read the connection.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The null check covers the case where nothing outside has subscribed. Invoking a null
            // event delegate would throw NullReferenceException and stop the sibling refresh below
            // from running.
            if (DataValueChanged != null)
            {
                DataValueChanged(Sender, e);
            }
            // The 'as' cast turns a sender that is not a RegionZoneViewModel into null. Null
            // matches no list entry, so in that case every registered zone is refreshed.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }
        /// <summary>
        /// Calls NotifyChange on each registered zone except the one passed in. For example, with
        /// all seven zones registered and Zone2 as the source, six zones refresh. With a null
        /// argument, all seven refresh.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel item in mZones)
            {
                // Compared through object, so this is reference identity, not any equality the
                // zone type might define. Only the exact instance that raised the change is
                // skipped.
                if ((object)item != Zone)
                {
                    item.NotifyChange();
                }
            }
        }

        /// <summary>
        /// Refreshes every registered zone, including whichever one changed last. Unlike
        /// PonDataValueChanged it raises no DataValueChanged, so outside listeners are not told
        /// anything.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel item in mZones)
            {
                item.NotifyChange();
            }
        }
        /// <summary>
        /// Returns four regions in this fixed order: first zone, second zone with its three
        /// children, welds, then stiffeners. Each call builds new Region objects and new delegates.
        /// Calling it again while mZones keeps its old entries means old and new zones both get
        /// refreshed.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] regions = new IRegion[]
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
                CreateRegion3()
            };
            // Reduces the list's spare capacity to its count at this moment. A later Add, for
            // example from a delegate the framework runs afterwards, still works and grows the
            // list again.
            mZones.TrimExcess();
            return regions;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Direct pass-through to the connection's name. Neither accessor raises DataValueChanged
        /// or refreshes any zone, so a rename is not reported through the zone notification path.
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
        /// Pass-through to the connection's Optimize flag. Like Name, setting it notifies nobody
        /// and does no equality check before writing.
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
        #endregion

        #region EventHandlers
        /// <summary>
        /// Raised only from PonDataValueChanged. It always carries the sender and arguments of the
        /// zone whose value changed, never this outer view model.
        /// </summary>
        public event EventHandler DataValueChanged;
        #endregion

        /// <summary>
        /// The two PropertyGroup ranges, 0 to 0 and 1 to 3, line up with the OrderIndex values
        /// below. Loads sits alone at 0, and FrameStability, SeismicProvisions and
        /// SeismicLoadResistingSystem occupy 1 to 3. Property ids 1 to 4 belong to this zone.
        /// </summary>
        [PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
        [PropertyGroup("LABEL_DEP_00000048", typeof(CSAStrings), 1, 3)]
        private class WeldedBeamToColumnBCF_VM_Zone0 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// The same connection instance as the outer view model's. This zone reads and writes
            /// it directly and keeps no copies of the values.
            /// </summary>
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Wraps the connection's Loads. It is created once in the constructor and never
            /// replaced, so every read and write of the Loads property goes through this one
            /// object.
            /// </summary>
            private LoadsStiffenerE_VM mLoadsContent;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone0(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Built from mConnection.Loads at construction time. The connection must therefore
                // expose its loads before the first region's delegate runs, and a null connection
                // throws here.
                mLoadsContent = new LoadsStiffenerE_VM(mConnection.Loads);
            }
            #endregion

            #region Methods
            /// <summary>
            /// Returns true as soon as one of this zone's ids, 1 to 4, is active on the connection,
            /// and false only when all four are inactive. With only id 3 active, ids 1 and 2 are
            /// checked, 3 returns true, and 4 is never asked. The id list must be kept in step with
            /// the Property ids below.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    1,
                    2,
                    3,
                    4
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Property id 1, shown through a worksheet labelled LABEL_DEP_00000049. The array
            /// comes from mLoadsContent's records, not from the connection directly.
            /// </summary>
            [Property(1, "LABEL_DEP_00000014", typeof(CSAStrings),
                OrderIndex = 0, Html = "LoadsBCF", IsLeading = false),
            PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
            public LoadsStiffenerERecord_VM[] Loads
            {
                get
                {
                    return mLoadsContent.Records;
                }

                // Unlike the other setters in this file, this one has no equality check. Assigning
                // any array, even the current one, stores it and calls NotifyPropertiesChanged.
                set
                {
                    mLoadsContent.Records = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 1 is simply the connection's IsActive(1). Each PropertyVisible
            /// getter in every zone follows this pattern with its own id, so the connection alone
            /// decides what is shown.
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
            /// Id 2, a bool pass-through to the connection's FrameStability flag.
            /// </summary>
            [Property(2, "LABEL_DEP_000000E0", typeof(CSAStrings),
                OrderIndex = 1, Html = "FrameStability", IsLeading = false)]
            public bool FrameStability
            {
                get
                {
                    return mConnection.FrameStability;
                }

                set
                {
                    // The early return stops an unchanged value from being written to the
                    // connection or reaching NotifyPropertiesChanged. The same guard protects
                    // every later setter that compares before it writes, so re-selecting the
                    // current value never triggers a refresh round.
                    if (mConnection.FrameStability == value)
                    {
                        return;
                    }
                    mConnection.FrameStability = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(2)]
            public bool IsVisibleFrameStability
            {
                get
                {
                    return mConnection.IsActive(2);
                }
            }

            /// <summary>
            /// Id 3, a bool pass-through to SeismicProvisions. Like id 2, it refreshes other zones
            /// only when the flag actually flips.
            /// </summary>
            [Property(3, "LABEL_DEP_0000005E", typeof(CSAStrings),
                OrderIndex = 2, Html = "SeismicCSA", IsLeading = true)]
            public bool SeismicProvisions
            {
                get
                {
                    return mConnection.SeismicProvisions;
                }

                set
                {
                    if (mConnection.SeismicProvisions == value)
                    {
                        return;
                    }
                    mConnection.SeismicProvisions = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(3)]
            public bool IsVisibleSeismicProvisions
            {
                get
                {
                    return mConnection.IsActive(3);
                }
            }

            /// <summary>
            /// Id 4, exposed as int for the dropdown while the connection stores a MomentFrameType.
            /// The valid choices come from SeismicLoadResistingSystemList below.
            /// </summary>
            [Property(4, "LABEL_DEP_000000B9", typeof(CSAStrings),
                OrderIndex = 3, Html = "SeismicLoadResistingFrameAllCodes", 
                IsLeading = true)]
            public int SeismicLoadResistingSystem
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, so the getter
                    // returns the same key the dropdown offers, for example 2 for the third entry.
                    return Convert.ToInt32(mConnection.SeismicLoadResistingSystem);
                }

                set
                {
                    // The stored enum is cast to int for the comparison, so choosing the key that
                    // is already stored returns without notifying.
                    if ((int)mConnection.SeismicLoadResistingSystem == value)
                    {
                        return;
                    }
                    // C# casts any int to an enum without a range check. The keys 0 to 3 offered
                    // below are what hold the stored value to known choices. Picking key 2 while 0
                    // is stored writes (MomentFrameType)2 and notifies.
                    mConnection.SeismicLoadResistingSystem = (MomentFrameType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new four-entry array on every read. Keys 0 to 3 map to four localized
            /// dropdown strings, and these keys are the values the setter receives.
            /// </summary>
            [PropertyValues(4)]
            public DisplayedKeyValuePair<int>[] SeismicLoadResistingSystemList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_0000002B),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_0000004D),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_0000004E),
                    new DisplayedKeyValuePair<int>
                        (3,
                        CSAStrings.DROPDOWN_DEP_0000004F)
                };
                }
            }

            [PropertyVisible(4)]
            public bool IsVisibleSeismicLoadResistingSystem
            {
                get
                {
                    return mConnection.IsActive(4);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// One group spanning OrderIndex 0 to 1, covering the opposite-connection and
        /// centered-members flags with ids 5 and 6. This zone builds no article factories and
        /// stores only the two references.
        /// </summary>
        [PropertyGroup("LABEL_DEP_000000D5", typeof(CSAStrings), 0, 1)]
        private class WeldedBeamToColumnBCF_VM_Zone1 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone1(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            #endregion

            #region Methods
            /// <summary>
            /// True if id 5 or 6 is active. If neither is active, the loop runs both checks and
            /// returns false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    5,
                    6
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Id 5, a bool pass-through. It shares the equality guard and notification rule of
            /// every other setter.
            /// </summary>
            [Property(5, "LABEL_DEP_00000055", typeof(CSAStrings),
                OrderIndex = 0, Html = "OppConnecCSA", IsLeading = true)]
            public bool HasOppositeConnection
            {
                get
                {
                    return mConnection.HasOppositeConnection;
                }

                set
                {
                    if (mConnection.HasOppositeConnection == value)
                    {
                        return;
                    }
                    mConnection.HasOppositeConnection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(5)]
            public bool IsVisibleHasOppositeConnection
            {
                get
                {
                    return mConnection.IsActive(5);
                }
            }

            /// <summary>
            /// Id 6, a bool pass-through to CenteredBeamMembers, at OrderIndex 1, the last slot in
            /// this zone's group.
            /// </summary>
            [Property(6, "LABEL_DEP_000000E1", typeof(CSAStrings),
                OrderIndex = 1, Html = "Centered", IsLeading = false)]
            public bool CenteredBeamMembers
            {
                get
                {
                    return mConnection.CenteredBeamMembers;
                }

                set
                {
                    if (mConnection.CenteredBeamMembers == value)
                    {
                        return;
                    }
                    mConnection.CenteredBeamMembers = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(6)]
            public bool IsVisibleCenteredBeamMembers
            {
                get
                {
                    return mConnection.IsActive(6);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// The two groups cover OrderIndex 0 to 4 and 5 to 12. The first holds section, material,
        /// skew, slope and horizontal eccentricity. The second holds the RBS flag and dimensions,
        /// hinge distance, length between supports, plastic hinge shear and flange position.
        /// Together they use ids 7 to 19.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 4)]
        [PropertyGroup("LABEL_DEP_000000D7", typeof(CSAStrings), 5, 12)]
        private class WeldedBeamToColumnBCF_VM_Zone2 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Pick-list source for BeamSection, limited by its predicate to sections whose Shape
            /// is SectionShapes.IBeam.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
            /// <summary>
            /// Pick-list source for BeamPlateMaterial, limited to materials whose MaterialType is
            /// Steel.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone2(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item name and looks it up again in mDatabase.Sections
                // to test its shape. Because it captures mDatabase, it reads whatever that
                // collection holds at the moment the factory calls it.
                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>
                    (mDatabase.Sections,
                    delegate (string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                // Same pattern for materials: each name is looked up in mDatabase.Materials and
                // kept only when its type is Steel.
                mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    delegate (string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
            }
            #endregion

            #region Methods
            /// <summary>
            /// Checks all thirteen ids, 7 to 19, in order and stops at the first active one. It
            /// returns false only when every one of them is inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    7,
                    8,
                    9,
                    10,
                    11,
                    12,
                    13,
                    14,
                    15,
                    16,
                    17,
                    18,
                    19
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Builds the pick list for property 7. A null Criteria asks the factory for its full
            /// collection, and a single entry is passed on alone. Two or more entries pass only the
            /// first two, so with three strings the third is never read.
            /// </summary>
            [PropertyArticleItemsValues(7, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] BeamSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Pick list for property 8, built with the same Criteria rules as
            /// BeamSectionArticleContent but from the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(8, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] BeamPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 7. Strings compare by value with ==, so re-choosing the same section name returns
            /// early without writing or notifying.
            /// </summary>
            [Property(7, "LABEL_DEP_00000019", typeof(CSAStrings),
                OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]
            public string BeamSection
            {
                get
                {
                    return mConnection.BeamSection;
                }

                set
                {
                    if (mConnection.BeamSection == value)
                    {
                        return;
                    }
                    mConnection.BeamSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(7)]
            public bool IsVisibleBeamSection
            {
                get
                {
                    return mConnection.IsActive(7);
                }
            }

            /// <summary>
            /// Id 8, the beam plate material name. Its choices come from
            /// BeamPlateMaterialArticleContent, tied to it by the shared id.
            /// </summary>
            [Property(8, "LABEL_DEP_0000001A", typeof(CSAStrings),
                OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string BeamPlateMaterial
            {
                get
                {
                    return mConnection.BeamPlateMaterial;
                }

                set
                {
                    if (mConnection.BeamPlateMaterial == value)
                    {
                        return;
                    }
                    mConnection.BeamPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(8)]
            public bool IsVisibleBeamPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(8);
                }
            }

            /// <summary>
            /// Id 9. The double comparison is exact: 30.0 stored and 30.0 entered returns early,
            /// while 30.0000001 writes and notifies.
            /// </summary>
            [Property(9, "LABEL_DEP_0000001B", typeof(CSAStrings),
                OrderIndex = 2, Html = "SkewAngle", IsLeading = true)]
            public double SkewAngle
            {
                get
                {
                    return mConnection.SkewAngle;
                }

                set
                {
                    if (mConnection.SkewAngle == value)
                    {
                        return;
                    }
                    mConnection.SkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(9)]
            public bool IsVisibleSkewAngle
            {
                get
                {
                    return mConnection.IsActive(9);
                }
            }

            /// <summary>
            /// Id 10, slope angle, guarded by the same exact double comparison as the skew angle.
            /// </summary>
            [Property(10, "LABEL_DEP_0000001C", typeof(CSAStrings),
                OrderIndex = 3, Html = "SlopeAngle", IsLeading = true)]
            public double SlopeAngle
            {
                get
                {
                    return mConnection.SlopeAngle;
                }

                set
                {
                    if (mConnection.SlopeAngle == value)
                    {
                        return;
                    }
                    mConnection.SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(10)]
            public bool IsVisibleSlopeAngle
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }

            /// <summary>
            /// Id 11, the last entry of the first group. The QuantitySpecifications attribute is
            /// given "0 mm", and the early return relies on == as defined for Quantity.
            /// </summary>
            [Property(11, "LABEL_DEP_0000001D", typeof(CSAStrings),
                OrderIndex = 4, Html = "ConnEcc", IsLeading = false),
            QuantitySpecifications("0 mm")]
            public Quantity ConnEccHrz
            {
                get
                {
                    return mConnection.ConnEccHrz;
                }

                set
                {
                    if (mConnection.ConnEccHrz == value)
                    {
                        return;
                    }
                    mConnection.ConnEccHrz = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(11)]
            public bool IsVisibleConnEccHrz
            {
                get
                {
                    return mConnection.IsActive(11);
                }
            }

            /// <summary>
            /// Id 12 opens the second group at OrderIndex 5. It is a bool pass-through for the RBS
            /// flag.
            /// </summary>
            [Property(12, "LABEL_DEP_0000018A", typeof(CSAStrings),
                OrderIndex = 5, Html = "IsRBS_AllCodes", IsLeading = true)]
            public bool IsRBS
            {
                get
                {
                    return mConnection.IsRBS;
                }

                set
                {
                    if (mConnection.IsRBS == value)
                    {
                        return;
                    }
                    mConnection.IsRBS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(12)]
            public bool IsVisibleIsRBS
            {
                get
                {
                    return mConnection.IsActive(12);
                }
            }

            /// <summary>
            /// Id 13 is the first of three RBS dimensions, each a Quantity with the "0 mm"
            /// specification and the same guard-then-notify setter.
            /// </summary>
            [Property(13, "LABEL_DEP_0000018B", typeof(CSAStrings),
                OrderIndex = 6, Html = "RBSa_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity RBSa
            {
                get
                {
                    return mConnection.RBSa;
                }

                set
                {
                    if (mConnection.RBSa == value)
                    {
                        return;
                    }
                    mConnection.RBSa = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(13)]
            public bool IsVisibleRBSa
            {
                get
                {
                    return mConnection.IsActive(13);
                }
            }

            /// <summary>
            /// Id 14. The property and the connection member are both named RBSb, while the Html
            /// key is RBSs_AllCodes.
            /// </summary>
            [Property(14, "LABEL_DEP_0000018C", typeof(CSAStrings),
                OrderIndex = 7, Html = "RBSs_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity RBSb
            {
                get
                {
                    return mConnection.RBSb;
                }

                set
                {
                    if (mConnection.RBSb == value)
                    {
                        return;
                    }
                    mConnection.RBSb = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(14)]
            public bool IsVisibleRBSb
            {
                get
                {
                    return mConnection.IsActive(14);
                }
            }

            /// <summary>
            /// Id 15, the third RBS dimension, at OrderIndex 8.
            /// </summary>
            [Property(15, "LABEL_DEP_0000018D", typeof(CSAStrings),
                OrderIndex = 8, Html = "RBSc_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity RBSc
            {
                get
                {
                    return mConnection.RBSc;
                }

                set
                {
                    if (mConnection.RBSc == value)
                    {
                        return;
                    }
                    mConnection.RBSc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(15)]
            public bool IsVisibleRBSc
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }

            /// <summary>
            /// Id 16. It follows the same Quantity pattern as the RBS dimensions, at OrderIndex 9.
            /// </summary>
            [Property(16, "LABEL_DEP_0000018E", typeof(CSAStrings),
                OrderIndex = 9, Html = "HingeLocationDistanceAllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity HingeLocationDistance
            {
                get
                {
                    return mConnection.HingeLocationDistance;
                }

                set
                {
                    if (mConnection.HingeLocationDistance == value)
                    {
                        return;
                    }
                    mConnection.HingeLocationDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(16)]
            public bool IsVisibleHingeLocationDistance
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }

            /// <summary>
            /// Id 17, carrying "3048 mm" in its QuantitySpecifications rather than the "0 mm" used
            /// by its neighbours.
            /// </summary>
            [Property(17, "LABEL_DEP_00000133", typeof(CSAStrings),
                OrderIndex = 10, Html = "LengthBetweenSupportsAllCodes", IsLeading = true),
            QuantitySpecifications("3048 mm")]
            public Quantity LengthBetweenSupports
            {
                get
                {
                    return mConnection.LengthBetweenSupports;
                }

                set
                {
                    if (mConnection.LengthBetweenSupports == value)
                    {
                        return;
                    }
                    mConnection.LengthBetweenSupports = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(17)]
            public bool IsVisibleLengthBetweenSupports
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }

            /// <summary>
            /// Id 18. Its specification string is given in "kn" rather than millimetres, the only
            /// such unit in this zone.
            /// </summary>
            [Property(18, "LABEL_DEP_00000134", typeof(CSAStrings),
                OrderIndex = 11, Html = "SeismicVgAllCodes", IsLeading = true),
            QuantitySpecifications("0 kn")]
            public Quantity GravityPlasticHingeShear
            {
                get
                {
                    return mConnection.GravityPlasticHingeShear;
                }

                set
                {
                    if (mConnection.GravityPlasticHingeShear == value)
                    {
                        return;
                    }
                    mConnection.GravityPlasticHingeShear = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(18)]
            public bool IsVisibleGravityPlasticHingeShear
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }

            /// <summary>
            /// Id 19, exposed as int over the connection's BuiltUpIFlangePosition enum. Its list
            /// offers only keys 1 and 2, with no 0.
            /// </summary>
            [Property(19, "LABEL_DEP_0000001F", typeof(CSAStrings),
                OrderIndex = 12, Html = "FlangePosition", IsLeading = true)]
            public int BeamFlangePosition
            {
                get
                {
                    // Returns the enum's underlying number, so the value matches one of the two
                    // dropdown keys whenever the stored value is one of them.
                    return Convert.ToInt32(mConnection.BeamFlangePosition);
                }

                set
                {
                    if ((int)mConnection.BeamFlangePosition == value)
                    {
                        return;
                    }
                    // The cast accepts any int. Choosing key 1 while 2 is stored writes
                    // (BuiltUpIFlangePosition)1 and notifies.
                    mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array on each read. The same two strings and keys appear again in
            /// SupportFlangePositionList in Zone4.
            /// </summary>
            [PropertyValues(19)]
            public DisplayedKeyValuePair<int>[] BeamFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000007),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_00000008)
                };
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleBeamFlangePosition
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// Left-beam counterpart of Zone2, with groups at OrderIndex 0 to 6 and 7 to 13 and ids 20
        /// to 33. It adds a connector type, thickness and weld size, and has no eccentricity or
        /// flange position.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
        [PropertyGroup("LABEL_DEP_000000D7", typeof(CSAStrings), 7, 13)]
        private class WeldedBeamToColumnBCF_VM_Zone3 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Its own factory instance, with the same IBeam predicate as Zone2's section factory.
            /// The two zones do not share factories.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;
            /// <summary>
            /// Steel-only material factory for LeftBeamMaterial, separate from the beam zone's.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone3(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate re-reads mDatabase.Sections for each item name, exactly as in
                // Zone2.
                mArticleFactoryLeftBeamSection = new ArticleCollectionFactory<Section, SectionFilter>
                    (mDatabase.Sections,
                    delegate (string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                // Filters materials to Steel by looking each name up in mDatabase.Materials.
                mArticleFactoryLeftBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    delegate (string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
            }
            #endregion

            #region Methods
            /// <summary>
            /// Fourteen ids, 20 to 33, checked in order. The first active id returns true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    20,
                    21,
                    22,
                    23,
                    24,
                    25,
                    26,
                    27,
                    28,
                    29,
                    30,
                    31,
                    32,
                    33
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pick list for property 20. Null Criteria gives the full collection, one entry passes
            /// that entry, and two or more pass the first two.
            /// </summary>
            [PropertyArticleItemsValues(20, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LeftBeamSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Pick list for property 21, built from the steel material factory with the same
            /// Criteria handling.
            /// </summary>
            [PropertyArticleItemsValues(21, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 20, the left beam's section name, compared by string value before writing.
            /// </summary>
            [Property(20, "LABEL_DEP_0000006E", typeof(CSAStrings),
                OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]
            public string LeftBeamSection
            {
                get
                {
                    return mConnection.LeftBeamSection;
                }

                set
                {
                    if (mConnection.LeftBeamSection == value)
                    {
                        return;
                    }
                    mConnection.LeftBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(20)]
            public bool IsVisibleLeftBeamSection
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// Id 21. It uses a different label key from the beam zone's material but the same Html
            /// key.
            /// </summary>
            [Property(21, "LABEL_DEP_00000029", typeof(CSAStrings),
                OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string LeftBeamMaterial
            {
                get
                {
                    return mConnection.LeftBeamMaterial;
                }

                set
                {
                    if (mConnection.LeftBeamMaterial == value)
                    {
                        return;
                    }
                    mConnection.LeftBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(21)]
            public bool IsVisibleLeftBeamMaterial
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }

            /// <summary>
            /// Id 22. It shares the label key LABEL_DEP_0000001B with the beam zone's SkewAngle,
            /// and its exact double comparison works the same way.
            /// </summary>
            [Property(22, "LABEL_DEP_0000001B", typeof(CSAStrings),
                OrderIndex = 2, Html = "SkewAngle", IsLeading = true)]
            public double LeftBeamSkewAngle
            {
                get
                {
                    return mConnection.LeftBeamSkewAngle;
                }

                set
                {
                    if (mConnection.LeftBeamSkewAngle == value)
                    {
                        return;
                    }
                    mConnection.LeftBeamSkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(22)]
            public bool IsVisibleLeftBeamSkewAngle
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }

            /// <summary>
            /// Id 23, the left beam's slope angle, guarded by exact double comparison.
            /// </summary>
            [Property(23, "LABEL_DEP_0000001C", typeof(CSAStrings),
                OrderIndex = 3, Html = "SlopeAngle", IsLeading = true)]
            public double LeftBeamSlopeAngle
            {
                get
                {
                    return mConnection.LeftBeamSlopeAngle;
                }

                set
                {
                    if (mConnection.LeftBeamSlopeAngle == value)
                    {
                        return;
                    }
                    mConnection.LeftBeamSlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(23)]
            public bool IsVisibleLeftBeamSlopeAngle
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }

            /// <summary>
            /// Id 24, exposed as int over MomentConnectorTypes. Its dropdown offers keys 1 to 4,
            /// with no 0.
            /// </summary>
            [Property(24, "LABEL_DEP_000000E3", typeof(CSAStrings),
                OrderIndex = 4, Html = "MomentConnectorCSA", IsLeading = false)]
            public int LeftBeamConnectorType
            {
                get
                {
                    // Convert.ToInt32 gives the underlying number, for example 3 when the third
                    // connector type is stored.
                    return Convert.ToInt32(mConnection.LeftBeamConnectorType);
                }

                set
                {
                    if ((int)mConnection.LeftBeamConnectorType == value)
                    {
                        return;
                    }
                    // Any int casts to the enum. The keys 1 to 4 offered below are what keep the
                    // stored value within the listed choices.
                    mConnection.LeftBeamConnectorType = (MomentConnectorTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new four-entry array on each read, mapping keys 1 to 4 to four localized strings.
            /// </summary>
            [PropertyValues(24)]
            public DisplayedKeyValuePair<int>[] LeftBeamConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_0000006B),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_00000058),
                    new DisplayedKeyValuePair<int>
                        (3,
                        CSAStrings.DROPDOWN_DEP_00000059),
                    new DisplayedKeyValuePair<int>
                        (4,
                        CSAStrings.DROPDOWN_DEP_0000006C)
                };
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleLeftBeamConnectorType
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }

            /// <summary>
            /// Id 25, the connector thickness, specified as "10 mm". It shares its Html key with
            /// the connector type above.
            /// </summary>
            [Property(25, "LABEL_DEP_00000105", typeof(CSAStrings),
                OrderIndex = 5, Html = "MomentConnectorCSA", IsLeading = false),
            QuantitySpecifications("10 mm")]
            public Quantity LeftConnectorThickness
            {
                get
                {
                    return mConnection.LeftConnectorThickness;
                }

                set
                {
                    if (mConnection.LeftConnectorThickness == value)
                    {
                        return;
                    }
                    mConnection.LeftConnectorThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(25)]
            public bool IsVisibleLeftConnectorThickness
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }

            /// <summary>
            /// Id 26, the connector weld size, specified as "8 mm". It closes the first group at
            /// OrderIndex 6.
            /// </summary>
            [Property(26, "LABEL_DEP_00000136", typeof(CSAStrings),
                OrderIndex = 6, Html = "FilletWeldsCSA", IsLeading = false),
            QuantitySpecifications("8 mm")]
            public Quantity LeftBeamConnectorWeldSize
            {
                get
                {
                    return mConnection.LeftBeamConnectorWeldSize;
                }

                set
                {
                    if (mConnection.LeftBeamConnectorWeldSize == value)
                    {
                        return;
                    }
                    mConnection.LeftBeamConnectorWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(26)]
            public bool IsVisibleLeftBeamConnectorWeldSize
            {
                get
                {
                    return mConnection.IsActive(26);
                }
            }

            /// <summary>
            /// Id 27 opens the second group at OrderIndex 7 and mirrors the beam zone's IsRBS flag
            /// for the left beam.
            /// </summary>
            [Property(27, "LABEL_DEP_0000018A", typeof(CSAStrings),
                OrderIndex = 7, Html = "IsRBS_AllCodes", IsLeading = true)]
            public bool LeftIsRBS
            {
                get
                {
                    return mConnection.LeftIsRBS;
                }

                set
                {
                    if (mConnection.LeftIsRBS == value)
                    {
                        return;
                    }
                    mConnection.LeftIsRBS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(27)]
            public bool IsVisibleLeftIsRBS
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }

            /// <summary>
            /// Id 28, the first left-side RBS dimension, specified as "0 mm".
            /// </summary>
            [Property(28, "LABEL_DEP_0000018B", typeof(CSAStrings),
                OrderIndex = 8, Html = "RBSa_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity LeftRBSa
            {
                get
                {
                    return mConnection.LeftRBSa;
                }

                set
                {
                    if (mConnection.LeftRBSa == value)
                    {
                        return;
                    }
                    mConnection.LeftRBSa = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(28)]
            public bool IsVisibleLeftRBSa
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }

            /// <summary>
            /// Id 29. Like the beam zone's RBSb, it pairs an RBSb member with the RBSs_AllCodes
            /// Html key.
            /// </summary>
            [Property(29, "LABEL_DEP_0000018C", typeof(CSAStrings),
                OrderIndex = 9, Html = "RBSs_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity LeftRBSb
            {
                get
                {
                    return mConnection.LeftRBSb;
                }

                set
                {
                    if (mConnection.LeftRBSb == value)
                    {
                        return;
                    }
                    mConnection.LeftRBSb = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleLeftRBSb
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }

            /// <summary>
            /// Id 30, the third left-side RBS dimension, at OrderIndex 10.
            /// </summary>
            [Property(30, "LABEL_DEP_0000018D", typeof(CSAStrings),
                OrderIndex = 10, Html = "RBSc_AllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity LeftRBSc
            {
                get
                {
                    return mConnection.LeftRBSc;
                }

                set
                {
                    if (mConnection.LeftRBSc == value)
                    {
                        return;
                    }
                    mConnection.LeftRBSc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(30)]
            public bool IsVisibleLeftRBSc
            {
                get
                {
                    return mConnection.IsActive(30);
                }
            }

            /// <summary>
            /// Id 31, the left hinge location distance, specified as "0 mm".
            /// </summary>
            [Property(31, "LABEL_DEP_0000018E", typeof(CSAStrings),
                OrderIndex = 11, Html = "HingeLocationDistanceAllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity LeftHingeLocationDistance
            {
                get
                {
                    return mConnection.LeftHingeLocationDistance;
                }

                set
                {
                    if (mConnection.LeftHingeLocationDistance == value)
                    {
                        return;
                    }
                    mConnection.LeftHingeLocationDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleLeftHingeLocationDistance
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Id 32, specified as "3048 mm", matching the beam zone's LengthBetweenSupports.
            /// </summary>
            [Property(32, "LABEL_DEP_00000133", typeof(CSAStrings),
                OrderIndex = 12, Html = "LengthBetweenSupportsAllCodes", IsLeading = true),
            QuantitySpecifications("3048 mm")]
            public Quantity LeftLengthBetweenSupports
            {
                get
                {
                    return mConnection.LeftLengthBetweenSupports;
                }

                set
                {
                    if (mConnection.LeftLengthBetweenSupports == value)
                    {
                        return;
                    }
                    mConnection.LeftLengthBetweenSupports = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleLeftLengthBetweenSupports
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }

            /// <summary>
            /// Id 33, the last id in this zone, at OrderIndex 13 and specified in "kn".
            /// </summary>
            [Property(33, "LABEL_DEP_00000134", typeof(CSAStrings),
                OrderIndex = 13, Html = "SeismicVgAllCodes", IsLeading = true),
            QuantitySpecifications("0 kn")]
            public Quantity LeftGravityPlasticHingeShear
            {
                get
                {
                    return mConnection.LeftGravityPlasticHingeShear;
                }

                set
                {
                    if (mConnection.LeftGravityPlasticHingeShear == value)
                    {
                        return;
                    }
                    mConnection.LeftGravityPlasticHingeShear = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleLeftGravityPlasticHingeShear
            {
                get
                {
                    return mConnection.IsActive(33);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// A single group over OrderIndex 0 to 4 for the support member, with ids 34 to 38:
        /// section, plate material, the column-end flag and distance, and flange position.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 4)]
        private class WeldedBeamToColumnBCF_VM_Zone4 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The support section list uses the same IBeam-only predicate as the beam pick lists.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;
            /// <summary>
            /// A steel-only material factory backing SupportPlateMaterial.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportPlateMaterial;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone4(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate looks each name up in mDatabase.Sections and keeps IBeam shapes
                // only.
                mArticleFactorySupportSection = new ArticleCollectionFactory<Section, SectionFilter>
                    (mDatabase.Sections,
                    delegate (string Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                // Filters to Steel by looking each name up in mDatabase.Materials.
                mArticleFactorySupportPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    delegate (string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
            }
            #endregion

            #region Methods
            /// <summary>
            /// True if any of ids 34 to 38 is active on the connection. It checks them in order and
            /// stops at the first hit.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    34,
                    35,
                    36,
                    37,
                    38
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pick list for property 34. A null Criteria returns the full filtered collection, and
            /// more than two entries are cut to the first two.
            /// </summary>
            [PropertyArticleItemsValues(34, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] SupportSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactorySupportSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactorySupportSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Pick list for property 35, built with the same three-way Criteria branch from the
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(35, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] SupportPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 34, the support section name, compared by value before writing.
            /// </summary>
            [Property(34, "LABEL_DEP_00000024", typeof(CSAStrings),
                OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]
            public string SupportSection
            {
                get
                {
                    return mConnection.SupportSection;
                }

                set
                {
                    if (mConnection.SupportSection == value)
                    {
                        return;
                    }
                    mConnection.SupportSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(34)]
            public bool IsVisibleSupportSection
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }

            /// <summary>
            /// Id 35, the support plate material, fed by SupportPlateMaterialArticleContent through
            /// the shared id.
            /// </summary>
            [Property(35, "LABEL_DEP_00000025", typeof(CSAStrings),
                OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string SupportPlateMaterial
            {
                get
                {
                    return mConnection.SupportPlateMaterial;
                }

                set
                {
                    if (mConnection.SupportPlateMaterial == value)
                    {
                        return;
                    }
                    mConnection.SupportPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleSupportPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// Id 36, a bool pass-through. It shares the ColumnEndCSA Html key with
            /// ColumnEndDistance below.
            /// </summary>
            [Property(36, "LABEL_DEP_00000026", typeof(CSAStrings),
                OrderIndex = 2, Html = "ColumnEndCSA", IsLeading = true)]
            public bool IsColumnEnd
            {
                get
                {
                    return mConnection.IsColumnEnd;
                }

                set
                {
                    if (mConnection.IsColumnEnd == value)
                    {
                        return;
                    }
                    mConnection.IsColumnEnd = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleIsColumnEnd
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Id 37, specified as "200 mm". Whether it is shown depends only on IsActive(37), not
            /// on IsColumnEnd in this code.
            /// </summary>
            [Property(37, "LABEL_DEP_000000E5", typeof(CSAStrings),
                OrderIndex = 3, Html = "ColumnEndCSA", IsLeading = false),
            QuantitySpecifications("200 mm")]
            public Quantity ColumnEndDistance
            {
                get
                {
                    return mConnection.ColumnEndDistance;
                }

                set
                {
                    if (mConnection.ColumnEndDistance == value)
                    {
                        return;
                    }
                    mConnection.ColumnEndDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(37)]
            public bool IsVisibleColumnEndDistance
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Id 38, exposed as int over BuiltUpIFlangePosition. It offers the same keys 1 and 2
            /// as the beam flange position.
            /// </summary>
            [Property(38, "LABEL_DEP_00000027", typeof(CSAStrings),
                OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
            public int SupportFlangePosition
            {
                get
                {
                    // Returns the underlying number of the stored enum, so key 1 or 2 comes back
                    // for the two listed choices.
                    return Convert.ToInt32(mConnection.SupportFlangePosition);
                }

                set
                {
                    if ((int)mConnection.SupportFlangePosition == value)
                    {
                        return;
                    }
                    // Any int casts to the enum. Only keys 1 and 2 are offered below.
                    mConnection.SupportFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array on each read, identical in keys and strings to
            /// BeamFlangePositionList.
            /// </summary>
            [PropertyValues(38)]
            public DisplayedKeyValuePair<int>[] SupportFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000007),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_00000008)
                };
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleSupportFlangePosition
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// A single group over OrderIndex 0 to 5 for the beam flange and web welds, with ids 39 to
        /// 44. It pairs each weld type dropdown with a weld name pick list and a size.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 0, 5)]
        private class WeldedBeamToColumnBCF_VM_Zone5 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Weld pick-list source for FlangeWeld, property 40.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFlangeWeld;
            /// <summary>
            /// A second factory over the same mDatabase.Welds collection, backing WebShearWeld,
            /// property 43.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebShearWeld;

            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone5(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Both weld factories pass null where the section and material factories pass a
                // predicate.
                mArticleFactoryFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            #endregion

            #region Methods
            /// <summary>
            /// Six ids, 39 to 44, checked in order. The first active id returns true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    39,
                    40,
                    41,
                    42,
                    43,
                    44
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pick list for property 40. Null Criteria gives the whole collection, and a longer
            /// array passes only its first two entries.
            /// </summary>
            [PropertyArticleItemsValues(40, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] FlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Pick list for property 43, built from the second weld factory with the same Criteria
            /// rules.
            /// </summary>
            [PropertyArticleItemsValues(43, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] WebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebShearWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 39, exposed as int over WeldTypeDraw, with dropdown keys 0 and 1.
            /// </summary>
            [Property(39, "LABEL_DEP_0000018F", typeof(CSAStrings),
                OrderIndex = 0, Html = "WeldTypeAllCodes", IsLeading = false)]
            public int BeamFlangeWeldType
            {
                get
                {
                    // Returns the stored weld type's underlying number, 0 or 1 for the two listed
                    // choices.
                    return Convert.ToInt32(mConnection.BeamFlangeWeldType);
                }

                set
                {
                    if ((int)mConnection.BeamFlangeWeldType == value)
                    {
                        return;
                    }
                    // Any int casts to WeldTypeDraw. Picking 1 while 0 is stored writes and
                    // notifies, and picking 0 again returns early.
                    mConnection.BeamFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array on each read. The same keys and strings are reused by every
            /// weld-type list in this file.
            /// </summary>
            [PropertyValues(39)]
            public DisplayedKeyValuePair<int>[] BeamFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000031)
                };
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleBeamFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// Id 40, the flange weld name, chosen from FlangeWeldArticleContent and compared by
            /// string value.
            /// </summary>
            [Property(40, "LABEL_DEP_00000190", typeof(CSAStrings),
                OrderIndex = 1, Html = "FilletWeldsCSA", IsLeading = false)]
            public string FlangeWeld
            {
                get
                {
                    return mConnection.FlangeWeld;
                }

                set
                {
                    if (mConnection.FlangeWeld == value)
                    {
                        return;
                    }
                    mConnection.FlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(40)]
            public bool IsVisibleFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            /// <summary>
            /// Id 41, the flange weld size, specified as "6 mm".
            /// </summary>
            [Property(41, "LABEL_DEP_00000191", typeof(CSAStrings),
                OrderIndex = 2, Html = "FilletWeldsCSA", IsLeading = false),
            QuantitySpecifications("6 mm")]
            public Quantity BeamFlangeWeldSize
            {
                get
                {
                    return mConnection.BeamFlangeWeldSize;
                }

                set
                {
                    if (mConnection.BeamFlangeWeldSize == value)
                    {
                        return;
                    }
                    mConnection.BeamFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(41)]
            public bool IsVisibleBeamFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            /// <summary>
            /// Id 42, the web weld type, exposed as int over WeldTypeDraw like id 39.
            /// </summary>
            [Property(42, "LABEL_DEP_00000192", typeof(CSAStrings),
                OrderIndex = 3, Html = "WeldTypeAllCodes", IsLeading = false)]
            public int BeamWebWeldType
            {
                get
                {
                    // Converts the stored enum to its underlying number for the dropdown.
                    return Convert.ToInt32(mConnection.BeamWebWeldType);
                }

                set
                {
                    if ((int)mConnection.BeamWebWeldType == value)
                    {
                        return;
                    }
                    // An unchecked cast from the chosen key. Keys 0 and 1 are the two choices
                    // offered.
                    mConnection.BeamWebWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two keys and strings as BeamFlangeWeldTypeList, rebuilt on each read.
            /// </summary>
            [PropertyValues(42)]
            public DisplayedKeyValuePair<int>[] BeamWebWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000031)
                };
                }
            }

            [PropertyVisible(42)]
            public bool IsVisibleBeamWebWeldType
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// Id 43, the web shear weld name, with choices from WebShearWeldArticleContent.
            /// </summary>
            [Property(43, "LABEL_DEP_00000193", typeof(CSAStrings),
                OrderIndex = 4, Html = "FilletWeldsCSA", IsLeading = false)]
            public string WebShearWeld
            {
                get
                {
                    return mConnection.WebShearWeld;
                }

                set
                {
                    if (mConnection.WebShearWeld == value)
                    {
                        return;
                    }
                    mConnection.WebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(43)]
            public bool IsVisibleWebShearWeld
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            /// <summary>
            /// Id 44, the web weld size, specified as "6 mm". It is the last entry of this zone's
            /// single group.
            /// </summary>
            [Property(44, "LABEL_DEP_00000194", typeof(CSAStrings),
                OrderIndex = 5, Html = "FilletWeldsCSA", IsLeading = false),
            QuantitySpecifications("6 mm")]
            public Quantity BeamWebWeldSize
            {
                get
                {
                    return mConnection.BeamWebWeldSize;
                }

                set
                {
                    if (mConnection.BeamWebWeldSize == value)
                    {
                        return;
                    }
                    mConnection.BeamWebWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(44)]
            public bool IsVisibleBeamWebWeldSize
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
        /// <summary>
        /// Two groups over OrderIndex 0 to 11 and 12 to 23, with ids 45 to 68. The first covers
        /// transverse stiffener geometry, material and welds. The second covers the web panel zone
        /// stiffener type, doublers, and web stiffener sizes, material and welds.
        /// </summary>
        [PropertyGroup("LABEL_DEP_00000101", typeof(CSAStrings), 0, 11)]
        [PropertyGroup("LABEL_DEP_00000102", typeof(CSAStrings), 12, 23)]
        private class WeldedBeamToColumnBCF_VM_Zone6 : RegionZoneViewModel
        {
            #region Fields
            private readonly IWeldedBeamToColumnBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// A steel-only material factory for StiffenersMaterial, property 53.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;
            /// <summary>
            /// Weld factory for StiffenersWeld, property 55.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;
            /// <summary>
            /// A separate steel-only material factory for WebStiffenerMaterial, property 65.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;
            /// <summary>
            /// Weld factory for WebStiffenerWeld, property 67.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;
            #endregion

            #region Constructors
            public WeldedBeamToColumnBCF_VM_Zone6(IWeldedBeamToColumnBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate looks each name up in mDatabase.Materials and keeps Steel only.
                mArticleFactoryStiffenersMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    delegate (string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // As in Zone5, the weld factory is given null instead of a predicate.
                mArticleFactoryStiffenersWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // A second steel predicate, identical to the first but bound to its own factory
                // instance.
                mArticleFactoryWebStiffenerMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                    (mDatabase.Materials,
                    delegate (string Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                // The second weld factory is also built over mDatabase.Welds with a null filter
                // argument.
                mArticleFactoryWebStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            #endregion

            #region Methods
            /// <summary>
            /// Twenty-four ids, 45 to 68, checked in order. It returns false only after every one
            /// has been found inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] ids = new int[]
                {
                    45,
                    46,
                    47,
                    48,
                    49,
                    50,
                    51,
                    52,
                    53,
                    54,
                    55,
                    56,
                    57,
                    58,
                    59,
                    60,
                    61,
                    62,
                    63,
                    64,
                    65,
                    66,
                    67,
                    68
                };
                foreach (int id in ids)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Pick list for property 53. Null Criteria gives all steel materials, and extra
            /// entries past the second are ignored.
            /// </summary>
            [PropertyArticleItemsValues(53, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] StiffenersMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Pick list for property 55, from the first weld factory.
            /// </summary>
            [PropertyArticleItemsValues(55, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] StiffenersWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Pick list for property 65, from the second steel material factory.
            /// </summary>
            [PropertyArticleItemsValues(65, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] WebStiffenerMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Pick list for property 67, from the second weld factory.
            /// </summary>
            [PropertyArticleItemsValues(67, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] WebStiffenerWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 45, exposed as int over TransverseStiffenerLocation, with dropdown keys 0 to 3.
            /// </summary>
            [Property(45, "LABEL_DEP_000000F1", typeof(CSAStrings),
                OrderIndex = 0, Html = "TransverseStiffeners", IsLeading = false)]
            public int TransverseStiffenersLocation
            {
                get
                {
                    // Converts the stored enum to its underlying number, which matches one of keys
                    // 0 to 3 for the listed choices.
                    return Convert.ToInt32(mConnection.TransverseStiffenersLocation);
                }

                set
                {
                    if ((int)mConnection.TransverseStiffenersLocation == value)
                    {
                        return;
                    }
                    // Any int casts to the enum. Picking 3 while 0 is stored writes
                    // (TransverseStiffenerLocation)3 and notifies.
                    mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new four-entry array on each read. Keys 1 and 2 reuse the strings of the flange
            /// position lists, and key 0 reuses the first entry of the seismic system list.
            /// </summary>
            [PropertyValues(45)]
            public DisplayedKeyValuePair<int>[] TransverseStiffenersLocationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_0000002B),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000007),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_00000008),
                    new DisplayedKeyValuePair<int>
                        (3,
                        CSAStrings.DROPDOWN_DEP_0000005E)
                };
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleTransverseStiffenersLocation
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            /// <summary>
            /// Id 46, a bool pass-through for full-depth stiffeners, sharing the
            /// TransverseStiffeners Html key.
            /// </summary>
            [Property(46, "LABEL_DEP_000000F2", typeof(CSAStrings),
                OrderIndex = 1, Html = "TransverseStiffeners", IsLeading = false)]
            public bool IsFullDepth
            {
                get
                {
                    return mConnection.IsFullDepth;
                }

                set
                {
                    if (mConnection.IsFullDepth == value)
                    {
                        return;
                    }
                    mConnection.IsFullDepth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(46)]
            public bool IsVisibleIsFullDepth
            {
                get
                {
                    return mConnection.IsActive(46);
                }
            }

            /// <summary>
            /// Id 47, a bool pass-through for sloped stiffeners.
            /// </summary>
            [Property(47, "LABEL_DEP_000000F3", typeof(CSAStrings),
                OrderIndex = 2, Html = "TransverseStiffeners", IsLeading = false)]
            public bool IsSloped
            {
                get
                {
                    return mConnection.IsSloped;
                }

                set
                {
                    if (mConnection.IsSloped == value)
                    {
                        return;
                    }
                    mConnection.IsSloped = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(47)]
            public bool IsVisibleIsSloped
            {
                get
                {
                    return mConnection.IsActive(47);
                }
            }

            /// <summary>
            /// Id 48, a Quantity specified as "150 mm". Unlike its neighbours, it sets no Html key.
            /// </summary>
            [Property(48, "LABEL_DEP_000000F4", typeof(CSAStrings),
                OrderIndex = 3, IsLeading = false),
            QuantitySpecifications("150 mm")]
            public Quantity Ls
            {
                get
                {
                    return mConnection.Ls;
                }

                set
                {
                    if (mConnection.Ls == value)
                    {
                        return;
                    }
                    mConnection.Ls = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(48)]
            public bool IsVisibleLs
            {
                get
                {
                    return mConnection.IsActive(48);
                }
            }

            /// <summary>
            /// Id 49, a Quantity specified as "120 mm".
            /// </summary>
            [Property(49, "LABEL_DEP_000000F5", typeof(CSAStrings),
                OrderIndex = 4, Html = "TransverseStiffeners", IsLeading = false),
            QuantitySpecifications("120 mm")]
            public Quantity Bs
            {
                get
                {
                    return mConnection.Bs;
                }

                set
                {
                    if (mConnection.Bs == value)
                    {
                        return;
                    }
                    mConnection.Bs = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(49)]
            public bool IsVisibleBs
            {
                get
                {
                    return mConnection.IsActive(49);
                }
            }

            /// <summary>
            /// Id 50, specified as "25 mm". It shares its label key with WebStiffenerCcLength in
            /// the second group.
            /// </summary>
            [Property(50, "LABEL_DEP_000000F6", typeof(CSAStrings),
                OrderIndex = 5, Html = "TransverseStiffeners", IsLeading = false),
            QuantitySpecifications("25 mm")]
            public Quantity CcLength
            {
                get
                {
                    return mConnection.CcLength;
                }

                set
                {
                    if (mConnection.CcLength == value)
                    {
                        return;
                    }
                    mConnection.CcLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(50)]
            public bool IsVisibleCcLength
            {
                get
                {
                    return mConnection.IsActive(50);
                }
            }

            /// <summary>
            /// Id 51, specified as "25 mm". It shares its label key with WebStiffenerCcWidth.
            /// </summary>
            [Property(51, "LABEL_DEP_000000F7", typeof(CSAStrings),
                OrderIndex = 6, Html = "TransverseStiffeners", IsLeading = false),
            QuantitySpecifications("25 mm")]
            public Quantity CcWidth
            {
                get
                {
                    return mConnection.CcWidth;
                }

                set
                {
                    if (mConnection.CcWidth == value)
                    {
                        return;
                    }
                    mConnection.CcWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(51)]
            public bool IsVisibleCcWidth
            {
                get
                {
                    return mConnection.IsActive(51);
                }
            }

            /// <summary>
            /// Id 52, a Quantity specified as "10 mm".
            /// </summary>
            [Property(52, "LABEL_DEP_000000F8", typeof(CSAStrings),
                OrderIndex = 7, Html = "TransverseStiffeners", IsLeading = false),
            QuantitySpecifications("10 mm")]
            public Quantity Ts
            {
                get
                {
                    return mConnection.Ts;
                }

                set
                {
                    if (mConnection.Ts == value)
                    {
                        return;
                    }
                    mConnection.Ts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(52)]
            public bool IsVisibleTs
            {
                get
                {
                    return mConnection.IsActive(52);
                }
            }

            /// <summary>
            /// Id 53, the stiffener material name, chosen from StiffenersMaterialArticleContent.
            /// </summary>
            [Property(53, "LABEL_DEP_00000029", typeof(CSAStrings),
                OrderIndex = 8, Html = "MaterialCSA", IsLeading = false)]
            public string StiffenersMaterial
            {
                get
                {
                    return mConnection.StiffenersMaterial;
                }

                set
                {
                    if (mConnection.StiffenersMaterial == value)
                    {
                        return;
                    }
                    mConnection.StiffenersMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(53)]
            public bool IsVisibleStiffenersMaterial
            {
                get
                {
                    return mConnection.IsActive(53);
                }
            }

            /// <summary>
            /// Id 54, exposed as int over WeldTypeDraw, with keys 0 and 1.
            /// </summary>
            [Property(54, "LABEL_DEP_00000088", typeof(CSAStrings),
                OrderIndex = 9, Html = "WeldTypeAllCodes", IsLeading = false)]
            public int StiffenerWeldType
            {
                get
                {
                    // Returns the underlying number of the stored weld type.
                    return Convert.ToInt32(mConnection.StiffenerWeldType);
                }

                set
                {
                    if ((int)mConnection.StiffenerWeldType == value)
                    {
                        return;
                    }
                    // Any int casts to the enum. Keys 0 and 1 are what the dropdown offers.
                    mConnection.StiffenerWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two weld-type keys and strings as the other weld-type lists, rebuilt on
            /// each read.
            /// </summary>
            [PropertyValues(54)]
            public DisplayedKeyValuePair<int>[] StiffenerWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000031)
                };
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleStiffenerWeldType
            {
                get
                {
                    return mConnection.IsActive(54);
                }
            }

            /// <summary>
            /// Id 55, the stiffener weld name, chosen from StiffenersWeldArticleContent.
            /// </summary>
            [Property(55, "LABEL_DEP_00000045", typeof(CSAStrings),
                OrderIndex = 10, Html = "FilletWeldsCSA", IsLeading = false)]
            public string StiffenersWeld
            {
                get
                {
                    return mConnection.StiffenersWeld;
                }

                set
                {
                    if (mConnection.StiffenersWeld == value)
                    {
                        return;
                    }
                    mConnection.StiffenersWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public bool IsVisibleStiffenersWeld
            {
                get
                {
                    return mConnection.IsActive(55);
                }
            }

            /// <summary>
            /// Id 56, specified as "6 mm". It closes the first group at OrderIndex 11.
            /// </summary>
            [Property(56, "LABEL_DEP_000000F9", typeof(CSAStrings),
                OrderIndex = 11, Html = "FilletWeldsCSA", IsLeading = false),
            QuantitySpecifications("6 mm")]
            public Quantity StiffenersWeldSize
            {
                get
                {
                    return mConnection.StiffenersWeldSize;
                }

                set
                {
                    if (mConnection.StiffenersWeldSize == value)
                    {
                        return;
                    }
                    mConnection.StiffenersWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(56)]
            public bool IsVisibleStiffenersWeldSize
            {
                get
                {
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// Id 57 opens the second group at OrderIndex 12. It is exposed as int over
            /// WebStiffenerType, with keys 0 to 2.
            /// </summary>
            [Property(57, "LABEL_DEP_000000FA", typeof(CSAStrings),
                OrderIndex = 12, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            public int WebPanelZoneStiffenersType
            {
                get
                {
                    // Converts the stored enum to its underlying number for the dropdown.
                    return Convert.ToInt32(mConnection.WebPanelZoneStiffenersType);
                }

                set
                {
                    if ((int)mConnection.WebPanelZoneStiffenersType == value)
                    {
                        return;
                    }
                    // An unchecked cast. Picking 2 while 1 is stored writes (WebStiffenerType)2
                    // and notifies.
                    mConnection.WebPanelZoneStiffenersType = (WebStiffenerType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new three-entry array on each read, mapping keys 0 to 2 to three localized
            /// strings.
            /// </summary>
            [PropertyValues(57)]
            public DisplayedKeyValuePair<int>[] WebPanelZoneStiffenersTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_0000005F),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000060),
                    new DisplayedKeyValuePair<int>
                        (2,
                        CSAStrings.DROPDOWN_DEP_00000061)
                };
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleWebPanelZoneStiffenersType
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            /// <summary>
            /// Id 58, exposed as int over WebDoublerLocation, with keys 0 and 1. It shares its
            /// label key with TransverseStiffenersLocation.
            /// </summary>
            [Property(58, "LABEL_DEP_000000F1", typeof(CSAStrings),
                OrderIndex = 13, Html = "Doubler", IsLeading = false)]
            public int DoublerLocation
            {
                get
                {
                    // Returns the underlying number of the stored doubler location.
                    return Convert.ToInt32(mConnection.DoublerLocation);
                }

                set
                {
                    if ((int)mConnection.DoublerLocation == value)
                    {
                        return;
                    }
                    // Any int casts to WebDoublerLocation. Only 0 and 1 are offered below.
                    mConnection.DoublerLocation = (WebDoublerLocation)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array on each read, mapping keys 0 and 1 to two localized strings.
            /// </summary>
            [PropertyValues(58)]
            public DisplayedKeyValuePair<int>[] DoublerLocationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_00000062),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000063)
                };
                }
            }

            [PropertyVisible(58)]
            public bool IsVisibleDoublerLocation
            {
                get
                {
                    return mConnection.IsActive(58);
                }
            }

            /// <summary>
            /// Id 59, a bool pass-through for the doublers-flush flag.
            /// </summary>
            [Property(59, "LABEL_DEP_000000FB", typeof(CSAStrings),
                OrderIndex = 14, Html = "Doubler", IsLeading = false)]
            public bool DoublersFlush
            {
                get
                {
                    return mConnection.DoublersFlush;
                }

                set
                {
                    if (mConnection.DoublersFlush == value)
                    {
                        return;
                    }
                    mConnection.DoublersFlush = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleDoublersFlush
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            /// <summary>
            /// Id 60, specified as "75 mm". Its label comes from the LABEL_JOA key set, unlike
            /// every other label in this file.
            /// </summary>
            [Property(60, "LABEL_JOA_00000001", typeof(CSAStrings),
                OrderIndex = 15, Html = "WebPanelZoneStiffeners", IsLeading = false),
            QuantitySpecifications("75 mm")]
            public Quantity DoublersExtensionLength
            {
                get
                {
                    return mConnection.DoublersExtensionLength;
                }

                set
                {
                    if (mConnection.DoublersExtensionLength == value)
                    {
                        return;
                    }
                    mConnection.DoublersExtensionLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleDoublersExtensionLength
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            /// <summary>
            /// Id 61, specified as "75 mm", the web stiffener width.
            /// </summary>
            [Property(61, "LABEL_DEP_000000FC", typeof(CSAStrings),
                OrderIndex = 16, Html = "WebPanelZoneStiffeners", IsLeading = false),
            QuantitySpecifications("75 mm")]
            public Quantity WebStiffenerWidth
            {
                get
                {
                    return mConnection.WebStiffenerWidth;
                }

                set
                {
                    if (mConnection.WebStiffenerWidth == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleWebStiffenerWidth
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }

            /// <summary>
            /// Id 62, specified as "10 mm".
            /// </summary>
            [Property(62, "LABEL_DEP_000000FD", typeof(CSAStrings),
                OrderIndex = 17, Html = "WebPanelZoneStiffeners", IsLeading = false),
            QuantitySpecifications("10 mm")]
            public Quantity WebStiffenerTp
            {
                get
                {
                    return mConnection.WebStiffenerTp;
                }

                set
                {
                    if (mConnection.WebStiffenerTp == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerTp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(62)]
            public bool IsVisibleWebStiffenerTp
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }

            /// <summary>
            /// Id 63, specified as "25 mm". It reuses the label of CcLength.
            /// </summary>
            [Property(63, "LABEL_DEP_000000F6", typeof(CSAStrings),
                OrderIndex = 18, Html = "WebPanelZoneStiffeners", IsLeading = false),
            QuantitySpecifications("25 mm")]
            public Quantity WebStiffenerCcLength
            {
                get
                {
                    return mConnection.WebStiffenerCcLength;
                }

                set
                {
                    if (mConnection.WebStiffenerCcLength == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerCcLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleWebStiffenerCcLength
            {
                get
                {
                    return mConnection.IsActive(63);
                }
            }

            /// <summary>
            /// Id 64, specified as "25 mm". It reuses the label of CcWidth.
            /// </summary>
            [Property(64, "LABEL_DEP_000000F7", typeof(CSAStrings),
                OrderIndex = 19, Html = "WebPanelZoneStiffeners", IsLeading = false),
            QuantitySpecifications("25 mm")]
            public Quantity WebStiffenerCcWidth
            {
                get
                {
                    return mConnection.WebStiffenerCcWidth;
                }

                set
                {
                    if (mConnection.WebStiffenerCcWidth == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerCcWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleWebStiffenerCcWidth
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            /// <summary>
            /// Id 65, the web stiffener material name, chosen from
            /// WebStiffenerMaterialArticleContent.
            /// </summary>
            [Property(65, "LABEL_DEP_00000029", typeof(CSAStrings),
                OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string WebStiffenerMaterial
            {
                get
                {
                    return mConnection.WebStiffenerMaterial;
                }

                set
                {
                    if (mConnection.WebStiffenerMaterial == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public bool IsVisibleWebStiffenerMaterial
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            /// <summary>
            /// Id 66, exposed as int over WeldTypeDraw, with keys 0 and 1.
            /// </summary>
            [Property(66, "LABEL_DEP_000000FE", typeof(CSAStrings),
                OrderIndex = 21, Html = "WeldTypeAllCodes", IsLeading = false)]
            public int WebStiffenerWeldType
            {
                get
                {
                    // Returns the stored weld type's underlying number.
                    return Convert.ToInt32(mConnection.WebStiffenerWeldType);
                }

                set
                {
                    if ((int)mConnection.WebStiffenerWeldType == value)
                    {
                        return;
                    }
                    // Any int casts to WeldTypeDraw. Choosing the stored key returns early.
                    mConnection.WebStiffenerWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two weld-type keys and strings again, rebuilt on every read.
            /// </summary>
            [PropertyValues(66)]
            public DisplayedKeyValuePair<int>[] WebStiffenerWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>
                        (0,
                        CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>
                        (1,
                        CSAStrings.DROPDOWN_DEP_00000031)
                };
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleWebStiffenerWeldType
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }

            /// <summary>
            /// Id 67, the web stiffener weld name. It shares its label key with StiffenersWeld.
            /// </summary>
            [Property(67, "LABEL_DEP_00000045", typeof(CSAStrings),
                OrderIndex = 22, Html = "FilletWeldsCSA", IsLeading = false)]
            public string WebStiffenerWeld
            {
                get
                {
                    return mConnection.WebStiffenerWeld;
                }

                set
                {
                    if (mConnection.WebStiffenerWeld == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(67)]
            public bool IsVisibleWebStiffenerWeld
            {
                get
                {
                    return mConnection.IsActive(67);
                }
            }

            /// <summary>
            /// Id 68, specified as "6 mm". It is the last id in the connection and closes the
            /// second group at OrderIndex 23.
            /// </summary>
            [Property(68, "LABEL_DEP_000000F9", typeof(CSAStrings),
                OrderIndex = 23, Html = "FilletWeldsCSA", IsLeading = false),
            QuantitySpecifications("6 mm")]
            public Quantity WebStiffenerWeldSize
            {
                get
                {
                    return mConnection.WebStiffenerWeldSize;
                }

                set
                {
                    if (mConnection.WebStiffenerWeldSize == value)
                    {
                        return;
                    }
                    mConnection.WebStiffenerWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(68)]
            public bool IsVisibleWebStiffenerWeldSize
            {
                get
                {
                    return mConnection.IsActive(68);
                }
            }
            #endregion

            #region EventHandlers
            #endregion
        }
    }
}
