/*
 * Exposes the upper-left and lower-left brace inputs of a gusset-plate connection as
 * attribute-tagged properties for a property editor. Each zone view model wraps an IGPlateCVR
 * connection and a connection database passed to its constructor. Getters read straight from the
 * connection. Setters write to it only when the value differs, then call NotifyPropertiesChanged.
 * Every property has a numeric ID that ties its PropertyAttribute to a PropertyVisibleAttribute
 * companion, and for section and material also to a method listing database articles.
 * IsAnyDataActive reports whether any ID in the zone's range (36–51 upper-left, 52–67 lower-left)
 * is active on the connection.
 */
using General.Core;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM : IConnectionViewModel
	{
		
		#region Zone 4 - Upper Left Brace

		private partial class GPlateCVR_VM_Zone4 : RegionZoneViewModel
		{
			#region Constructor

			/// <summary>
			/// Stores the connection and database first, because both article factories built below
			/// read from mDatabase, both for their source collections and inside their filter
			/// lambdas.
			/// </summary>
			public GPlateCVR_VM_Zone4(IGPlateCVR Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Builds the section picker source for property 36. The lambda looks each
				// candidate item up in mDatabase.Sections on every call and accepts it when its
				// shape is Rectangular, IBeam, Pipe or Channel. Any other shape is excluded from
				// the list.
				mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections,
					(Item) =>
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Channel) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe));

				// Builds the material picker source for property 37, keeping only database
				// materials whose MaterialType is Steel.
				mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					(Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));

			}

			#endregion

			/// <summary>
			/// The zone counts as having data if the connection reports at least one of IDs 36
			/// through 51 as active. These are the IDs carried by this zone's property attributes.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The local array is rebuilt on every call. Its order only affects how soon the
				// loop can stop.
				int[] mIDs = new int[] {
				36,
				37,
				38,
				39,
				40,
				41,
				42,
				43,
				44,
				45,
				46,
				47,
				48,
				49,
				50,
				51
				};

				// Returns on the first active ID, so later IDs are not queried once a match is
				// found. For example, if only 38 is active, the loop checks 36, 37 and 38 and then
				// returns true.
				foreach (int i in mIDs)
					if (mConnection.IsActive(i))
						return true;
				// Reached only when none of the sixteen IDs is active.
				return false;
			}

			#region ArticleItemsValues

			/// <summary>
			/// Supplies the choices for property 36 (ULBrace_Section) through the section factory.
			/// A null Criteria asks for the unfiltered collection. One element passes one
			/// criterion. Two or more pass the first two, and any further elements are ignored.
			/// </summary>
			[PropertyArticleItemsValues(36, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Same dispatch on Criteria as the section list, but draws from the steel-only
			/// material factory for property 37.
			/// </summary>
			[PropertyArticleItemsValues(37, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Properties

			/// <summary>
			/// IsLeading is true on most properties here; the flag is false for 40 and for 45
			/// through 51.
			/// </summary>
			[PropertyAttribute(36,
				"LABEL_SCR_00000028", typeof(AISCStrings),
				OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string ULBrace_Section
			{
				// No copy is held in the view model; the connection is the only store, so reads
				// always reflect its current state.
				get { return mConnection.ULBrace_Section; }
				set
				{
					// Skipping equal values keeps NotifyPropertiesChanged from firing when the
					// editor writes back an unchanged value.
					if (mConnection.ULBrace_Section == value) return;
					mConnection.ULBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility tracks the connection's IsActive for the same ID 36. The editor therefore
			/// shows the field only while the connection marks it active.
			/// </summary>
			[PropertyVisibleAttribute(36)]
			public bool IsVisibleULBrace_Section
			{
				// Queried on every read; nothing is cached, so visibility follows the connection's
				// current state.
				get { return mConnection.IsActive(36); }
			}

			[PropertyAttribute(37,
				"LABEL_SCR_0000002D", typeof(AISCStrings),
				OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string ULBrace_Material
			{
				get { return mConnection.ULBrace_Material; }
				set
				{
					if (mConnection.ULBrace_Material == value) return;
					mConnection.ULBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(37)]
			public bool IsVisibleULBrace_Material
			{
				get { return mConnection.IsActive(37); }
			}

			/// <summary>
			/// The slope angle is a plain double, not a Quantity, so no unit specification is
			/// attached to it.
			/// </summary>
			[PropertyAttribute(38,
				"LABEL_SCR_00000156", typeof(AISCStrings),
				OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double ULBrace_SlopeAngle
			{
				get { return mConnection.ULBrace_SlopeAngle; }
				set
				{
					if (mConnection.ULBrace_SlopeAngle == value) return;
					mConnection.ULBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(38)]
			public bool IsVisibleULBrace_SlopeAngle
			{
				get { return mConnection.IsActive(38); }
			}

			/// <summary>
			/// The editor sees the rotation as an int while the connection stores a
			/// BraceRotationAngle enum. The accessors convert between the two.
			/// </summary>
			[PropertyAttribute(39,
				"LABEL_SCR_00000157", typeof(AISCStrings),
				OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
			public int ULBrace_Rotation
			{
				// Convert.ToInt32 on the enum yields its underlying numeric value, which matches
				// the integer keys offered in ULBrace_RotationList.
				get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
				set
				{
					// Compares through the enum's integer value so that an unchanged selection
					// returns before any write or notification.
					if ((int)mConnection.ULBrace_Rotation == value)
						return;

					// Casting the editor's int straight to BraceRotationAngle keeps the stored
					// enum value numerically equal to the selected list key.
					mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the drop-down for property 39: keys 0 through 4, each paired with a
			/// localized caption. A new array is created on every read.
			/// </summary>
			[PropertyValues(39)]
			public DisplayedKeyValuePair<int>[] ULBrace_RotationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
					new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
					new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072)
					};
				}
			}
			[PropertyVisibleAttribute(39)]
			public bool IsVisibleULBrace_Rotation
			{
				get { return mConnection.IsActive(39); }
			}
		

			/// <summary>
			/// Html and label here describe a double-section option; the value is just a bool
			/// passed through to the connection.
			/// </summary>
			[PropertyAttribute(40,
				"LABEL_SCR_00000158", typeof(AISCStrings),
				OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
			public bool ULBrace_DoubleSection
			{
				get { return mConnection.ULBrace_DoubleSection; }
				set
				{
					if (mConnection.ULBrace_DoubleSection == value) return;
					mConnection.ULBrace_DoubleSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(40)]
			public bool IsVisibleULBrace_DoubleSection
			{
				get { return mConnection.IsActive(40); }
			}

			/// <summary>
			/// A bool orientation switch for the brace, stored as ULBrace_OSL on the connection.
			/// </summary>
			[PropertyAttribute(41,
				"LABEL_SCR_00000159", typeof(AISCStrings),
				OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
			public bool ULBrace_OSL
			{
				get { return mConnection.ULBrace_OSL; }
				set
				{
					if (mConnection.ULBrace_OSL == value) return;
					mConnection.ULBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(41)]
			public bool IsVisibleULBrace_OSL
			{
				get { return mConnection.IsActive(41); }
			}

			/// <summary>
			/// Another bool option, read from and written to ULBrace_LSOG on the connection without
			/// any translation.
			/// </summary>
			[PropertyAttribute(42,
				"LABEL_SCR_0000015A", typeof(AISCStrings),
				OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
			public bool ULBrace_LSOG
			{
				get { return mConnection.ULBrace_LSOG; }
				set
				{
					if (mConnection.ULBrace_LSOG == value) return;
					mConnection.ULBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(42)]
			public bool IsVisibleULBrace_LSOG
			{
				get { return mConnection.IsActive(42); }
			}

			/// <summary>
			/// Toggles inversion of the brace's local axes as stored on the connection.
			/// </summary>
			[PropertyAttribute(43,
				"LABEL_SCR_0000015B", typeof(AISCStrings),
				OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true)]
			public bool ULBrace_Invert
			{
				get { return mConnection.ULBrace_Invert; }
				set
				{
					if (mConnection.ULBrace_Invert == value) return;
					mConnection.ULBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(43)]
			public bool IsVisibleULBrace_Invert
			{
				get { return mConnection.IsActive(43); }
			}

			/// <summary>
			/// Quantity values carry their own units. The QuantitySpecifications string "10 ft" is
			/// attached to this property for the framework to use.
			/// </summary>
			[PropertyAttribute(44,
				"LABEL_SCR_0000015D", typeof(AISCStrings),
				OrderIndex = 8, Html = "MemberLength", IsLeading = true)]
			[QuantitySpecifications("10 ft")]
			public Quantity ULBrace_Length
			{
				get { return mConnection.ULBrace_Length; }
				set
				{
					// The equality check uses Quantity's own comparison, so whether a change in
					// unit alone counts as a change depends on that type.
					if (mConnection.ULBrace_Length == value) return;
					mConnection.ULBrace_Length = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(44)]
			public bool IsVisibleULBrace_Length
			{
				get { return mConnection.IsActive(44); }
			}

			/// <summary>
			/// Properties 45 and 46 share the Html key BraceDispl and form the x and y parts of the
			/// work-point offset, each specified as "0.00 in".
			/// </summary>
			[PropertyAttribute(45,
				"LABEL_SCR_0000015E", typeof(AISCStrings),
				OrderIndex = 9, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecifications("0.00 in")]
			public Quantity ULBrace_WP_x
			{
				get { return mConnection.ULBrace_WP_x; }
				set
				{
					if (mConnection.ULBrace_WP_x == value) return;
					mConnection.ULBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(45)]
			public bool IsVisibleULBrace_WP_x
			{
				get { return mConnection.IsActive(45); }
			}

			[PropertyAttribute(46,
				"LABEL_SCR_0000015F", typeof(AISCStrings),
				OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecifications("0.00 in")]
			public Quantity ULBrace_WP_y
			{
				get { return mConnection.ULBrace_WP_y; }
				set
				{
					if (mConnection.ULBrace_WP_y == value) return;
					mConnection.ULBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(46)]
			public bool IsVisibleULBrace_WP_y
			{
				get { return mConnection.IsActive(46); }
			}

			/// <summary>
			/// Properties 47, 48 and 49 share the Html key GussetL and differ only in label, stored
			/// field and specification string ("1.0 in" for Le, "2.0 in" for LeS and LeI).
			/// </summary>
			[PropertyAttribute(47,
				"LABEL_SCR_00000160", typeof(AISCStrings),
				OrderIndex = 11, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("1.0 in")]
			public Quantity ULBrace_GussetPlate_Le
			{
				get { return mConnection.ULBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_Le == value) return;
					mConnection.ULBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(47)]
			public bool IsVisibleULBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive(47); }
			}

			[PropertyAttribute(48,
				"LABEL_SCR_0000028E", typeof(AISCStrings),
				OrderIndex = 12, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULBrace_GussetPlate_LeS
			{
				get { return mConnection.ULBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeS == value) return;
					mConnection.ULBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(48)]
			public bool IsVisibleULBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive(48); }
			}

			[PropertyAttribute(49,
				"LABEL_SCR_0000028F", typeof(AISCStrings),
				OrderIndex = 13, Html = "GussetL", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULBrace_GussetPlate_LeI
			{
				get { return mConnection.ULBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeI == value) return;
					mConnection.ULBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(49)]
			public bool IsVisibleULBrace_GussetPlate_LeI
			{
				get { return mConnection.IsActive(49); }
			}

			/// <summary>
			/// Properties 50 and 51 share the Html key Gusset and the specification "37 in". They
			/// give the gusset plate's horizontal and vertical lengths.
			/// </summary>
			[PropertyAttribute(50,
				"LABEL_SCR_000001AB", typeof(AISCStrings),
				OrderIndex = 14, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("37 in")]
			public Quantity ULBrace_GussetPlate_HorLength
			{
				get { return mConnection.ULBrace_GussetPlate_HorLength; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_HorLength == value) return;
					mConnection.ULBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visible only while ID 50 is active on the connection.
			/// </summary>
			[PropertyVisibleAttribute(50)]
			public bool IsVisibleULBrace_GussetPlate_HorLength
			{
				get { return mConnection.IsActive(50); }
			}

			[PropertyAttribute(51,
				"LABEL_SCR_000001B8", typeof(AISCStrings),
				OrderIndex = 15, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("37 in")]
			public Quantity ULBrace_GussetPlate_VerLength
			{
				get { return mConnection.ULBrace_GussetPlate_VerLength; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_VerLength == value) return;
					mConnection.ULBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Last property of the zone, and the upper end of the ID range checked by
			/// IsAnyDataActive.
			/// </summary>
			[PropertyVisibleAttribute(51)]
			public bool IsVisibleULBrace_GussetPlate_VerLength
			{
				get { return mConnection.IsActive(51); }
			}

			#endregion
		}

		#endregion

		#region Zone 5 - Lower Left Brace

		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
		[PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
		private partial class GPlateCVR_VM_Zone5 : RegionZoneViewModel
		{
			#region Constructor

			/// <summary>
			/// Mirrors the Zone 4 constructor, but targets the lower-left brace: the same shape
			/// filter and steel-only material filter back properties 52 and 53.
			/// </summary>
			public GPlateCVR_VM_Zone5(IGPlateCVR Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Accepts sections whose shape is Rectangular, IBeam, Pipe or Channel, looking
				// each one up in mDatabase.Sections on demand.
				mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections,
					(Item) =>
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Channel) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular) ||
					(mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe));

				// Steel-only filter, evaluated against mDatabase.Materials for each candidate
				// item.
				mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					(Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));

			}

			#endregion

			/// <summary>
			/// Checks IDs 52 through 67 in turn and returns true at the first one the connection
			/// reports active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The range starts at 52, right after the upper-left zone's last ID of 51, so the
				// two zones never test the same ID.
				int[] mIDs = new int[] {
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
				67
				};

				foreach (int i in mIDs)
					if (mConnection.IsActive(i))
						return true;
				return false;
			}

			#region ArticleItemsValues

			/// <summary>
			/// Lists section choices for property 52. Null Criteria gives the whole filtered set,
			/// one element filters by it, and from two elements only the first two are used.
			/// </summary>
			[PropertyArticleItemsValues(52, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryLLBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Lists steel material choices for property 53, using the same Criteria dispatch as
			/// the section list.
			/// </summary>
			[PropertyArticleItemsValues(53, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryLLBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region Internals

			/// <summary>
			/// Set once in the constructor and read by every property. All values live on this
			/// connection rather than in the view model.
			/// </summary>
			private readonly IGPlateCVR mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Created in the constructor and reused on each request for picker contents.
			/// </summary>
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

			#endregion


			#region Properties

			/// <summary>
			/// Uses the same label, OrderIndex and Html key as the upper-left section property,
			/// only with ID 52 and the LLBrace fields.
			/// </summary>
			[PropertyAttribute(52,
				"LABEL_SCR_00000028", typeof(AISCStrings),
				OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LLBrace_Section
			{
				get { return mConnection.LLBrace_Section; }
				set
				{
					// Writes and notifies only on an actual change to the section name.
					if (mConnection.LLBrace_Section == value) return;
					mConnection.LLBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(52)]
			public bool IsVisibleLLBrace_Section
			{
				get { return mConnection.IsActive(52); }
			}

			[PropertyAttribute(53,
				"LABEL_SCR_0000002D", typeof(AISCStrings),
				OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string LLBrace_Material
			{
				get { return mConnection.LLBrace_Material; }
				set
				{
					// An unchanged material string returns early, so no change notification is
					// raised.
					if (mConnection.LLBrace_Material == value) return;
					mConnection.LLBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(53)]
			public bool IsVisibleLLBrace_Material
			{
				get { return mConnection.IsActive(53); }
			}

			/// <summary>
			/// A plain double angle, passed through to the connection without units.
			/// </summary>
			[PropertyAttribute(54,
				"LABEL_SCR_00000156", typeof(AISCStrings),
				OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LLBrace_SlopeAngle
			{
				get { return mConnection.LLBrace_SlopeAngle; }
				set
				{
					// Exact double equality decides whether to skip the write. Any tiny difference
					// is stored and triggers notification.
					if (mConnection.LLBrace_SlopeAngle == value) return;
					mConnection.LLBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(54)]
			public bool IsVisibleLLBrace_SlopeAngle
			{
				get { return mConnection.IsActive(54); }
			}

			/// <summary>
			/// Int-typed front for the connection's BraceRotationAngle enum. Its options are
			/// described by the same drop-down captions used for the upper-left brace.
			/// </summary>
			[PropertyAttribute(55,
				"LABEL_SCR_00000157", typeof(AISCStrings),
				OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
			public int LLBrace_Rotation
			{
				// Convert.ToInt32 exposes the enum's underlying number, so the editor sees the
				// same integer key it selected.
				get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
				set
				{
					// Compares via the integer value, so reselecting the current rotation returns
					// without writing or notifying.
					if ((int)mConnection.LLBrace_Rotation == value)
						return;

					// The selected int is cast directly to BraceRotationAngle before it is stored
					// on the connection.
					mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			#endregion
		}

		#endregion

	}
}
