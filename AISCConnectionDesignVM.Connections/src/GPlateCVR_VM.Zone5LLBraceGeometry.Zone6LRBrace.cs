/*
 * Exposes the lower-left and lower-right brace inputs of a gusset-plate connection as properties
 * that a property editor discovers through attributes. Every editable property reads straight
 * through to the IGPlateCVR connection. Its setter ignores an unchanged value, writes the new one,
 * then calls NotifyPropertiesChanged so the editor can refresh. Each value has a visibility
 * companion that asks the connection's IsActive with the same integer id used in its attributes,
 * and that id is what ties a value, its visibility and any picker list together. The right-brace
 * zone also builds database-backed section and material pickers and can report whether any of its
 * ids is active.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using BQ = Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Provides the VM for the GUI of the connection.
	/// </summary>
	public partial class GPlateCVR_VM : IConnectionViewModel
	{
		/// <summary>
		/// Provides one part of the VM for the GUI of the connection.
		/// </summary>
		private partial class GPlateCVR_VM_Zone5 : RegionZoneViewModel
		{
			/// <summary>
			/// Supplies the dropdown entries for id 55: integer keys 0 through 4, each paired with
			/// a localized label. A new array is built on every read, so callers never share one
			/// instance.
			/// </summary>
			[PropertyValuesAttribute(55)]
			public DisplayedKeyValuePair<int>[] LLBrace_RotationList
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

			/// <summary>
			/// Visibility is decided entirely by the connection, so this value updates only when
			/// the editor re-reads it, typically after a change notification.
			/// </summary>
			[PropertyVisibleAttribute(55)]
			public bool IsVisibleLLBrace_Rotation
			{
				get { return mConnection.IsActive(55); }
			}

			/// <summary>
			/// Id 56 must match the id in the visibility attribute below. OrderIndex 4 places this
			/// value right after the rotation entry, which uses 3.
			/// </summary>
			[PropertyAttribute(56, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4,
				Html = "BraceTDouble", IsLeading = false)]
			public bool LLBrace_DoubleSection
			{
				get { return mConnection.LLBrace_DoubleSection; }
				set
				{
					// Returning early keeps the editor from receiving a change notification when
					// it writes back the value it already shows, for example setting false over
					// false.
					if (mConnection.LLBrace_DoubleSection == value) return;
					mConnection.LLBrace_DoubleSection = value;
					// Raised only after the connection holds the new value, so anything re-reading
					// properties in response sees the update.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(56)]
			public bool IsVisibleLLBrace_DoubleSection
			{
				get { return mConnection.IsActive(56); }
			}

			/// <summary>
			/// Orientation flag for id 57. It uses the same read-through, compare, write and notify
			/// pattern as the other flags.
			/// </summary>
			[PropertyAttribute(57, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5,
				Html = "BraceOrient", IsLeading = true)]
			public bool LLBrace_OSL
			{
				get { return mConnection.LLBrace_OSL; }
				set
				{
					if (mConnection.LLBrace_OSL == value) return;
					mConnection.LLBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(57)]
			public bool IsVisibleLLBrace_OSL
			{
				get { return mConnection.IsActive(57); }
			}

			/// <summary>
			/// Id 58. OrderIndex 6 keeps it after the orientation flag in the editor.
			/// </summary>
			[PropertyAttribute(58, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6,
				Html = "BraceLSOG", IsLeading = true)]
			public bool LLBrace_LSOG
			{
				get { return mConnection.LLBrace_LSOG; }
				set
				{
					if (mConnection.LLBrace_LSOG == value) return;
					mConnection.LLBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(58)]
			public bool IsVisibleLLBrace_LSOG
			{
				get { return mConnection.IsActive(58); }
			}

			/// <summary>
			/// Id 59. Setting this flag only stores it on the connection. Whatever it changes in
			/// the geometry happens inside the connection.
			/// </summary>
			[PropertyAttribute(59, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7,
				Html = "InvertDirectionLocalAxes", IsLeading = true)]
			public bool LLBrace_Invert
			{
				get { return mConnection.LLBrace_Invert; }
				set
				{
					if (mConnection.LLBrace_Invert == value) return;
					mConnection.LLBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(59)]
			public bool IsVisibleLLBrace_Invert
			{
				get { return mConnection.IsActive(59); }
			}

			/// <summary>
			/// The quantity specification pairs a number with a unit. Here that unit is feet, while
			/// the offsets and gusset dimensions that follow are given in inches.
			/// </summary>
			[PropertyAttribute(60, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 8,
				Html = "MemberLength", IsLeading = true)]
			[QuantitySpecificationsAttribute("10 ft")]
			public BQ.Quantity LLBrace_Length
			{
				get { return mConnection.LLBrace_Length; }
				set
				{
					// Unchanged quantities are detected with the == operator that BQ.Quantity
					// defines, and only a value that differs by that test triggers a write and a
					// notification.
					if (mConnection.LLBrace_Length == value) return;
					mConnection.LLBrace_Length = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(60)]
			public bool IsVisibleLLBrace_Length
			{
				get { return mConnection.IsActive(60); }
			}

			/// <summary>
			/// WP_x and WP_y share the same Html key and differ only in id, label and OrderIndex, 9
			/// versus 10.
			/// </summary>
			[PropertyAttribute(61, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 9,
				Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public BQ.Quantity LLBrace_WP_x
			{
				get { return mConnection.LLBrace_WP_x; }
				set
				{
					if (mConnection.LLBrace_WP_x == value) return;
					mConnection.LLBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(61)]
			public bool IsVisibleLLBrace_WP_x
			{
				get { return mConnection.IsActive(61); }
			}

			[PropertyAttribute(62, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 10,
				Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public BQ.Quantity LLBrace_WP_y
			{
				get { return mConnection.LLBrace_WP_y; }
				set
				{
					if (mConnection.LLBrace_WP_y == value) return;
					mConnection.LLBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(62)]
			public bool IsVisibleLLBrace_WP_y
			{
				get { return mConnection.IsActive(62); }
			}

			/// <summary>
			/// Ids 63, 64 and 65 are three gusset length inputs with the same Html key. Their
			/// specifications differ: this one uses 1.0 in, the other two 2.0 in.
			/// </summary>
			[PropertyAttribute(63, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 11,
				Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("1.0 in")]
			public BQ.Quantity LLBrace_GussetPlate_Le
			{
				get { return mConnection.LLBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.LLBrace_GussetPlate_Le == value) return;
					mConnection.LLBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(63)]
			public bool IsVisibleLLBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive(63); }
			}

			[PropertyAttribute(64, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 12,
				Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public BQ.Quantity LLBrace_GussetPlate_LeS
			{
				get { return mConnection.LLBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeS == value) return;
					mConnection.LLBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(64)]
			public bool IsVisibleLLBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive(64); }
			}

			[PropertyAttribute(65, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 13,
				Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public BQ.Quantity LLBrace_GussetPlate_LeI
			{
				get { return mConnection.LLBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.LLBrace_GussetPlate_LeI == value) return;
					mConnection.LLBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(65)]
			public bool IsVisibleLLBrace_GussetPlate_LeI
			{
				get { return mConnection.IsActive(65); }
			}

			/// <summary>
			/// Horizontal and vertical gusset lengths, ids 66 and 67, both use a 37 in
			/// specification.
			/// </summary>
			[PropertyAttribute(66, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 14,
				Html = "Gusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("37 in")]
			public BQ.Quantity LLBrace_GussetPlate_HorLength
			{
				get { return mConnection.LLBrace_GussetPlate_HorLength; }
				set
				{
					if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
					mConnection.LLBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(66)]
			public bool IsVisibleLLBrace_GussetPlate_HorLength
			{
				get { return mConnection.IsActive(66); }
			}

			[PropertyAttribute(67, "LABEL_SCR_000001B8", typeof(AISCStrings), OrderIndex = 15,
				Html = "Gusset", IsLeading = false)]
			[QuantitySpecificationsAttribute("37 in")]
			public BQ.Quantity LLBrace_GussetPlate_VerLength
			{
				get { return mConnection.LLBrace_GussetPlate_VerLength; }
				set
				{
					if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
					mConnection.LLBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The last visibility check for this zone, id 67. Right-brace ids begin at 68 in the
			/// next class.
			/// </summary>
			[PropertyVisibleAttribute(67)]
			public bool IsVisibleLLBrace_GussetPlate_VerLength
			{
				get { return mConnection.IsActive(67); }
			}
		}

		/// <summary>
		/// Provides the other part of the VM for the GUI of the connection.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
		[PropertyGroupAttribute("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
		private partial class GPlateCVR_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// Both references come from the constructor and are never replaced. Every property and
			/// factory in this zone depends on them.
			/// </summary>
			private readonly IGPlateCVR mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// These factories are built once per instance and serve the section and material
			/// picker methods for ids 68 and 69.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

			/// <summary>
			/// mDatabase must be assigned before the factories are created, because their
			/// constructor calls read mDatabase.Sections and mDatabase.Materials immediately.
			/// </summary>
			public GPlateCVR_VM_Zone6(IGPlateCVR Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections,
					new IsActiveArticleItemDelegate(item =>
					{
						// The filter receives a key into the section table and keeps a section
						// only when its shape is IBeam, Rectangular, Pipe, Tee, Angle or Channel.
						// Any other shape is left out of the picker.
						SectionShapes shape = mDatabase.Sections[item].Shape;
						return shape == SectionShapes.IBeam
							|| shape == SectionShapes.Rectangular
							|| shape == SectionShapes.Pipe
							|| shape == SectionShapes.Pipe
							|| shape == SectionShapes.Tee
							|| shape == SectionShapes.Angle
							|| shape == SectionShapes.Channel
							|| shape == SectionShapes.Angle
							|| shape == SectionShapes.Pipe;
					}));

				// Only materials whose type is Steel are offered, so a section can never be paired
				// with a non-steel material through this picker.
				mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials,
					new IsActiveArticleItemDelegate(item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel));
			}

			/// <summary>
			/// Reports whether any right-brace id from 68 through 83, sixteen in all, is active on
			/// the connection.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] list = new int[] {
					68, 69, 70, 71, 72, 73, 74, 75,
					76, 77, 78, 79, 80, 81, 82, 83
				};

				// The loop stops at the first active id, so it makes at most sixteen IsActive
				// calls and returns false only if every one of them is inactive.
				foreach (int comId in list)
				{
					if (mConnection.IsActive(comId)) return true;
				}
				return false;
			}

			[PropertyArticleItemsValuesAttribute(68, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
			{
				// A null criteria array returns the unfiltered collection. A one-element array
				// filters by its only entry. Two or more elements filter by the first two, and the
				// rest are ignored.
				if (Criteria == null) return mArticleFactoryLRBrace_Section.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValuesAttribute(69, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
			{
				// Uses the same criteria handling as the section picker, applied to the steel-only
				// material factory.
				if (Criteria == null) return mArticleFactoryLRBrace_Material.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Stores the section as a name string. Its choices come from
			/// LRBrace_SectionArticleContent, linked through the shared id 68.
			/// </summary>
			[PropertyAttribute(68, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0,
				Html = "BracesSection", IsLeading = true)]
			public string LRBrace_Section
			{
				get { return mConnection.LRBrace_Section; }
				set
				{
					if (mConnection.LRBrace_Section == value) return;
					mConnection.LRBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(68)]
			public bool IsVisibleLRBrace_Section
			{
				get { return mConnection.IsActive(68); }
			}

			/// <summary>
			/// Id 69 links this material name to LRBrace_MaterialArticleContent, which lists steel
			/// materials only.
			/// </summary>
			[PropertyAttribute(69, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1,
				Html = "Material", IsLeading = true)]
			public string LRBrace_Material
			{
				get { return mConnection.LRBrace_Material; }
				set
				{
					if (mConnection.LRBrace_Material == value) return;
					mConnection.LRBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(69)]
			public bool IsVisibleLRBrace_Material
			{
				get { return mConnection.IsActive(69); }
			}

			/// <summary>
			/// The slope angle is a plain double with no quantity specification, so no unit is
			/// attached on this side.
			/// </summary>
			[PropertyAttribute(70, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2,
				Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBrace_SlopeAngle
			{
				get { return mConnection.LRBrace_SlopeAngle; }
				set
				{
					if (mConnection.LRBrace_SlopeAngle == value) return;
					mConnection.LRBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(70)]
			public bool IsVisibleLRBrace_SlopeAngle
			{
				get { return mConnection.IsActive(70); }
			}

			/// <summary>
			/// The connection stores rotation as a BraceRotationAngle enum, but the editor works
			/// with ints. Convert.ToInt32 returns the enum's underlying number, and the setter
			/// casts back. For example, choosing the dropdown entry keyed 2 stores
			/// (BraceRotationAngle)2.
			/// </summary>
			[PropertyAttribute(71, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3,
				Html = "BraceRotation", IsLeading = true)]
			public int LRBrace_Rotation
			{
				get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
				set
				{
					// Comparing the underlying integer means reselecting the current entry causes
					// neither a write nor a notification.
					if ((int)mConnection.LRBrace_Rotation == value) return;
					mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The keys 0 through 4 here are the only values the dropdown hands to the rotation
			/// setter, which casts each one straight to the enum.
			/// </summary>
			[PropertyValuesAttribute(71)]
			public DisplayedKeyValuePair<int>[] LRBrace_RotationList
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

			[PropertyVisibleAttribute(71)]
			public bool IsVisibleLRBrace_Rotation
			{
				get { return mConnection.IsActive(71); }
			}

			/// <summary>
			/// Id 72 mirrors the left brace's double-section flag, id 56. Right-brace ids run
			/// exactly 16 above their left-brace counterparts.
			/// </summary>
			[PropertyAttribute(72, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4,
				Html = "BraceTDouble", IsLeading = false)]
			public bool LRBrace_DoubleSection
			{
				get { return mConnection.LRBrace_DoubleSection; }
				set
				{
					if (mConnection.LRBrace_DoubleSection == value) return;
					mConnection.LRBrace_DoubleSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(72)]
			public bool IsVisibleLRBrace_DoubleSection
			{
				get { return mConnection.IsActive(72); }
			}

			[PropertyAttribute(73, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5,
				Html = "BraceOrient", IsLeading = true)]
			public bool LRBrace_OSL
			{
				get { return mConnection.LRBrace_OSL; }
				set
				{
					if (mConnection.LRBrace_OSL == value) return;
					mConnection.LRBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(73)]
			public bool IsVisibleLRBrace_OSL
			{
				get { return mConnection.IsActive(73); }
			}

			[PropertyAttribute(74, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6,
				Html = "BraceLSOG", IsLeading = true)]
			public bool LRBrace_LSOG
			{
				get { return mConnection.LRBrace_LSOG; }
				set
				{
					if (mConnection.LRBrace_LSOG == value) return;
					mConnection.LRBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(74)]
			public bool IsVisibleLRBrace_LSOG
			{
				get { return mConnection.IsActive(74); }
			}

			[PropertyAttribute(75, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7,
				Html = "InvertDirectionLocalAxes", IsLeading = true)]
			public bool LRBrace_Invert
			{
				get { return mConnection.LRBrace_Invert; }
				set
				{
					if (mConnection.LRBrace_Invert == value) return;
					mConnection.LRBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(75)]
			public bool IsVisibleLRBrace_Invert
			{
				get { return mConnection.IsActive(75); }
			}

			/// <summary>
			/// As with the left brace, the length is specified in feet, unlike the inch-based
			/// offsets and gusset lengths after it.
			/// </summary>
			[PropertyAttribute(76, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 8,
				Html = "MemberLength", IsLeading = true)]
			[QuantitySpecificationsAttribute("10 ft")]
			public BQ.Quantity LRBrace_Length
			{
				get { return mConnection.LRBrace_Length; }
				set
				{
					if (mConnection.LRBrace_Length == value) return;
					mConnection.LRBrace_Length = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(76)]
			public bool IsVisibleLRBrace_Length
			{
				get { return mConnection.IsActive(76); }
			}

			/// <summary>
			/// Working-point offsets, ids 77 and 78, are specified in inches with two decimals.
			/// Each is stored independently on the connection.
			/// </summary>
			[PropertyAttribute(77, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 9, 
				Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public BQ.Quantity LRBrace_WP_x
			{
				get { return mConnection.LRBrace_WP_x; }
				set
				{
					if (mConnection.LRBrace_WP_x == value) return;
					mConnection.LRBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(77)]
			public bool IsVisibleLRBrace_WP_x
			{
				get { return mConnection.IsActive(77); }
			}

			[PropertyAttribute(78, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 10,
				Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public BQ.Quantity LRBrace_WP_y
			{
				get { return mConnection.LRBrace_WP_y; }
				set
				{
					if (mConnection.LRBrace_WP_y == value) return;
					mConnection.LRBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(78)]
			public bool IsVisibleLRBrace_WP_y
			{
				get { return mConnection.IsActive(78); }
			}

			/// <summary>
			/// Right-brace gusset lengths follow the left brace's pattern: id 79 uses a 1.0 in
			/// specification and id 80 uses 2.0 in.
			/// </summary>
			[PropertyAttribute(79, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 11,
				Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("1.0 in")]
			public BQ.Quantity LRBrace_GussetPlate_Le
			{
				get { return mConnection.LRBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.LRBrace_GussetPlate_Le == value) return;
					mConnection.LRBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(79)]
			public bool IsVisibleLRBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive(79); }
			}

			[PropertyAttribute(80, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 12,
				Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public BQ.Quantity LRBrace_GussetPlate_LeS
			{
				get { return mConnection.LRBrace_GussetPlate_LeS; }
				set
				{
					// An unchanged quantity skips the write and notification, as in every other
					// setter here.
					if (mConnection.LRBrace_GussetPlate_LeS == value) return;
					mConnection.LRBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility for id 80 follows the connection's IsActive, like every other companion
			/// in this zone.
			/// </summary>
			[PropertyVisibleAttribute(80)]
			public bool IsVisibleLRBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive(80); }
			}
		}
	}
}
