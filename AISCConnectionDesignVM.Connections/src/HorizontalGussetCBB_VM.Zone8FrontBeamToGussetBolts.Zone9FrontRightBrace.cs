/*
 * Exposes the front beam-to-gusset bolt, hole and weld inputs (zone 8) and the first front right
 * brace bolt inputs (zone 9) of a horizontal gusset connection as view-model properties for a
 * property editor. Each property reads and writes straight through to the connection object held
 * in mConnection, so the view model keeps no copy of the values. Setters return early on an
 * unchanged value; otherwise they write to the connection and then call NotifyPropertiesChanged.
 * Each property shares one numeric ID across its Property, PropertyValues and PropertyVisible
 * attributes, and visibility is answered by mConnection.IsActive with that ID. Zone 9 also builds
 * a bolt article factory in its constructor, which feeds the bolt picker through
 * FrontRightBraceBoltsArticleContent.
 */
using AISCConnectionDesign.LanguageStrings;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

using System;

namespace AISCConnectionDesignVM.Connections {
	public partial class HorizontalGussetCBB_VM : IConnectionViewModel {

		partial class HorizontalGussetCBB_VM_Zone8 : RegionZoneViewModel {

			/// <summary>
			/// ID 111 links this value to IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaV
			/// below. In this zone OrderIndex is always the ID minus 86 (111 gives 25, 130 gives
			/// 44), so the editor lists the properties in ID order.
			/// </summary>
			[Property(111, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 25, Html = "BoltsGroup")]
			[QuantitySpecifications("3 in")]
			public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV {
				get {
					return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV;
				}
				set {
					// The early return means an edit that leaves the value unchanged neither
					// writes to the connection nor raises a change notification.
					if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV = value;

					// The notification comes after the write, so anything that reads the
					// connection in response already sees the new value.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility is not stored here. Each read asks the connection whether ID 111 is
			/// active, so the result reflects the connection's state at the moment of the read.
			/// </summary>
			[PropertyVisible(111)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaV {
				get {
					return mConnection.IsActive(111);
				}
			}

			/// <summary>
			/// IDs 112 and 113 share the "1.25 in" quantity specification and differ only in which
			/// connection field they read and write.
			/// </summary>
			[Property(112, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV {
				get {
					return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV;
				}
				set {
					if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(112)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeV {
				get {
					return mConnection.IsActive(112);
				}
			}

			[Property(113, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH {
				get {
					return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH;
				}
				set {
					if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(113)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeH {
				get {
					return mConnection.IsActive(113);
				}
			}

			/// <summary>
			/// Hole type is exposed as an int so the editor can match it against the keys of the
			/// PropertyValues(114) list. Convert.ToInt32 on the HoleTypes value yields its
			/// underlying number.
			/// </summary>
			[Property(114, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetAngleSupportSideBoltsMemberHoleType {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType);
				}
				set {
					// Casting the stored enum to int lets the guard compare it directly with the
					// int coming from the editor.
					if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType == value) return;

					// A C# cast to HoleTypes does not check that the int names a defined member,
					// so any integer the editor sends is stored as given.
					mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = (HoleTypes)value;

					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each read builds a new array. Its keys are the HoleTypes values cast to int, the
			/// same numbers the getter returns, so the current selection is found by key, not by
			/// position.
			/// </summary>
			[PropertyValues(114)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberHoleTypeList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,            AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,            AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,           AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,            AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}
			[PropertyVisible(114)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberHoleType {
				get {
					return mConnection.IsActive(114);
				}
			}

			/// <summary>
			/// Slot direction follows the hole-type pattern: an int in the editor, a SlotDirection
			/// enum in the connection, with the same cast-based guard and write.
			/// </summary>
			[Property(115, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 29, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SlotDirection)value;

					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers Vertical first, then Horizontal. Each key is the enum value cast to int,
			/// matching what the getter above returns.
			/// </summary>
			[PropertyValues(115)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,        AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,      AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}
			[PropertyVisible(115)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection {
				get {
					return mConnection.IsActive(115);
				}
			}

			/// <summary>
			/// Same pattern as ID 114, but bound to the angle's own hole type field. The two can
			/// therefore be set independently.
			/// </summary>
			[Property(116, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 30, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetAngleSupportSideBoltsAngleHoleType {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = (HoleTypes)value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(116)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleHoleTypeList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,            AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,            AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,           AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,            AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}
			[PropertyVisible(116)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleHoleType {
				get {
					return mConnection.IsActive(116);
				}
			}

			[Property(117, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 31, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(117)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,        AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,      AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}
			[PropertyVisible(117)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection {
				get {
					return mConnection.IsActive(117);
				}
			}

			/// <summary>
			/// The weld is carried as a string. C# string == compares content, so assigning an
			/// equal but separate string instance is treated as no change.
			/// </summary>
			[Property(118, "LABEL_MAR_0000003E", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld")]
			public string FrontBeamToGussetAngleSupportSideWeld {
				get {
					return mConnection.FrontBeamToGussetAngleSupportSideWeld;
				}
				set {
					if (mConnection.FrontBeamToGussetAngleSupportSideWeld == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideWeld = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(118)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideWeld {
				get {
					return mConnection.IsActive(118);
				}
			}

			/// <summary>
			/// No range check is made here, so zero, negative or very large integers are passed to
			/// the connection unchanged.
			/// </summary>
			[Property(119, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld")]
			public int FrontBeamToGussetAngleSupportSideWeldD {
				get {
					return mConnection.FrontBeamToGussetAngleSupportSideWeldD;
				}
				set {
					if (mConnection.FrontBeamToGussetAngleSupportSideWeldD == value) return;

					mConnection.FrontBeamToGussetAngleSupportSideWeldD = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(119)]
			public bool IsVisibleFrontBeamToGussetAngleSupportSideWeldD {
				get {
					return mConnection.IsActive(119);
				}
			}




			/// <summary>
			/// The bolt selection for ID 120 is a plain string passed through as is. Zone 8 builds
			/// no article factory, so no picker content method is declared for it in this class.
			/// </summary>
			[Property(120, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 34, Html = "Bolt")]
			public string FrontBeamToGussetBolts {
				get {
					return mConnection.FrontBeamToGussetBolts;
				}
				set {
					if (mConnection.FrontBeamToGussetBolts == value) return;

					mConnection.FrontBeamToGussetBolts = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(120)]
			public bool IsVisibleFrontBeamToGussetBolts {
				get {
					return mConnection.IsActive(120);
				}
			}

			/// <summary>
			/// The label key LABEL_SER_0000000A is reused by ID 132 in zone 9. The two properties
			/// show the same caption but are bound to different connection fields.
			/// </summary>
			[Property(121, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetGussetHoleType {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetGussetHoleType);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetGussetHoleType == value) return;

					mConnection.FrontBeamToGussetGussetHoleType = (HoleTypes)value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(121)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetHoleTypeList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,            AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,            AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,           AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,            AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}
			[PropertyVisible(121)]
			public bool IsVisibleFrontBeamToGussetGussetHoleType {
				get {
					return mConnection.IsActive(121);
				}
			}

			[Property(122, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetGussetSlotDirection {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetGussetSlotDirection);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetGussetSlotDirection == value) return;

					mConnection.FrontBeamToGussetGussetSlotDirection = (SlotDirection)value;

					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This list offers Horizontal first, unlike the lists for IDs 115 and 117. The
			/// selection is still found by key, so order affects only how the choices are shown.
			/// </summary>
			[PropertyValues(122)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetSlotDirectionList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,      AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,        AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}
			[PropertyVisible(122)]
			public bool IsVisibleFrontBeamToGussetGussetSlotDirection {
				get {
					return mConnection.IsActive(122);
				}
			}

			[Property(123, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetHoleType {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetHoleType);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetHoleType == value) return;

					mConnection.FrontBeamToGussetHoleType = (HoleTypes)value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(123)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetHoleTypeList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,            AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,            AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,           AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,            AISCStrings.DROPDOWN_JOA_0000009F),
					};
				}
			}
			[PropertyVisible(123)]
			public bool IsVisibleFrontBeamToGussetHoleType {
				get {
					return mConnection.IsActive(123);
				}
			}

			[Property(124, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes")]
			public int FrontBeamToGussetSlotDirection {
				get {
					return Convert.ToInt32(mConnection.FrontBeamToGussetSlotDirection);
				}
				set {
					if ((int)mConnection.FrontBeamToGussetSlotDirection == value) return;

					mConnection.FrontBeamToGussetSlotDirection = (SlotDirection)value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(124)]
			public DisplayedKeyValuePair<int>[] FrontBeamToGussetSlotDirectionList {
				get {
					return new[] {
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,      AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,        AISCStrings.DROPDOWN_JOA_00000082),
					};
				}
			}
			[PropertyVisible(124)]
			public bool IsVisibleFrontBeamToGussetSlotDirection {
				get {
					return mConnection.IsActive(124);
				}
			}

			/// <summary>
			/// Column and row counts are plain ints with no validation in the view model. A value
			/// of zero or below reaches the connection unchanged.
			/// </summary>
			[Property(125, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup")]
			public int FrontBeamToGussetNcols {
				get {
					return mConnection.FrontBeamToGussetNcols;
				}
				set {
					if (mConnection.FrontBeamToGussetNcols == value) return;

					mConnection.FrontBeamToGussetNcols = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(125)]
			public bool IsVisibleFrontBeamToGussetNcols {
				get {
					return mConnection.IsActive(125);
				}
			}

			[Property(126, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup")]
			public int FrontBeamToGussetNrows {
				get {
					return mConnection.FrontBeamToGussetNrows;
				}
				set {
					if (mConnection.FrontBeamToGussetNrows == value) return;

					mConnection.FrontBeamToGussetNrows = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(126)]
			public bool IsVisibleFrontBeamToGussetNrows {
				get {
					return mConnection.IsActive(126);
				}
			}

			/// <summary>
			/// Shares the label key of ID 111 but carries a "70 mm" specification. The value is
			/// still a Quantity, so the unit travels with it.
			/// </summary>
			[Property(127, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup")]
			[QuantitySpecifications("70 mm")]
			public Quantity FrontBeamToGussetSpaV {
				get {
					return mConnection.FrontBeamToGussetSpaV;
				}
				set {
					if (mConnection.FrontBeamToGussetSpaV == value) return;

					mConnection.FrontBeamToGussetSpaV = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(127)]
			public bool IsVisibleFrontBeamToGussetSpaV {
				get {
					return mConnection.IsActive(127);
				}
			}

			[Property(128, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup")]
			[QuantitySpecifications("70 mm")]
			public Quantity FrontBeamToGussetSpaH {
				get {
					return mConnection.FrontBeamToGussetSpaH;
				}
				set {
					if (mConnection.FrontBeamToGussetSpaH == value) return;

					mConnection.FrontBeamToGussetSpaH = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(128)]
			public bool IsVisibleFrontBeamToGussetSpaH {
				get {
					return mConnection.IsActive(128);
				}
			}

			/// <summary>
			/// This edge distance carries a "0 mm" specification, while its horizontal counterpart,
			/// ID 130, carries "40 mm".
			/// </summary>
			[Property(129, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup")]
			[QuantitySpecifications("0 mm")]
			public Quantity FrontBeamToGussetLeV {
				get {
					return mConnection.FrontBeamToGussetLeV;
				}
				set {
					if (mConnection.FrontBeamToGussetLeV == value) return;

					mConnection.FrontBeamToGussetLeV = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(129)]
			public bool IsVisibleFrontBeamToGussetLeV {
				get {
					return mConnection.IsActive(129);
				}
			}

			[Property(130, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup")]
			[QuantitySpecifications("40 mm")]
			public Quantity FrontBeamToGussetLeH {
				get {
					return mConnection.FrontBeamToGussetLeH;
				}
				set {
					if (mConnection.FrontBeamToGussetLeH == value) return;

					mConnection.FrontBeamToGussetLeH = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(130)]
			public bool IsVisibleFrontBeamToGussetLeH {
				get {
					return mConnection.IsActive(130);
				}
			}

		}

		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 10)]
		partial class HorizontalGussetCBB_VM_Zone9 : RegionZoneViewModel {

			/// <summary>
			/// Assigned only in the constructor. Every getter, setter and visibility check in this
			/// zone goes through this reference.
			/// </summary>
			readonly AISCConnectionDesign.Connections.IHorizontalGussetCBB mConnection;
			readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Builds the bolt choices shown for ID 131. It is created once per view model and
			/// reused on every picker request.
			/// </summary>
			readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontRightBraceBolts;
			public HorizontalGussetCBB_VM_Zone9(AISCConnectionDesign.Connections.IHorizontalGussetCBB Connection, IConnectionDatabase Database) {
				mConnection = Connection;
				mDatabase = Database;

				// mDatabase must be assigned before this line, because the factory is built from
				// mDatabase.Bolts. If the two steps were swapped, the read would hit a null
				// reference.
				mArticleFactoryFrontRightBraceBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Returns true as soon as any one of the eleven IDs 131 through 141 is active, and
			/// false only when the connection reports every one of them inactive.
			/// </summary>
			public override bool IsAnyDataActive() {
				var IDs = new[] {
					131, 
					132, 
					133, 134, 135, 
					136, 137, 
					138, 139, 140, 
					141
				};

				// The loop stops at the first active ID. For example, if 131 is active, IDs 132 to
				// 141 are never queried.
				foreach (var ID in IDs)
					if (mConnection.IsActive(ID))
						return true;

				return false;
			}

			/// <summary>
			/// Provides the choice list for ID 131. The label key matches the Property attribute on
			/// FrontRightBraceBolts.
			/// </summary>
			[PropertyArticleItemsValues(131, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] FrontRightBraceBoltsArticleContent(string[] Criteria) {
				// A null or empty Criteria calls CreateCollection with no filter. Exactly one
				// entry passes Criteria[0]. Two or more entries pass only the first two; for
				// example, {"a","b","c"} calls CreateCollection("a","b") and ignores "c".
				if (Criteria == null || Criteria.Length == 0)
					return mArticleFactoryFrontRightBraceBolts.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// OrderIndex restarts at 0 in this zone and runs 0, 1 for IDs 131 and 132, unlike zone
			/// 8's offset of 86.
			/// </summary>
			[Property(131, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 0, Html = "Bolt")]
			public string FrontRightBraceBolts {
				get {
					return mConnection.FrontRightBraceBolts;
				}
				set {
					if (mConnection.FrontRightBraceBolts == value) return;

					mConnection.FrontRightBraceBolts = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(131)]
			public bool IsVisibleFrontRightBraceBolts {
				get {
					return mConnection.IsActive(131);
				}
			}

			/// <summary>
			/// This hole type uses the same int-to-HoleTypes conversion as zone 8. Because no
			/// PropertyValues(132) or PropertyVisible(132) member is declared in this class, the
			/// property has no choice list or visibility check of its own here.
			/// </summary>
			[Property(132, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 1, Html = "HoleSlotAllCodes")]
			public int FrontRightBraceGussetHoleType {
				get {
					return Convert.ToInt32(mConnection.FrontRightBraceGussetHoleType);
				}
				set {
					if ((int)mConnection.FrontRightBraceGussetHoleType == value) return;

					mConnection.FrontRightBraceGussetHoleType = (HoleTypes)value;

					NotifyPropertiesChanged();
				}
			}
		}

	}

}
