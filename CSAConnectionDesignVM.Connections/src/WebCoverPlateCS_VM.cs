/*
 * Exposes one web cover plate connection and one connection database to a region-and-zone property
 * editor. Five private zone view models each surface a numbered slice of the connection's inputs
 * (ids 1 to 5, 6, 7 to 9, 10 to 12 and 13 to 40) as attributed properties that read from and write
 * back to the one shared connection object. Whether an input, or a whole zone, counts as active is
 * decided by asking the connection about those ids. Assemble builds three regions whose callbacks
 * create the zones, subscribe to their change events and record them in a shared list, with the
 * second region nesting two child zones. A change raised by any zone is forwarded to this object's
 * own DataValueChanged subscribers and then pushed as a refresh to every other recorded zone, so
 * zones join that refresh only once their region callback has run.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
namespace CSAConnectionDesignVM.Connections
{
	// Properties organized into nested private classes
	// Nested properties makes it possible to organize the input
	// into regional categories suitable for wizard guided design development
	using CSAConnectionDesign.Connections;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFrameworkVM;
	using Bentley.LorneRia.DesktopControls.PropertyEditor;
	/// <summary>
	/// Top-level view model built from one connection and one database. It keeps them mainly to
	/// hand them to each zone it creates, and it relays zone changes both outward and across zones.
	/// Name and Optimize are the only values it reads and writes on the connection itself.
	/// </summary>
	public class WebCoverPlateCS_VM: ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		// Member Objects:
		private readonly IWebCoverPlateCS mConnection;
		/// <summary>
		/// Handed unchanged to every zone constructor. Zone2, Zone3 and Zone4 read its Sections,
		/// Materials and Bolts tables to build their pick lists.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Filled by the region callbacks, not by the constructor: each run of a callback appends
		/// the zone it made. NotifyZonesChange and NotifyAllDataValueChanged walk this list, so a
		/// zone whose callback has not run yet receives no refresh.
		/// </summary>
		private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;
		// Member event:
		public event EventHandler DataValueChanged;
		// View Region 1
		[PropertyGroup("LABEL_DEP_00000047", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 0)]
		[PropertyGroup("LABEL_DEP_00000048", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 1, 4)]
		private class WebCoverPlateCS_VM_Zone0: ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			// Member Objects:
			private readonly CSAConnectionDesign.Connections.IWebCoverPlateCS mConnection;
			/// <summary>
			/// The same connection instance as the outer view model and the other zones, so any
			/// value this zone writes is exactly what the other zones read next.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			/// <summary>
			/// Wrapper around the connection's Loads data that supplies and accepts the record
			/// array behind the Loads property. It is built once in the constructor and reused for
			/// every get and set.
			/// </summary>
			private LoadsCV2_VM mLoadsContent;
			// This constructor is called during auto generation of User Interface.
			// While the constructor here is irrelevant blank,
			// the constructor that is to be filled in is marked
			// __Auto_Generated__, and it defines the order of
			// view construction.
			// __Auto_Generated_Start__
			public WebCoverPlateCS_VM_Zone0(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Record objects:
				this.mConnection=Connection;
				// mConnection must already be assigned at this point, because the loads wrapper
				// that follows is created from this.mConnection.Loads. Reversing the two steps
				// would read the field while it is still null.
				this.mDatabase=Database;
				// Specify content filling mechanism:
				this.mLoadsContent=new LoadsCV2_VM(this.mConnection.Loads);
			}
			// __Auto_Generated_End__
			// Called by the Framework, overridable
			public override bool IsAnyDataActive()
			{
				// These ids are exactly the PropertyAttribute ids declared in this zone, 1 to 5.
				// Adding or removing a property here means changing this list too, otherwise the
				// zone's active test no longer matches its contents.
				int[] reqdData=new int[]{1, 2, 3, 4, 5};
				// Returns on the first active id, so if id 1 is active, ids 2 to 5 are never
				// queried. The order of the list changes how many IsActive calls run, never the
				// result.
				foreach(int index in reqdData)
				{
					if(this.mConnection.IsActive(index))
						return true;
				}
				// Reached only when none of ids 1 to 5 is active, so the zone reports no active
				// data.
				return false;
			}
			// __Auto_Generated_Start__
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(1, "LABEL_DEP_00000014", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=0, Html="LoadsCS", IsLeading=false)]
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyWorksheetAttribute("LABEL_DEP_00000049", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public LoadsCV2Record_VM[] Loads
			{
				// Reads through the loads wrapper rather than from mConnection directly, so the
				// array returned is whatever the wrapper currently holds.
				get
				{
					return this.mLoadsContent.Records;
				}
				set
				{
					// Unlike every other setter in these zones, this one has no equality check.
					// Assigning the same array again still replaces the wrapper's records and
					// still calls NotifyPropertiesChanged.
					this.mLoadsContent.Records=value;
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each PropertyVisibleAttribute carries the same id as the PropertyAttribute it
			/// governs, here 1 for Loads. The getter asks the connection about that same id, so the
			/// attribute id, the IsActive argument and the IsAnyDataActive list must all agree.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(1)]
			public bool IsVisibleLoads
			{
				get
				{
					return this.mConnection.IsActive(1);
				}
			}
			/// <summary>
			/// Boolean inputs like this one pass straight through to the connection. Attribute id 2
			/// ties it to IsVisibleShearedEdges and to the id list in IsAnyDataActive.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(2, "LABEL_DEP_00000015", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=1, Html="ShearedEdgesAllCodes", IsLeading=false)]
			public bool ShearedEdges
			{
				get
				{
					return this.mConnection.ShearedEdges;
				}
				set
				{
					// Returning early on an unchanged value keeps a redundant write off the
					// connection and skips NotifyPropertiesChanged. The same guard appears in
					// every setter that follows in this file.
					if(this.mConnection.ShearedEdges==value)
						return;
					this.mConnection.ShearedEdges=value;
					// Called only after the connection holds the new value, so any handler that
					// reads back from the connection during the notification sees the updated
					// state.
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(2)]
			public bool IsVisibleShearedEdges
			{
				get
				{
					// Visible only while the connection reports id 2 as active; the zone itself
					// stays active if any other of ids 1 to 5 is active.
					return this.mConnection.IsActive(2);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(3, "LABEL_DEP_00000016", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=2, Html="ThreadConditionEN", IsLeading=false)]
			public bool ThreadsIncludedInShearPlane
			{
				get
				{
					return this.mConnection.ThreadsIncludedInShearPlane;
				}
				set
				{
					// The comparison uses the connection's current value, not a cached copy, so a
					// change made elsewhere on the shared connection is taken into account.
					if(this.mConnection.ThreadsIncludedInShearPlane==value)
						return;
					this.mConnection.ThreadsIncludedInShearPlane=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(3)]
			public bool IsVisibleThreadsIncludedInShearPlane
			{
				get
				{
					return this.mConnection.IsActive(3);
				}
			}
			/// <summary>
			/// Shares its Html value with ContactSurfaceClass (id 5). The two are still separate
			/// ids, each with its own visibility test.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(4, "LABEL_DEP_00000017", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=3, Html="SlipResistanceAllCodes", IsLeading=false)]
			public bool ConsiderSlipResistanceAtBeam
			{
				get
				{
					return this.mConnection.ConsiderSlipResistanceAtBeam;
				}
				set
				{
					// An unchanged flag returns here without touching the connection or notifying.
					if(this.mConnection.ConsiderSlipResistanceAtBeam==value)
						return;
					this.mConnection.ConsiderSlipResistanceAtBeam=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(4)]
			public bool IsVisibleConsiderSlipResistanceAtBeam
			{
				get
				{
					return this.mConnection.IsActive(4);
				}
			}
			/// <summary>
			/// Exposes an enum-typed connection value as an int, so the editor can bind it to the
			/// keyed entries in ContactSurfaceClassList, which carries the same attribute id 5.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(5, "LABEL_DEP_00000018", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=4, Html="SlipResistanceAllCodes", IsLeading=false)]
			public int ContactSurfaceClass
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying number. For example, a
					// stored (SurfaceClass)1 reads back as 1, the key of the second entry in the
					// list below.
					return Convert.ToInt32(this.mConnection.ContactSurfaceClass);
				}
				set
				{
					// Compares on the underlying int, the same form the setter receives, so
					// re-selecting the current entry is a no-op.
					if((int)this.mConnection.ContactSurfaceClass==value)
						return;
					// The cast turns the chosen list key back into the enum: picking key 2 stores
					// (SurfaceClass)2. The cast performs no range check of its own, so the
					// permitted values are the keys the list offers.
					this.mConnection.ContactSurfaceClass=(CSAConnectionDesign.SurfaceClass)value;
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Linked to ContactSurfaceClass by the shared id 5 rather than by name.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(5)]
			public General.Core.DisplayedKeyValuePair<int>[] ContactSurfaceClassList
			{
				get
				{
					// A new array is built on every read. The keys 0, 1 and 2 are the ints that
					// the ContactSurfaceClass setter casts to SurfaceClass, and the strings are
					// the captions shown beside them.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000004),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000005),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000006)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(5)]
			public bool IsVisibleContactSurfaceClass
			{
				get
				{
					// Visible only while the connection reports id 5 as active.
					return this.mConnection.IsActive(5);
				}
			}
			// __Auto_Generated_End__
		} // end of ::ZoneViewModel class
		// View Region 2
		[PropertyGroup("LABEL_DEP_000000D5", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 0)]
		private class WebCoverPlateCS_VM_Zone1: ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			// Member Objects:
			private readonly CSAConnectionDesign.Connections.IWebCoverPlateCS mConnection;
			/// <summary>
			/// Zone for the single input with id 6. It uses the same shared connection instance as
			/// the outer view model.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			// This constructor is called during auto generation of User Interface.
			// While the constructor here is irrelevant blank,
			// the constructor that is to be filled in is marked
			// __Auto_Generated__, and it defines the order of
			// view construction.
			// __Auto_Generated_Start__
			public WebCoverPlateCS_VM_Zone1(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Record objects:
				this.mConnection=Connection;
				// Nothing else to set up: the only input in this zone is a quantity read and
				// written directly on the connection.
				this.mDatabase=Database;
			}
			// __Auto_Generated_End__
			// Called by the Framework, overridable
			public override bool IsAnyDataActive()
			{
				// A one-element list, so this zone is active exactly when id 6 is active.
				int[] reqdData=new int[]{6};
				foreach(int index in reqdData)
				{
					if(this.mConnection.IsActive(index))
						return true;
				}
				return false;
			}
			// __Auto_Generated_Start__
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(6, "LABEL_DEP_0000015F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=0, Html="EndProjectionCSA", IsLeading=true)]
			[General.Core.QuantitySpecificationsAttribute("10 mm")]
			public Bentley.Structural.Units.Quantity Setback
			{
				// Setback is a Quantity passed through unchanged. The
				// QuantitySpecificationsAttribute above it carries 10 mm as its specification
				// string.
				get
				{
					return this.mConnection.Setback;
				}
				set
				{
					// Uses the Quantity type's == operator to detect an unchanged value before
					// writing.
					if(this.mConnection.Setback==value)
						return;
					this.mConnection.Setback=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(6)]
			public bool IsVisibleSetback
			{
				get
				{
					// Same id 6 as the PropertyAttribute and the IsAnyDataActive list, so this
					// property and the whole zone show or hide together.
					return this.mConnection.IsActive(6);
				}
			}
			// __Auto_Generated_End__
		} // end of ::ZoneViewModel class
		// View Region 3
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 2)]
		private class WebCoverPlateCS_VM_Zone2: ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			// Member Objects:
			private readonly CSAConnectionDesign.Connections.IWebCoverPlateCS mConnection;
			/// <summary>
			/// Zone for ids 7 to 9. Two of its inputs are chosen from database pick lists built in
			/// the constructor, and the third is chosen from a fixed two-entry list.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			// This constructor is called during auto generation of User Interface.
			// While the constructor here is irrelevant blank,
			// the constructor that is to be filled in is marked
			// __Auto_Generated__, and it defines the order of
			// view construction.
			// __Auto_Generated_Start__
			public WebCoverPlateCS_VM_Zone2(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Record objects:
				this.mConnection=Connection;
				// mDatabase must be stored before the factories are built. Both take
				// this.mDatabase.Sections or Materials as their source, and their filter lambdas
				// read this.mDatabase again each time they run.
				this.mDatabase=Database;
				// Initialize internal objects:
				this.mArticleFactoryTopColumnSection=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape==ConnectionDesignFramework.Database.SectionShapes.IBeam);
				// This filter keeps a material key only when the database entry for it has
				// MaterialType Steel, while the section factory just above keeps only keys whose
				// section Shape is IBeam. Each lambda looks the item up by its string key.
				this.mArticleFactoryTopColumnPlateMaterial=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType==ConnectionDesignFramework.Database.MaterialTypes.Steel);
			}
			// __Auto_Generated_End__
			// Called by the Framework, overridable
			public override bool IsAnyDataActive()
			{
				// Ids 7, 8 and 9 are the section, plate material and flange position inputs for
				// TopColumn.
				int[] reqdData=new int[]{7, 8, 9};
				foreach(int index in reqdData)
				{
					if(this.mConnection.IsActive(index))
						return true;
				}
				return false;
			}
			// __Auto_Generated_Start__
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryTopColumnSection;
			/// <summary>
			/// Pick-list source for TopColumnSection. Sharing id 7 with that property is what links
			/// the two. Criteria is forwarded to the factory according to how many entries it has.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(7, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopColumnSectionArticleContent(string[] Criteria)
			{
				// With null, CreateCollection is called with no arguments. A one-entry array
				// passes its only entry, and two or more entries pass only the first two. For
				// example, {"a","b","c"} calls CreateCollection("a","b").
				if(Criteria==null)
					return this.mArticleFactoryTopColumnSection.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryTopColumnSection.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryTopColumnSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The chosen section is held as a plain string on the connection, the same key type
			/// that the factory filter looks up in mDatabase.Sections.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(7, "LABEL_DEP_0000006E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=0, Html="SectionCSA", IsLeading=true)]
			public string TopColumnSection
			{
				get
				{
					return this.mConnection.TopColumnSection;
				}
				set
				{
					// String == compares contents, so an equal string from a different instance is
					// still treated as unchanged.
					if(this.mConnection.TopColumnSection==value)
						return;
					this.mConnection.TopColumnSection=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(7)]
			public bool IsVisibleTopColumnSection
			{
				get
				{
					// Visible only while id 7 is active on the connection.
					return this.mConnection.IsActive(7);
				}
			}
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryTopColumnPlateMaterial;
			/// <summary>
			/// Pick-list source for TopColumnPlateMaterial, linked by id 8 and backed by the
			/// steel-filtered material factory.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(8, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopColumnPlateMaterialArticleContent(string[] Criteria)
			{
				// Same Criteria handling as the section pick list above: null, one entry, or the
				// first two entries.
				if(Criteria==null)
					return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(8, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=true)]
			public string TopColumnPlateMaterial
			{
				get
				{
					// Returns the stored material key string as the connection holds it.
					return this.mConnection.TopColumnPlateMaterial;
				}
				set
				{
					if(this.mConnection.TopColumnPlateMaterial==value)
						return;
					// Written only when the string differs from the stored one.
					this.mConnection.TopColumnPlateMaterial=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(8)]
			public bool IsVisibleTopColumnPlateMaterial
			{
				get
				{
					return this.mConnection.IsActive(8);
				}
			}
			/// <summary>
			/// A flange position enum exposed as an int. Its value list offers only keys 1 and 2.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(9, "LABEL_DEP_0000001F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=2, Html="FlangePosition", IsLeading=true)]
			public int TopColumnFlangePosition
			{
				get
				{
					// Returns the underlying number of the stored BuiltUpIFlangePosition value,
					// which is what the editor compares with the list keys.
					return Convert.ToInt32(this.mConnection.TopColumnFlangePosition);
				}
				set
				{
					if((int)this.mConnection.TopColumnFlangePosition==value)
						return;
					// Key 1 or 2 from the list is cast straight to BuiltUpIFlangePosition, so the
					// list keys must stay in step with that enum's numbering.
					this.mConnection.TopColumnFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(9)]
			public General.Core.DisplayedKeyValuePair<int>[] TopColumnFlangePositionList
			{
				get
				{
					// Like the BottomColumn list, these keys start at 1. The other dropdowns in
					// this file start at 0.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000007),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000008)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(9)]
			public bool IsVisibleTopColumnFlangePosition
			{
				get
				{
					// Visible only while id 9 is active.
					return this.mConnection.IsActive(9);
				}
			}
			// __Auto_Generated_End__
		} // end of ::ZoneViewModel class
		// View Region 4
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 2)]
		private class WebCoverPlateCS_VM_Zone3: ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			// Member Objects:
			private readonly CSAConnectionDesign.Connections.IWebCoverPlateCS mConnection;
			/// <summary>
			/// Zone for ids 10 to 12, the BotColumn counterpart of Zone2. It has the same
			/// PropertyGroup layout and labels but its own factory instances.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			// This constructor is called during auto generation of User Interface.
			// While the constructor here is irrelevant blank,
			// the constructor that is to be filled in is marked
			// __Auto_Generated__, and it defines the order of
			// view construction.
			// __Auto_Generated_Start__
			public WebCoverPlateCS_VM_Zone3(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Record objects:
				this.mConnection=Connection;
				// Stored before the factories are built, for the same reason as in Zone2. These
				// factories are separate objects from Zone2's, even though they use the same
				// filters.
				this.mDatabase=Database;
				// Initialize internal objects:
				this.mArticleFactoryBotColumnSection=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape==ConnectionDesignFramework.Database.SectionShapes.IBeam);
				// Keeps only material keys whose database entry is Steel, matching Zone2's
				// material filter.
				this.mArticleFactoryBotColumnPlateMaterial=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType==ConnectionDesignFramework.Database.MaterialTypes.Steel);
			}
			// __Auto_Generated_End__
			// Called by the Framework, overridable
			public override bool IsAnyDataActive()
			{
				// Ids 10, 11 and 12 match the three PropertyAttribute ids declared below.
				int[] reqdData=new int[]{10, 11, 12};
				foreach(int index in reqdData)
				{
					if(this.mConnection.IsActive(index))
						return true;
				}
				return false;
			}
			// __Auto_Generated_Start__
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryBotColumnSection;
			/// <summary>
			/// Pick-list source for BotColumnSection, linked by id 10, using the IBeam-filtered
			/// section factory of this zone.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(10, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BotColumnSectionArticleContent(string[] Criteria)
			{
				// Criteria handling is identical to the TopColumn pick lists: null, one entry, or
				// the first two entries.
				if(Criteria==null)
					return this.mArticleFactoryBotColumnSection.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryBotColumnSection.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryBotColumnSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to id 10; the value is a section key string kept on the connection.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(10, "LABEL_DEP_0000006E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=0, Html="SectionCSA", IsLeading=true)]
			public string BotColumnSection
			{
				get
				{
					return this.mConnection.BotColumnSection;
				}
				set
				{
					// Skips the write and the notification when the same key is set again.
					if(this.mConnection.BotColumnSection==value)
						return;
					this.mConnection.BotColumnSection=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(10)]
			public bool IsVisibleBotColumnSection
			{
				get
				{
					return this.mConnection.IsActive(10);
				}
			}
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryBotColumnPlateMaterial;
			/// <summary>
			/// Pick-list source for BotColumnPlateMaterial, linked by id 11.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(11, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BotColumnPlateMaterialArticleContent(string[] Criteria)
			{
				if(Criteria==null)
					return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bound to id 11 and stored as a string on the connection.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(11, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=true)]
			public string BotColumnPlateMaterial
			{
				get
				{
					return this.mConnection.BotColumnPlateMaterial;
				}
				set
				{
					// An equal string, by content, leaves the connection untouched.
					if(this.mConnection.BotColumnPlateMaterial==value)
						return;
					this.mConnection.BotColumnPlateMaterial=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(11)]
			public bool IsVisibleBotColumnPlateMaterial
			{
				get
				{
					return this.mConnection.IsActive(11);
				}
			}
			/// <summary>
			/// Bottom flange position as an int, listed with keys 1 and 2 like its TopColumn
			/// counterpart.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(12, "LABEL_DEP_0000001F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=2, Html="FlangePosition", IsLeading=true)]
			public int BottomColumnFlangePosition
			{
				get
				{
					return Convert.ToInt32(this.mConnection.BottomColumnFlangePosition);
				}
				set
				{
					// Compares the enum's underlying value with the incoming key before casting.
					if((int)this.mConnection.BottomColumnFlangePosition==value)
						return;
					// Key 2 from the list is stored as (BuiltUpIFlangePosition)2.
					this.mConnection.BottomColumnFlangePosition=(SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(12)]
			public General.Core.DisplayedKeyValuePair<int>[] BottomColumnFlangePositionList
			{
				get
				{
					// The same two keys and captions as TopColumnFlangePositionList.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000007),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000008)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(12)]
			public bool IsVisibleBottomColumnFlangePosition
			{
				get
				{
					// Visible only while id 12 is active.
					return this.mConnection.IsActive(12);
				}
			}
			// __Auto_Generated_End__
		} // end of ::ZoneViewModel class
		// View Region 5
		[PropertyGroup("LABEL_DEP_0000004E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 3)]
		[PropertyGroup("LABEL_DEP_00000188", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 4, 15)]
		[PropertyGroup("LABEL_DEP_00000189", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 16, 27)]
		private class WebCoverPlateCS_VM_Zone4: ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			// Member Objects:
			private readonly CSAConnectionDesign.Connections.IWebCoverPlateCS mConnection;
			/// <summary>
			/// The largest zone, with ids 13 to 40. Its three PropertyGroup ranges line up with
			/// OrderIndex 0 to 3 (ids 13 to 16), 4 to 15 (ids 17 to 28, the LMember, LPlate and efL
			/// fields) and 16 to 27 (ids 29 to 40, the RMember, RPlate and efR fields).
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			// This constructor is called during auto generation of User Interface.
			// While the constructor here is irrelevant blank,
			// the constructor that is to be filled in is marked
			// __Auto_Generated__, and it defines the order of
			// view construction.
			// __Auto_Generated_Start__
			public WebCoverPlateCS_VM_Zone4(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// Record objects:
				this.mConnection=Connection;
				// Three factories are built here: one steel-filtered material list for
				// LPlateMaterial and two bolt lists.
				this.mDatabase=Database;
				// Initialize internal objects:
				this.mArticleFactoryLPlateMaterial=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType==ConnectionDesignFramework.Database.MaterialTypes.Steel);
				// The bolt factories get null where the section and material factories get a
				// filter lambda; how null is handled is up to ArticleCollectionFactory.
				this.mArticleFactoryLMemberPlateBoltsBolt=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(this.mDatabase.Bolts, null);
				// A second, separate bolt factory feeds RMemberPlateBoltsBolt, so the two bolt
				// pick lists do not share one factory object.
				this.mArticleFactoryRMemberPlateBoltsBolt=new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(this.mDatabase.Bolts, null);
			}
			// __Auto_Generated_End__
			// Called by the Framework, overridable
			public override bool IsAnyDataActive()
			{
				// 28 ids, 13 through 40, one for each PropertyAttribute in this zone. The zone
				// counts as active if any one of them is active.
				int[] reqdData=new int[]{13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26,
				27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40};
				// With this many ids, the early return matters: if id 13 is active, only one
				// IsActive call runs.
				foreach(int index in reqdData)
				{
					if(this.mConnection.IsActive(index))
						return true;
				}
				// Reached only after all 28 ids report inactive.
				return false;
			}
			// __Auto_Generated_Start__
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(13, "LABEL_DEP_0000013D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=0, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("8 mm")]
			public Bentley.Structural.Units.Quantity LPlateTp
			{
				get
				{
					// A plate thickness quantity read straight from the connection. Its attribute
					// carries 8 mm as the specification string.
					return this.mConnection.LPlateTp;
				}
				set
				{
					// Quantity equality decides whether the write and the notification happen.
					if(this.mConnection.LPlateTp==value)
						return;
					this.mConnection.LPlateTp=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(13)]
			public bool IsVisibleLPlateTp
			{
				get
				{
					// Visible only while id 13 is active.
					return this.mConnection.IsActive(13);
				}
			}
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLPlateMaterial;
			/// <summary>
			/// Pick-list source for LPlateMaterial, linked by id 14 and drawn from the
			/// steel-filtered material factory.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(14, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LPlateMaterialArticleContent(string[] Criteria)
			{
				// Same Criteria handling as the other pick lists: null, one entry, or the first
				// two entries.
				if(Criteria==null)
					return this.mArticleFactoryLPlateMaterial.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(14, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=false)]
			public string LPlateMaterial
			{
				get
				{
					// The material is held as a string key on the connection.
					return this.mConnection.LPlateMaterial;
				}
				set
				{
					if(this.mConnection.LPlateMaterial==value)
						return;
					this.mConnection.LPlateMaterial=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(14)]
			public bool IsVisibleLPlateMaterial
			{
				get
				{
					return this.mConnection.IsActive(14);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(15, "LABEL_DEP_00000160", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=2, Html="SymConnecAllCodes", IsLeading=false)]
			public bool SymmetricalConnection
			{
				get
				{
					// A boolean at id 15, passed through without any change to other inputs in the
					// shown code.
					return this.mConnection.SymmetricalConnection;
				}
				set
				{
					// Guarded like the other setters, so toggling to the current value is ignored.
					if(this.mConnection.SymmetricalConnection==value)
						return;
					this.mConnection.SymmetricalConnection=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(15)]
			public bool IsVisibleSymmetricalConnection
			{
				get
				{
					return this.mConnection.IsActive(15);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(16, "LABEL_DEP_00000161", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=3, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			public bool PlateNp
			{
				get
				{
					// A boolean at id 16, the last entry in the first PropertyGroup range
					// (OrderIndex 3).
					return this.mConnection.PlateNp;
				}
				set
				{
					if(this.mConnection.PlateNp==value)
						return;
					this.mConnection.PlateNp=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(16)]
			public bool IsVisiblePlateNp
			{
				get
				{
					return this.mConnection.IsActive(16);
				}
			}
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLMemberPlateBoltsBolt;
			/// <summary>
			/// Pick-list source for LMemberPlateBoltsBolt. The pick list and the property share the
			/// label key LABEL_DEP_00000030, but they are tied by id 17, not by label.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(17, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LMemberPlateBoltsBoltArticleContent(string[] Criteria)
			{
				// Forwards Criteria to the first bolt factory using the same null, one-entry and
				// two-entry rule.
				if(Criteria==null)
					return this.mArticleFactoryLMemberPlateBoltsBolt.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(17, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=4, Html="BoltsCSA", IsLeading=false)]
			public string LMemberPlateBoltsBolt
			{
				get
				{
					// OrderIndex 4, so this is the first entry of the second PropertyGroup range.
					return this.mConnection.LMemberPlateBoltsBolt;
				}
				set
				{
					if(this.mConnection.LMemberPlateBoltsBolt==value)
						return;
					this.mConnection.LMemberPlateBoltsBolt=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(17)]
			public bool IsVisibleLMemberPlateBoltsBolt
			{
				get
				{
					return this.mConnection.IsActive(17);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(18, "LABEL_DEP_0000017A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=5, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			public int LMemberPlateBoltsNcol
			{
				get
				{
					// Column and row counts are plain ints written as given. The shown code
					// applies no bounds, so zero or negative values reach the connection
					// unchanged.
					return this.mConnection.LMemberPlateBoltsNcol;
				}
				set
				{
					// Only a different count triggers the write and the notification.
					if(this.mConnection.LMemberPlateBoltsNcol==value)
						return;
					this.mConnection.LMemberPlateBoltsNcol=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(18)]
			public bool IsVisibleLMemberPlateBoltsNcol
			{
				get
				{
					return this.mConnection.IsActive(18);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(19, "LABEL_DEP_0000017B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=6, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			public int LMemberPlateBoltsNrow
			{
				get
				{
					// The row count for the same bolt group, stored and guarded exactly like the
					// column count.
					return this.mConnection.LMemberPlateBoltsNrow;
				}
				set
				{
					if(this.mConnection.LMemberPlateBoltsNrow==value)
						return;
					this.mConnection.LMemberPlateBoltsNrow=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(19)]
			public bool IsVisibleLMemberPlateBoltsNrow
			{
				get
				{
					return this.mConnection.IsActive(19);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(20, "LABEL_DEP_0000017C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=7, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("80 mm")]
			public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH
			{
				get
				{
					// A horizontal spacing quantity, with 80 mm as its specification string.
					return this.mConnection.LMemberPlateBoltsSpaH;
				}
				set
				{
					// Compared with the connection's current Quantity before writing.
					if(this.mConnection.LMemberPlateBoltsSpaH==value)
						return;
					this.mConnection.LMemberPlateBoltsSpaH=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(20)]
			public bool IsVisibleLMemberPlateBoltsSpaH
			{
				get
				{
					return this.mConnection.IsActive(20);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(21, "LABEL_DEP_0000017D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=8, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("80 mm")]
			public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV
			{
				get
				{
					// The vertical counterpart, also specified as 80 mm.
					return this.mConnection.LMemberPlateBoltsSpaV;
				}
				set
				{
					if(this.mConnection.LMemberPlateBoltsSpaV==value)
						return;
					this.mConnection.LMemberPlateBoltsSpaV=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(21)]
			public bool IsVisibleLMemberPlateBoltsSpaV
			{
				get
				{
					return this.mConnection.IsActive(21);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(22, "LABEL_DEP_0000017E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=9, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LPlateLev
			{
				get
				{
					// One of three 40 mm quantities (ids 22 to 24) that complete the L-prefixed
					// plate inputs.
					return this.mConnection.LPlateLev;
				}
				set
				{
					if(this.mConnection.LPlateLev==value)
						return;
					this.mConnection.LPlateLev=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(22)]
			public bool IsVisibleLPlateLev
			{
				get
				{
					return this.mConnection.IsActive(22);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(23, "LABEL_DEP_0000017F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=10, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LPlateLeh
			{
				get
				{
					// Read directly from the connection; no value is cached in the zone.
					return this.mConnection.LPlateLeh;
				}
				set
				{
					if(this.mConnection.LPlateLeh==value)
						return;
					this.mConnection.LPlateLeh=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(23)]
			public bool IsVisibleLPlateLeh
			{
				get
				{
					return this.mConnection.IsActive(23);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(24, "LABEL_DEP_00000180", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=11, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity efL
			{
				get
				{
					// efL is id 24, the last quantity before the hole and slot dropdowns.
					return this.mConnection.efL;
				}
				set
				{
					if(this.mConnection.efL==value)
						return;
					this.mConnection.efL=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(24)]
			public bool IsVisibleefL
			{
				get
				{
					return this.mConnection.IsActive(24);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(25, "LABEL_DEP_0000010E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=12, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LPlateBoltsBoltHT
			{
				get
				{
					// A HoleTypes enum exposed as an int, with list keys 0 to 3.
					return Convert.ToInt32(this.mConnection.LPlateBoltsBoltHT);
				}
				set
				{
					if((int)this.mConnection.LPlateBoltsBoltHT==value)
						return;
					// The chosen key is cast directly: key 3 stores (HoleTypes)3.
					this.mConnection.LPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(25)]
			public General.Core.DisplayedKeyValuePair<int>[] LPlateBoltsBoltHTList
			{
				get
				{
					// Four keys, 0 to 3, with the same captions used by the lists for ids 27, 37
					// and 39.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
					new General.Core.DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(25)]
			public bool IsVisibleLPlateBoltsBoltHT
			{
				get
				{
					return this.mConnection.IsActive(25);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(26, "LABEL_DEP_0000010F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=13, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LPlateBoltsBoltVertSlot
			{
				get
				{
					// A SlotDirection enum exposed as an int, with list keys 0 and 1.
					return Convert.ToInt32(this.mConnection.LPlateBoltsBoltVertSlot);
				}
				set
				{
					if((int)this.mConnection.LPlateBoltsBoltVertSlot==value)
						return;
					// Key 1 from the list becomes (SlotDirection)1.
					this.mConnection.LPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(26)]
			public General.Core.DisplayedKeyValuePair<int>[] LPlateBoltsBoltVertSlotList
			{
				get
				{
					// Keys ascend while the caption identifiers run in the opposite order. Only
					// the key reaches the setter, so the order of captions does not affect what is
					// stored.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000011),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000010)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(26)]
			public bool IsVisibleLPlateBoltsBoltVertSlot
			{
				get
				{
					return this.mConnection.IsActive(26);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(27, "LABEL_DEP_00000181", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=14, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LmemberPlateBoltsBoltHT
			{
				get
				{
					// A second hole-type input at id 27, using the same HoleTypes keys as id 25
					// but stored in its own connection property.
					return Convert.ToInt32(this.mConnection.LmemberPlateBoltsBoltHT);
				}
				set
				{
					if((int)this.mConnection.LmemberPlateBoltsBoltHT==value)
						return;
					// Cast from the list key exactly as for LPlateBoltsBoltHT.
					this.mConnection.LmemberPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(27)]
			public General.Core.DisplayedKeyValuePair<int>[] LmemberPlateBoltsBoltHTList
			{
				get
				{
					// The same four keys and captions as LPlateBoltsBoltHTList.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
					new General.Core.DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(27)]
			public bool IsVisibleLmemberPlateBoltsBoltHT
			{
				get
				{
					return this.mConnection.IsActive(27);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(28, "LABEL_DEP_00000182", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=15, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LmemberPlateBoltsBoltVertSlot
			{
				get
				{
					// A second slot input at id 28, the last entry in the second PropertyGroup
					// range (OrderIndex 15).
					return Convert.ToInt32(this.mConnection.LmemberPlateBoltsBoltVertSlot);
				}
				set
				{
					if((int)this.mConnection.LmemberPlateBoltsBoltVertSlot==value)
						return;
					// Key 0 or 1 is cast straight to SlotDirection.
					this.mConnection.LmemberPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(28)]
			public General.Core.DisplayedKeyValuePair<int>[] LmemberPlateBoltsBoltVertSlotList
			{
				get
				{
					// The same two keys and captions as LPlateBoltsBoltVertSlotList.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000011),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000010)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(28)]
			public bool IsVisibleLmemberPlateBoltsBoltVertSlot
			{
				get
				{
					return this.mConnection.IsActive(28);
				}
			}
			// Declare Objects:
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRMemberPlateBoltsBolt;
			/// <summary>
			/// Pick-list source for RMemberPlateBoltsBolt, linked by id 29, using the second bolt
			/// factory.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(29, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RMemberPlateBoltsBoltArticleContent(string[] Criteria)
			{
				// Same Criteria rule: null gives no arguments, one entry passes that entry, and
				// two or more entries pass the first two.
				if(Criteria==null)
					return this.mArticleFactoryRMemberPlateBoltsBolt.CreateCollection();
				else if(Criteria.Length<=1)
					return this.mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(29, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=16, Html="BoltsCSA", IsLeading=false)]
			public string RMemberPlateBoltsBolt
			{
				get
				{
					// OrderIndex 16, which opens the third PropertyGroup range covering ids 29 to
					// 40.
					return this.mConnection.RMemberPlateBoltsBolt;
				}
				set
				{
					if(this.mConnection.RMemberPlateBoltsBolt==value)
						return;
					this.mConnection.RMemberPlateBoltsBolt=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(29)]
			public bool IsVisibleRMemberPlateBoltsBolt
			{
				get
				{
					return this.mConnection.IsActive(29);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(30, "LABEL_DEP_00000031", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=17, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			public int RMemberPlateBoltsNcol
			{
				get
				{
					// Ids 30 to 40 mirror ids 18 to 28 in type, specification string and dropdown
					// keys, but each reads and writes its own connection property.
					return this.mConnection.RMemberPlateBoltsNcol;
				}
				set
				{
					// Like the other counts, an int written without bounds.
					if(this.mConnection.RMemberPlateBoltsNcol==value)
						return;
					this.mConnection.RMemberPlateBoltsNcol=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(30)]
			public bool IsVisibleRMemberPlateBoltsNcol
			{
				get
				{
					return this.mConnection.IsActive(30);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(31, "LABEL_DEP_00000032", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=18, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			public int RMemberPlateBoltsNrow
			{
				get
				{
					// The row count at id 31, guarded like its column counterpart.
					return this.mConnection.RMemberPlateBoltsNrow;
				}
				set
				{
					if(this.mConnection.RMemberPlateBoltsNrow==value)
						return;
					this.mConnection.RMemberPlateBoltsNrow=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(31)]
			public bool IsVisibleRMemberPlateBoltsNrow
			{
				get
				{
					return this.mConnection.IsActive(31);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(32, "LABEL_DEP_00000183", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=19, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("80 mm")]
			public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH
			{
				get
				{
					// Specified as 80 mm, like LMemberPlateBoltsSpaH.
					return this.mConnection.RMemberPlateBoltsSpaH;
				}
				set
				{
					if(this.mConnection.RMemberPlateBoltsSpaH==value)
						return;
					this.mConnection.RMemberPlateBoltsSpaH=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(32)]
			public bool IsVisibleRMemberPlateBoltsSpaH
			{
				get
				{
					return this.mConnection.IsActive(32);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(33, "LABEL_DEP_00000184", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=20, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("80 mm")]
			public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV
			{
				get
				{
					// Specified as 80 mm, like LMemberPlateBoltsSpaV.
					return this.mConnection.RMemberPlateBoltsSpaV;
				}
				set
				{
					if(this.mConnection.RMemberPlateBoltsSpaV==value)
						return;
					this.mConnection.RMemberPlateBoltsSpaV=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(33)]
			public bool IsVisibleRMemberPlateBoltsSpaV
			{
				get
				{
					return this.mConnection.IsActive(33);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(34, "LABEL_DEP_00000185", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=21, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity RPlateLev
			{
				get
				{
					// The first of three 40 mm quantities, ids 34 to 36.
					return this.mConnection.RPlateLev;
				}
				set
				{
					if(this.mConnection.RPlateLev==value)
						return;
					this.mConnection.RPlateLev=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(34)]
			public bool IsVisibleRPlateLev
			{
				get
				{
					return this.mConnection.IsActive(34);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(35, "LABEL_DEP_00000186", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=22, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity RPlateLeh
			{
				get
				{
					// Passed through to the connection without conversion.
					return this.mConnection.RPlateLeh;
				}
				set
				{
					if(this.mConnection.RPlateLeh==value)
						return;
					this.mConnection.RPlateLeh=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(35)]
			public bool IsVisibleRPlateLeh
			{
				get
				{
					return this.mConnection.IsActive(35);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(36, "LABEL_DEP_00000187", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=23, Html="WebCoverPlateSplicesCSA", IsLeading=false)]
			[General.Core.QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity efR
			{
				get
				{
					// efR, id 36, mirrors efL at id 24.
					return this.mConnection.efR;
				}
				set
				{
					if(this.mConnection.efR==value)
						return;
					this.mConnection.efR=value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(36)]
			public bool IsVisibleefR
			{
				get
				{
					return this.mConnection.IsActive(36);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(37, "LABEL_DEP_0000010E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=24, Html="HoleSlotAllCodes", IsLeading=false)]
			public int RPlateBoltsBoltHT
			{
				get
				{
					// HoleTypes as an int, with list keys 0 to 3.
					return Convert.ToInt32(this.mConnection.RPlateBoltsBoltHT);
				}
				set
				{
					if((int)this.mConnection.RPlateBoltsBoltHT==value)
						return;
					// Key 2 from the list stores (HoleTypes)2.
					this.mConnection.RPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(37)]
			public General.Core.DisplayedKeyValuePair<int>[] RPlateBoltsBoltHTList
			{
				get
				{
					// The same keys and captions as the hole-type lists for ids 25, 27 and 39.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
					new General.Core.DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(37)]
			public bool IsVisibleRPlateBoltsBoltHT
			{
				get
				{
					return this.mConnection.IsActive(37);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(38, "LABEL_DEP_0000010F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=25, Html="HoleSlotAllCodes", IsLeading=false)]
			public int RPlateBoltsBoltVertSlot
			{
				get
				{
					// SlotDirection as an int, with keys 0 and 1.
					return Convert.ToInt32(this.mConnection.RPlateBoltsBoltVertSlot);
				}
				set
				{
					if((int)this.mConnection.RPlateBoltsBoltVertSlot==value)
						return;
					// The list key is cast directly to SlotDirection.
					this.mConnection.RPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(38)]
			public General.Core.DisplayedKeyValuePair<int>[] RPlateBoltsBoltVertSlotList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000011),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000010)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(38)]
			public bool IsVisibleRPlateBoltsBoltVertSlot
			{
				get
				{
					return this.mConnection.IsActive(38);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(39, "LABEL_DEP_00000181", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=26, Html="HoleSlotAllCodes", IsLeading=false)]
			public int RmemberPlateBoltsBoltHT
			{
				get
				{
					// Hole type at id 39, stored separately from id 37.
					return Convert.ToInt32(this.mConnection.RmemberPlateBoltsBoltHT);
				}
				set
				{
					if((int)this.mConnection.RmemberPlateBoltsBoltHT==value)
						return;
					// Cast from the list key, as for the other hole-type inputs.
					this.mConnection.RmemberPlateBoltsBoltHT=(SteelFrameConnectionElements.HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(39)]
			public General.Core.DisplayedKeyValuePair<int>[] RmemberPlateBoltsBoltHTList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
					new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
					new General.Core.DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(39)]
			public bool IsVisibleRmemberPlateBoltsBoltHT
			{
				get
				{
					return this.mConnection.IsActive(39);
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(40, "LABEL_DEP_00000182", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex=27, Html="HoleSlotAllCodes", IsLeading=false)]
			public int RmemberPlateBoltsBoltVertSlot
			{
				get
				{
					// The final slot input, id 40, at OrderIndex 27, which closes the last
					// PropertyGroup range.
					return Convert.ToInt32(this.mConnection.RmemberPlateBoltsBoltVertSlot);
				}
				set
				{
					if((int)this.mConnection.RmemberPlateBoltsBoltVertSlot==value)
						return;
					// Key 0 or 1 is cast straight to SlotDirection.
					this.mConnection.RmemberPlateBoltsBoltVertSlot=(SteelFrameConnectionElements.SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(40)]
			public General.Core.DisplayedKeyValuePair<int>[] RmemberPlateBoltsBoltVertSlotList
			{
				get
				{
					// The same two keys and captions as the other slot lists.
					return new General.Core.DisplayedKeyValuePair<int>[]{
					new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000011),
					new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000010)};
				}
			}
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(40)]
			public bool IsVisibleRmemberPlateBoltsBoltVertSlot
			{
				get
				{
					// Id 40 is also the last entry in this zone's IsAnyDataActive list.
					return this.mConnection.IsActive(40);
				}
			}
			// __Auto_Generated_End__
		} // end of ::ZoneViewModel class
		#region View Regions
		// __Auto_Generated_Start__
		// Create Region Method 0 : For Region Index 0
		private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion0()
		{
			// Region 0 contains only Zone0. The zone is built inside the callback handed to
			// Region, not in the body of this method.
			return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000052, true, (z0, Owner0, Parent0) => {
				// Create Zone 0
				var Zone0 = new WebCoverPlateCS_VM_Zone0(this.mConnection, this.mDatabase);
				// Subscribing here routes any DataValueChanged the zone raises through
				// PonDataValueChanged, to the outer subscribers and to the other zones.
				Zone0.DataValueChanged += PonDataValueChanged;
				// Recording the zone in mZones is what makes it a target of NotifyZonesChange and
				// NotifyAllDataValueChanged. Each run of this callback appends a new zone object.
				mZones.Add(Zone0);
				// AddData here takes no caption. The child zones in CreateRegion1 use an overload
				// that does take one.
				z0.AddData(Owner0, Parent0, Zone0);
			});
		}
		// Create Region Method 1 : For Region Index 1
		private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion1()
		{
			// Region 1 holds Zone1 at its top level and, through AddChildren, Zone2 and Zone3 as
			// two captioned children.
			return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000053, true, (z0, Owner0, Parent0) => {
				// Create Zone 0
				var Zone0 = new WebCoverPlateCS_VM_Zone1(this.mConnection, this.mDatabase);
				Zone0.DataValueChanged += PonDataValueChanged;
				mZones.Add(Zone0);
				z0.AddData(Owner0, Parent0, Zone0);
				// The nested callback receives its own container z1 and owner and parent pair, and
				// both child zones are added to z1, not to z0.
				z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) => {
					// Create Zone 1
					var Zone1 = new WebCoverPlateCS_VM_Zone2(this.mConnection, this.mDatabase);
					// Each child zone gets the same subscription and registration as a top-level
					// zone, so its changes also refresh all the others.
					Zone1.DataValueChanged += PonDataValueChanged;
					mZones.Add(Zone1);
					// A captioned AddData places Zone2 under its own label within the child
					// container.
					z1.AddData(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000131, Owner1, Parent1, Zone1);
					// Create Zone 2
					var Zone2 = new WebCoverPlateCS_VM_Zone3(this.mConnection, this.mDatabase);
					Zone2.DataValueChanged += PonDataValueChanged;
					mZones.Add(Zone2);
					// Zone3 is added to the same child container after Zone2, so it follows Zone2
					// in order.
					z1.AddData(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000132, Owner1, Parent1, Zone2);
				});
			});
		}
		// Create Region Method 2 : For Region Index 2
		private Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion CreateRegion2()
		{
			// Region 2 contains only Zone4, holding ids 13 to 40.
			return new Bentley.LorneRia.DesktopControls.RegionZonesControl.Region(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000177, true, (z0, Owner0, Parent0) => {
				// Create Zone 0
				var Zone0 = new WebCoverPlateCS_VM_Zone4(this.mConnection, this.mDatabase);
				Zone0.DataValueChanged += PonDataValueChanged;
				// Registered like the other zones, so changes in Zone4 refresh Zone0 to Zone3 and
				// the reverse.
				mZones.Add(Zone0);
				z0.AddData(Owner0, Parent0, Zone0);
			});
		}
		#endregion
		// PonDataValueChanged
		private void PonDataValueChanged(object Sender, EventArgs e)
		{
			// The null check skips forwarding when nobody has subscribed. The original Sender is
			// passed on, so outer listeners see the zone as the source, not this view model.
			if(DataValueChanged != null)
				DataValueChanged(Sender, e);
			// Forwarding happens first, then the other zones are refreshed. The as cast yields
			// null if Sender is not a RegionZoneViewModel, and then no recorded zone matches, so
			// every zone is refreshed.
			NotifyZonesChange(Sender as ConnectionDesignFrameworkVM.RegionZoneViewModel);
		}
		// Called when some data field is changed and data of
		// other zones may not be valid any more.
		private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
		{
			// Walks the recorded zones in the order they were added. An empty list means no
			// refresh at all.
			foreach(var zone in mZones)
			{
				// The zone that raised the change is left out. For example, a change in Zone2
				// refreshes Zone0, Zone1, Zone3 and Zone4 once all of them have been recorded.
				if(zone != Zone)
					zone.NotifyChange();
			}
		}
		// Constructor
		public WebCoverPlateCS_VM(CSAConnectionDesign.Connections.IWebCoverPlateCS Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
		{
			// Save IConnection
			this.mConnection = Connection;
			// Save database
			this.mDatabase = Database;
			// Create zones collection
			this.mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
		}
		// NotifyAllDataValueChanged
		public void NotifyAllDataValueChanged()
		{
			// Unlike NotifyZonesChange, this excludes no zone. With nothing recorded yet, it does
			// nothing.
			foreach(var zone in this.mZones)
			{
				// Each recorded zone gets exactly one NotifyChange call for each entry in the
				// list.
				zone.NotifyChange();
			}
		}
		// Assemble
		public Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[] Assemble()
		{
			// The regions are created in the fixed order 0, 1, 2, and the returned array keeps
			// that order.
			var guides=new Bentley.LorneRia.DesktopControls.RegionZonesControl.IRegion[]{
			this.CreateRegion0(),
			this.CreateRegion1(),
			this.CreateRegion2()};
			// TrimExcess only reduces the list's spare capacity. Zones appended by callbacks that
			// run after this line are still added normally.
			this.mZones.TrimExcess();
			return guides;
		}
		#region IConnection properties
		/// <summary>
		/// Name and Optimize go straight to the connection and trigger no zone notification, so the
		/// zones are not refreshed by these setters.
		/// </summary>
		public string Name
		{
			get
			{
				return this.mConnection.Name;
			}
			set
			{
				// Assigned unconditionally, with no equality check, unlike the zone setters.
				this.mConnection.Name=value;
			}
		}
		public bool Optimize
		{
			get
			{
				return this.mConnection.Optimize;
			}
			set
			{
				// Written directly on the connection; no DataValueChanged is raised from here.
				this.mConnection.Optimize=value;
			}
		}
		#endregion
	} //WebCoverPlateCS_VM
} //CSAConnectionDesignVM.Connections
