/*
 * Adapts one IPRBCF connection to a region-and-zone property editor. Assemble builds four regions.
 * Their callbacks create seven private zone view models, and each zone exposes a slice of the
 * connection's fields as attributed properties that read and write directly through to the shared
 * connection. Every zone's DataValueChanged is routed to PonDataValueChanged, which re-raises the
 * event to outside listeners and asks every other zone to refresh, so an edit in one zone reaches
 * the rest. Whether a field is shown, and whether a zone has anything to show, comes from
 * IConnection.IsActive on numeric property ids that run consecutively from 1 to 86 across the
 * seven zones.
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

    /// <summary>
    /// Top-level view model for the connection. Apart from the connection and database it was
    /// given, its only state is the list of zones it has created. All edits land on the shared
    /// IPRBCF instance, never on copies held here.
    /// </summary>
    public class PRBCF_VM : IConnectionViewModel
    {

        #region Fields

        /// <summary>
        /// The single connection instance, passed by reference to every zone. A write made through
        /// one zone is therefore what every other zone reads on its next get.
        /// </summary>
        private readonly IPRBCF mConnection;
        /// <summary>
        /// Handed unchanged to each zone, which builds its article picker factories from the
        /// Sections, Materials, Bolts and Welds collections it exposes.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Zones in the order their region callbacks created them. It starts empty in the
        /// constructor and grows only inside those callbacks. NotifyZonesChange and
        /// NotifyAllDataValueChanged both walk this list.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        #endregion

        #region Events

        /// <summary>
        /// Raised whenever any zone reports a change. The sender is the zone that changed, not this
        /// view model, and the event args are passed on unchanged.
        /// </summary>
        public event EventHandler DataValueChanged;

        #endregion

        #region Methods

        #region Build Regions

        /// <summary>
        /// Builds the region that holds Zone0. The lambda does not run here; the Region keeps it.
        /// Only when the Region invokes it with a zone builder, owner and parent is the zone
        /// created, subscribed, recorded and attached.
        /// </summary>
        private IRegion CreateRegion0()
        {
			//Create the region and return it.
            return new Region(AISCStrings.LABEL_SCR_00000064, true, (z0, Owner0, Parent0) =>
            {
				//Create the zone and append it to the collection.
				var Content = new PRBCF_VM_Zone0(mConnection, mDatabase);
				// Routing this zone's changes through PonDataValueChanged makes them both
				// re-raised to outside listeners and used to refresh the sibling zones.
				Content.DataValueChanged += PonDataValueChanged;
                // Recording the zone here is what lets it receive NotifyChange when another zone
                // changes or when NotifyAllDataValueChanged runs. A zone left out of mZones would
                // go stale after sibling edits.
                mZones.Add(Content);
                // Attaches the content to this region's zone through the owner and parent the
                // callback received. This overload takes no label, unlike the labelled child zones
                // in region 1.
                z0.AddData(Owner0, Parent0, Content);
            });
        }

        /// <summary>
        /// Builds a two-level region. Zone1 is the top-level content, and a nested callback adds
        /// three labelled child zones beneath it: Zone2, Zone3 and Zone4. Once both callbacks have
        /// run, mZones holds these four in the order Zone1, Zone2, Zone3, Zone4.
        /// </summary>
        private IRegion CreateRegion1()
        {
			//Create the region and return it.
            return new Region(AISCStrings.LABEL_SCR_00000065, true, (z0, Owner0, Parent0) =>
            {
				//Create the zone and append it to the collection.
				var Content = new PRBCF_VM_Zone1(mConnection, mDatabase);
				// Zone1 is wired like every other zone, so a change in it also refreshes its own
				// child zones through NotifyZonesChange.
				Content.DataValueChanged += PonDataValueChanged;
                mZones.Add(Content);
                z0.AddData(Owner0, Parent0, Content);
                // The child zones below are attached through z1, Owner1 and Parent1, the values
                // this nested callback receives, not through the outer z0, Owner0 and Parent0.
                z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) =>
                {
					//Create the zone and append it to the collection.
					var Content0 = new PRBCF_VM_Zone2(mConnection, mDatabase);
					// Every child zone uses the same handler as the top-level zones, so being
					// nested makes no difference to how changes spread.
					Content0.DataValueChanged += PonDataValueChanged;
                    mZones.Add(Content0);
                    // Child zones are added with a localized label as the first argument. The
                    // top-level zones use an overload that has no label.
                    z1.AddData(AISCStrings.LABEL_SCR_00000003, Owner1, Parent1, Content0);
					//Create the zone and append it to the collection.
					var Content1 = new PRBCF_VM_Zone3(mConnection, mDatabase);
					// Zone3 holds the left-beam fields, ids 14 to 27. It is the largest of the
					// three child zones.
					Content1.DataValueChanged += PonDataValueChanged;
                    mZones.Add(Content1);
                    z1.AddData(AISCStrings.LABEL_SCR_0000011A, Owner1, Parent1, Content1);
					//Create the zone and append it to the collection.
					var Content2 = new PRBCF_VM_Zone4(mConnection, mDatabase);
					// Zone4 holds the support fields, ids 28 to 30, and is the last child added.
					// That makes it fourth in this region's share of mZones.
					Content2.DataValueChanged += PonDataValueChanged;
                    mZones.Add(Content2);
                    z1.AddData(AISCStrings.LABEL_SCR_00000005, Owner1, Parent1, Content2);

                });
            });
        }

        /// <summary>
        /// Builds the region for Zone5 alone. Zone5 carries ids 31 to 63, the biggest property set
        /// in the file.
        /// </summary>
        private IRegion CreateRegion2()
        {
			//Create the region and return it.
            return new Region(AISCStrings.LABEL_JOA_0000000F, true, (z0, Owner0, Parent0) =>
            {
				//Create the zone and append it to the collection.
				var Content = new PRBCF_VM_Zone5(mConnection, mDatabase);
				Content.DataValueChanged += PonDataValueChanged;
                mZones.Add(Content);
                z0.AddData(Owner0, Parent0, Content);
            });
        }

        /// <summary>
        /// Builds the final region for Zone6 alone, with the stiffener and doubler fields, ids 64
        /// to 86.
        /// </summary>
        private IRegion CreateRegion3()
        {
			//Create the region and return it.
            return new Region(AISCStrings.LABEL_SCR_000000E5, true, (z0, Owner0, Parent0) =>
            {
				//Create the zone and append it to the collection.
				var Content = new PRBCF_VM_Zone6(mConnection, mDatabase);
				Content.DataValueChanged += PonDataValueChanged;
                mZones.Add(Content);
                z0.AddData(Owner0, Parent0, Content);
            });
        }

        #endregion

        /// <summary>
        /// Shared handler for every zone's DataValueChanged. It first forwards the event outward
        /// with the zone as sender and the original args, then refreshes the other zones. When
        /// nobody has subscribed to DataValueChanged the forward is skipped, but the sibling
        /// refresh still runs.
        /// </summary>
        private void PonDataValueChanged(object Sender, System.EventArgs e)
		{
			//Rise the events when any sender content change.
			if (DataValueChanged != null)
				DataValueChanged(Sender, e);
            //Notify the other zones when data of one zone is changed.
            NotifyZonesChange(Sender as RegionZoneViewModel);
		}

        /// <summary>
        /// Calls NotifyChange on each recorded zone except the one passed in. A sender that is not
        /// a RegionZoneViewModel arrives here as null, matches no recorded zone, and so every zone
        /// is notified. Example: with all seven zones recorded and Zone3 as the sender, the other
        /// six refresh and Zone3 does not.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
            // The != test is what leaves out the zone that raised the change. That zone already
            // holds the new value.
            foreach (var zone in mZones)
                if (zone != Zone) 
                    zone.NotifyChange();
		}

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the connection and database as given, with no null checks, and starts an empty
        /// zone list. No regions or zones exist until Assemble is called and the region callbacks
        /// are run.
        /// </summary>
        public PRBCF_VM(IPRBCF Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Starts empty so that both notify methods are harmless no-ops before any zone exists.
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region Public_Methods

        /// <summary>
        /// Refreshes every zone recorded so far, excluding none, unlike NotifyZonesChange. With an
        /// empty mZones it does nothing, and zones whose callbacks have not yet run are not
        /// reached.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (var zone in mZones)
                zone.NotifyChange();
        }

        /// <summary>
        /// Returns exactly four regions in a fixed order: Zone0's region, the Zone1 region with its
        /// three children, Zone5's region, then Zone6's. Each call builds new Region objects and
        /// new callbacks, so every set of regions whose callbacks run adds its own zones to mZones.
        /// </summary>
        public IRegion[] Assemble()
        {
            // The array length matches the four CreateRegion calls below. Adding a region means
            // enlarging this array as well.
            var regions = new IRegion[4];

            regions[0] = CreateRegion0();
            regions[1] = CreateRegion1();
            regions[2] = CreateRegion2();
            regions[3] = CreateRegion3();

            // TrimExcess only shrinks the list's capacity to its current count. Zones added later
            // by callbacks still go in, because a List grows on demand.
            mZones.TrimExcess();
            return regions;
        }

        #endregion

        #region Interface_Members

        /// <summary>
        /// Reads and writes the name on the connection viewed as IConnection. Nothing is stored
        /// here, and the setter raises no change notification.
        /// </summary>
        public string Name
        {
            get { return (mConnection as IConnection).Name; }
            set { (mConnection as IConnection).Name = value; }
        }

        /// <summary>
        /// Forwards the optimize flag to the connection viewed as IConnection. Like Name, it
        /// bypasses the zone notification path entirely.
        /// </summary>
        public bool Optimize
        {
            get { return (mConnection as IConnection).Optimize; }
            set { (mConnection as IConnection).Optimize = value; }
        }

        #endregion

        #region Region Za

        /// <summary>
        /// First zone: the loads table and the general design options, ids 1 to 8. The three group
        /// ranges 0–0, 1–5 and 6–7 match the OrderIndex values of its properties. They cover Loads
        /// alone, then DesignCode through SeismicLoadResistingSystem, then HoleDef and
        /// ShearedEdges.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 5)]
		[PropertyGroup("LABEL_SCR_00000095", typeof(AISCStrings), 6, 7)]
        private class PRBCF_VM_Zone0 : RegionZoneViewModel
        {

            #region Field

            /// <summary>
            /// Same instance as the parent view model's mConnection, so writes here are what every
            /// other zone reads.
            /// </summary>
            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Wraps mConnection.Loads once, at construction. The Loads property reads and replaces
            /// this wrapper's Records rather than going to the connection directly.
            /// </summary>
            private LoadsStiffenerM_VM mLoadsContent;
			#endregion

			#region Constructors

			/// <summary>
			/// Builds the loads wrapper from the connection's Loads at construction time. It is not
			/// rebuilt later, even if the connection's Loads is read again elsewhere.
			/// </summary>
			public PRBCF_VM_Zone0(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.

                mLoadsContent = new LoadsStiffenerM_VM(mConnection.Loads);
            }
            #endregion

            #region Methods
            /// <summary>
            /// Reports whether at least one of this zone's ids, 1 through 8, is active, and stops
            /// at the first hit. Example: if only id 6 is active, ids 1 to 5 are checked and found
            /// inactive, then 6 returns true. With none active, all eight are checked and the
            /// result is false. A property added to this zone needs its id listed here too.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 1, 2, 3, 4, 5, 6, 7, 8 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

            #region Public_Properties

            #region Za0

            /// <summary>
            /// Property id 1 is the key that ties this property to IsVisibleLoads through
            /// PropertyVisible(1). The numbers in each Property and PropertyVisible pair must stay
            /// equal.
            /// </summary>
            [Property(1, "LABEL_SCR_00000014", typeof(AISCStrings), 
						OrderIndex = 0, IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsStiffenerMRecord_VM[] Loads
			{
				get { return mLoadsContent.Records; }
				set
				{
					// This setter has no early-return check, unlike the others in this zone. Every
					// assignment replaces the records and raises NotifyPropertiesChanged.
					mLoadsContent.Records = value; 
					NotifyPropertiesChanged();
				}
            }

            /// <summary>
            /// Visibility is recomputed from IsActive(1) on every read. Nothing is cached, so it
            /// follows the connection's current state.
            /// </summary>
            [PropertyVisible(1)]
			public bool IsVisibleLoads
			{
				get { return (mConnection as IConnection).IsActive(1); }
			}


            #endregion
            #region Za1

            /// <summary>
            /// Exposed as int so the editor can bind it to the key list below. The getter casts the
            /// enum to int, and the setter casts the chosen int back to AISCDesignCode.
            /// </summary>
            [Property(2, "LABEL_SCR_00000018", typeof(AISCStrings), 
						OrderIndex = 1, IsLeading = true)]
			public int DesignCode
			{
				get { return (int)mConnection.DesignCode; }
				set
				{
					// Reselecting the current entry returns here without writing or raising
					// NotifyPropertiesChanged, which would otherwise trigger a cross-zone refresh
					// for a no-op.
					if ((int)mConnection.DesignCode == value)
						return;
					mConnection.DesignCode = (AISCDesignCode)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys are AISCDesignCode values as ints, listed in display order 4, 5, 2, 3, 0, 1
			/// rather than in numeric order. Picking the third entry, for example, stores
			/// (AISCDesignCode)2. A new array is built on each read.
			/// </summary>
			[PropertyValues(2)]
			public DisplayedKeyValuePair<int>[] DesignCodeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_CAR_00000001),
						new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_CAR_00000002),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000087),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000088),
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000085),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000086)
					};
				}
			}
			[PropertyVisible(2)]
			public bool IsVisibleDesignCode
			{
				get { return (mConnection as IConnection).IsActive(2); }
			}


			#endregion
			#region Za2

			/// <summary>
			/// Plain bool pass-through. When a new value is written, NotifyPropertiesChanged is
			/// raised, which reaches PonDataValueChanged and then the sibling zones.
			/// </summary>
			[Property(3, "LABEL_SCR_000000FF", typeof(AISCStrings), 
						OrderIndex = 2, Html = "FrameStb", IsLeading = false)]
			public bool FrameStability
			{
				get { return mConnection.FrameStability; }
				set
				{
					if (mConnection.FrameStability == value) 
						return;
					mConnection.FrameStability = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Id 3 links this flag to FrameStability. The same number appears in the Property
			/// attribute above and in IsAnyDataActive.
			/// </summary>
			[PropertyVisible(3)]
			public bool IsVisibleFrameStability
			{
				get { return (mConnection as IConnection).IsActive(3); }
			}


			#endregion
			#region Za3

			/// <summary>
			/// Bool pass-through with the usual early return: writing the same flag again raises
			/// nothing.
			/// </summary>
			[Property(4, "LABEL_SCR_0000006A", typeof(AISCStrings), 
						OrderIndex = 3, Html = "CorrosiveInfluenceBS", IsLeading = false)]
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

			[PropertyVisible(4)]
			public bool IsVisibleIsCorrosionExposed
			{
				get { return (mConnection as IConnection).IsActive(4); }
			}


			#endregion
			#region Za4

			/// <summary>
			/// Bool pass-through, id 5. Its group range 1–5 ends at OrderIndex 5, so with
			/// OrderIndex 4 it sits inside the second group alongside DesignCode.
			/// </summary>
			[Property(5, "LABEL_SCR_00000019", typeof(AISCStrings), 
						OrderIndex = 4, IsLeading = true)]
			public bool SeismicProvisions
			{
				get { return mConnection.SeismicProvisions; }
				set
				{
					if (mConnection.SeismicProvisions == value) 
						return;
					mConnection.SeismicProvisions = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(5)]
			public bool IsVisibleSeismicProvisions
			{
				get { return (mConnection as IConnection).IsActive(5); }
			}


			#endregion
			#region Za5

			/// <summary>
			/// Exposed as int and cast back to MomentFrameType on write. Equal ints return early,
			/// so no notification is raised.
			/// </summary>
			[Property(6, "LABEL_SCR_00000100", typeof(AISCStrings), 
						OrderIndex = 5, IsLeading = false)]
			public int SeismicLoadResistingSystem
			{
				get { return (int)mConnection.SeismicLoadResistingSystem; }
				set
				{
					if ((int)mConnection.SeismicLoadResistingSystem == value)
						return;
					mConnection.SeismicLoadResistingSystem = (MomentFrameType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers keys 1, 2 and 3 only, so the editor never proposes 0. The display order
			/// matches the numeric order.
			/// </summary>
			[PropertyValues(6)]
			public DisplayedKeyValuePair<int>[] SeismicLoadResistingSystemList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000052),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000053),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000054)
					};
				}
			}
			[PropertyVisible(6)]
			public bool IsVisibleSeismicLoadResistingSystem
			{
				get { return (mConnection as IConnection).IsActive(6); }
			}


			#endregion
			#region Za6

			/// <summary>
			/// Bool pass-through with OrderIndex 6, which opens the third group (6–7).
			/// </summary>
			[Property(7, "LABEL_SCR_0000006B", typeof(AISCStrings), 
						OrderIndex = 6, Html = "HoleDef", IsLeading = false)]
			public bool HoleDef
			{
				get { return mConnection.HoleDef; }
				set
				{
					if (mConnection.HoleDef == value) 
						return;
					mConnection.HoleDef = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(7)]
			public bool IsVisibleHoleDef
			{
				get { return (mConnection as IConnection).IsActive(7); }
			}


			#endregion
			#region Za7

			/// <summary>
			/// Last property of Zone0, id 8, which is also the last id checked by IsAnyDataActive.
			/// </summary>
			[Property(8, "LABEL_SCR_0000006C", typeof(AISCStrings), 
						OrderIndex = 7, Html = "ShearedEdgesAllCodes", IsLeading = false)]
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

			[PropertyVisible(8)]
			public bool IsVisibleShearedEdges
			{
				get { return (mConnection as IConnection).IsActive(8); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Top-level content of region 1 with two flags, ids 9 and 10. One group spans OrderIndex
        /// 0–1. The database reference is stored, but this zone builds no article factories.
        /// </summary>
        [PropertyGroup("LABEL_SCR_000000C9", typeof(AISCStrings), 0, 1)]
        private class PRBCF_VM_Zone1 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            #endregion

            #region Constructors

            public PRBCF_VM_Zone1(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            #endregion

            #region Methods
            /// <summary>
            /// Checks ids 9 and 10 in that order. The result is false only when both are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 9, 10 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

            #region Public_Properties

            #region Za0

            /// <summary>
            /// Bool pass-through, id 9. A change here also refreshes Zone2, Zone3 and Zone4, which
            /// hang beneath this zone.
            /// </summary>
            [Property(9, "LABEL_SCR_000000A0", typeof(AISCStrings), 
						OrderIndex = 0, Html = "OppConnec", IsLeading = true)]
			public bool HasOppositeConnection
			{
				get { return mConnection.HasOppositeConnection; }
				set
				{
					if (mConnection.HasOppositeConnection == value) 
						return;
					mConnection.HasOppositeConnection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(9)]
			public bool IsVisibleHasOppositeConnection
			{
				get { return (mConnection as IConnection).IsActive(9); }
			}


			#endregion
			#region Za1

			/// <summary>
			/// Bool pass-through, id 10. Writing an equal value returns before anything is written
			/// or raised.
			/// </summary>
			[Property(10, "LABEL_SCR_000000BB", typeof(AISCStrings), 
						OrderIndex = 1, Html = "Centered", IsLeading = false)]
			public bool CenteredBeamMembers
			{
				get { return mConnection.CenteredBeamMembers; }
				set
				{
					if (mConnection.CenteredBeamMembers == value) 
						return;
					mConnection.CenteredBeamMembers = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(10)]
			public bool IsVisibleCenteredBeamMembers
			{
				get { return (mConnection as IConnection).IsActive(10); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Child zone for the beam section, its plate material and the setback, ids 11 to 13. The
        /// single group covers OrderIndex 0–2. Zone4 carries the same group label.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class PRBCF_VM_Zone2 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per picker property. The section factory is narrowed to I-beam shapes
            /// and the material factory to steel.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// The filter lambdas capture mDatabase and look up each item by its key whenever the
            /// factory calls them. A section passes only if its Shape is IBeam, and a material only
            /// if its MaterialType is Steel.
            /// </summary>
            public PRBCF_VM_Zone2(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.
                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
            #endregion

            #region Methods
            /// <summary>
            /// Checks ids 11, 12 and 13 and returns true on the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 11, 12, 13 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

			#region Html Content

			/// <summary>
			/// Supplies the picker list for property 11. A null criteria array asks for the
			/// unfiltered collection, and a one-element array passes its single entry. A longer
			/// array passes only its first two entries, so {a, b, c} becomes CreateCollection(a,
			/// b). Every ArticleContent method in this file repeats this three-way dispatch.
			/// </summary>
			[PropertyArticleItemsValues(11, "LABEL_SCR_00000275", 
			typeof(AISCStrings))]
			public NameImagePair[] BeamSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryBeamSection.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 12, drawn from the steel-only material factory. The
			/// criteria handling is the same as for the section picker.
			/// </summary>
			[PropertyArticleItemsValues(12, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] BeamPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryBeamPlateMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Public_Properties

			#region Za0

			/// <summary>
			/// The string == comparison is by value, so reassigning an equal section name is a
			/// no-op and raises nothing.
			/// </summary>
			[Property(11, "LABEL_SCR_0000006D", typeof(AISCStrings), 
						OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public string BeamSection
			{
				get { return mConnection.BeamSection; }
				set
				{
					if (mConnection.BeamSection == value) 
						return;
					mConnection.BeamSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(11)]
			public bool IsVisibleBeamSection
			{
				get { return (mConnection as IConnection).IsActive(11); }
			}


			#endregion
			#region Za1

			/// <summary>
			/// Stores the material by its string name. The picker above narrows the choice to
			/// steel, but the setter itself accepts any string.
			/// </summary>
			[Property(12, "LABEL_SCR_0000006E", typeof(AISCStrings), 
						OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string BeamPlateMaterial
			{
				get { return mConnection.BeamPlateMaterial; }
				set
				{
					if (mConnection.BeamPlateMaterial == value) 
						return;
					mConnection.BeamPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(12)]
			public bool IsVisibleBeamPlateMaterial
			{
				get { return (mConnection as IConnection).IsActive(12); }
			}


			#endregion
			#region Za2

			/// <summary>
			/// Quantity pass-through. The early return relies on the Quantity == operator to detect
			/// an unchanged value.
			/// </summary>
			[Property(13, "LABEL_SCR_00000071", typeof(AISCStrings), 
						OrderIndex = 2, Html = "Setback", IsLeading = true), QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity Setback
			{
				get { return mConnection.Setback; }
				set
				{
					if (mConnection.Setback == value) 
						return;
					mConnection.Setback = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(13)]
			public bool IsVisibleSetback
			{
				get { return (mConnection as IConnection).IsActive(13); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Left-beam child zone, ids 14 to 27. Group 0–6 covers LeftBeamSection through
        /// LeftConnectorWeldD, and group 7–13 covers LeftIsRBS through
        /// LeftGravityPlasticHingeShear. Its first group shares its label with Zone2 and Zone4.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
		[PropertyGroup("LABEL_SCR_00000117", typeof(AISCStrings), 7, 13)]
		private class PRBCF_VM_Zone3 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Section and material factories for the left beam, filtered exactly as in Zone2 but
            /// built as separate instances.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// Same I-beam and steel filters as Zone2. Each lambda captures this zone's mDatabase
            /// field.
            /// </summary>
            public PRBCF_VM_Zone3(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.
                mArticleFactoryLeftBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				mArticleFactoryLeftBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
            #endregion

            #region Methods
            /// <summary>
            /// Fourteen ids, 14 through 27. The loop stops at the first active one, so inactive
            /// early ids cost only one IsActive call each.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

			#region Html Content

			/// <summary>
			/// Picker list for property 14 (LeftBeamSection). A null, single-entry or multi-entry
			/// criteria array is handled as in the other pickers.
			/// </summary>
			[PropertyArticleItemsValues(14, "LABEL_SCR_00000275", 
			typeof(AISCStrings))]
			public NameImagePair[] LeftBeamSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftBeamSection.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 15 (LeftBeamMaterial), limited to steel by the factory
			/// filter.
			/// </summary>
			[PropertyArticleItemsValues(15, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftBeamMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Public_Properties

			#region Za0

			/// <summary>
			/// Left beam section name. Equal strings short-circuit before the write.
			/// </summary>
			[Property(14, "LABEL_SCR_00000028", typeof(AISCStrings), 
						OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public string LeftBeamSection
			{
				get { return mConnection.LeftBeamSection; }
				set
				{
					if (mConnection.LeftBeamSection == value) 
						return;
					mConnection.LeftBeamSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(14)]
			public bool IsVisibleLeftBeamSection
			{
				get { return (mConnection as IConnection).IsActive(14); }
			}


            #endregion
            #region Za1

            [Property(15, "LABEL_SCR_0000002D", typeof(AISCStrings), 
						OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string LeftBeamMaterial
			{
				get { return mConnection.LeftBeamMaterial; }
				set
				{
					if (mConnection.LeftBeamMaterial == value) 
						return;
					mConnection.LeftBeamMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(15)]
			public bool IsVisibleLeftBeamMaterial
			{
				get { return (mConnection as IConnection).IsActive(15); }
			}


            #endregion
            #region Za2

            /// <summary>
            /// A double compared with ==, so only an exactly equal value skips the write and
            /// notification. A value that differs only by rounding still counts as a change.
            /// </summary>
            [Property(16, "LABEL_SCR_0000006F", typeof(AISCStrings), 
						OrderIndex = 2, Html = "SkewAngle", IsLeading = true)]
			public double LeftBeamSkewAngle
			{
				get { return mConnection.LeftBeamSkewAngle; }
				set
				{
					if (mConnection.LeftBeamSkewAngle == value) 
						return;
					mConnection.LeftBeamSkewAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(16)]
			public bool IsVisibleLeftBeamSkewAngle
			{
				get { return (mConnection as IConnection).IsActive(16); }
			}


			#endregion
			#region Za3

			/// <summary>
			/// Slope angle as a raw double. The same exact-equality rule as the skew angle applies.
			/// </summary>
			[Property(17, "LABEL_SCR_000000E8", typeof(AISCStrings), 
						OrderIndex = 3, Html = "SlopeAngle", IsLeading = true)]
			public double LeftBeamSlopeAngle
			{
				get { return mConnection.LeftBeamSlopeAngle; }
				set
				{
					if (mConnection.LeftBeamSlopeAngle == value) 
						return;
					mConnection.LeftBeamSlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(17)]
			public bool IsVisibleLeftBeamSlopeAngle
			{
				get { return (mConnection as IConnection).IsActive(17); }
			}


			#endregion
			#region Za4

			/// <summary>
			/// Exposed as int and cast to MomentConnectorTypes on write. The list below supplies
			/// keys 1 to 4.
			/// </summary>
			[Property(18, "LABEL_SCR_00000108", typeof(AISCStrings), 
						OrderIndex = 4, Html = "MomentConnector", IsLeading = false)]
			public int LeftBeamConnectorType
			{
				get { return (int)mConnection.LeftBeamConnectorType; }
				set
				{
					if ((int)mConnection.LeftBeamConnectorType == value)
						return;
					mConnection.LeftBeamConnectorType = (MomentConnectorTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 1, 2, 3 and 4, in numeric order. Key 0 is not offered.
			/// </summary>
			[PropertyValues(18)]
			public DisplayedKeyValuePair<int>[] LeftBeamConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000056),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000057),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000058),
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000059)
					};
				}
			}
			[PropertyVisible(18)]
			public bool IsVisibleLeftBeamConnectorType
			{
				get { return (mConnection as IConnection).IsActive(18); }
			}


			#endregion
			#region Za5

			/// <summary>
			/// Connector thickness as a Quantity, with early return on an equal value.
			/// </summary>
			[Property(19, "LABEL_SCR_0000007B", typeof(AISCStrings), 
						OrderIndex = 5, Html = "MomentConnector", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LeftConnectorThickness
			{
				get { return mConnection.LeftConnectorThickness; }
				set
				{
					if (mConnection.LeftConnectorThickness == value) 
						return;
					mConnection.LeftConnectorThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(19)]
			public bool IsVisibleLeftConnectorThickness
			{
				get { return (mConnection as IConnection).IsActive(19); }
			}


			#endregion
			#region Za6

			/// <summary>
			/// A plain int stored directly, with no enum cast and no value list, so the editor
			/// offers free entry rather than a dropdown.
			/// </summary>
			[Property(20, "LABEL_SCR_00000109", typeof(AISCStrings), 
						OrderIndex = 6, Html = "FilletWeld", IsLeading = false)]
			public int LeftConnectorWeldD
			{
				get { return mConnection.LeftConnectorWeldD; }
				set
				{
					if (mConnection.LeftConnectorWeldD == value) 
						return;
					mConnection.LeftConnectorWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(20)]
			public bool IsVisibleLeftConnectorWeldD
			{
				get { return (mConnection as IConnection).IsActive(20); }
			}


			#endregion
			#region Za7

			/// <summary>
			/// Bool, id 21. With OrderIndex 7, it opens the second group of this zone.
			/// </summary>
			[Property(21, "LABEL_SCR_00000101", typeof(AISCStrings), 
						OrderIndex = 7, Html = "IsRBS_AllCodes", IsLeading = true)]
			public bool LeftIsRBS
			{
				get { return mConnection.LeftIsRBS; }
				set
				{
					if (mConnection.LeftIsRBS == value) 
						return;
					mConnection.LeftIsRBS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(21)]
			public bool IsVisibleLeftIsRBS
			{
				get { return (mConnection as IConnection).IsActive(21); }
			}


			#endregion
			#region Za8

			/// <summary>
			/// Quantity pass-through for id 22. LeftRBSb and LeftRBSc below follow the same pattern
			/// with ids 23 and 24.
			/// </summary>
			[Property(22, "LABEL_SCR_00000102", typeof(AISCStrings), 
						OrderIndex = 8, Html = "RBSa_AllCodes", IsLeading = true), QuantitySpecifications("0 in")]
            public Bentley.Structural.Units.Quantity LeftRBSa
			{
				get { return mConnection.LeftRBSa; }
				set
				{
					if (mConnection.LeftRBSa == value) 
						return;
					mConnection.LeftRBSa = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(22)]
			public bool IsVisibleLeftRBSa
			{
				get { return (mConnection as IConnection).IsActive(22); }
			}


			#endregion
			#region Za9

			[Property(23, "LABEL_SCR_00000103", typeof(AISCStrings), 
						OrderIndex = 9, Html = "RBSb", IsLeading = true), QuantitySpecifications("0 in")]
            public Bentley.Structural.Units.Quantity LeftRBSb
			{
				get { return mConnection.LeftRBSb; }
				set
				{
					if (mConnection.LeftRBSb == value) 
						return;
					mConnection.LeftRBSb = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(23)]
			public bool IsVisibleLeftRBSb
			{
				get { return (mConnection as IConnection).IsActive(23); }
			}


			#endregion
			#region Za10

			[Property(24, "LABEL_SCR_00000104", typeof(AISCStrings), 
						OrderIndex = 10, Html = "RBSc_AllCodes", IsLeading = true), QuantitySpecifications("0 in")]
            public Bentley.Structural.Units.Quantity LeftRBSc
			{
				get { return mConnection.LeftRBSc; }
				set
				{
					if (mConnection.LeftRBSc == value) 
						return;
					mConnection.LeftRBSc = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(24)]
			public bool IsVisibleLeftRBSc
			{
				get { return (mConnection as IConnection).IsActive(24); }
			}


			#endregion
			#region Za11

			/// <summary>
			/// Quantity pass-through for id 25. Equal values return before any notification.
			/// </summary>
			[Property(25, "LABEL_SCR_00000105", typeof(AISCStrings), 
						OrderIndex = 11, Html = "HingeLocationDistanceAllCodes", IsLeading = true), QuantitySpecifications("0 in")]
            public Bentley.Structural.Units.Quantity LeftHingeLocationDistance
			{
				get { return mConnection.LeftHingeLocationDistance; }
				set
				{
					if (mConnection.LeftHingeLocationDistance == value) 
						return;
					mConnection.LeftHingeLocationDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(25)]
			public bool IsVisibleLeftHingeLocationDistance
			{
				get { return (mConnection as IConnection).IsActive(25); }
			}


			#endregion
			#region Za12

			/// <summary>
			/// Quantity pass-through for id 26, using the same early-return rule as the other
			/// quantities.
			/// </summary>
			[Property(26, "LABEL_SCR_00000106", typeof(AISCStrings), 
						OrderIndex = 12, Html = "LengthBetweenSupportsAllCodes", IsLeading = true), QuantitySpecifications("10 ft")]
            public Bentley.Structural.Units.Quantity LeftLengthBetweenSupports
			{
				get { return mConnection.LeftLengthBetweenSupports; }
				set
				{
					if (mConnection.LeftLengthBetweenSupports == value) 
						return;
					mConnection.LeftLengthBetweenSupports = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(26)]
			public bool IsVisibleLeftLengthBetweenSupports
			{
				get { return (mConnection as IConnection).IsActive(26); }
			}


			#endregion
			#region Za13

			/// <summary>
			/// Last property of Zone3, id 27, matching the last entry in its IsAnyDataActive array.
			/// </summary>
			[Property(27, "LABEL_SCR_00000107", typeof(AISCStrings), 
						OrderIndex = 13, Html = "Vgh", IsLeading = true), QuantitySpecifications("0 kp")]
            public Bentley.Structural.Units.Quantity LeftGravityPlasticHingeShear
			{
				get { return mConnection.LeftGravityPlasticHingeShear; }
				set
				{
					if (mConnection.LeftGravityPlasticHingeShear == value) 
						return;
					mConnection.LeftGravityPlasticHingeShear = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(27)]
			public bool IsVisibleLeftGravityPlasticHingeShear
			{
				get { return (mConnection as IConnection).IsActive(27); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Support child zone, ids 28 to 30: the support section, its plate material and the
        /// ColumnEnd flag. One group covers OrderIndex 0–2.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class PRBCF_VM_Zone4 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Support pickers. As in Zone2, the section list is narrowed to I-beams and the
            /// material list to steel.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportPlateMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// Builds both support factories with filters that look items up again through
            /// mDatabase on each call.
            /// </summary>
            public PRBCF_VM_Zone4(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.
                mArticleFactorySupportSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				mArticleFactorySupportPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
            #endregion

            #region Methods
            /// <summary>
            /// Checks ids 28, 29 and 30. False only when none of the three is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 28, 29, 30 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

			#region Html Content

			/// <summary>
			/// Picker list for property 28, the support section. The criteria dispatch is shared
			/// with every other picker.
			/// </summary>
			[PropertyArticleItemsValues(28, "LABEL_SCR_00000275", 
			typeof(AISCStrings))]
			public NameImagePair[] SupportSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySupportSection.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactorySupportSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 29, the support plate material.
			/// </summary>
			[PropertyArticleItemsValues(29, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] SupportPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySupportPlateMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Public_Properties

			#region Za0

			/// <summary>
			/// Support section name, chosen through the I-beam-only picker above.
			/// </summary>
			[Property(28, "LABEL_SCR_00000076", typeof(AISCStrings), 
						OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public string SupportSection
			{
				get { return mConnection.SupportSection; }
				set
				{
					if (mConnection.SupportSection == value) 
						return;
					mConnection.SupportSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(28)]
			public bool IsVisibleSupportSection
			{
				get { return (mConnection as IConnection).IsActive(28); }
			}


			#endregion
			#region Za1

			[Property(29, "LABEL_SCR_00000077", typeof(AISCStrings), 
						OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string SupportPlateMaterial
			{
				get { return mConnection.SupportPlateMaterial; }
				set
				{
					if (mConnection.SupportPlateMaterial == value) 
						return;
					mConnection.SupportPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(29)]
			public bool IsVisibleSupportPlateMaterial
			{
				get { return (mConnection as IConnection).IsActive(29); }
			}


			#endregion
			#region Za2

			/// <summary>
			/// Bool pass-through, id 30. It is the last property of the region 1 tree.
			/// </summary>
			[Property(30, "LABEL_SCR_000000E9", typeof(AISCStrings), 
						OrderIndex = 2, Html = "ColumnEnd", IsLeading = true)]
			public bool ColumnEnd
			{
				get { return mConnection.ColumnEnd; }
				set
				{
					if (mConnection.ColumnEnd == value) 
						return;
					mConnection.ColumnEnd = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(30)]
			public bool IsVisibleColumnEnd
			{
				get { return (mConnection as IConnection).IsActive(30); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Zone of region 2, ids 31 to 63. Its groups 0–6, 7–22 and 23–32 split the OrderIndex
        /// range at the first beam-side bolt field (TopLBoltsbeamBolt, 7) and the plate-side bolt
        /// field (TopLPlateBoltsBolt, 23).
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000066", typeof(AISCStrings), 0, 6)]
		[PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 7, 22)]
		[PropertyGroup("LABEL_SCR_00000099", typeof(AISCStrings), 23, 32)]
		private class PRBCF_VM_Zone5 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Six pickers: steel material, angle sections, tee sections, two bolt lists and one
            /// weld list. The two bolt factories read the same Bolts collection but are separate
            /// instances.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopLPlateMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryTopLAngle;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryTee;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopLBoltsbeamBolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWeldbeam;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopLPlateBoltsBolt;

			#endregion

			#region Constructors

			/// <summary>
			/// Material, angle and tee factories get filters that check the looked-up item's
			/// MaterialType or Shape. The bolt and weld factories get none.
			/// </summary>
			public PRBCF_VM_Zone5(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.
                mArticleFactoryTopLPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryTopLAngle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
				mArticleFactoryTee = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
				// Without a predicate, the bolt and weld factories are not narrowed here. Any
				// restriction comes only from the criteria passed to CreateCollection.
				mArticleFactoryTopLBoltsbeamBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryWeldbeam = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryTopLPlateBoltsBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
			}
            #endregion

            #region Methods
            /// <summary>
            /// Thirty-three ids, 31 through 63, checked in order with an early exit. A property
            /// added to this zone needs its id appended.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

			#region Html Content

			/// <summary>
			/// Picker list for property 32. Only six of this zone's properties have pickers: ids
			/// 32, 33, 34, 38, 50 and 54.
			/// </summary>
			[PropertyArticleItemsValues(32, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] TopLPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryTopLPlateMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryTopLPlateMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryTopLPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 33, drawn from the angle-shaped sections.
			/// </summary>
			[PropertyArticleItemsValues(33, "LABEL_SCR_00000275", 
			typeof(AISCStrings))]
			public NameImagePair[] TopLAngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryTopLAngle.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryTopLAngle.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryTopLAngle.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 34, drawn from the tee-shaped sections.
			/// </summary>
			[PropertyArticleItemsValues(34, "LABEL_SCR_00000275", 
			typeof(AISCStrings))]
			public NameImagePair[] TeeArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryTee.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryTee.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryTee.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker list for property 38, the beam-side bolt. It is unfiltered by the factory.
			/// </summary>
			[PropertyArticleItemsValues(38, "LABEL_SCR_0000007F", 
			typeof(AISCStrings))]
			public NameImagePair[] TopLBoltsbeamBoltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryTopLBoltsbeamBolt.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryTopLBoltsbeamBolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryTopLBoltsbeamBolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker list for property 50, the beam weld. It is unfiltered by the factory.
			/// </summary>
			[PropertyArticleItemsValues(50, "LABEL_SCR_00000277", 
			typeof(AISCStrings))]
			public NameImagePair[] WeldbeamArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryWeldbeam.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryWeldbeam.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryWeldbeam.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker list for property 54, the plate-side bolt. It comes from its own bolt factory
			/// instance.
			/// </summary>
			[PropertyArticleItemsValues(54, "LABEL_SCR_0000007F", 
			typeof(AISCStrings))]
			public NameImagePair[] TopLPlateBoltsBoltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryTopLPlateBoltsBolt.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryTopLPlateBoltsBolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryTopLPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Public_Properties

			#region Za0

			/// <summary>
			/// Exposed as int and cast to PRConnectorType on write. The key list below offers 0 and
			/// 1.
			/// </summary>
			[Property(31, "LABEL_SCR_00000212", typeof(AISCStrings), 
						OrderIndex = 0, Html = "PRConnector", IsLeading = false)]
			public int PRAngle
			{
				get { return (int)mConnection.PRAngle; }
				set
				{
					if ((int)mConnection.PRAngle == value)
						return;
					mConnection.PRAngle = (PRConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Two keys, 0 and 1. A new array is allocated on every read.
			/// </summary>
			[PropertyValues(31)]
			public DisplayedKeyValuePair<int>[] PRAngleList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000008D),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000080)
					};
				}
			}
			[PropertyVisible(31)]
			public bool IsVisiblePRAngle
			{
				get { return (mConnection as IConnection).IsActive(31); }
			}


			#endregion
			#region Za1

			/// <summary>
			/// Plate material name, chosen through the steel-only picker.
			/// </summary>
			[Property(32, "LABEL_SCR_0000002D", typeof(AISCStrings), 
						OrderIndex = 1, Html = "Material", IsLeading = false)]
			public string TopLPlateMaterial
			{
				get { return mConnection.TopLPlateMaterial; }
				set
				{
					if (mConnection.TopLPlateMaterial == value) 
						return;
					mConnection.TopLPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(32)]
			public bool IsVisibleTopLPlateMaterial
			{
				get { return (mConnection as IConnection).IsActive(32); }
			}


			#endregion
			#region Za2

			/// <summary>
			/// Angle section name. The picker with the same id, 33, lists only Angle shapes.
			/// </summary>
			[Property(33, "LABEL_SCR_000000EA", typeof(AISCStrings), 
						OrderIndex = 2, Html = "SectionL", IsLeading = false)]
			public string TopLAngle
			{
				get { return mConnection.TopLAngle; }
				set
				{
					if (mConnection.TopLAngle == value) 
						return;
					mConnection.TopLAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(33)]
			public bool IsVisibleTopLAngle
			{
				get { return (mConnection as IConnection).IsActive(33); }
			}


			#endregion
			#region Za3

			/// <summary>
			/// Tee section name. The picker with id 34 lists only Tee shapes.
			/// </summary>
			[Property(34, "LABEL_SCR_000000B4", typeof(AISCStrings), 
						OrderIndex = 3, Html = "SectionT", IsLeading = false)]
			public string Tee
			{
				get { return mConnection.Tee; }
				set
				{
					if (mConnection.Tee == value) 
						return;
					mConnection.Tee = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(34)]
			public bool IsVisibleTee
			{
				get { return (mConnection as IConnection).IsActive(34); }
			}


			#endregion
			#region Za4

			/// <summary>
			/// Bool pass-through, id 35, and the last member of the first group (OrderIndex 0–6
			/// ends at Cbeam, 6).
			/// </summary>
			[Property(35, "LABEL_SCR_000000C1", typeof(AISCStrings), 
						OrderIndex = 4, Html = "AnglesAllCodes", IsLeading = false)]
			public bool TopLShortSideOnBeam
			{
				get { return mConnection.TopLShortSideOnBeam; }
				set
				{
					if (mConnection.TopLShortSideOnBeam == value) 
						return;
					mConnection.TopLShortSideOnBeam = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(35)]
			public bool IsVisibleTopLShortSideOnBeam
			{
				get { return (mConnection as IConnection).IsActive(35); }
			}


			#endregion
			#region Za5

			/// <summary>
			/// Exposed as int and cast to ConnectionTypes on write. The list below offers keys 1
			/// and 2.
			/// </summary>
			[Property(36, "LABEL_SCR_00000030", typeof(AISCStrings), 
						OrderIndex = 5, Html = "PRConnector", IsLeading = false)]
			public int TopLBoltsbeamBolted
			{
				get { return (int)mConnection.TopLBoltsbeamBolted; }
				set
				{
					if ((int)mConnection.TopLBoltsbeamBolted == value)
						return;
					mConnection.TopLBoltsbeamBolted = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(36)]
			public DisplayedKeyValuePair<int>[] TopLBoltsbeamBoltedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
					};
				}
			}
			[PropertyVisible(36)]
			public bool IsVisibleTopLBoltsbeamBolted
			{
				get { return (mConnection as IConnection).IsActive(36); }
			}


			#endregion
			#region Za6

			/// <summary>
			/// Quantity, id 37. With OrderIndex 6, it closes the first group.
			/// </summary>
			[Property(37, "LABEL_SCR_00000213", typeof(AISCStrings), 
						OrderIndex = 6, Html = "PRConnector", IsLeading = false), QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity Cbeam
			{
				get { return mConnection.Cbeam; }
				set
				{
					if (mConnection.Cbeam == value) 
						return;
					mConnection.Cbeam = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(37)]
			public bool IsVisibleCbeam
			{
				get { return (mConnection as IConnection).IsActive(37); }
			}


			#endregion
			#region Za7

			/// <summary>
			/// Beam-side bolt name, OrderIndex 7, which opens the second group.
			/// </summary>
			[Property(38, "LABEL_SCR_0000007F", typeof(AISCStrings), 
						OrderIndex = 7, Html = "Bolt", IsLeading = false)]
			public string TopLBoltsbeamBolt
			{
				get { return mConnection.TopLBoltsbeamBolt; }
				set
				{
					if (mConnection.TopLBoltsbeamBolt == value) 
						return;
					mConnection.TopLBoltsbeamBolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(38)]
			public bool IsVisibleTopLBoltsbeamBolt
			{
				get { return (mConnection as IConnection).IsActive(38); }
			}


			#endregion
			#region Za8

			/// <summary>
			/// Row count as a free int with no value list. Equal values return early.
			/// </summary>
			[Property(39, "LABEL_SCR_00000081", typeof(AISCStrings), 
						OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
			public int TopLBoltsbeamNrow
			{
				get { return mConnection.TopLBoltsbeamNrow; }
				set
				{
					if (mConnection.TopLBoltsbeamNrow == value) 
						return;
					mConnection.TopLBoltsbeamNrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(39)]
			public bool IsVisibleTopLBoltsbeamNrow
			{
				get { return (mConnection as IConnection).IsActive(39); }
			}


			#endregion
			#region Za9

			/// <summary>
			/// The getter passes the stored count through Convert.ToInt32. The setter compares and
			/// writes the int directly.
			/// </summary>
			[Property(40, "LABEL_SCR_00000080", typeof(AISCStrings), 
						OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
			public int TopLBoltsbeamNcol
			{
				get { return Convert.ToInt32(mConnection.TopLBoltsbeamNcol); }
				set
				{
					if (mConnection.TopLBoltsbeamNcol == value)
						return;
					mConnection.TopLBoltsbeamNcol = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers 2 and 4 only, so 1 and 3 are never proposed by the editor.
			/// </summary>
			[PropertyValues(40)]
			public DisplayedKeyValuePair<int>[] TopLBoltsbeamNcolList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_000000A2),
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_000000A4)
					};
				}
			}
			[PropertyVisible(40)]
			public bool IsVisibleTopLBoltsbeamNcol
			{
				get { return (mConnection as IConnection).IsActive(40); }
			}


			#endregion
			#region Za10

			/// <summary>
			/// Quantity pass-through. TopBspah2 and TopLBoltsbeamSpav below repeat the same pattern
			/// for ids 42 and 43.
			/// </summary>
			[Property(41, "LABEL_SCR_00000292", typeof(AISCStrings), 
						OrderIndex = 10, Html = "PRConnector", IsLeading = false), QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity TopLBoltsbeamSpah
			{
				get { return mConnection.TopLBoltsbeamSpah; }
				set
				{
					if (mConnection.TopLBoltsbeamSpah == value) 
						return;
					mConnection.TopLBoltsbeamSpah = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(41)]
			public bool IsVisibleTopLBoltsbeamSpah
			{
				get { return (mConnection as IConnection).IsActive(41); }
			}


			#endregion
			#region Za11

			[Property(42, "LABEL_SCR_00000293", typeof(AISCStrings), 
						OrderIndex = 11, Html = "PRConnector", IsLeading = false), QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity TopBspah2
			{
				get { return mConnection.TopBspah2; }
				set
				{
					if (mConnection.TopBspah2 == value) 
						return;
					mConnection.TopBspah2 = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(42)]
			public bool IsVisibleTopBspah2
			{
				get { return (mConnection as IConnection).IsActive(42); }
			}


			#endregion
			#region Za12

			[Property(43, "LABEL_SCR_00000083", typeof(AISCStrings), 
						OrderIndex = 12, Html = "PRConnector", IsLeading = false), QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity TopLBoltsbeamSpav
			{
				get { return mConnection.TopLBoltsbeamSpav; }
				set
				{
					if (mConnection.TopLBoltsbeamSpav == value) 
						return;
					mConnection.TopLBoltsbeamSpav = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(43)]
			public bool IsVisibleTopLBoltsbeamSpav
			{
				get { return (mConnection as IConnection).IsActive(43); }
			}


			#endregion
			#region Za13

			/// <summary>
			/// Quantity, id 44. It is paired with BeamPlateLeh below, id 45.
			/// </summary>
			[Property(44, "LABEL_SCR_00000216", typeof(AISCStrings), 
						OrderIndex = 13, Html = "PRConnector", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity BeamPlateLev
			{
				get { return mConnection.BeamPlateLev; }
				set
				{
					if (mConnection.BeamPlateLev == value) 
						return;
					mConnection.BeamPlateLev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(44)]
			public bool IsVisibleBeamPlateLev
			{
				get { return (mConnection as IConnection).IsActive(44); }
			}


			#endregion
			#region Za14

			[Property(45, "LABEL_SCR_00000294", typeof(AISCStrings), 
						OrderIndex = 14, Html = "PRConnector", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity BeamPlateLeh
			{
				get { return mConnection.BeamPlateLeh; }
				set
				{
					if (mConnection.BeamPlateLeh == value) 
						return;
					mConnection.BeamPlateLeh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(45)]
			public bool IsVisibleBeamPlateLeh
			{
				get { return (mConnection as IConnection).IsActive(45); }
			}


			#endregion
			#region Za15

			/// <summary>
			/// Exposed as int and cast to HoleTypes. The same four-key list, 0 to 3 with the same
			/// strings, is repeated for ids 48, 60 and 62.
			/// </summary>
			[Property(46, "LABEL_SCR_00000218", typeof(AISCStrings), 
						OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopLBoltsbeamBoltHT
			{
				get { return (int)mConnection.TopLBoltsbeamBoltHT; }
				set
				{
					if ((int)mConnection.TopLBoltsbeamBoltHT == value)
						return;
					mConnection.TopLBoltsbeamBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(46)]
			public DisplayedKeyValuePair<int>[] TopLBoltsbeamBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			[PropertyVisible(46)]
			public bool IsVisibleTopLBoltsbeamBoltHT
			{
				get { return (mConnection as IConnection).IsActive(46); }
			}


			#endregion
			#region Za16

			/// <summary>
			/// Exposed as int and cast to SlotDirection. Its list below offers 0 and 1.
			/// </summary>
			[Property(47, "LABEL_SCR_00000219", typeof(AISCStrings), 
						OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopLBoltsbeamBoltVertSlot
			{
				get { return (int)mConnection.TopLBoltsbeamBoltVertSlot; }
				set
				{
					if ((int)mConnection.TopLBoltsbeamBoltVertSlot == value)
						return;
					mConnection.TopLBoltsbeamBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1. The same strings are used for id 49, while the plate-side lists for
			/// ids 61 and 63 use different strings for the same keys.
			/// </summary>
			[PropertyValues(47)]
			public DisplayedKeyValuePair<int>[] TopLBoltsbeamBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
					};
				}
			}
			[PropertyVisible(47)]
			public bool IsVisibleTopLBoltsbeamBoltVertSlot
			{
				get { return (mConnection as IConnection).IsActive(47); }
			}


			#endregion
			#region Za17

			/// <summary>
			/// Hole type for the beam plate bolts, with the same key set as TopLBoltsbeamBoltHT.
			/// </summary>
			[Property(48, "LABEL_SCR_00000088", typeof(AISCStrings), 
						OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int PRBeamPlateBoltsBoltHT
			{
				get { return (int)mConnection.PRBeamPlateBoltsBoltHT; }
				set
				{
					if ((int)mConnection.PRBeamPlateBoltsBoltHT == value)
						return;
					mConnection.PRBeamPlateBoltsBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(48)]
			public DisplayedKeyValuePair<int>[] PRBeamPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			[PropertyVisible(48)]
			public bool IsVisiblePRBeamPlateBoltsBoltHT
			{
				get { return (mConnection as IConnection).IsActive(48); }
			}


			#endregion
			#region Za18

			/// <summary>
			/// Slot direction for the beam plate bolts, cast to SlotDirection on write.
			/// </summary>
			[Property(49, "LABEL_SCR_00000089", typeof(AISCStrings), 
						OrderIndex = 18, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int PRBeamPlateBoltsBoltVertSlot
			{
				get { return (int)mConnection.PRBeamPlateBoltsBoltVertSlot; }
				set
				{
					if ((int)mConnection.PRBeamPlateBoltsBoltVertSlot == value)
						return;
					mConnection.PRBeamPlateBoltsBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(49)]
			public DisplayedKeyValuePair<int>[] PRBeamPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
					};
				}
			}
			[PropertyVisible(49)]
			public bool IsVisiblePRBeamPlateBoltsBoltVertSlot
			{
				get { return (mConnection as IConnection).IsActive(49); }
			}


			#endregion
			#region Za19

			/// <summary>
			/// Beam weld name, chosen through the unfiltered weld picker with id 50.
			/// </summary>
			[Property(50, "LABEL_SCR_0000008D", typeof(AISCStrings), 
						OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
			public string Weldbeam
			{
				get { return mConnection.Weldbeam; }
				set
				{
					if (mConnection.Weldbeam == value) 
						return;
					mConnection.Weldbeam = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(50)]
			public bool IsVisibleWeldbeam
			{
				get { return (mConnection as IConnection).IsActive(50); }
			}


			#endregion
			#region Za20

			/// <summary>
			/// Weld size as a free int, stored directly with no list.
			/// </summary>
			[Property(51, "LABEL_SCR_000000C8", typeof(AISCStrings), 
						OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
			public int WeldbeamD
			{
				get { return mConnection.WeldbeamD; }
				set
				{
					if (mConnection.WeldbeamD == value) 
						return;
					mConnection.WeldbeamD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(51)]
			public bool IsVisibleWeldbeamD
			{
				get { return (mConnection as IConnection).IsActive(51); }
			}


			#endregion
			#region Za21

			/// <summary>
			/// Exposed as int and cast to FilletArrangeType. The list offers only keys 1 and 3, so
			/// 2 is never proposed.
			/// </summary>
			[Property(52, "LABEL_SCR_0000013C", typeof(AISCStrings), 
						OrderIndex = 21, Html = "PRConnector", IsLeading = false)]
			public int Arrange
			{
				get { return (int)mConnection.Arrange; }
				set
				{
					if ((int)mConnection.Arrange == value)
						return;
					mConnection.Arrange = (FilletArrangeType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(52)]
			public DisplayedKeyValuePair<int>[] ArrangeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000013),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000015)
					};
				}
			}
			[PropertyVisible(52)]
			public bool IsVisibleArrange
			{
				get { return (mConnection as IConnection).IsActive(52); }
			}


			#endregion
			#region Za22

			/// <summary>
			/// Quantity, id 53, and the last member of the second group (OrderIndex 7–22).
			/// </summary>
			[Property(53, "LABEL_SCR_000000D0", typeof(AISCStrings), 
						OrderIndex = 22, Html = "PRConnector", IsLeading = false), QuantitySpecifications("2 in")]
            public Bentley.Structural.Units.Quantity WeldSetBack
			{
				get { return mConnection.WeldSetBack; }
				set
				{
					if (mConnection.WeldSetBack == value) 
						return;
					mConnection.WeldSetBack = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(53)]
			public bool IsVisibleWeldSetBack
			{
				get { return (mConnection as IConnection).IsActive(53); }
			}


			#endregion
			#region Za23

			/// <summary>
			/// Plate-side bolt name, OrderIndex 23, which opens the third group. It uses its own
			/// bolt factory through the id 54 picker.
			/// </summary>
			[Property(54, "LABEL_SCR_0000007F", typeof(AISCStrings), 
						OrderIndex = 23, Html = "Bolt", IsLeading = false)]
			public string TopLPlateBoltsBolt
			{
				get { return mConnection.TopLPlateBoltsBolt; }
				set
				{
					if (mConnection.TopLPlateBoltsBolt == value) 
						return;
					mConnection.TopLPlateBoltsBolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(54)]
			public bool IsVisibleTopLPlateBoltsBolt
			{
				get { return (mConnection as IConnection).IsActive(54); }
			}


			#endregion
			#region Za24

			/// <summary>
			/// Same Convert.ToInt32 read and direct write as TopLBoltsbeamNcol, with the same
			/// 2-or-4 list.
			/// </summary>
			[Property(55, "LABEL_SCR_00000080", typeof(AISCStrings), 
						OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
			public int TopLPlateBoltsNcol
			{
				get { return Convert.ToInt32(mConnection.TopLPlateBoltsNcol); }
				set
				{
					if (mConnection.TopLPlateBoltsNcol == value)
						return;
					mConnection.TopLPlateBoltsNcol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(55)]
			public DisplayedKeyValuePair<int>[] TopLPlateBoltsNcolList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_000000A2),
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_000000A4)
					};
				}
			}
			[PropertyVisible(55)]
			public bool IsVisibleTopLPlateBoltsNcol
			{
				get { return (mConnection as IConnection).IsActive(55); }
			}


			#endregion
			#region Za25

			/// <summary>
			/// Quantity pass-through for the plate bolt spacing, id 56.
			/// </summary>
			[Property(56, "LABEL_SCR_0000021A", typeof(AISCStrings), 
						OrderIndex = 25, Html = "PRConnector", IsLeading = false), QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity TopLPlateBoltsSpah
			{
				get { return mConnection.TopLPlateBoltsSpah; }
				set
				{
					if (mConnection.TopLPlateBoltsSpah == value) 
						return;
					mConnection.TopLPlateBoltsSpah = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(56)]
			public bool IsVisibleTopLPlateBoltsSpah
			{
				get { return (mConnection as IConnection).IsActive(56); }
			}


			#endregion
			#region Za26

			/// <summary>
			/// Quantity pass-through for id 57. Equal values return early.
			/// </summary>
			[Property(57, "LABEL_SCR_0000021B", typeof(AISCStrings), 
						OrderIndex = 26, Html = "PRConnector", IsLeading = false), QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity TopSspahVe2
			{
				get { return mConnection.TopSspahVe2; }
				set
				{
					if (mConnection.TopSspahVe2 == value) 
						return;
					mConnection.TopSspahVe2 = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(57)]
			public bool IsVisibleTopSspahVe2
			{
				get { return (mConnection as IConnection).IsActive(57); }
			}


			#endregion
			#region Za27

			/// <summary>
			/// Edge distance quantities for the plate, ids 58 and 59, following the same pattern.
			/// </summary>
			[Property(58, "LABEL_SCR_00000084", typeof(AISCStrings), 
						OrderIndex = 27, Html = "PRConnector", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity TopLPlateLev
			{
				get { return mConnection.TopLPlateLev; }
				set
				{
					if (mConnection.TopLPlateLev == value) 
						return;
					mConnection.TopLPlateLev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(58)]
			public bool IsVisibleTopLPlateLev
			{
				get { return (mConnection as IConnection).IsActive(58); }
			}


			#endregion
			#region Za28

			[Property(59, "LABEL_SCR_00000085", typeof(AISCStrings), 
						OrderIndex = 28, Html = "PRConnector", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity TopLPlateLeh
			{
				get { return mConnection.TopLPlateLeh; }
				set
				{
					if (mConnection.TopLPlateLeh == value) 
						return;
					mConnection.TopLPlateLeh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(59)]
			public bool IsVisibleTopLPlateLeh
			{
				get { return (mConnection as IConnection).IsActive(59); }
			}


			#endregion
			#region Za29

			/// <summary>
			/// Hole type on the plate-side bolts, cast to HoleTypes, with keys 0 to 3.
			/// </summary>
			[Property(60, "LABEL_SCR_00000218", typeof(AISCStrings), 
						OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopLPlateBoltsBoltHT
			{
				get { return (int)mConnection.TopLPlateBoltsBoltHT; }
				set
				{
					if ((int)mConnection.TopLPlateBoltsBoltHT == value)
						return;
					mConnection.TopLPlateBoltsBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(60)]
			public DisplayedKeyValuePair<int>[] TopLPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			[PropertyVisible(60)]
			public bool IsVisibleTopLPlateBoltsBoltHT
			{
				get { return (mConnection as IConnection).IsActive(60); }
			}


			#endregion
			#region Za30

			/// <summary>
			/// Slot direction cast to SlotDirection. It uses keys 0 and 1 like the beam-side lists,
			/// but with different display strings.
			/// </summary>
			[Property(61, "LABEL_SCR_00000219", typeof(AISCStrings), 
						OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopLPlateBoltsBoltVertSlot
			{
				get { return (int)mConnection.TopLPlateBoltsBoltVertSlot; }
				set
				{
					if ((int)mConnection.TopLPlateBoltsBoltVertSlot == value)
						return;
					mConnection.TopLPlateBoltsBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(61)]
			public DisplayedKeyValuePair<int>[] TopLPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000089),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008A)
					};
				}
			}
			[PropertyVisible(61)]
			public bool IsVisibleTopLPlateBoltsBoltVertSlot
			{
				get { return (mConnection as IConnection).IsActive(61); }
			}


			#endregion
			#region Za31

			/// <summary>
			/// Column plate bolt hole type, with the same four keys and strings as the other
			/// hole-type lists.
			/// </summary>
			[Property(62, "LABEL_SCR_00000091", typeof(AISCStrings), 
						OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ColumnPlateBoltsBoltHT
			{
				get { return (int)mConnection.ColumnPlateBoltsBoltHT; }
				set
				{
					if ((int)mConnection.ColumnPlateBoltsBoltHT == value)
						return;
					mConnection.ColumnPlateBoltsBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(62)]
			public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			[PropertyVisible(62)]
			public bool IsVisibleColumnPlateBoltsBoltHT
			{
				get { return (mConnection as IConnection).IsActive(62); }
			}


			#endregion
			#region Za32

			/// <summary>
			/// Last property of Zone5, id 63, and the last entry in its IsAnyDataActive array.
			/// </summary>
			[Property(63, "LABEL_SCR_00000092", typeof(AISCStrings), 
						OrderIndex = 32, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ColumnPlateBoltsBoltVertSlot
			{
				get { return (int)mConnection.ColumnPlateBoltsBoltVertSlot; }
				set
				{
					if ((int)mConnection.ColumnPlateBoltsBoltVertSlot == value)
						return;
					mConnection.ColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(63)]
			public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000089),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008A)
					};
				}
			}
			[PropertyVisible(63)]
			public bool IsVisibleColumnPlateBoltsBoltVertSlot
			{
				get { return (mConnection as IConnection).IsActive(63); }
			}


            #endregion

            #endregion

        }

        /// <summary>
        /// Zone of region 3, ids 64 to 86. Group 0–11 covers the transverse stiffener fields up to
        /// StiffenersWeldD, and group 12–22 covers the web panel zone stiffener and doubler fields
        /// up to WebStiffenerWeldD.
        /// </summary>
        [PropertyGroup("LABEL_JOA_00000009", typeof(AISCStrings), 0, 11)]
		[PropertyGroup("LABEL_SCR_00000119", typeof(AISCStrings), 12, 22)]
		private class PRBCF_VM_Zone6 : RegionZoneViewModel
        {

            #region Field

            private readonly IPRBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Two material factories with the same steel filter and two unfiltered weld factories.
            /// Each pair serves a different property id.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;

            #endregion

            #region Constructors

            /// <summary>
            /// Builds four independent factories. The material ones look items up through mDatabase
            /// on each filter call, and the weld ones take the whole Welds collection.
            /// </summary>
            public PRBCF_VM_Zone6(IPRBCF Connection, IConnectionDatabase Database)
                : base()
            {
                mConnection = Connection;
                mDatabase = Database;

                //Initialize properties.
                mArticleFactoryStiffenersMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryStiffenersWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryWebStiffenerMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryWebStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
			}
            #endregion

            #region Methods
            /// <summary>
            /// Twenty-three ids, 64 through 86, checked in order until one is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (var i in new int[] { 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86 })
                    if ((mConnection as IConnection).IsActive(i))
                        return true;
                return false;
            }
            #endregion            

			#region Html Content

			/// <summary>
			/// Picker list for property 72, the transverse stiffener material.
			/// </summary>
			[PropertyArticleItemsValues(72, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] StiffenersMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryStiffenersMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 74, the transverse stiffener weld.
			/// </summary>
			[PropertyArticleItemsValues(74, "LABEL_SCR_00000277", 
			typeof(AISCStrings))]
			public NameImagePair[] StiffenersWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryStiffenersWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker list for property 83, the web stiffener material, from a factory separate
			/// from the one for id 72.
			/// </summary>
			[PropertyArticleItemsValues(83, "LABEL_SCR_00000276", 
			typeof(AISCStrings))]
			public NameImagePair[] WebStiffenerMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryWebStiffenerMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Picker list for property 85, the web stiffener weld.
			/// </summary>
			[PropertyArticleItemsValues(85, "LABEL_SCR_00000277", 
			typeof(AISCStrings))]
			public NameImagePair[] WebStiffenerWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryWebStiffenerWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Public_Properties

			#region Za0

			/// <summary>
			/// Exposed as int and cast to TransverseStiffenerLocation. Keys 0 to 3 are offered in
			/// numeric order.
			/// </summary>
			[Property(64, "LABEL_SCR_0000010A", typeof(AISCStrings), 
						OrderIndex = 0, Html = "TransverseStiffener", IsLeading = false)]
			public int TransverseStiffenersLocation
			{
				get { return (int)mConnection.TransverseStiffenersLocation; }
				set
				{
					if ((int)mConnection.TransverseStiffenersLocation == value)
						return;
					mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(64)]
			public DisplayedKeyValuePair<int>[] TransverseStiffenersLocationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000001),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000010),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000012),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000005A)
					};
				}
			}
			[PropertyVisible(64)]
			public bool IsVisibleTransverseStiffenersLocation
			{
				get { return (mConnection as IConnection).IsActive(64); }
			}


			#endregion
			#region Za1

			/// <summary>
			/// Bool pass-through, id 65, with the usual early return.
			/// </summary>
			[Property(65, "LABEL_SCR_0000010B", typeof(AISCStrings), 
						OrderIndex = 1, Html = "TransverseStiffener", IsLeading = false)]
			public bool IsFullDepth
			{
				get { return mConnection.IsFullDepth; }
				set
				{
					if (mConnection.IsFullDepth == value) 
						return;
					mConnection.IsFullDepth = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(65)]
			public bool IsVisibleIsFullDepth
			{
				get { return (mConnection as IConnection).IsActive(65); }
			}


			#endregion
			#region Za2

			/// <summary>
			/// Bool pass-through, id 66.
			/// </summary>
			[Property(66, "LABEL_SCR_0000010C", typeof(AISCStrings), 
						OrderIndex = 2, Html = "TransverseStiffener", IsLeading = false)]
			public bool IsSloped
			{
				get { return mConnection.IsSloped; }
				set
				{
					if (mConnection.IsSloped == value) 
						return;
					mConnection.IsSloped = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(66)]
			public bool IsVisibleIsSloped
			{
				get { return (mConnection as IConnection).IsActive(66); }
			}


			#endregion
			#region Za3

			/// <summary>
			/// Quantity with no Html tag in its attribute. Otherwise it follows the standard read,
			/// compare, write and notify pattern.
			/// </summary>
			[Property(67, "LABEL_SCR_0000010D", typeof(AISCStrings), 
						OrderIndex = 3, IsLeading = false), QuantitySpecifications("6 in")]
            public Bentley.Structural.Units.Quantity Ls
			{
				get { return mConnection.Ls; }
				set
				{
					if (mConnection.Ls == value) 
						return;
					mConnection.Ls = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(67)]
			public bool IsVisibleLs
			{
				get { return (mConnection as IConnection).IsActive(67); }
			}


			#endregion
			#region Za4

			/// <summary>
			/// Quantity pass-through for id 68. CcLength and CcWidth below follow the same pattern.
			/// </summary>
			[Property(68, "LABEL_SCR_0000010E", typeof(AISCStrings), 
						OrderIndex = 4, Html = "TStiffeners", IsLeading = false), QuantitySpecifications("5 in")]
            public Bentley.Structural.Units.Quantity Bs
			{
				get { return mConnection.Bs; }
				set
				{
					if (mConnection.Bs == value) 
						return;
					mConnection.Bs = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(68)]
			public bool IsVisibleBs
			{
				get { return (mConnection as IConnection).IsActive(68); }
			}


			#endregion
			#region Za5

			[Property(69, "LABEL_SCR_0000010F", typeof(AISCStrings), 
						OrderIndex = 5, Html = "TStiffeners", IsLeading = false), QuantitySpecifications("1 in")]
            public Bentley.Structural.Units.Quantity CcLength
			{
				get { return mConnection.CcLength; }
				set
				{
					if (mConnection.CcLength == value) 
						return;
					mConnection.CcLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(69)]
			public bool IsVisibleCcLength
			{
				get { return (mConnection as IConnection).IsActive(69); }
			}


			#endregion
			#region Za6

			[Property(70, "LABEL_SCR_00000110", typeof(AISCStrings), 
						OrderIndex = 6, Html = "TStiffeners", IsLeading = false), QuantitySpecifications("1 in")]
            public Bentley.Structural.Units.Quantity CcWidth
			{
				get { return mConnection.CcWidth; }
				set
				{
					if (mConnection.CcWidth == value) 
						return;
					mConnection.CcWidth = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(70)]
			public bool IsVisibleCcWidth
			{
				get { return (mConnection as IConnection).IsActive(70); }
			}


			#endregion
			#region Za7

			/// <summary>
			/// Quantity, id 71, the last dimension before the material and weld fields of this
			/// group.
			/// </summary>
			[Property(71, "LABEL_SCR_00000111", typeof(AISCStrings), 
						OrderIndex = 7, Html = "TStiffeners", IsLeading = false), QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity Ts
			{
				get { return mConnection.Ts; }
				set
				{
					if (mConnection.Ts == value) 
						return;
					mConnection.Ts = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(71)]
			public bool IsVisibleTs
			{
				get { return (mConnection as IConnection).IsActive(71); }
			}


			#endregion
			#region Za8

			/// <summary>
			/// Stiffener material name, chosen through the steel-only picker with id 72.
			/// </summary>
			[Property(72, "LABEL_SCR_0000002D", typeof(AISCStrings), 
						OrderIndex = 8, Html = "Material", IsLeading = false)]
			public string StiffenersMaterial
			{
				get { return mConnection.StiffenersMaterial; }
				set
				{
					if (mConnection.StiffenersMaterial == value) 
						return;
					mConnection.StiffenersMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(72)]
			public bool IsVisibleStiffenersMaterial
			{
				get { return (mConnection as IConnection).IsActive(72); }
			}


			#endregion
			#region Za9

			/// <summary>
			/// Exposed as int and cast to WeldTypeDraw. Keys 0 and 1 here match
			/// WebStiffenerWeldTypeList, including its strings.
			/// </summary>
			[Property(73, "LABEL_SCR_00000041", typeof(AISCStrings), 
						OrderIndex = 9, IsLeading = false)]
			public int StiffenerWeldType
			{
				get { return (int)mConnection.StiffenerWeldType; }
				set
				{
					if ((int)mConnection.StiffenerWeldType == value)
						return;
					mConnection.StiffenerWeldType = (WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(73)]
			public DisplayedKeyValuePair<int>[] StiffenerWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
					};
				}
			}
			[PropertyVisible(73)]
			public bool IsVisibleStiffenerWeldType
			{
				get { return (mConnection as IConnection).IsActive(73); }
			}


			#endregion
			#region Za10

			/// <summary>
			/// Stiffener weld name, chosen through the unfiltered weld picker with id 74.
			/// </summary>
			[Property(74, "LABEL_SCR_00000093", typeof(AISCStrings), 
						OrderIndex = 10, Html = "FilletWeld", IsLeading = false)]
			public string StiffenersWeld
			{
				get { return mConnection.StiffenersWeld; }
				set
				{
					if (mConnection.StiffenersWeld == value) 
						return;
					mConnection.StiffenersWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(74)]
			public bool IsVisibleStiffenersWeld
			{
				get { return (mConnection as IConnection).IsActive(74); }
			}


			#endregion
			#region Za11

			/// <summary>
			/// Weld size as a free int, id 75. It closes the first group at OrderIndex 11.
			/// </summary>
			[Property(75, "LABEL_SCR_00000109", typeof(AISCStrings), 
						OrderIndex = 11, Html = "FilletWeld", IsLeading = false)]
			public int StiffenersWeldD
			{
				get { return mConnection.StiffenersWeldD; }
				set
				{
					if (mConnection.StiffenersWeldD == value) 
						return;
					mConnection.StiffenersWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(75)]
			public bool IsVisibleStiffenersWeldD
			{
				get { return (mConnection as IConnection).IsActive(75); }
			}


			#endregion
			#region Za12

			/// <summary>
			/// Exposed as int and cast to WebStiffenerType. Keys 0, 1 and 2 are offered. This
			/// property opens the second group at OrderIndex 12.
			/// </summary>
			[Property(76, "LABEL_SCR_00000112", typeof(AISCStrings), 
						OrderIndex = 12, Html = "WebPanelZoneStiffeners", IsLeading = false)]
			public int WebPanelZoneStiffenersType
			{
				get { return (int)mConnection.WebPanelZoneStiffenersType; }
				set
				{
					if ((int)mConnection.WebPanelZoneStiffenersType == value)
						return;
					mConnection.WebPanelZoneStiffenersType = (WebStiffenerType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(76)]
			public DisplayedKeyValuePair<int>[] WebPanelZoneStiffenersTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000005B),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000005C),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000005D)
					};
				}
			}
			[PropertyVisible(76)]
			public bool IsVisibleWebPanelZoneStiffenersType
			{
				get { return (mConnection as IConnection).IsActive(76); }
			}


			#endregion
			#region Za13

			/// <summary>
			/// Exposed as int and cast to WebDoublerLocation, with keys 0 and 1.
			/// </summary>
			[Property(77, "LABEL_SCR_0000010A", typeof(AISCStrings), 
						OrderIndex = 13, Html = "Doubler", IsLeading = false)]
			public int DoublerLocation
			{
				get { return (int)mConnection.DoublerLocation; }
				set
				{
					if ((int)mConnection.DoublerLocation == value)
						return;
					mConnection.DoublerLocation = (WebDoublerLocation)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(77)]
			public DisplayedKeyValuePair<int>[] DoublerLocationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000005F),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000060)
					};
				}
			}
			[PropertyVisible(77)]
			public bool IsVisibleDoublerLocation
			{
				get { return (mConnection as IConnection).IsActive(77); }
			}


			#endregion
			#region Za14

			/// <summary>
			/// Bool pass-through, id 78.
			/// </summary>
			[Property(78, "LABEL_SCR_00000113", typeof(AISCStrings), 
						OrderIndex = 14, Html = "Doubler", IsLeading = false)]
			public bool DoublersFlush
			{
				get { return mConnection.DoublersFlush; }
				set
				{
					if (mConnection.DoublersFlush == value) 
						return;
					mConnection.DoublersFlush = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(78)]
			public bool IsVisibleDoublersFlush
			{
				get { return (mConnection as IConnection).IsActive(78); }
			}


			#endregion
			#region Za15

			/// <summary>
			/// Quantity pass-through. Ids 80, 81 and 82 below repeat the pattern for thickness and
			/// the two clip dimensions.
			/// </summary>
			[Property(79, "LABEL_SCR_00000114", typeof(AISCStrings), 
						OrderIndex = 15, Html = "WebPanelZoneStiffeners", IsLeading = false), QuantitySpecifications("5 in")]
            public Bentley.Structural.Units.Quantity WebStiffenerWidth
			{
				get { return mConnection.WebStiffenerWidth; }
				set
				{
					if (mConnection.WebStiffenerWidth == value) 
						return;
					mConnection.WebStiffenerWidth = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(79)]
			public bool IsVisibleWebStiffenerWidth
			{
				get { return (mConnection as IConnection).IsActive(79); }
			}


			#endregion
			#region Za16

			[Property(80, "LABEL_SCR_00000115", typeof(AISCStrings), 
						OrderIndex = 16, Html = "WebPanelZoneStiffeners", IsLeading = false), QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity WebStiffenerTp
			{
				get { return mConnection.WebStiffenerTp; }
				set
				{
					if (mConnection.WebStiffenerTp == value) 
						return;
					mConnection.WebStiffenerTp = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(80)]
			public bool IsVisibleWebStiffenerTp
			{
				get { return (mConnection as IConnection).IsActive(80); }
			}


			#endregion
			#region Za17

			[Property(81, "LABEL_SCR_0000010F", typeof(AISCStrings), 
						OrderIndex = 17, Html = "WebPanelZoneStiffeners", IsLeading = false), QuantitySpecifications("1 in")]
            public Bentley.Structural.Units.Quantity WebStiffenerCcLength
			{
				get { return mConnection.WebStiffenerCcLength; }
				set
				{
					if (mConnection.WebStiffenerCcLength == value) 
						return;
					mConnection.WebStiffenerCcLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(81)]
			public bool IsVisibleWebStiffenerCcLength
			{
				get { return (mConnection as IConnection).IsActive(81); }
			}


			#endregion
			#region Za18

			[Property(82, "LABEL_SCR_00000110", typeof(AISCStrings), 
						OrderIndex = 18, Html = "WebPanelZoneStiffeners", IsLeading = false), QuantitySpecifications("1 in")]
            public Bentley.Structural.Units.Quantity WebStiffenerCcWidth
			{
				get { return mConnection.WebStiffenerCcWidth; }
				set
				{
					if (mConnection.WebStiffenerCcWidth == value) 
						return;
					mConnection.WebStiffenerCcWidth = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(82)]
			public bool IsVisibleWebStiffenerCcWidth
			{
				get { return (mConnection as IConnection).IsActive(82); }
			}


			#endregion
			#region Za19

			/// <summary>
			/// Web stiffener material name, chosen through the second steel-only factory.
			/// </summary>
			[Property(83, "LABEL_SCR_0000002D", typeof(AISCStrings), 
						OrderIndex = 19, Html = "Material", IsLeading = false)]
			public string WebStiffenerMaterial
			{
				get { return mConnection.WebStiffenerMaterial; }
				set
				{
					if (mConnection.WebStiffenerMaterial == value) 
						return;
					mConnection.WebStiffenerMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(83)]
			public bool IsVisibleWebStiffenerMaterial
			{
				get { return (mConnection as IConnection).IsActive(83); }
			}


			#endregion
			#region Za20

			/// <summary>
			/// Same WeldTypeDraw cast and key set as StiffenerWeldType, under a different label.
			/// </summary>
			[Property(84, "LABEL_SCR_00000116", typeof(AISCStrings), 
						OrderIndex = 20, IsLeading = false)]
			public int WebStiffenerWeldType
			{
				get { return (int)mConnection.WebStiffenerWeldType; }
				set
				{
					if ((int)mConnection.WebStiffenerWeldType == value)
						return;
					mConnection.WebStiffenerWeldType = (WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(84)]
			public DisplayedKeyValuePair<int>[] WebStiffenerWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
					};
				}
			}
			[PropertyVisible(84)]
			public bool IsVisibleWebStiffenerWeldType
			{
				get { return (mConnection as IConnection).IsActive(84); }
			}


			#endregion
			#region Za21

			/// <summary>
			/// Web stiffener weld name, chosen through the id 85 picker.
			/// </summary>
			[Property(85, "LABEL_SCR_00000093", typeof(AISCStrings), 
						OrderIndex = 21, Html = "FilletWeld", IsLeading = false)]
			public string WebStiffenerWeld
			{
				get { return mConnection.WebStiffenerWeld; }
				set
				{
					if (mConnection.WebStiffenerWeld == value) 
						return;
					mConnection.WebStiffenerWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(85)]
			public bool IsVisibleWebStiffenerWeld
			{
				get { return (mConnection as IConnection).IsActive(85); }
			}


			#endregion
			#region Za22

			/// <summary>
			/// Last property in the file, id 86. It is both the end of Zone6's IsAnyDataActive list
			/// and the highest property id.
			/// </summary>
			[Property(86, "LABEL_SCR_00000109", typeof(AISCStrings), 
						OrderIndex = 22, Html = "FilletWeld", IsLeading = false)]
			public int WebStiffenerWeldD
			{
				get { return mConnection.WebStiffenerWeldD; }
				set
				{
					if (mConnection.WebStiffenerWeldD == value) 
						return;
					mConnection.WebStiffenerWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(86)]
			public bool IsVisibleWebStiffenerWeldD
			{
				get { return (mConnection as IConnection).IsActive(86); }
			}


            #endregion

            #endregion

        }

        #endregion

	}

}
