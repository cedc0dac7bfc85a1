/*
 * Presents a connection's data to an attribute-driven property editor through two zone view
 * models. Zone 8 passes each brace property straight through to mConnection. Each setter skips the
 * write when the value is unchanged and calls NotifyPropertiesChanged only after a real change. A
 * companion IsVisible flag for each property asks mConnection.IsActive with the same
 * REGION_METADATA id. Zone 9 builds its article collection factories over the database's sections,
 * materials, bolts and welds once in its constructor, and its content methods choose a
 * CreateCollection overload from the number of criteria passed. IsAnyDataActive tells whether any
 * id in a fixed range is active on the connection.
 */
using System;
using System.Linq;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Tied to its metadata id, label key and order index 1 by the attribute. The getter
			/// reads mConnection directly, so the editor always shows the connection's current
			/// value.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
			public string LRBrace_Material
			{
				get { return mConnection.LRBrace_Material; }
				set
				{
					// The equality guard means that writing the same value again raises no
					// notification, so an unchanged edit does not refresh the editor.
					if (mConnection.LRBrace_Material == value)
						return;
					mConnection.LRBrace_Material = value;
					// Called only after the connection holds the new value, so handlers that read
					// back through the getters see the update.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Uses the same metadata id as the Property attribute above, which pairs it with
			/// LRBrace_Material. It returns whatever IsActive reports for that id.
			/// </summary>
			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_Material)]
			public bool IsVisibleLRBrace_Material { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_Material); } }

			/// <summary>
			/// Order index 2. The guard compares doubles with ==, so any change in the stored
			/// value, however small, raises a notification.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_SlopeAngle, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBrace_SlopeAngle
			{
				get { return mConnection.LRBrace_SlopeAngle; }
				set
				{
					if (mConnection.LRBrace_SlopeAngle == value)
						return;
					mConnection.LRBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_SlopeAngle)]
			public bool IsVisibleLRBrace_SlopeAngle { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_SlopeAngle); } }

			/// <summary>
			/// Exposed to the editor as an int while the connection stores a BraceRotationAngle.
			/// The getter converts the enum with Convert.ToInt32, and the setter compares through
			/// an int cast before casting the int back to the enum.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_Rotation, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LRBrace_Rotation
			{
				get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
				set
				{
					// Both sides are compared as ints, so picking the entry already stored, for
					// example key 2 when the rotation casts to 2, returns early.
					if ((int)mConnection.LRBrace_Rotation == value)
						return;
					// A C# cast from int to an enum does not check that the value is a defined
					// member. The values offered to the editor are the keys 0 to 4 in
					// LRBrace_RotationList.
					mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			// connection.LRBrace_Rotation has to return BraceRotationAngle because it is general behavior for items from UI
			[PropertyValues((Int32)ConXml06.REGION_METADATA.LRBrace_Rotation)]
			public DisplayedKeyValuePair<int>[] LRBrace_RotationList
			{
				get
				{
					// Builds a fresh array on every read. The integer keys are what
					// LRBrace_Rotation receives and casts to BraceRotationAngle, and the localized
					// strings are only the displayed text.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015),
														   new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011),
														   new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012),
														   new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013),
														   new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014)};
				}
			}

			/// <summary>
			/// Visibility of the rotation dropdown follows IsActive for the rotation id, the same
			/// id that keys LRBrace_RotationList.
			/// </summary>
			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_Rotation)]
			public bool IsVisibleLRBrace_Rotation { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_Rotation); } }

			/// <summary>
			/// Boolean flag at order index 4. It uses the same pass-through, guard and notify
			/// pattern as the properties above it.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_OSL, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool LRBrace_OSL
			{
				get { return mConnection.LRBrace_OSL; }
				set
				{
					if (mConnection.LRBrace_OSL == value)
						return;
					mConnection.LRBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_OSL)]
			public bool IsVisibleLRBrace_OSL { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_OSL); } }

			/// <summary>
			/// Boolean flag at order index 5, stored directly on mConnection under the same guarded
			/// setter pattern.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_LSOG, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LRBrace_LSOG
			{
				get { return mConnection.LRBrace_LSOG; }
				set
				{
					if (mConnection.LRBrace_LSOG == value)
						return;
					mConnection.LRBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_LSOG)]
			public bool IsVisibleLRBrace_LSOG { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_LSOG); } }

			/// <summary>
			/// Order index 6 and the last property marked IsLeading. Unlike its neighbours, its
			/// attribute sets no Html key.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_Invert, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
			public bool LRBrace_Invert
			{
				get { return mConnection.LRBrace_Invert; }
				set
				{
					if (mConnection.LRBrace_Invert == value)
						return;
					mConnection.LRBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_Invert)]
			public bool IsVisibleLRBrace_Invert { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_Invert); } }

			/// <summary>
			/// First Quantity property and the first with IsLeading set to false. The guard relies
			/// on the Quantity type's == operator to detect an unchanged value.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_dV, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Quantity LRBrace_dV
			{
				get { return mConnection.LRBrace_dV; }
				set
				{
					if (mConnection.LRBrace_dV == value)
						return;
					mConnection.LRBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_dV)]
			public bool IsVisibleLRBrace_dV { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_dV); } }

			/// <summary>
			/// Shares the Html key "BraceDisplAS" with LRBrace_WP_y at order index 9, while keeping
			/// its own metadata id and label.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_WP_x, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Quantity LRBrace_WP_x
			{
				get { return mConnection.LRBrace_WP_x; }
				set
				{
					if (mConnection.LRBrace_WP_x == value)
						return;
					mConnection.LRBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_WP_x)]
			public bool IsVisibleLRBrace_WP_x { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_WP_x); } }

			/// <summary>
			/// Same pattern and Html key as LRBrace_WP_x. The two coordinates are stored and
			/// notified independently.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_WP_y, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Quantity LRBrace_WP_y
			{
				get { return mConnection.LRBrace_WP_y; }
				set
				{
					if (mConnection.LRBrace_WP_y == value)
						return;
					mConnection.LRBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_WP_y)]
			public bool IsVisibleLRBrace_WP_y { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_WP_y); } }

			/// <summary>
			/// The three gusset plate properties share the Html key "GussetLAS". This one's
			/// QuantitySpecifications string is "25 mm", while LeS and LeI use "50 mm".
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_Le, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity LRBrace_GussetPlate_Le
			{
				get { return mConnection.LRBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.LRBrace_GussetPlate_Le == value)
						return;
					mConnection.LRBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_Le)]
			public bool IsVisibleLRBrace_GussetPlate_Le { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_Le); } }

			/// <summary>
			/// Order index 11. It uses the same guarded pass-through to mConnection as
			/// LRBrace_GussetPlate_Le.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeS, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBrace_GussetPlate_LeS
			{
				get { return mConnection.LRBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeS == value)
						return;
					mConnection.LRBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeS)]
			public bool IsVisibleLRBrace_GussetPlate_LeS { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeS); } }

			/// <summary>
			/// Order index 12 and the last property in Zone 8. Its visibility flag below uses the
			/// same metadata id.
			/// </summary>
			[Property((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeI, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity LRBrace_GussetPlate_LeI
			{
				get { return mConnection.LRBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeI == value)
						return;
					mConnection.LRBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeI)]
			public bool IsVisibleLRBrace_GussetPlate_LeI { get { return mConnection.IsActive((Int32)ConXml06.REGION_METADATA.LRBrace_GussetPlate_LeI); } }

		}

		[PropertyGroup("LABEL_SER_00000068", typeof(CSAStrings), 0, 5)]//RCOL
		[PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 6, 18)] //RCOL-CA
		[PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 19, 50)] //RCOL-CA-Splice_Plate
		[PropertyGroup("LABEL_SER_0000006A", typeof(CSAStrings), 51, 58)] //RCOL-CA-Beam-Plate
		[PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 59, 66)] //RCOL-CA-Web-Plate
		[PropertyGroup("LABEL_SER_0000006B", typeof(CSAStrings), 67, 69)] //RCOL-SP
		[PropertyGroup("LABEL_SER_0000006C", typeof(CSAStrings), 70, 72)] //RCOL-SP-Splice_Plate
		[PropertyGroup("LABEL_SER_0000006D", typeof(CSAStrings), 73, 75)] //RCOL-BP
		[PropertyGroup("LABEL_SER_0000006E", typeof(CSAStrings), 76, 78)] //RCOL-BP-Web-Plate
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Set once in the constructor and read by IsAnyDataActive.
			/// </summary>
			private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
			/// <summary>
			/// Source of the Sections, Materials, Bolts and Welds collections behind every factory.
			/// The filter lambdas also index into it each time they run.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The assignment order matters, because every factory construction below reads
			/// mDatabase. Assigning it after them would dereference a null field.
			/// </summary>
			public GPlateCBB_VM_Zone9(CSAConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The predicate looks up each candidate Item in mDatabase.Sections and keeps it
				// only when its Shape is SectionShapes.Angle.
				mArticleFactoryRColCnx_CA_Angle = (new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item =>
					{
						return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle;
					}));
				// Keeps only materials whose MaterialType is Steel. The factories at
				// RColCnx_SP_Material and RightColumnEndplateMaterial use the same predicate.
				mArticleFactoryRColCnx_CA_Material = (new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item =>
					{
						return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
					}));
				// The bolt and weld factories use the constructor overload without a predicate, so
				// no shape or type test is applied to them here.
				mArticleFactoryRColCnx_CA_SP_bolts_bolt = (new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts));
				mArticleFactoryRColCnx_CA_SP_welds_Weld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRColCnx_CA_BP_bolts_bolt = (new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts));
				mArticleFactoryRColCnx_CA_BP_welds_Weld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRColCnx_SP_Material = (new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item =>
					{
						return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
					}));
				mArticleFactoryRColCnx_SP_BP_bolts_bolt = (new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts));
				mArticleFactoryRColCnx_SP_SP_welds_Weld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRightColumnEndplateMaterial = (new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item =>
					{
						return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
					}));
				mArticleFactoryRightColumnBeamTopFlangeWeld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRightColumnBeamBottomFlangeWeld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRightColumnWebShearWeld = (new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds));
				mArticleFactoryRightColumnBolt = (new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts));
			}

			/// <summary>
			/// Scans a fixed list of metadata ids and returns true at the first one mConnection
			/// reports active.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// The ids run from 80 through 158 inclusive, which is 79 entries. The
				// PropertyGroup attributes on this class cover indexes 0 to 78.
				int[] ActProps = new int[] {      80,  81,  82,  83,  84,  85,  86,  87,  88,  89,
												  90,  91,  92,  93,  94,  95,  96,  97,  98,  99,
												 100, 101, 102, 103, 104, 105, 106, 107, 108, 109,
												 110, 111, 112, 113, 114, 115, 116, 117, 118, 119,
												 120, 121, 122, 123, 124, 125, 126, 127, 128, 129,
												 130, 131, 132, 133, 134, 135, 136, 137, 138, 139,
												 140, 141, 142, 143, 144, 145, 146, 147, 148, 149,
												 150, 151, 152, 153, 154, 155, 156, 157, 158
												 };
				// Stops at the first active id, so later ids are not queried once one matches.
				foreach (var item in ActProps)
				{
					if (mConnection.IsActive(item))
						return true;
				}
				// Reached only when none of the 79 ids is active.
				return false;
			}

			/// <summary>
			/// Feeds RColCnx_CA_AngleArticleContent below and filters to angle sections.
			/// </summary>
			private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRColCnx_CA_Angle;
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_Angle, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_AngleArticleContent(String[] Criteria)
			{
				// A null Criteria gives the unfiltered overload. Two or more entries use only the
				// first two, so {"a","b","c"} becomes CreateCollection("a","b"). A single entry
				// uses the one-argument overload. An empty array reaches the last branch, where
				// Criteria[0] throws IndexOutOfRangeException.
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Steel-only material factory served by RColCnx_CA_MaterialArticleContent.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_CA_Material;
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_Material, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_MaterialArticleContent(String[] Criteria)
			{
				// Follows the same null, two-or-more and single-entry dispatch as the angle
				// content method.
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_Material.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Bolt factory without a predicate, served by RColCnx_CA_SP_bolts_boltArticleContent.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;
			/// <summary>
			/// Shares its label key "LABEL_DEP_00000030" with the BP bolt content method but has
			/// its own metadata id.
			/// </summary>
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_SP_bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Weld factory without a predicate, served by RColCnx_CA_SP_welds_WeldArticleContent.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;
			/// <summary>
			/// Shares its label key with the BP weld content method. It follows the same criteria
			/// dispatch as the methods above it.
			/// </summary>
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_SP_welds_Weld, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Separate bolt factory instance over the same mDatabase.Bolts, so the BP list is
			/// built independently of the SP list.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_BP_bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
			{
				// Follows the same criteria dispatch. When Criteria is null, CreateCollection is
				// called with no arguments.
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Separate weld factory instance over mDatabase.Welds, served by
			/// RColCnx_CA_BP_welds_WeldArticleContent.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;
			[PropertyArticleItemsValues((Int32)ConXml06.REGION_METADATA.RColCnx_CA_BP_welds_Weld, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
			{
				// Follows the same criteria dispatch as the other content methods in this class.
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length > 1)
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
				else
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Built in the constructor with the steel-only predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_SP_Material;

			/// <summary>
			/// Built in the constructor over mDatabase.Bolts without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;

			/// <summary>
			/// Built in the constructor over mDatabase.Welds without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;

			/// <summary>
			/// Built in the constructor with the steel-only material predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;

			/// <summary>
			/// Built in the constructor over mDatabase.Welds without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;

			/// <summary>
			/// Built in the constructor over mDatabase.Welds without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;

			/// <summary>
			/// Built in the constructor over mDatabase.Welds without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;

			/// <summary>
			/// Built in the constructor over mDatabase.Bolts without a predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

		}

	}
}
