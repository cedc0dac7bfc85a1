/*
 * Exposes the bolt settings of two connection regions as bindable properties: one nested zone
 * covers the beam-to-gusset bolts and the other covers the right brace bolts. Each property reads
 * from and writes to the connection object mConnection. A setter stores a value and calls
 * NotifyPropertiesChanged only when the value differs from the stored one. A numeric id in each
 * Property attribute is repeated on a PropertyValues or PropertyVisible attribute, which ties a
 * dropdown list or a visibility flag to that property; visibility comes from mConnection.IsActive
 * for the id. The second zone builds its own bolt article factory from the database at
 * construction and reports whether any of its ids is active.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
#pragma warning disable IDE0051
	public partial class HorizontalGussetBBB_VM : IConnectionViewModel
	{
		/// <summary>
		/// The Zone 7 of the ViewModel
		/// </summary>
		private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
		{
			#region Bolted-Beam-To-Gusset
			/// <summary>
			/// Id 114 ties this property to the visibility flag below. The bolt value passes
			/// straight between the view and the connection with no conversion.
			/// </summary>
			[Property(114, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 34, Html = "Bolt", IsLeading = false)]
			public string FrontBeamToGussetBolts
			{
				get => mConnection.FrontBeamToGussetBolts;
				set
				{
					// Returning early on an equal value keeps an unchanged edit from being written
					// back or raising a change notification.
					if (mConnection.FrontBeamToGussetBolts == value) return;
					mConnection.FrontBeamToGussetBolts = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The flag is computed on every read, so it follows the connection's current state for
			/// id 114 rather than a cached value.
			/// </summary>
			[PropertyVisible(114)]
			public bool IsVisibleFrontBeamToGussetBolts => mConnection.IsActive(114);

			/// <summary>
			/// The connection holds the hole type as HoleTypes, but the view exposes it as an int
			/// so it matches the integer keys of the list tagged with the same id 115.
			/// </summary>
			[Property(115, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontBeamToGussetGussetHoleType
			{
				// Convert.ToInt32 on the enum yields its underlying number, so a stored value
				// whose number is 2 shows as the list entry with key 2.
				get => System.Convert.ToInt32(mConnection.FrontBeamToGussetGussetHoleType);
				set
				{
					// The int is cast to HoleTypes both for the comparison and for storage. The
					// cast does no range check, so the values expected here are the dropdown keys
					// 0 to 3.
					if (mConnection.FrontBeamToGussetGussetHoleType == (HoleTypes)value) return;
					mConnection.FrontBeamToGussetGussetHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on each read, with keys 0 through 3; the same four entries back
			/// every hole type list in both zones.
			/// </summary>
			[PropertyValues(115)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetHoleTypeList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
			};

			[PropertyVisible(115)]
			public bool IsVisibleFrontBeamToGussetGussetHoleType => mConnection.IsActive(115);

			/// <summary>
			/// Same int-to-enum pattern as id 115, here over SlotDirection for the gusset side.
			/// </summary>
			[Property(116, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontBeamToGussetGussetSlotDirection
			{
				get => System.Convert.ToInt32(mConnection.FrontBeamToGussetGussetSlotDirection);
				set
				{
					if (mConnection.FrontBeamToGussetGussetSlotDirection == (SlotDirection)value) return;
					mConnection.FrontBeamToGussetGussetSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Only two entries, with keys 0 and 1; every slot direction list in this file offers
			/// this same pair.
			/// </summary>
			[PropertyValues(116)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
			};

			[PropertyVisible(116)]
			public bool IsVisibleFrontBeamToGussetGussetSlotDirection => mConnection.IsActive(116);

			/// <summary>
			/// Follows the id 115 pattern but binds to the beam's hole type rather than the
			/// gusset's, under its own label and id 117.
			/// </summary>
			[Property(117, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontBeamToGussetHoleType
			{
				get => System.Convert.ToInt32(mConnection.FrontBeamToGussetHoleType);
				set
				{
					if (mConnection.FrontBeamToGussetHoleType == (HoleTypes)value) return;
					mConnection.FrontBeamToGussetHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(117)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetHoleTypeList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
			};

			[PropertyVisible(117)]
			public bool IsVisibleFrontBeamToGussetHoleType => mConnection.IsActive(117);

			/// <summary>
			/// Slot direction counterpart of id 117, using the two-entry list tagged with id 118.
			/// </summary>
			[Property(118, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontBeamToGussetSlotDirection
			{
				get => System.Convert.ToInt32(mConnection.FrontBeamToGussetSlotDirection);
				set
				{
					if (mConnection.FrontBeamToGussetSlotDirection == (SlotDirection)value) return;
					mConnection.FrontBeamToGussetSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(118)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
			};

			[PropertyVisible(118)]
			public bool IsVisibleFrontBeamToGussetSlotDirection => mConnection.IsActive(118);

			/// <summary>
			/// Column and row counts are plain ints passed through unchanged; no bounds are applied
			/// at this level.
			/// </summary>
			[Property(119, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
			public int FrontBeamToGussetNcols
			{
				get => mConnection.FrontBeamToGussetNcols;
				set
				{
					if (mConnection.FrontBeamToGussetNcols == value) return;
					mConnection.FrontBeamToGussetNcols = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(119)]
			public bool IsVisibleFrontBeamToGussetNcols => mConnection.IsActive(119);

			[Property(120, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
			public int FrontBeamToGussetNrows
			{
				get => mConnection.FrontBeamToGussetNrows;
				set
				{
					if (mConnection.FrontBeamToGussetNrows == value) return;
					mConnection.FrontBeamToGussetNrows = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(120)]
			public bool IsVisibleFrontBeamToGussetNrows => mConnection.IsActive(120);

			/// <summary>
			/// Quantity values pass through as they are, and the equality guard relies on the ==
			/// operator of Bentley.Structural.Units.Quantity. The attribute also carries the
			/// quantity specification text 70 mm.
			/// </summary>
			[Property(121, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetSpaV
			{
				get => mConnection.FrontBeamToGussetSpaV;
				set
				{
					if (mConnection.FrontBeamToGussetSpaV == value) return;
					mConnection.FrontBeamToGussetSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(121)]
			public bool IsVisibleFrontBeamToGussetSpaV => mConnection.IsActive(121);

			[Property(122, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetSpaH
			{
				get => mConnection.FrontBeamToGussetSpaH;
				set
				{
					if (mConnection.FrontBeamToGussetSpaH == value) return;
					mConnection.FrontBeamToGussetSpaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(122)]
			public bool IsVisibleFrontBeamToGussetSpaH => mConnection.IsActive(122);

			/// <summary>
			/// Unlike the other distances in this zone, this one carries a quantity specification
			/// of 0 mm.
			/// </summary>
			[Property(123, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetLeV
			{
				get => mConnection.FrontBeamToGussetLeV;
				set
				{
					if (mConnection.FrontBeamToGussetLeV == value) return;
					mConnection.FrontBeamToGussetLeV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(123)]
			public bool IsVisibleFrontBeamToGussetLeV => mConnection.IsActive(123);

			[Property(124, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity FrontBeamToGussetLeH
			{
				get => mConnection.FrontBeamToGussetLeH;
				set
				{
					if (mConnection.FrontBeamToGussetLeH == value) return;
					mConnection.FrontBeamToGussetLeH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(124)]
			public bool IsVisibleFrontBeamToGussetLeH => mConnection.IsActive(124);
			#endregion Bolted-Beam-To-Gusset
		}

		/// <summary>
		/// The Zone 8 of the ViewModel
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 10)]
		private class HorizontalGussetBBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Set once in the constructor; every property of this zone reads and writes through
			/// it.
			/// </summary>
			private readonly IHorizontalGussetBBB mConnection;
			/// <summary>
			/// Used here only to reach the Bolts collection for the article factory.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			public HorizontalGussetBBB_VM_Zone8(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase must be assigned before this line because the factory is built from
				// its Bolts collection. The second constructor argument is passed as null.
				mArticleFactoryFrontRightBraceBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Reports whether this zone has any active data by probing each of its property ids
			/// against the connection.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// These ids, 125 through 135, are exactly the ids used by this zone's properties.
				// A property added with a new id must also be added here, or it will not count
				// toward this result.
				int[] tDataStatesToCheck = new int[] { 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, };
				foreach (var tZone in tDataStatesToCheck)
				{
					// Stops at the first active id. For example, with only 130 active, ids 125 to
					// 129 are checked and found inactive, then true is returned at 130.
					if (mConnection.IsActive(tZone)) return true;
				}
				return false;
			}

			#region Bolted-Beam-To-Gusset.Right Brace
			/// <summary>
			/// Created in the constructor and reused for every article request for the right brace
			/// bolts.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontRightBraceBolts;

			/// <summary>
			/// The id 125 matches the FrontRightBraceBolts property, so this method supplies the
			/// bolt articles offered for that field.
			/// </summary>
			[PropertyArticleItemsValues(125, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontRightBraceBoltsArticleContent(string[] Criteria)
			{
				// A null criteria array asks the factory for a collection built without any
				// criterion.
				if (Criteria == null) return mArticleFactoryFrontRightBraceBolts.CreateCollection();
				// With one criterion, only Criteria[0] is passed to the factory.
				if (Criteria.Length <= 1) return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0]);
				// With two or more criteria, only the first two are passed and any later entries
				// are ignored.
				return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// OrderIndex restarts at 0 in this zone and runs to 10 at id 135, while the zone above
			/// continues from 34 to 44.
			/// </summary>
			[Property(125, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 0, Html = "Bolt", IsLeading = false)]
			public string FrontRightBraceBolts
			{
				get => mConnection.FrontRightBraceBolts;
				set
				{
					if (mConnection.FrontRightBraceBolts == value) return;
					mConnection.FrontRightBraceBolts = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(125)]
			public bool IsVisibleFrontRightBraceBolts => mConnection.IsActive(125);

			/// <summary>
			/// Hole type for the gusset side of the brace bolts; it uses the same int-to-HoleTypes
			/// round trip and the same four-entry list as the zone above.
			/// </summary>
			[Property(126, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 1, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontRightBraceGussetHoleType
			{
				get => System.Convert.ToInt32(mConnection.FrontRightBraceGussetHoleType);
				set
				{
					if (mConnection.FrontRightBraceGussetHoleType == (HoleTypes)value) return;
					mConnection.FrontRightBraceGussetHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(126)]
			public DisplayedKeyValuePair<int>[] FrontRightBraceGussetHoleTypeList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
			};

			[PropertyVisible(126)]
			public bool IsVisibleFrontRightBraceGussetHoleType => mConnection.IsActive(126);

			[Property(127, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 2, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontRightBraceGussetSlotDirection
			{
				get => System.Convert.ToInt32(mConnection.FrontRightBraceGussetSlotDirection);
				set
				{
					if (mConnection.FrontRightBraceGussetSlotDirection == (SlotDirection)value) return;
					mConnection.FrontRightBraceGussetSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(127)]
			public DisplayedKeyValuePair<int>[] FrontRightBraceGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
			};

			[PropertyVisible(127)]
			public bool IsVisibleFrontRightBraceGussetSlotDirection => mConnection.IsActive(127);

			/// <summary>
			/// The brace's own hole type, under a label different from the beam hole type at id
			/// 117, though its choices are the same keys 0 to 3.
			/// </summary>
			[Property(128, "LABEL_SER_00000014", typeof(AISCStrings), OrderIndex = 3, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontRightBraceHoleType
			{
				get => System.Convert.ToInt32(mConnection.FrontRightBraceHoleType);
				set
				{
					if (mConnection.FrontRightBraceHoleType == (HoleTypes)value) return;
					mConnection.FrontRightBraceHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(128)]
			public DisplayedKeyValuePair<int>[] FrontRightBraceHoleTypeList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
			};

			[PropertyVisible(128)]
			public bool IsVisibleFrontRightBraceHoleType => mConnection.IsActive(128);

			[Property(129, "LABEL_SER_00000015", typeof(AISCStrings), OrderIndex = 4, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int FrontRightBraceSlotDirection
			{
				get => System.Convert.ToInt32(mConnection.FrontRightBraceSlotDirection);
				set
				{
					if (mConnection.FrontRightBraceSlotDirection == (SlotDirection)value) return;
					mConnection.FrontRightBraceSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(129)]
			public DisplayedKeyValuePair<int>[] FrontRightBraceSlotDirectionList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
			};

			[PropertyVisible(129)]
			public bool IsVisibleFrontRightBraceSlotDirection => mConnection.IsActive(129);

			/// <summary>
			/// Bolt counts here use their own labels, unlike the spacing fields below, which reuse
			/// the labels of ids 121 and 122.
			/// </summary>
			[Property(130, "LABEL_JOA_00000029", typeof(AISCStrings), OrderIndex = 5, Html = "BoltsGroup", IsLeading = false)]
			public int FrontRightBraceNcols
			{
				get => mConnection.FrontRightBraceNcols;
				set
				{
					if (mConnection.FrontRightBraceNcols == value) return;
					mConnection.FrontRightBraceNcols = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(130)]
			public bool IsVisibleFrontRightBraceNcols => mConnection.IsActive(130);

			[Property(131, "LABEL_JOA_0000002B", typeof(AISCStrings), OrderIndex = 6, Html = "BoltsGroup", IsLeading = false)]
			public int FrontRightBraceNrows
			{
				get => mConnection.FrontRightBraceNrows;
				set
				{
					if (mConnection.FrontRightBraceNrows == value) return;
					mConnection.FrontRightBraceNrows = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(131)]
			public bool IsVisibleFrontRightBraceNrows => mConnection.IsActive(131);

			[Property(132, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity FrontRightBraceSpaV
			{
				get => mConnection.FrontRightBraceSpaV;
				set
				{
					if (mConnection.FrontRightBraceSpaV == value) return;
					mConnection.FrontRightBraceSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(132)]
			public bool IsVisibleFrontRightBraceSpaV => mConnection.IsActive(132);

			[Property(133, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity FrontRightBraceSpaH
			{
				get => mConnection.FrontRightBraceSpaH;
				set
				{
					if (mConnection.FrontRightBraceSpaH == value) return;
					mConnection.FrontRightBraceSpaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(133)]
			public bool IsVisibleFrontRightBraceSpaH => mConnection.IsActive(133);

			/// <summary>
			/// Both edge distances of the brace carry a 40 mm specification, whereas in the zone
			/// above only the horizontal one does.
			/// </summary>
			[Property(134, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity FrontRightBraceLeV
			{
				get => mConnection.FrontRightBraceLeV;
				set
				{
					if (mConnection.FrontRightBraceLeV == value) return;
					mConnection.FrontRightBraceLeV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(134)]
			public bool IsVisibleFrontRightBraceLeV => mConnection.IsActive(134);

			[Property(135, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity FrontRightBraceLeH
			{
				get => mConnection.FrontRightBraceLeH;
				set
				{
					if (mConnection.FrontRightBraceLeH == value) return;
					mConnection.FrontRightBraceLeH = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The last id, 135, closes the range that IsAnyDataActive checks.
			/// </summary>
			[PropertyVisible(135)]
			public bool IsVisibleFrontRightBraceLeH => mConnection.IsActive(135);
			#endregion Bolted-Beam-To-Gusset.Right Brace
		}
	}
#pragma warning restore IDE0051
}
