/*
 * Builds the editor view-model zones for one gusset-plate connection. Zone6 continues a zone
 * declared elsewhere in this partial class, and Zone7 and Zone8 are complete here. Every property
 * reads from and writes to the shared IGPlateCBB connection. A setter returns early on an equal
 * value; otherwise it writes and then calls NotifyPropertiesChanged. Each PropertyVisible member
 * asks the connection whether the key in its Property attribute is active. Zone7 and Zone8 create
 * filtered section and material article factories in their constructors, and the ArticleContent
 * methods pass up to two criteria strings on to those factories.
 */
using System;

using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// Key 48 links this property to the IsVisibleULBrace_dV member below. The
			/// QuantitySpecifications string travels with the property for the editor's use.
			/// </summary>
			[Property(48, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity ULBrace_dV
			{
				get => mConnection.ULBrace_dV;
				set
				{
					// Returning here means writing back an unchanged value triggers no change
					// notification.
					if (mConnection.ULBrace_dV == value)
					{
						return;
					}

					mConnection.ULBrace_dV = value;
					// This runs only after the connection holds the new value, so listeners read
					// the updated state.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The editor field appears only while the connection reports key 48 active.
			/// </summary>
			[PropertyVisible(48)]
			public bool IsVisibleULBrace_dV => mConnection.IsActive(48);

			/// <summary>
			/// Same forwarding and equality-guard pattern as ULBrace_dV, under key 49.
			/// </summary>
			[Property(49, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_x
			{
				get => mConnection.ULBrace_WP_x;
				set
				{
					if (mConnection.ULBrace_WP_x == value)
					{
						return;
					}

					mConnection.ULBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(49)]
			public bool IsVisibleULBrace_WP_x => mConnection.IsActive(49);

			/// <summary>
			/// Key 50, and it shares the Html value of ULBrace_WP_x.
			/// </summary>
			[Property(50, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_y
			{
				get => mConnection.ULBrace_WP_y;
				set
				{
					if (mConnection.ULBrace_WP_y == value)
					{
						return;
					}

					mConnection.ULBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(50)]
			public bool IsVisibleULBrace_WP_y => mConnection.IsActive(50);

			/// <summary>
			/// Key 51. Its quantity specification is "25 mm", while the two gusset properties after
			/// it use "50 mm".
			/// </summary>
			[Property(51, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
			{
				get => mConnection.ULBrace_GussetPlate_Le;
				set
				{
					if (mConnection.ULBrace_GussetPlate_Le == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(51)]
			public bool IsVisibleULBrace_GussetPlate_Le => mConnection.IsActive(51);

			/// <summary>
			/// Key 52, the same forwarding pattern.
			/// </summary>
			[Property(52, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
			{
				get => mConnection.ULBrace_GussetPlate_LeS;
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeS == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(52)]
			public bool IsVisibleULBrace_GussetPlate_LeS => mConnection.IsActive(52);

			/// <summary>
			/// Key 53, the last key of this zone's continuation shown here.
			/// </summary>
			[Property(53, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
			{
				get => mConnection.ULBrace_GussetPlate_LeI;
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeI == value)
					{
						return;
					}

					mConnection.ULBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(53)]
			public bool IsVisibleULBrace_GussetPlate_LeI => mConnection.IsActive(53);
		}

		/// <summary>
		/// The two group attributes carry the ranges 0–7 and 8–12, which together span the
		/// OrderIndex values 0 through 12 used by the thirteen properties of this zone.
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
		[PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
		private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database are fixed for the zone's lifetime, and every property
			/// and filter reads through them.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Both factories are assigned only in the constructor and reused on every
			/// article-content request.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

			public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase   = Database;

				// A section passes the filter when its Shape is IBeam, Pipe, Angle or Channel. For
				// example, a section of any other shape is left out of the list. The filter
				// indexes mDatabase.Sections by Item, so Item is a key of that collection.
				mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
						Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Channel
				);

				// Only materials whose MaterialType is Steel are offered.
				mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
			}

			/// <summary>
			/// Returns true as soon as any of the zone's keys is active, and false only after all
			/// thirteen are checked and none is.
			/// </summary>
			public override bool IsAnyDataActive() 
			{
				// The keys 54–66 are exactly the Property ids used by this zone. For example, if
				// only key 60 is active, the loop returns true at its seventh iteration.
				int[] activeKeySet = new int[]{54,55,56,57,58,59,60,61,62,63,64,65,66};
				foreach (int k in activeKeySet) 
				{
					if (mConnection.IsActive(k)) return true;
				}
				return false;
			}

			/// <summary>
			/// Key 54 ties this list to LLBrace_Section.
			/// </summary>
			[PropertyArticleItemsValues(54, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
			{
				// Null or empty criteria give the unfiltered collection, and one string gives a
				// single-criterion call. Two or more strings use only the first two: {"a","b","c"}
				// becomes CreateCollection("a","b").
				if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLLBrace_Section.CreateCollection();
				else
				if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
				else              return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(55, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
			{
				// Same dispatch as the section list, backed by the steel-only material factory and
				// tied to key 55.
				if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLLBrace_Material.CreateCollection();
				else
				if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
				else              return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The name is stored exactly as given. This setter does not check it against the
			/// factory's filtered list.
			/// </summary>
			[Property(54, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LLBrace_Section
			{
				get => mConnection.LLBrace_Section;
				set
				{
					if (mConnection.LLBrace_Section == value)
					{
						return;
					}

					mConnection.LLBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(54)]
			public bool IsVisibleLLBrace_Section => mConnection.IsActive(54);

			[Property(55, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
			public string LLBrace_Material
			{
				get => mConnection.LLBrace_Material;
				set
				{
					if (mConnection.LLBrace_Material == value)
					{
						return;
					}

					mConnection.LLBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(55)]
			public bool IsVisibleLLBrace_Material => mConnection.IsActive(55);

			[Property(56, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LLBrace_SlopeAngle
			{
				get => mConnection.LLBrace_SlopeAngle;
				set
				{
					if (mConnection.LLBrace_SlopeAngle == value)
					{
						return;
					}

					mConnection.LLBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(56)]
			public bool IsVisibleLLBrace_SlopeAngle => mConnection.IsActive(56);

			[Property(57, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LLBrace_Rotation
			{
				// The connection stores a BraceRotationAngle enum, and the editor sees its
				// underlying integer value.
				get => Convert.ToInt32(mConnection.LLBrace_Rotation);
				set
				{
					// The enum is cast to int for comparison, so the early return matches on the
					// numeric value.
					if ((int)mConnection.LLBrace_Rotation == value)
					{
						return;
					}

					// An enum cast accepts any int, so the value is not limited to the five keys
					// in LLBrace_RotationList.
					mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on every read. Keys 0–4 are the integers the setter casts back
			/// to BraceRotationAngle, and each key is paired with a localized label.
			/// </summary>
			[PropertyValues(57)]
			public DisplayedKeyValuePair<int>[] LLBrace_RotationList =>
					new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013),
						new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014)
					};

			[PropertyVisible(57)]
			public bool IsVisibleLLBrace_Rotation => mConnection.IsActive(57);

			/// <summary>
			/// Boolean flag under key 58. It uses the same guard-then-notify pattern as the other
			/// setters.
			/// </summary>
			[Property(58, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool LLBrace_OSL
			{
				get => mConnection.LLBrace_OSL;
				set
				{
					if (mConnection.LLBrace_OSL == value)
					{
						return;
					}

					mConnection.LLBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(58)]
			public bool IsVisibleLLBrace_OSL => mConnection.IsActive(58);

			/// <summary>
			/// Key 59, a boolean flag.
			/// </summary>
			[Property(59, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LLBrace_LSOG
			{
				get => mConnection.LLBrace_LSOG;
				set
				{
					if (mConnection.LLBrace_LSOG == value)
					{
						return;
					}

					mConnection.LLBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(59)]
			public bool IsVisibleLLBrace_LSOG => mConnection.IsActive(59);

			/// <summary>
			/// Key 60. Unlike its neighbours, this property has no Html value.
			/// </summary>
			[Property(60, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
			public bool LLBrace_Invert
			{
				get => mConnection.LLBrace_Invert;
				set
				{
					if (mConnection.LLBrace_Invert == value)
					{
						return;
					}

					mConnection.LLBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(60)]
			public bool IsVisibleLLBrace_Invert => mConnection.IsActive(60);

			/// <summary>
			/// The lower-left brace keys are the Zone6 keys plus 13. For example, ULBrace_dV's 48
			/// becomes 61 here, and the label, OrderIndex and quantity specification are the same.
			/// </summary>
			[Property(61, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity LLBrace_dV
			{
				get => mConnection.LLBrace_dV;
				set
				{
					if (mConnection.LLBrace_dV == value)
					{
						return;
					}

					mConnection.LLBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(61)]
			public bool IsVisibleLLBrace_dV => mConnection.IsActive(61);

			/// <summary>
			/// Key 62, which mirrors key 49.
			/// </summary>
			[Property(62, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_WP_x
			{
				get => mConnection.LLBrace_WP_x;
				set
				{
					if (mConnection.LLBrace_WP_x == value)
					{
						return;
					}

					mConnection.LLBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(62)]
			public bool IsVisibleLLBrace_WP_x => mConnection.IsActive(62);

	/// <summary>
	/// Key 63, which mirrors key 50.
	/// </summary>
	[Property(63, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_WP_y
			{
				get => mConnection.LLBrace_WP_y;
				set
				{
					if (mConnection.LLBrace_WP_y == value)
					{
						return;
					}

					mConnection.LLBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(63)]
			public bool IsVisibleLLBrace_WP_y => mConnection.IsActive(63);

			/// <summary>
			/// Key 64, which mirrors key 51 with the "25 mm" specification.
			/// </summary>
			[Property(64, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_Le
			{
				get => mConnection.LLBrace_GussetPlate_Le;
				set
				{
					if (mConnection.LLBrace_GussetPlate_Le == value)
					{
						return;
					}

					mConnection.LLBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(64)]
			public bool IsVisibleLLBrace_GussetPlate_Le => mConnection.IsActive(64);

			/// <summary>
			/// Key 65, which mirrors key 52.
			/// </summary>
			[Property(65, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeS
			{
				get => mConnection.LLBrace_GussetPlate_LeS;
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeS == value)
					{
						return;
					}

					mConnection.LLBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(65)]
			public bool IsVisibleLLBrace_GussetPlate_LeS => mConnection.IsActive(65);

			/// <summary>
			/// Key 66, the last key in IsAnyDataActive's set.
			/// </summary>
			[Property(66, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeI
			{
				get => mConnection.LLBrace_GussetPlate_LeI;
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeI == value)
					{
						return;
					}

					mConnection.LLBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(66)]
			public bool IsVisibleLLBrace_GussetPlate_LeI => mConnection.IsActive(66);
		}

		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
		[PropertyGroup("LABEL_SER_00000067", typeof(CSAStrings), 8, 12)]
		private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone8 repeats Zone7's structure for the LRBrace members, with keys 67–79. Like
			/// Zone7, it holds its own connection and database references, set once in the
			/// constructor.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

			/// <summary>
			/// The factories must be created here, before any ArticleContent call, because those
			/// methods use them without a null check.
			/// </summary>
			public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase   = Database;

				// Same accepted shapes as Zone7: IBeam, Pipe, Angle and Channel.
				mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
						Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
						        mDatabase.Sections[Item].Shape == SectionShapes.Channel
				);

				// Materials are again limited to Steel.
				mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
			}

			public override bool IsAnyDataActive() 
			{
				// The keys 67–79 follow straight on from Zone7's 54–66, so each key belongs to one
				// zone. The zone counts as having data when any one of them is active.
				int[] activeKeySet = new int[]{67,68,69,70,71,72,73,74,75,76,77,78,79};
				foreach (int k in activeKeySet) 
				{
					if (mConnection.IsActive(k)) return true;
				}
				return false;
			}

			/// <summary>
			/// Key 67 ties this list to LRBrace_Section.
			/// </summary>
			[PropertyArticleItemsValues(67, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
			{
				// Zero criteria, exactly one, and two or more are handled the same way as in
				// Zone7, and any criteria past the second are ignored.
				if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLRBrace_Section.CreateCollection();
				else
				if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
				else              return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Key 68, material list using the steel-only factory.
			/// </summary>
			[PropertyArticleItemsValues(68, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null || Criteria.Length == 0) return mArticleFactoryLRBrace_Material.CreateCollection();
				else
				if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
				else              return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Key 67 is also the first key checked by IsAnyDataActive.
			/// </summary>
			[Property(67, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LRBrace_Section
			{
				get => mConnection.LRBrace_Section;
				set
				{
					if (mConnection.LRBrace_Section == value)
					{
						return;
					}

					mConnection.LRBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visible while key 67 is active.
			/// </summary>
			[PropertyVisible(67)]
			public bool IsVisibleLRBrace_Section => mConnection.IsActive(67);
		}

	}
}
