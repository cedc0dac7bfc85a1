/*
 * Presents the settings of one ICSFPlatesCS connection to a region/zone property editor as an
 * IConnectionViewModel. Four nested RegionZoneViewModel classes each expose part of the
 * connection's fields as editor properties tagged with numeric ids. Getters read the connection
 * directly, and setters write back to it, mostly only when the value differs, then call
 * NotifyPropertiesChanged. Row visibility and each zone's IsAnyDataActive come from asking the
 * connection IsActive for those same ids. The outer class's Assemble builds three regions whose
 * delegates create the zones, subscribe them to PonDataValueChanged and record them in mZones; a
 * change raised by one zone is forwarded to outside listeners and then pushed as a refresh into
 * every other zone.
 */
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Holds the connection and database it was built with and hands the same two references to
	/// every zone it creates, so all zones edit one shared connection object. mZones is the only
	/// record of created zones, and the notification methods below can reach a zone only after a
	/// region delegate has added it there.
	/// </summary>
	public class CSFPlatesCS_VM :
		IConnectionViewModel
	{
		/// <summary>
		/// The numeric pairs on these three groups line up with the OrderIndex values of this
		/// zone's properties: 0 for Loads, 1 to 2 for DesignCode and IsCorrosionExposed, and 3 to 4
		/// for HoleDef and ShearedEdges. Keep the pairs in step when a property is added here or
		/// its OrderIndex changes.
		/// </summary>
		[PropertyGroup("LABEL_SCR_0000005C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_0000005D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 2)]
		[PropertyGroup("LABEL_SCR_00000095", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 3, 4)]
		private class CSFPlatesCS_VM_Zone0 :
			RegionZoneViewModel
		{
			/// <summary>
			/// The same connection instance is held by the outer view model and by every other
			/// zone, so a write through this field is immediately what the other zones read.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.ICSFPlatesCS mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Wraps the connection's Loads so the worksheet property below reads and replaces load
			/// records through its Records rather than through mConnection.Loads.
			/// </summary>
			private LoadsM3M2Ax_VM mLoadsContent;

			public CSFPlatesCS_VM_Zone0(
				AISCConnectionDesign.Connections.ICSFPlatesCS Connection,
				IConnectionDatabase Database
				)
			{
				mConnection = Connection;
				mDatabase = Database;
				// Built once, from the Loads reference the connection returns at construction
				// time.
				mLoadsContent = new LoadsM3M2Ax_VM(
					mConnection.Loads);
			}

			/// <summary>
			/// Reports whether any property of this zone is active on the connection. The ids 1 to
			/// 5 are exactly the Property ids declared in this zone, so a new property here also
			/// needs its id in this array. Example: with IsActive false for 1 and 2 but true for 3,
			/// the loop returns true on its third pass; with all five false it falls through to
			/// false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int id in new int[] { 1, 2, 3, 4, 5, })
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Edited as a worksheet of load records rather than as a single value; the worksheet
			/// has its own label next to the row label.
			/// </summary>
			[Property(1, "LABEL_SCR_00000014", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, IsLeading = false)]
			[PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public LoadsM3M2AxRecord_VM[] Loads
			{
				get { return mLoadsContent.Records; }
				// Unlike the other setters in this file, there is no equality check, so every
				// assignment, even of the same array, calls NotifyPropertiesChanged.
				set { mLoadsContent.Records = value; NotifyPropertiesChanged(); }
			}

			/// <summary>
			/// Tied to Property id 1 by the shared number; the Loads row is visible only while the
			/// connection reports id 1 as active.
			/// </summary>
			[PropertyVisible(1)]
			public bool IsVisibleLoads { get { return mConnection.IsActive(1); } }

			/// <summary>
			/// The editor works with plain ints, so the AISCDesignCode enum is converted to int on
			/// read and cast back on write; the choices come from DesignCodeList, which carries the
			/// same id 2.
			/// </summary>
			[Property(2, "LABEL_SCR_00000018", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, IsLeading = true)]
			public int DesignCode
			{
				get { return System.Convert.ToInt32(mConnection.DesignCode); }
				set
				{
					// Returning early on an unchanged value keeps a no-op edit from raising
					// NotifyPropertiesChanged and, through the outer view model, from refreshing
					// every other zone.
					if ((int)mConnection.DesignCode == value) return;
					// The int-to-enum cast accepts any int; the values the editor offers are the
					// six keys listed in DesignCodeList.
					mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(2)]
			public DisplayedKeyValuePair<int>[] DesignCodeList
			{
				get
				{
					// Each read builds a new array. Keys are the numeric values of AISCDesignCode
					// members, so picking the AISC341_16 entry stores
					// (int)AISCDesignCode.AISC341_16; its position in this array plays no part in
					// the stored value.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC360_16, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000001),
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC360_22, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000002),
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC341_16, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000087),
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC341_22, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000088),
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC358_16, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000085),
						new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.AISCDesignCode.AISC358_22, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000086),
					};
				}
			}

			[PropertyVisible(2)]
			public bool IsVisibleDesignCode { get { return mConnection.IsActive(2); } }

			/// <summary>
			/// This and the two bool properties after it (ids 3 to 5) follow the same read,
			/// compare, write, notify pattern as DesignCode, but need no conversion.
			/// </summary>
			[Property(3, "LABEL_SCR_0000006A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceBS", IsLeading = false)]
			public bool IsCorrosionExposed
			{
				get { return mConnection.IsCorrosionExposed; }
				set
				{
					if (mConnection.IsCorrosionExposed == value) return;
					mConnection.IsCorrosionExposed = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(3)]
			public bool IsVisibleIsCorrosionExposed { get { return mConnection.IsActive(3); } }

			[Property(4, "LABEL_SCR_0000006B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "HoleDef", IsLeading = false)]
			public bool HoleDef
			{
				get { return mConnection.HoleDef; }
				set
				{
					if (mConnection.HoleDef == value) return;
					mConnection.HoleDef = value; NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Like the other visibility flags, this is recomputed from the connection on every
			/// read, so it can change after any other property's write.
			/// </summary>
			[PropertyVisible(4)]
			public bool IsVisibleHoleDef { get { return mConnection.IsActive(4); } }

			[Property(5, "LABEL_SCR_0000006C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public bool ShearedEdges
			{
				get { return mConnection.ShearedEdges; }
				set
				{
					if (mConnection.ShearedEdges == value) return;
					mConnection.ShearedEdges = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(5)]
			public bool IsVisibleShearedEdges { get { return mConnection.IsActive(5); } }

		}

		/// <summary>
		/// The single group spans OrderIndex 0 to 2, covering all three properties of this zone
		/// (ids 6 to 8).
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 2)]
		private class CSFPlatesCS_VM_Zone1 :
			RegionZoneViewModel
		{
			private readonly AISCConnectionDesign.Connections.ICSFPlatesCS mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Both factories are fixed at construction with a name filter; the two ArticleContent
			/// methods below draw their lists from them.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryTopColumnSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopColumnPlateMaterial;

			public CSFPlatesCS_VM_Zone1(
				AISCConnectionDesign.Connections.ICSFPlatesCS Connection,
				IConnectionDatabase Database
				)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter looks each candidate name up in mDatabase.Sections and keeps only
				// those whose Shape is IBeam, so other section shapes never appear in the top
				// column's list.
				mArticleFactoryTopColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections,
					delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				// Only names whose Material has MaterialType Steel pass this filter.
				mArticleFactoryTopColumnPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}

			/// <summary>
			/// Same rule as Zone0's IsAnyDataActive, over this zone's ids 6 to 8.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int id in new int[] { 6, 7, 8, })
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Supplies the selectable section names for Property id 6. A null Criteria calls
			/// CreateCollection with no criteria; two or more elements pass only the first two, so
			/// a third is ignored; exactly one element passes that one. An empty array falls to the
			/// last branch, where Criteria[0] throws IndexOutOfRangeException, so callers must pass
			/// null or at least one element.
			/// </summary>
			[PropertyArticleItemsValues(6, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] TopColumnSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryTopColumnSection.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryTopColumnSection.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryTopColumnSection.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same Criteria handling as TopColumnSectionArticleContent, over the steel-only
			/// material factory, for Property id 7.
			/// </summary>
			[PropertyArticleItemsValues(7, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] TopColumnPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryTopColumnPlateMaterial.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryTopColumnPlateMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// The connection keeps the section as its name string. String == compares by value, so
			/// re-entering the same name writes nothing and raises no notification.
			/// </summary>
			[Property(6, "LABEL_SCR_000000EE", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public System.String TopColumnSection
			{
				get { return mConnection.TopColumnSection; }
				set
				{
					if (mConnection.TopColumnSection == value) return;
					mConnection.TopColumnSection = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(6)]
			public bool IsVisibleTopColumnSection { get { return mConnection.IsActive(6); } }

			/// <summary>
			/// Stored as the material's name; the offered names come from
			/// TopColumnPlateMaterialArticleContent, linked by id 7.
			/// </summary>
			[Property(7, "LABEL_SCR_000000EF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public System.String TopColumnPlateMaterial
			{
				get { return mConnection.TopColumnPlateMaterial; }
				set
				{
					if (mConnection.TopColumnPlateMaterial == value) return;
					mConnection.TopColumnPlateMaterial = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(7)]
			public bool IsVisibleTopColumnPlateMaterial { get { return mConnection.IsActive(7); } }

			/// <summary>
			/// BuiltUpIFlangePosition is handled as an int the same way as DesignCode; the list
			/// with id 8 offers only Top and Bottom.
			/// </summary>
			[Property(8, "LABEL_SCR_0000029E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
			public int TopColumnFlangePosition
			{
				get { return System.Convert.ToInt32(mConnection.TopColumnFlangePosition); }
				set
				{
					if ((int)mConnection.TopColumnFlangePosition == value) return;
					mConnection.TopColumnFlangePosition = (BuiltUpIFlangePosition)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(8)]
			public DisplayedKeyValuePair<int>[] TopColumnFlangePositionList
			{
				get
				{
					// Keys are the enum members' numeric values, so the setter's cast turns a
					// selected key straight back into Top or Bottom.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076),
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Bottom, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077),
					};
				}
			}

			[PropertyVisible(8)]
			public bool IsVisibleTopColumnFlangePosition { get { return mConnection.IsActive(8); } }

		}

		/// <summary>
		/// Same group range and the same three-property layout as Zone1, but bound to the
		/// bottom-column fields with ids 9 to 11; CreateRegion1 adds both zones as sibling
		/// children.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 2)]
		private class CSFPlatesCS_VM_Zone2 :
			RegionZoneViewModel
		{
			private readonly AISCConnectionDesign.Connections.ICSFPlatesCS mConnection;
			private readonly IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBotColumnSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBotColumnPlateMaterial;

			public CSFPlatesCS_VM_Zone2(
				AISCConnectionDesign.Connections.ICSFPlatesCS Connection,
				IConnectionDatabase Database
				)
			{
				mConnection = Connection;
				mDatabase = Database;
				// A separate factory instance from Zone1's, built with the same IBeam filter, so
				// the top and bottom lists are produced independently.
				mArticleFactoryBotColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections,
					delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				// Same steel-only filter as the top column's material factory.
				mArticleFactoryBotColumnPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}

			/// <summary>
			/// Same rule as the other zones, over ids 9 to 11.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int id in new int[] { 9, 10, 11, })
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Same Criteria handling as the top-column methods: null, two or more elements, or
			/// exactly one; an empty array throws at Criteria[0].
			/// </summary>
			[PropertyArticleItemsValues(9, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] BotColumnSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryBotColumnSection.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryBotColumnSection.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryBotColumnSection.CreateCollection(Criteria[0]);
			}

			[PropertyArticleItemsValues(10, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] BotColumnPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryBotColumnPlateMaterial.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryBotColumnPlateMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Stored as a section name and compared by string value before writing.
			/// </summary>
			[Property(9, "LABEL_SCR_000000F0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public System.String BotColumnSection
			{
				get { return mConnection.BotColumnSection; }
				set
				{
					if (mConnection.BotColumnSection == value) return;
					mConnection.BotColumnSection = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(9)]
			public bool IsVisibleBotColumnSection { get { return mConnection.IsActive(9); } }

			[Property(10, "LABEL_SCR_000000F1", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public System.String BotColumnPlateMaterial
			{
				get { return mConnection.BotColumnPlateMaterial; }
				set
				{
					if (mConnection.BotColumnPlateMaterial == value) return;
					mConnection.BotColumnPlateMaterial = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(10)]
			public bool IsVisibleBotColumnPlateMaterial { get { return mConnection.IsActive(10); } }

			/// <summary>
			/// Although named with Bottom rather than Bot, its Property, PropertyValues and
			/// PropertyVisible attributes all carry id 11 like the rest of this zone's third row.
			/// </summary>
			[Property(11, "LABEL_SCR_0000029E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
			public int BottomColumnFlangePosition
			{
				get { return System.Convert.ToInt32(mConnection.BottomColumnFlangePosition); }
				set
				{
					if ((int)mConnection.BottomColumnFlangePosition == value) return;
					mConnection.BottomColumnFlangePosition = (BuiltUpIFlangePosition)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(11)]
			public DisplayedKeyValuePair<int>[] BottomColumnFlangePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076),
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Bottom, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077),
					};
				}
			}

			[PropertyVisible(11)]
			public bool IsVisibleBottomColumnFlangePosition { get { return mConnection.IsActive(11); } }
		}

		/// <summary>
		/// Three groups span OrderIndex 0 to 8 (ids 12 to 20), 9 to 21 (ids 21 to 33) and 22 to 34
		/// (ids 34 to 46). Adding a property or changing an OrderIndex in this zone means adjusting
		/// these ranges so it lands in the intended group.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000066", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 8)]
		[PropertyGroup("LABEL_SCR_000000FA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 9, 21)]
		[PropertyGroup("LABEL_SCR_000000FB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 22, 34)]
		private class CSFPlatesCS_VM_Zone3 :
			RegionZoneViewModel
		{
			private readonly AISCConnectionDesign.Connections.ICSFPlatesCS mConnection;
			private readonly IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopFPlateMaterial;
			/// <summary>
			/// The bolt and weld factories get null where the material factory gets a filter
			/// delegate.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopFPlateBoltsBolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryTopFPlateWeldsWeld;

			public CSFPlatesCS_VM_Zone3(
				AISCConnectionDesign.Connections.ICSFPlatesCS Connection,
				IConnectionDatabase Database
				)
			{
				mConnection = Connection;
				mDatabase = Database;
				mArticleFactoryTopFPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryTopFPlateBoltsBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
					mDatabase.Bolts, null);
				mArticleFactoryTopFPlateWeldsWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds, null);
			}

			/// <summary>
			/// Lists all 35 ids from 12 to 46 declared in this zone; a single active id among them
			/// is enough to return true.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int id in new int[] { 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, })
				{
					if (mConnection.IsActive(id))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Plain bool pass-through using the same compare-then-write pattern.
			/// </summary>
			[Property(12, "LABEL_SCR_000000F2", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, IsLeading = false)]
			public bool HasDoublePlate
			{
				get { return mConnection.HasDoublePlate; }
				set
				{
					if (mConnection.HasDoublePlate == value) return;
					mConnection.HasDoublePlate = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(12)]
			public bool IsVisibleHasDoublePlate { get { return mConnection.IsActive(12); } }

			/// <summary>
			/// Quantity properties such as B go through the same compare-then-write pattern using
			/// Quantity's == operator; each one also carries a QuantitySpecifications string given
			/// in inches.
			/// </summary>
			[Property(13, "LABEL_SCR_000000A7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("7.5 in")]
			public Bentley.Structural.Units.Quantity B
			{
				get { return mConnection.B; }
				set
				{
					if (mConnection.B == value) return;
					mConnection.B = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(13)]
			public bool IsVisibleB { get { return mConnection.IsActive(13); } }

			[Property(14, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Bentley.Structural.Units.Quantity Tp
			{
				get { return mConnection.Tp; }
				set
				{
					if (mConnection.Tp == value) return;
					mConnection.Tp = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(14)]
			public bool IsVisibleTp { get { return mConnection.IsActive(14); } }

			/// <summary>
			/// Supplies steel material names for Property id 15, with the same Criteria handling as
			/// the other ArticleContent methods.
			/// </summary>
			[PropertyArticleItemsValues(15, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] TopFPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryTopFPlateMaterial.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryTopFPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryTopFPlateMaterial.CreateCollection(Criteria[0]);
			}

			[Property(15, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public System.String TopFPlateMaterial
			{
				get { return mConnection.TopFPlateMaterial; }
				set
				{
					if (mConnection.TopFPlateMaterial == value) return;
					mConnection.TopFPlateMaterial = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(15)]
			public bool IsVisibleTopFPlateMaterial { get { return mConnection.IsActive(15); } }

			/// <summary>
			/// Supplies bolt names for Property id 16 from the bolt factory built with no filter
			/// delegate.
			/// </summary>
			[PropertyArticleItemsValues(16, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] TopFPlateBoltsBoltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryTopFPlateBoltsBolt.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryTopFPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryTopFPlateBoltsBolt.CreateCollection(Criteria[0]);
			}

			[Property(16, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public System.String TopFPlateBoltsBolt
			{
				get { return mConnection.TopFPlateBoltsBolt; }
				set
				{
					if (mConnection.TopFPlateBoltsBolt == value) return;
					mConnection.TopFPlateBoltsBolt = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(16)]
			public bool IsVisibleTopFPlateBoltsBolt { get { return mConnection.IsActive(16); } }

			/// <summary>
			/// Sits in the first group of this zone but reads and writes the connection's
			/// TopColumnPlateBoltsBoltHT field. The int is cast to HoleTypes on write, and the list
			/// with id 17 offers Standard, Oversize, ShortSlot and LongSlot.
			/// </summary>
			[Property(17, "LABEL_SCR_000000AD", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopColumnPlateBoltsBoltHT
			{
				get { return System.Convert.ToInt32(mConnection.TopColumnPlateBoltsBoltHT); }
				set
				{
					if ((int)mConnection.TopColumnPlateBoltsBoltHT == value) return;
					mConnection.TopColumnPlateBoltsBoltHT = (HoleTypes)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(17)]
			public DisplayedKeyValuePair<int>[] TopColumnPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}

			[PropertyVisible(17)]
			public bool IsVisibleTopColumnPlateBoltsBoltHT { get { return mConnection.IsActive(17); } }

			/// <summary>
			/// SlotDirection is handled as an int like the other enum rows; its list offers
			/// Vertical and Horizontal only.
			/// </summary>
			[Property(18, "LABEL_SCR_000000AE", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopColumnPlateBoltsBoltVertSlot
			{
				get { return System.Convert.ToInt32(mConnection.TopColumnPlateBoltsBoltVertSlot); }
				set
				{
					if ((int)mConnection.TopColumnPlateBoltsBoltVertSlot == value) return;
					mConnection.TopColumnPlateBoltsBoltVertSlot = (SlotDirection)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(18)]
			public DisplayedKeyValuePair<int>[] TopColumnPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000089),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000008A),
					};
				}
			}

			[PropertyVisible(18)]
			public bool IsVisibleTopColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(18); } }

			/// <summary>
			/// Supplies weld names for Property id 19 from the weld factory built with no filter
			/// delegate.
			/// </summary>
			[PropertyArticleItemsValues(19, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] TopFPlateWeldsWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryTopFPlateWeldsWeld.CreateCollection();
				else if (Criteria.Length > 1) return mArticleFactoryTopFPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
				else return mArticleFactoryTopFPlateWeldsWeld.CreateCollection(Criteria[0]);
			}

			[Property(19, "LABEL_SCR_00000038", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "FilletWeld", IsLeading = false)]
			public System.String TopFPlateWeldsWeld
			{
				get { return mConnection.TopFPlateWeldsWeld; }
				set
				{
					if (mConnection.TopFPlateWeldsWeld == value) return;
					mConnection.TopFPlateWeldsWeld = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(19)]
			public bool IsVisibleTopFPlateWeldsWeld { get { return mConnection.IsActive(19); } }

			/// <summary>
			/// WeldSetBack is the last row of the first group, at OrderIndex 8.
			/// </summary>
			[Property(20, "LABEL_SCR_000000D0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("1 in")]
			public Bentley.Structural.Units.Quantity WeldSetBack
			{
				get { return mConnection.WeldSetBack; }
				set
				{
					if (mConnection.WeldSetBack == value) return;
					mConnection.WeldSetBack = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(20)]
			public bool IsVisibleWeldSetBack { get { return mConnection.IsActive(20); } }

			/// <summary>
			/// Opens the second group at OrderIndex 9. The int is cast to ConnectionTypes on write,
			/// and the list offers Bolted and Welded.
			/// </summary>
			[Property(21, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "CS_FlangePlates", IsLeading = false)]
			public int TopFPlateBoltsBolted
			{
				get { return System.Convert.ToInt32(mConnection.TopFPlateBoltsBolted); }
				set
				{
					if ((int)mConnection.TopFPlateBoltsBolted == value) return;
					mConnection.TopFPlateBoltsBolted = (ConnectionTypes)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(21)]
			public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F),
					};
				}
			}

			[PropertyVisible(21)]
			public bool IsVisibleTopFPlateBoltsBolted { get { return mConnection.IsActive(21); } }

			/// <summary>
			/// The getter converts with Convert.ToInt32, but the setter compares and assigns the
			/// int directly, with no enum cast. The list with id 22 offers the literal keys 2 and
			/// 4, so picking the second entry writes 4 to TopFPlateBoltsNCol.
			/// </summary>
			[Property(22, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "CS_FlangePlates", IsLeading = false)]
			public int TopFPlateBoltsNCol
			{
				get { return System.Convert.ToInt32(mConnection.TopFPlateBoltsNCol); }
				set
				{
					if (mConnection.TopFPlateBoltsNCol == value) return;
					mConnection.TopFPlateBoltsNCol = value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(22)]
			public DisplayedKeyValuePair<int>[] TopFPlateBoltsNColList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000A2),
						new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000A4),
					};
				}
			}

			[PropertyVisible(22)]
			public bool IsVisibleTopFPlateBoltsNCol { get { return mConnection.IsActive(22); } }

			/// <summary>
			/// No PropertyValues list carries id 23, so whatever int the editor accepts is written
			/// straight to the connection.
			/// </summary>
			[Property(23, "LABEL_SCR_000000F3", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "CS_FlangePlates", IsLeading = false)]
			public int TopFPlateBoltsNrow
			{
				get { return mConnection.TopFPlateBoltsNrow; }
				set
				{
					if (mConnection.TopFPlateBoltsNrow == value) return;
					mConnection.TopFPlateBoltsNrow = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(23)]
			public bool IsVisibleTopFPlateBoltsNrow { get { return mConnection.IsActive(23); } }

			/// <summary>
			/// TopFPlateBoltsSpaH and TopFPlateBoltsSpaV use the same Quantity pattern as B, each
			/// with its own inch specification string.
			/// </summary>
			[Property(24, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("4 in")]
			public Bentley.Structural.Units.Quantity TopFPlateBoltsSpaH
			{
				get { return mConnection.TopFPlateBoltsSpaH; }
				set
				{
					if (mConnection.TopFPlateBoltsSpaH == value) return;
					mConnection.TopFPlateBoltsSpaH = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(24)]
			public bool IsVisibleTopFPlateBoltsSpaH { get { return mConnection.IsActive(24); } }

			[Property(25, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity TopFPlateBoltsSpaV
			{
				get { return mConnection.TopFPlateBoltsSpaV; }
				set
				{
					if (mConnection.TopFPlateBoltsSpaV == value) return;
					mConnection.TopFPlateBoltsSpaV = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(25)]
			public bool IsVisibleTopFPlateBoltsSpaV { get { return mConnection.IsActive(25); } }

			/// <summary>
			/// TopFPlateLev, TopFPlateLeh and Topef are further Quantity pass-throughs in the same
			/// group.
			/// </summary>
			[Property(26, "LABEL_SCR_00000084", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity TopFPlateLev
			{
				get { return mConnection.TopFPlateLev; }
				set
				{
					if (mConnection.TopFPlateLev == value) return;
					mConnection.TopFPlateLev = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(26)]
			public bool IsVisibleTopFPlateLev { get { return mConnection.IsActive(26); } }

			[Property(27, "LABEL_SCR_00000085", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity TopFPlateLeh
			{
				get { return mConnection.TopFPlateLeh; }
				set
				{
					if (mConnection.TopFPlateLeh == value) return;
					mConnection.TopFPlateLeh = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(27)]
			public bool IsVisibleTopFPlateLeh { get { return mConnection.IsActive(27); } }

			[Property(28, "LABEL_SCR_000000F4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity Topef
			{
				get { return mConnection.Topef; }
				set
				{
					if (mConnection.Topef == value) return;
					mConnection.Topef = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(28)]
			public bool IsVisibleTopef { get { return mConnection.IsActive(28); } }

			/// <summary>
			/// Same four HoleTypes choices as id 17, but this row writes the connection's
			/// TopFPlateBoltsBoltHT field rather than TopColumnPlateBoltsBoltHT.
			/// </summary>
			[Property(29, "LABEL_SCR_0000008A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopFPlateBoltsBoltHT
			{
				get { return System.Convert.ToInt32(mConnection.TopFPlateBoltsBoltHT); }
				set
				{
					if ((int)mConnection.TopFPlateBoltsBoltHT == value) return;
					mConnection.TopFPlateBoltsBoltHT = (HoleTypes)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(29)]
			public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}

			[PropertyVisible(29)]
			public bool IsVisibleTopFPlateBoltsBoltHT { get { return mConnection.IsActive(29); } }

			/// <summary>
			/// The int is cast to SlotDirection on write; it is stored on
			/// TopFPlateBoltsBoltVertSlot, separate from id 18's field.
			/// </summary>
			[Property(30, "LABEL_SCR_000000D1", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int TopFPlateBoltsBoltVertSlot
			{
				get { return System.Convert.ToInt32(mConnection.TopFPlateBoltsBoltVertSlot); }
				set
				{
					if ((int)mConnection.TopFPlateBoltsBoltVertSlot == value) return;
					mConnection.TopFPlateBoltsBoltVertSlot = (SlotDirection)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(30)]
			public DisplayedKeyValuePair<int>[] TopFPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000089),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000008A),
					};
				}
			}

			[PropertyVisible(30)]
			public bool IsVisibleTopFPlateBoltsBoltVertSlot { get { return mConnection.IsActive(30); } }

			/// <summary>
			/// TopFPlateWeldD is a plain int with no values list, compared before writing like the
			/// other plain ints.
			/// </summary>
			[Property(31, "LABEL_SCR_000000F5", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
			public int TopFPlateWeldD
			{
				get { return mConnection.TopFPlateWeldD; }
				set
				{
					if (mConnection.TopFPlateWeldD == value) return;
					mConnection.TopFPlateWeldD = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(31)]
			public bool IsVisibleTopFPlateWeldD { get { return mConnection.IsActive(31); } }

			/// <summary>
			/// The int is cast to FilletArrangeType on write, and the list offers AtEndsOfPlate and
			/// AroundPlate.
			/// </summary>
			[Property(32, "LABEL_SCR_000000F6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "CS_FlangePlates", IsLeading = false)]
			public int TopFPlateWeldsArrangef
			{
				get { return System.Convert.ToInt32(mConnection.TopFPlateWeldsArrangef); }
				set
				{
					if ((int)mConnection.TopFPlateWeldsArrangef == value) return;
					mConnection.TopFPlateWeldsArrangef = (FilletArrangeType)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(32)]
			public DisplayedKeyValuePair<int>[] TopFPlateWeldsArrangefList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)FilletArrangeType.AtEndsOfPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000013),
						new DisplayedKeyValuePair<int>((int)FilletArrangeType.AroundPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000015),
					};
				}
			}

			[PropertyVisible(32)]
			public bool IsVisibleTopFPlateWeldsArrangef { get { return mConnection.IsActive(32); } }

			/// <summary>
			/// TopFPlateL is at OrderIndex 21, the upper end of the second group's range.
			/// </summary>
			[Property(33, "LABEL_SCR_000000F7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("15 in")]
			public Bentley.Structural.Units.Quantity TopFPlateL
			{
				get { return mConnection.TopFPlateL; }
				set
				{
					if (mConnection.TopFPlateL == value) return;
					mConnection.TopFPlateL = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(33)]
			public bool IsVisibleTopFPlateL { get { return mConnection.IsActive(33); } }

			/// <summary>
			/// Opens the third group at OrderIndex 22. Ids 34 to 46 mirror ids 21 to 33 in the same
			/// order, but bind to the connection's Bot fields, or BotColumnPlate fields for ids 42
			/// and 43. This group has no counterpart to the material, bolt, weld or id 17 and 18
			/// rows.
			/// </summary>
			[Property(34, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "CS_FlangePlates", IsLeading = false)]
			public int BotFPlateBoltsBolted
			{
				get { return System.Convert.ToInt32(mConnection.BotFPlateBoltsBolted); }
				set
				{
					if ((int)mConnection.BotFPlateBoltsBolted == value) return;
					mConnection.BotFPlateBoltsBolted = (ConnectionTypes)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(34)]
			public DisplayedKeyValuePair<int>[] BotFPlateBoltsBoltedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F),
					};
				}
			}

			[PropertyVisible(34)]
			public bool IsVisibleBotFPlateBoltsBolted { get { return mConnection.IsActive(34); } }

			/// <summary>
			/// Same int handling as TopFPlateBoltsNCol: converted on read, assigned uncast on
			/// write, with the literal counts 2 and 4 as the only offered keys.
			/// </summary>
			[Property(35, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "CS_FlangePlates", IsLeading = false)]
			public int BotFPlateBoltsNCol
			{
				get { return System.Convert.ToInt32(mConnection.BotFPlateBoltsNCol); }
				set
				{
					if (mConnection.BotFPlateBoltsNCol == value) return;
					mConnection.BotFPlateBoltsNCol = value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(35)]
			public DisplayedKeyValuePair<int>[] BotFPlateBoltsNColList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000A2),
						new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000A4),
					};
				}
			}

			[PropertyVisible(35)]
			public bool IsVisibleBotFPlateBoltsNCol { get { return mConnection.IsActive(35); } }

			/// <summary>
			/// Like id 23, there is no values list, so any accepted int is written as is.
			/// </summary>
			[Property(36, "LABEL_SCR_000000F3", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "CS_FlangePlates", IsLeading = false)]
			public int BotFPlateBoltsNrow
			{
				get { return mConnection.BotFPlateBoltsNrow; }
				set
				{
					if (mConnection.BotFPlateBoltsNrow == value) return;
					mConnection.BotFPlateBoltsNrow = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(36)]
			public bool IsVisibleBotFPlateBoltsNrow { get { return mConnection.IsActive(36); } }

			/// <summary>
			/// The bottom Quantity rows from here through id 41 repeat the top group's
			/// specification strings for the matching rows.
			/// </summary>
			[Property(37, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("4 in")]
			public Bentley.Structural.Units.Quantity BotFPlateBoltsSpaH
			{
				get { return mConnection.BotFPlateBoltsSpaH; }
				set
				{
					if (mConnection.BotFPlateBoltsSpaH == value) return;
					mConnection.BotFPlateBoltsSpaH = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(37)]
			public bool IsVisibleBotFPlateBoltsSpaH { get { return mConnection.IsActive(37); } }

			[Property(38, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity BotFPlateBoltsSpaV
			{
				get { return mConnection.BotFPlateBoltsSpaV; }
				set
				{
					if (mConnection.BotFPlateBoltsSpaV == value) return;
					mConnection.BotFPlateBoltsSpaV = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(38)]
			public bool IsVisibleBotFPlateBoltsSpaV { get { return mConnection.IsActive(38); } }

			[Property(39, "LABEL_SCR_00000084", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity BotFPlateLev
			{
				get { return mConnection.BotFPlateLev; }
				set
				{
					if (mConnection.BotFPlateLev == value) return;
					mConnection.BotFPlateLev = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(39)]
			public bool IsVisibleBotFPlateLev { get { return mConnection.IsActive(39); } }

			[Property(40, "LABEL_SCR_00000085", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity BotFPlateLeh
			{
				get { return mConnection.BotFPlateLeh; }
				set
				{
					if (mConnection.BotFPlateLeh == value) return;
					mConnection.BotFPlateLeh = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(40)]
			public bool IsVisibleBotFPlateLeh { get { return mConnection.IsActive(40); } }

			[Property(41, "LABEL_SCR_000000F4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity Botef
			{
				get { return mConnection.Botef; }
				set
				{
					if (mConnection.Botef == value) return;
					mConnection.Botef = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(41)]
			public bool IsVisibleBotef { get { return mConnection.IsActive(41); } }

			/// <summary>
			/// Mirrors id 29 with the same four HoleTypes choices, but writes the connection's
			/// BotColumnPlateBoltsBoltHT field.
			/// </summary>
			[Property(42, "LABEL_SCR_0000008A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BotColumnPlateBoltsBoltHT
			{
				get { return System.Convert.ToInt32(mConnection.BotColumnPlateBoltsBoltHT); }
				set
				{
					if ((int)mConnection.BotColumnPlateBoltsBoltHT == value) return;
					mConnection.BotColumnPlateBoltsBoltHT = (HoleTypes)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(42)]
			public DisplayedKeyValuePair<int>[] BotColumnPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}

			[PropertyVisible(42)]
			public bool IsVisibleBotColumnPlateBoltsBoltHT { get { return mConnection.IsActive(42); } }

			/// <summary>
			/// Mirrors id 30; the int is cast to SlotDirection and stored on
			/// BotColumnPlateBoltsBoltVertSlot.
			/// </summary>
			[Property(43, "LABEL_SCR_000000D1", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BotColumnPlateBoltsBoltVertSlot
			{
				get { return System.Convert.ToInt32(mConnection.BotColumnPlateBoltsBoltVertSlot); }
				set
				{
					if ((int)mConnection.BotColumnPlateBoltsBoltVertSlot == value) return;
					mConnection.BotColumnPlateBoltsBoltVertSlot = (SlotDirection)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(43)]
			public DisplayedKeyValuePair<int>[] BotColumnPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000089),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000008A),
					};
				}
			}

			[PropertyVisible(43)]
			public bool IsVisibleBotColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(43); } }

			/// <summary>
			/// Plain int like TopFPlateWeldD, with no values list.
			/// </summary>
			[Property(44, "LABEL_SCR_000000F8", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
			public int BotFPlateWeldD
			{
				get { return mConnection.BotFPlateWeldD; }
				set
				{
					if (mConnection.BotFPlateWeldD == value) return;
					mConnection.BotFPlateWeldD = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(44)]
			public bool IsVisibleBotFPlateWeldD { get { return mConnection.IsActive(44); } }

			/// <summary>
			/// Mirrors id 32, with the same two FilletArrangeType choices.
			/// </summary>
			[Property(45, "LABEL_SCR_000000F6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "CS_FlangePlates", IsLeading = false)]
			public int BotFPlateWeldsArrangef
			{
				get { return System.Convert.ToInt32(mConnection.BotFPlateWeldsArrangef); }
				set
				{
					if ((int)mConnection.BotFPlateWeldsArrangef == value) return;
					mConnection.BotFPlateWeldsArrangef = (FilletArrangeType)value; NotifyPropertiesChanged();
				}
			}

			[PropertyValues(45)]
			public DisplayedKeyValuePair<int>[] BotFPlateWeldsArrangefList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)FilletArrangeType.AtEndsOfPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000013),
						new DisplayedKeyValuePair<int>((int)FilletArrangeType.AroundPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000015),
					};
				}
			}

			[PropertyVisible(45)]
			public bool IsVisibleBotFPlateWeldsArrangef { get { return mConnection.IsActive(45); } }

			/// <summary>
			/// Last property of the zone, at OrderIndex 34, the upper end of the third group's
			/// range.
			/// </summary>
			[Property(46, "LABEL_SCR_000000F9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "CS_FlangePlates", IsLeading = false)]
			[QuantitySpecifications("15 in")]
			public Bentley.Structural.Units.Quantity BotFPlateL
			{
				get { return mConnection.BotFPlateL; }
				set
				{
					if (mConnection.BotFPlateL == value) return;
					mConnection.BotFPlateL = value; NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(46)]
			public bool IsVisibleBotFPlateL { get { return mConnection.IsActive(46); } }

		}
		/// <summary>
		/// The same connection and database references are passed to every zone built by the region
		/// delegates below.
		/// </summary>
		private readonly AISCConnectionDesign.Connections.ICSFPlatesCS mConnection;
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Filled only inside region delegates, in the order they run. Nothing clears it, so zones
		/// created by an earlier Assemble call stay in the list and keep receiving NotifyChange.
		/// </summary>
		private List<RegionZoneViewModel> mZones;
		/// <summary>
		/// Raised from PonDataValueChanged with the originating zone as sender, so outside
		/// listeners can tell which zone changed.
		/// </summary>
		public event System.EventHandler DataValueChanged;

		/// <summary>
		/// Each time the region's delegate runs, it builds a new Zone0, wires it to
		/// PonDataValueChanged, registers it in mZones and hands it to the zone list. Running the
		/// delegate twice yields two zones, both kept in mZones.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(
				AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064,
				true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					CSFPlatesCS_VM_Zone0 e = new CSFPlatesCS_VM_Zone0(
						mConnection,
						mDatabase);
					// Subscribing and registering before AddData means the zone is already wired
					// for change forwarding when the zone list receives it.
					e.DataValueChanged += PonDataValueChanged;
					mZones.Add(e);
					z0.AddData(Owner0, Parent0, e);
				});
		}

		/// <summary>
		/// Unlike the other two regions, this one adds a child level through AddChildren and places
		/// two labeled data entries in it: Zone1 for the top column and Zone2 for the bottom
		/// column.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(
				AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065,
				true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					z0.AddChildren(Owner0, Parent0,
						delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
						{
							CSFPlatesCS_VM_Zone1 e = new CSFPlatesCS_VM_Zone1(
								mConnection,
								mDatabase);
							e.DataValueChanged += PonDataValueChanged;
							mZones.Add(e);
							z1.AddData(
								AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000FC,
								Owner1,
								Parent1,
								e);
							// Wired the same way as Zone1; because both sit in mZones, an edit
							// raised by either one triggers NotifyChange on the other.
							CSFPlatesCS_VM_Zone2 e2 = new CSFPlatesCS_VM_Zone2(
								mConnection,
								mDatabase);
							e2.DataValueChanged += PonDataValueChanged;
							mZones.Add(e2);
							z1.AddData(
								AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000FD,
								Owner1,
								Parent1,
								e2);
						});
				});
		}

		/// <summary>
		/// Holds Zone3 alone, added directly to the top-level zone list in the same way as Region0.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(
				AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_00000008,
				true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					CSFPlatesCS_VM_Zone3 e = new CSFPlatesCS_VM_Zone3(
						mConnection,
						mDatabase);
					e.DataValueChanged += PonDataValueChanged;
					mZones.Add(e);
					z0.AddData(Owner0, Parent0, e);
				});
		}

		/// <summary>
		/// Only stores the references; no zone exists until a delegate from one of the Assemble
		/// regions runs.
		/// </summary>
		public CSFPlatesCS_VM(
			AISCConnectionDesign.Connections.ICSFPlatesCS Connection,
			ConnectionDesignFramework.Database.IConnectionDatabase Database
			)
		{
			mConnection = Connection;
			mDatabase = Database;
			// Starts empty, so NotifyAllDataValueChanged does nothing until a zone has been
			// registered.
			mZones = new List<RegionZoneViewModel>();
		}

		/// <summary>
		/// Handles DataValueChanged from every zone. Example: when Zone1 raises it,
		/// DataValueChanged is raised outward with Zone1 as sender, then Zone0, Zone2 and Zone3
		/// receive NotifyChange while Zone1 is skipped.
		/// </summary>
		private void PonDataValueChanged(object Sender, System.EventArgs e)
		{
			// The null check covers the case where no one has subscribed; invoking a null delegate
			// would throw NullReferenceException.
			if (DataValueChanged != null) DataValueChanged(Sender, e);
			// The as cast yields null for a sender that is not a RegionZoneViewModel; no
			// registered zone equals null, so in that case every zone is refreshed.
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}

		/// <summary>
		/// Unlike NotifyZonesChange, no zone is skipped; every zone registered so far, including
		/// those from earlier Assemble calls, gets NotifyChange.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach (RegionZoneViewModel zone in mZones) zone.NotifyChange();
		}
		/// <summary>
		/// Zone is compared by reference, so only the exact instance that raised the change is left
		/// out.
		/// </summary>
		private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
			foreach (RegionZoneViewModel zone in mZones)
				if (zone != Zone)
					zone.NotifyChange();
		}

		/// <summary>
		/// Builds the three regions in a fixed order: Region0 with Zone0, Region1 with Zone1 and
		/// Zone2, then Region2 with Zone3. Each call creates new Region objects but leaves mZones
		/// as it was.
		/// </summary>
		public IRegion[] Assemble()
		{
			IRegion[] result = new IRegion[]{
				CreateRegion0(),
				CreateRegion1(),
				CreateRegion2(),
			};
			// TrimExcess only shrinks the list's capacity to its current count; zones added later
			// by delegates make it grow again as usual.
			mZones.TrimExcess();
			return result;
		}

		/// <summary>
		/// Name and Optimize pass straight through to the connection, with no equality check and no
		/// change notification.
		/// </summary>
		public string Name
		{
			get { return mConnection.Name; }
			set { mConnection.Name = value; }
		}
		public bool Optimize
		{
			get { return mConnection.Optimize; }
			set { mConnection.Optimize = value; }
		}
	}
}
