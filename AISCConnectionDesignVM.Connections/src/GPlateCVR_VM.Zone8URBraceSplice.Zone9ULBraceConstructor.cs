/*
 * Binds a property editor to an IGPlateCVR connection object. Each public property reads from and
 * writes to mConnection, skips the write when the value is unchanged, and calls
 * NotifyPropertiesChanged after storing a new value. Each Property attribute carries a numeric id,
 * and the PropertyVisible member with the same id returns mConnection.IsActive(id), so the
 * connection decides which fields appear. Enum-backed fields are shown as ints, with
 * PropertyValues arrays supplying the allowed keys and their labels. Zone9 builds
 * ArticleCollectionFactory instances over the database's weld, bolt, material and section
 * catalogs, reports whether any of its ids 212 to 288 is active, and serves article lists by id.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {                 
		private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// The id 200 in this attribute is the same number the PropertyVisible(200) member
			/// passes to IsActive, so the two must change together. OrderIndex values rise from 65
			/// to 76 across this zone's properties.
			/// </summary>
			[Property(200, "LABEL_SCR_0000007F",typeof(AISCStrings), OrderIndex = 65, Html="Bolt", IsLeading = false )]
			public string URBrace_Splice_Bolts_bolt
			{
				get { return mConnection.URBrace_Splice_Bolts_bolt; }
				set
				{
					// Returning early on an equal value means an editor echoing back the current
					// value causes neither a write nor a change notification.
					if(mConnection.URBrace_Splice_Bolts_bolt==value) return;
					mConnection.URBrace_Splice_Bolts_bolt = value;
					// The notification is raised only after the connection already holds the new
					// value, so any listener that reads the property back sees it.
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(200)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt
			{
				get
				{
					// Visibility is not stored here; it is re-evaluated from the connection on
					// every read, so it follows whatever other inputs the connection uses to
					// decide activity.
					return mConnection.IsActive(200);
				}
			}
			[Property(201, "LABEL_SCR_0000016D",typeof(AISCStrings), OrderIndex = 66, Html="HoleSlotAllCodes", IsLeading = false )]
			public int URBrace_Splice_Bolts_bolt_HT
			{
				// The connection stores a HoleTypes enum; Convert.ToInt32 yields its underlying
				// value so the editor can match it against the integer keys of the list below.
				get { return System.Convert.ToInt32( mConnection.URBrace_Splice_Bolts_bolt_HT ); }
				set
				{
					// The stored enum is compared through its integer value, so choosing the key
					// already held, for example 2 when the value is HoleTypes 2, makes no change.
					if((int)(mConnection.URBrace_Splice_Bolts_bolt_HT)==value) return;
					// A C# enum cast does not check range, so an int with no matching HoleTypes
					// member is stored as that raw value.
					mConnection.URBrace_Splice_Bolts_bolt_HT =(SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(201)]
			public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
			{
				get
				{
					// A new array is built on every read. Keys 0 to 3 are the values the setter
					// casts to HoleTypes, so picking key 3 stores the HoleTypes member whose
					// underlying value is 3.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C ),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D ),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E ),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F ),
					};
				} 
			}
			[PropertyVisible(201)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(201);
				}
			}
			[Property(202, "LABEL_SCR_00000178",typeof(AISCStrings), OrderIndex = 67, Html="BoltsGroup", IsLeading = false )]
			public int URBrace_Splice_Bolts_ncol
			{
				get {return mConnection.URBrace_Splice_Bolts_ncol;}
				set
				{
					// No range check is made here; zero or negative counts pass straight to the
					// connection.
					if(mConnection.URBrace_Splice_Bolts_ncol==value) return;
					mConnection.URBrace_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(202)]
			public bool IsVisibleURBrace_Splice_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive(202);
				}
			}
			[Property(203, "LABEL_SCR_00000179",typeof(AISCStrings), OrderIndex = 68, Html="BoltsGroup", IsLeading = false )]
			public int URBrace_Splice_Bolts_nrow
			{
				get {return mConnection.URBrace_Splice_Bolts_nrow;}
				set
				{
					// Same guard-write-notify sequence as the other setters, applied to the row
					// count.
					if(mConnection.URBrace_Splice_Bolts_nrow==value) return;
					mConnection.URBrace_Splice_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(203)]
			public bool IsVisibleURBrace_Splice_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(203);
				}
			}
			/// <summary>
			/// The QuantitySpecifications string is attribute metadata for the editor; the
			/// accessors below neither read nor apply it.
			/// </summary>
			[Property(204, "LABEL_SCR_00000083",typeof(AISCStrings), OrderIndex = 69, Html="BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_Splice_Bolts_spaH
			{
				get {return mConnection.URBrace_Splice_Bolts_spaH;}
				set
				{
					// Whether two Quantity values count as equal here depends on the == operator
					// defined by Quantity.
					if(mConnection.URBrace_Splice_Bolts_spaH==value) return;
					mConnection.URBrace_Splice_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(204)]
			public bool IsVisibleURBrace_Splice_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive(204);
				}
			}
			[Property(205, "LABEL_SCR_00000082",typeof(AISCStrings), OrderIndex = 70, Html="BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_Splice_Bolts_spaV
			{
				get {return mConnection.URBrace_Splice_Bolts_spaV;}
				set
				{
					if(mConnection.URBrace_Splice_Bolts_spaV==value) return;
					mConnection.URBrace_Splice_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(205)]
			public bool IsVisibleURBrace_Splice_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(205);
				}
			}
			[Property(206, "LABEL_SCR_000000DA",typeof(AISCStrings), OrderIndex = 71, Html="BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.25 in")]
			public Quantity URBrace_Splice_Leh
			{
				get {return mConnection.URBrace_Splice_Leh;}
				set
				{
					if(mConnection.URBrace_Splice_Leh==value) return;
					mConnection.URBrace_Splice_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(206)]
			public bool IsVisibleURBrace_Splice_Leh
			{
				get
				{
					return mConnection.IsActive(206);
				}
			}
			[Property(207, "LABEL_SCR_000000D9",typeof(AISCStrings), OrderIndex = 72, Html="BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.25 in")]
			public Quantity URBrace_Splice_Lev
			{
				get {return mConnection.URBrace_Splice_Lev;}
				set
				{
					if(mConnection.URBrace_Splice_Lev==value) return;
					mConnection.URBrace_Splice_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(207)]
			public bool IsVisibleURBrace_Splice_Lev
			{
				get
				{
					return mConnection.IsActive(207);
				}
			}
			[Property(208, "LABEL_SCR_0000007B",typeof(AISCStrings), OrderIndex = 73, Html="splatebs", IsLeading = false )]
			[QuantitySpecifications("0.375 in")]
			public Quantity URBrace_Splice_t
			{
				get {return mConnection.URBrace_Splice_t;}
				set
				{
					if(mConnection.URBrace_Splice_t==value) return;
					mConnection.URBrace_Splice_t = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(208)]
			public bool IsVisibleURBrace_Splice_t
			{
				get
				{
					return mConnection.IsActive(208);
				}
			}
			[Property(209, "LABEL_SCR_0000016E",typeof(AISCStrings), OrderIndex = 74, Html="HoleSlotAllCodes", IsLeading = false )]
			public int URBrace_Splice_Bolts_bolt_VertSlot
			{
				// SlotDirection is handled like HoleTypes above: its integer value is exposed for
				// the editor and the int is cast back on write.
				get { return System.Convert.ToInt32( mConnection.URBrace_Splice_Bolts_bolt_VertSlot ); }
				set
				{
					if((int)(mConnection.URBrace_Splice_Bolts_bolt_VertSlot)==value) return;
					// As with the hole type, an int outside the defined SlotDirection values is
					// cast without a check.
					mConnection.URBrace_Splice_Bolts_bolt_VertSlot =(SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(209)]
			public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered, matching the two values the setter is
					// expected to receive.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083 ),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082 ),
					};
				} 
			}
			[PropertyVisible(209)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(209);
				}
			}
			[Property(210, "LABEL_SCR_000000CF",typeof(AISCStrings), OrderIndex = 75, Html="splatebs", IsLeading = false )]
			public Boolean URBrace_Splice_Double
			{
				// Boolean is System.Boolean, so the equality guard is a plain bool comparison.
				get { return mConnection.URBrace_Splice_Double; }
				set
				{
					if(mConnection.URBrace_Splice_Double==value) return;
					mConnection.URBrace_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(210)]
			public bool IsVisibleURBrace_Splice_Double
			{
				get
				{
					return mConnection.IsActive(210);
				}
			}
			/// <summary>
			/// The spec string here is "0.0 in", unlike the nonzero strings on the spacing and
			/// thickness quantities.
			/// </summary>
			[Property(211, "LABEL_SCR_00000177",typeof(AISCStrings), OrderIndex = 76, Html="ConnEccCBB", IsLeading = false )]
			[QuantitySpecifications("0.0 in")]
			public Quantity URBrace_Splice_Ecc
			{
				get {return mConnection.URBrace_Splice_Ecc;}
				set
				{
					if(mConnection.URBrace_Splice_Ecc==value) return;
					mConnection.URBrace_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(211)]
			public bool IsVisibleURBrace_Splice_Ecc
			{
				get
				{
					return mConnection.IsActive(211);
				}
			}
        }        
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 1, 5)]
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 6, 51)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 52, 63)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 64, 76)]
		private partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Shared by every property accessor and by IsAnyDataActive; it is assigned once in the
			/// constructor and never replaced.
			/// </summary>
			private readonly IGPlateCVR mConnection;
			/// <summary>
			/// The filter delegates capture this field and index the catalog by item name each time
			/// they run, so lookups happen when a collection is built, not at construction.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// One factory per article-valued field; the ArticleContent methods below delegate to
			/// the matching factory.
			/// </summary>
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;
			private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBrace_DC_Weld;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
			private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryULBrace_Claw_Angle;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
			
			public GPlateCVR_VM_Zone9(IGPlateCVR Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// Weld and bolt factories get null where the material and section factories get a
				// filter delegate.
				mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,  null);
				mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,  null);
				// The filter receives an item name, looks it up in Materials and keeps only
				// entries whose MaterialType is Steel.
				mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,  null);
				mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,  null);
				mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				// Only sections whose Shape is Tee pass this filter.
				mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,delegate(string Item) 
				{ 
					return mDatabase.Sections[Item].Shape == SectionShapes.Tee; 
				} );
				mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,  null);
				mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,delegate(string Item) 
				{ 
					// Both operands compare against SectionShapes.Angle, so this filter keeps
					// exactly the sections whose Shape is Angle.
					return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle; 
				} );
				mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,  null);
				mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,delegate(string Item) 
				{ 
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
				} );
				// Construction dereferences Database at once, so a null database fails here rather
				// than on first use.
				mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,  null);
			}
			/// <summary>
			/// Scans ids 212 through 288 in ascending order and stops at the first active one. If
			/// only 230 is active, it calls IsActive 19 times (212 to 230) and returns true; if
			/// none is active, it makes all 77 calls and returns false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach (int i in new []{212,213,214,215,216,217,218,219,220,221,222,223,224,225,226,227,228,229,230,231,232,233,234,235,236,237,238,239,240,241,242,243,244,245,246,247,248,249,250,251,252,253,254,255,256,257,258,259,260,261,262,263,264,265,266,267,268,269,270,271,272,273,274,275,276,277,278,279,280,281,282,283,284,285,286,287,288})
				{
					if(mConnection.IsActive(i)) return true;
				}
				return false;
			}
			/// <summary>
			/// The 216 links this list provider to the editor field with the same id.
			/// </summary>
			[PropertyArticleItemsValues(216, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
			{
				// Null Criteria gives the unfiltered collection. An array with fewer than two
				// entries uses only Criteria[0], so an empty array throws IndexOutOfRangeException
				// there. Longer arrays use the first two entries, so {"a","b","c"} passes "a" and
				// "b" and ignores "c".
				if(Criteria==null) return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection();
				else if(Criteria.Length<2) return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Same branching as the weld method above, applied to the DC bolt factory and id 223.
			/// </summary>
			[PropertyArticleItemsValues(223, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if(Criteria==null) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
				else if(Criteria.Length<2) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
		}        
    }
}
