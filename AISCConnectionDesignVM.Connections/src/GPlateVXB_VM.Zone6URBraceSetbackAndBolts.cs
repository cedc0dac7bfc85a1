/*
 * Exposes the setback, connection-type and bolt inputs of one zone of a gusset-plate connection to
 * a property editor, as a nested view model over an IGPlateVXB connection and a connection
 * database. Each input is a property tagged with a numeric data ID. Its getter reads the
 * connection, and its setter writes back only when the value differs, then calls
 * NotifyPropertiesChanged. A paired IsVisible property asks the connection whether that same ID is
 * active. Pick-list inputs get their choices from article-content methods tagged with the matching
 * ID, each served by an ArticleCollectionFactory built once in the constructor from a database
 * table and an optional filter.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateVXB_VM : IConnectionViewModel
	{
		#region Zone 6

		[PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 45)] //Group: Cut out of clip gusset plate
		[PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)] //Group: Bolt Requirements
		[PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)] //Group: Double clip angle design connections

		private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
		{
			#region Fields

			/// <summary>
			/// The connection object that every property reads and writes, and that decides through
			/// IsActive which data IDs are shown; it is set once in the constructor and never
			/// replaced.
			/// </summary>
			private readonly IGPlateVXB mConnection;
			/// <summary>
			/// Source of the bolt, weld, material and section tables that the article factories
			/// draw from; it is kept so the filter lambdas can look items up again by key.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// One factory per pick-list input. Each is paired with the article-content method of
			/// the same name and reused on every call, so the filter passed at construction applies
			/// to every list it produces.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

            #endregion

            #region Constructor

            /// <summary>
            /// Both arguments are stored before any factory is built, because the filter lambdas
            /// read mDatabase when they run. The order of the factory assignments below does not
            /// matter.
            /// </summary>
            public GPlateVXB_VM_Zone6(IGPlateVXB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// A null filter leaves the bolt list unrestricted, so every entry in the bolts
				// table is offered.
				mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				// The lambda receives an item key and looks it up in the materials table, so only
				// entries whose MaterialType is Steel are offered; every material factory below
				// uses the same test.
				mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				// Weld lists, like bolt lists, take a null filter and offer the whole welds table.
				mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				// Only sections whose Shape is Tee are offered for the end tee.
				mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Tee );
				mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The section list for this input keeps entries whose Shape is Angle.
				mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle );
				mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
				mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            #endregion

            #region Methods
            
            /// <summary>
            /// Reports whether the zone has anything to show, so the caller can skip it when
            /// nothing inside it is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
				// The array covers data IDs 53 to 123 inclusive, 71 IDs in all. It is rebuilt on
				// every call and checked in ascending order.
				foreach(int id in new[]{53,54,55,56,57,58,59,60,61,62,63,64,65,66,67,68,69,70,71,72,73,74,75,76,77,78,79,80,81,82,83,84,85,86,87,88,89,90,91,92,93,94,95,96,97,98,99,100,101,102,103,104,105,106,107,108,109,110,111,112,113,114,115,116,117,118,119,120,121,122,123}) //ALL DataIDs
				{
					// The loop stops at the first active ID, so for example an active 55 returns
					// true without asking about 56 to 123.
					if(mConnection.IsActive(id)) return true;
				}
            	// Reached only when none of the 71 IDs is active.
            	return false;
            }
            
			/// <summary>
			/// The number in the attribute matches the Property ID of the input whose choices this
			/// method supplies; for 58 that is URBrace_DC_Bolts_bolt below.
			/// </summary>
			[PropertyArticleItemsValues(58, "LABEL_SCR_0000007F", typeof(AISCStrings))] //Bolt
			public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				// With no criteria, the factory builds the full filtered list.
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					// A single criterion is passed on alone to narrow the list.
					return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					// Two or more criteria use only the first two, and any further entries are
					// ignored. An empty array also lands here, and indexing Criteria[0] then
					// throws IndexOutOfRangeException.
					return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// Follows the same null, one, or two-plus branching as the bolt method above, backed
			/// by the steel-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(69, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(72, "LABEL_SCR_00000277", typeof(AISCStrings))] //Weld
			public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(78, "LABEL_SCR_00000277", typeof(AISCStrings))] //Weld
			public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_Weld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(83, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// Offers tee sections only, through the Tee filter set in the constructor.
			/// </summary>
			[PropertyArticleItemsValues(84, "LABEL_SCR_00000275", typeof(AISCStrings))] //Section
			public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(88, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(90, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(93, "LABEL_SCR_00000277", typeof(AISCStrings))] //Weld
			public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// Offers the angle sections kept by the constructor's Angle filter.
			/// </summary>
			[PropertyArticleItemsValues(99, "LABEL_SCR_00000275", typeof(AISCStrings))] //Section
			public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(100, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Material.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(102, "LABEL_SCR_0000007F", typeof(AISCStrings))] //Bolt
			public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(111, "LABEL_SCR_00000276", typeof(AISCStrings))] //Material
			public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Splice_Material.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			[PropertyArticleItemsValues(112, "LABEL_SCR_0000007F", typeof(AISCStrings))] //Bolt
			public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
            
			/// <summary>
			/// Carries data ID 53. IsLeading is true here, while every other input in this zone
			/// sets it false. The quantity specification gives 1.0 in as its default.
			/// </summary>
			[Property(53, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
			[QuantitySpecifications("1.0 in")]
			public Quantity URBrace_s
			{
				get
				{
					// Returns the connection's stored value directly; the view model keeps no copy
					// of its own.
					return mConnection.URBrace_s;
				}
				set
				{
					// Returning early on an equal value avoids a redundant write and a change
					// notification that would make the editor refresh for nothing.
					if(mConnection.URBrace_s == value)
					{
						return;
					}
					else
					{
						// The connection is updated before the notification, so listeners that
						// read properties back already see the new value.
						mConnection.URBrace_s = value;
						// Change notification is raised only after a real change. Because other
						// inputs' visibility depends on IsActive, the editor must requery them
						// after any write.
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Ties visibility to data ID 53. The input is shown exactly when the connection
			/// reports that ID as active.
			/// </summary>
			[PropertyVisible(53)]
			public Boolean IsVisibleURBrace_s
			{
				get
				{
					return mConnection.IsActive(53);
				}
			}

			/// <summary>
			/// Data ID 54 follows the same read, compare, write and notify pattern as URBrace_s,
			/// with 0.75 in as its default quantity.
			/// </summary>
			[Property(54, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback;
				}
				set
				{
					if(mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value)
					{
						return;
					}
					else
					{
						mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(54)]
			public Boolean IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.IsActive(54);
				}
			}

			/// <summary>
			/// Data IDs 55 and 56 are two separate Boolean inputs that share the CnxType Html key.
			/// Each setter writes only its own flag, so nothing in this view model keeps them
			/// mutually exclusive.
			/// </summary>
			[Property(55, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
			public Boolean URBrace_WithAngles
			{
				get
				{
					return mConnection.URBrace_WithAngles;
				}
				set
				{
					if(mConnection.URBrace_WithAngles == value)
					{
						return;
					}
					else
					{
						mConnection.URBrace_WithAngles = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(55)]
			public Boolean IsVisibleURBrace_WithAngles
			{
				get
				{
					return mConnection.IsActive(55);
				}
			}

			/// <summary>
			/// Setting this flag does not clear URBrace_WithAngles. Any link between the two is
			/// left to the connection and to whatever it reports through IsActive.
			/// </summary>
			[Property(56, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
			public Boolean URBrace_WithPlates
			{
				get
				{
					return mConnection.URBrace_WithPlates;
				}
				set
				{
					if(mConnection.URBrace_WithPlates == value)
					{
						return;
					}
					else
					{
						mConnection.URBrace_WithPlates = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(56)]
			public Boolean IsVisibleURBrace_WithPlates
			{
				get
				{
					return mConnection.IsActive(56);
				}
			}

			/// <summary>
			/// The editor works with a plain int here, while the connection stores a
			/// ConnectionTypes enum, so the getter and setter convert between the two.
			/// </summary>
			[Property(57, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC", IsLeading = false)]
			public int URBrace_DC_Welded
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying number, which is the key
					// the dropdown below selects.
					return Convert.ToInt32( mConnection.URBrace_DC_Welded );
				}
				set
				{
					// The comparison is made on the integer form, so choosing the entry already
					// stored does nothing.
					if((int)mConnection.URBrace_DC_Welded == value)
					{
						return;
					}
					else
					{
						// The cast turns any int into a ConnectionTypes value without checking it;
						// only the list below limits the choices the editor offers to keys 1 and
						// 2.
						mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Supplies the dropdown for data ID 57. Its keys must match the integer values of
			/// ConnectionTypes that the setter casts to.
			/// </summary>
			[PropertyValues(57)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
			{
				get
				{
					// A new array is built on each read, with two entries whose labels come from
					// the localized AISCStrings resources.
					return new DisplayedKeyValuePair<int>[]{ 
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F),
					};
				}
			}

			/// <summary>
			/// Data ID 57 is shown only while the connection reports it as active.
			/// </summary>
			[PropertyVisible(57)]
			public Boolean IsVisibleURBrace_DC_Welded
			{
				get
				{
					return mConnection.IsActive(57);
				}
			}

			/// <summary>
			/// Holds the chosen bolt as a string. Its choices come from
			/// URBrace_DC_Bolts_boltArticleContent, which carries the same ID 58.
			/// </summary>
			[Property(58, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5, Html = "Bolt", IsLeading = false)]
			public string URBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.URBrace_DC_Bolts_bolt;
				}
				set
				{
					// This is an ordinary string equality check, so reselecting the same bolt name
					// does not trigger a notification.
					if(mConnection.URBrace_DC_Bolts_bolt == value)
					{
						return;
					}
					else
					{
						mConnection.URBrace_DC_Bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Data ID 58 is one of the IDs IsAnyDataActive checks, so this input and that method
			/// use the same IsActive answer from the connection.
			/// </summary>
			[PropertyVisible(58)]
			public Boolean IsVisibleURBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(58);
				}
			}

            #endregion
        }

        #endregion
    }
}
