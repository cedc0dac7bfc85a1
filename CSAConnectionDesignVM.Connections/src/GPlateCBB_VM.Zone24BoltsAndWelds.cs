/*
 * Exposes one block of the wrapped connection's inputs to a property editor: a weld length, brace
 * and gusset bolt, hole and slot settings, bolt group layout, tie-rod plate and weld data, a
 * flattened-end clearance and fillet weld lengths. Each editable property reads straight from
 * mConnection, and its setter writes back only when the new value differs, then calls
 * NotifyPropertiesChanged. Every Property attribute number (715 to 739) is repeated in a
 * PropertyVisible attribute on a matching IsVisible property, which asks mConnection.IsActive with
 * that number, so the connection decides which inputs are shown. Hole-type and slot choices are
 * integers shown through PropertyValues-tagged lists and converted to and from the connection's
 * enum types. OrderIndex runs 23 to 47 in step with the numbers, always 692 less than the Property
 * number.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using CSAConnectionDesign.Connections;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using CSAStrings = CSAConnectionDesign.LanguageStrings.CSAStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
	{
private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
{
					/// <summary>
					/// Slotted end plate weld length, with "100 mm" given in
					/// QuantitySpecifications. The getter returns the connection's Quantity as is,
					/// and the setter compares with == before writing. Entering the same length
					/// again therefore neither writes nor raises a notification.
					/// </summary>
					[Property(715, "LABEL_SER_00000055", typeof(CSAStrings), IsLeading = false, OrderIndex = 23)]
					[QuantitySpecifications("100 mm")]
					public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength {
						get {
							return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength;
						}
						set {
							if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
							mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
							// NotifyPropertiesChanged takes no property name and is called the
							// same way after every write. Visibility is recomputed from
							// mConnection.IsActive on each read, so a change here can alter which
							// other fields show the next time they are read.
							NotifyPropertiesChanged();
						}
					}
					/// <summary>
					/// Visibility is not stored in the view model. Each read asks
					/// mConnection.IsActive(715), the same number as in the Property attribute
					/// above. If the two numbers drift apart, this field would be shown or hidden
					/// by another input's state.
					/// </summary>
					[PropertyVisible(715)]
					public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength {
						get {
							return mConnection.IsActive(715);
						}
					}

					/// <summary>
					/// The bolt designation is a plain string passed through unchanged. No parsing
					/// or checking is done here, so any text the editor sends reaches the
					/// connection unless it equals the current string.
					/// </summary>
					[Property(716, "LABEL_DEP_00000030", typeof(CSAStrings), IsLeading = false, OrderIndex = 24, Html = "BoltsCSA")]
					public string LRBrace_DC_Bolts_bolt {
						get {
							return mConnection.LRBrace_DC_Bolts_bolt;
						}
						set {
							if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
							mConnection.LRBrace_DC_Bolts_bolt = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(716)]
					public bool IsVisibleLRBrace_DC_Bolts_bolt {
						get {
							return mConnection.IsActive(716);
						}
					}

					/// <summary>
					/// Hole-type choices for the brace bolts. Keys 0 to 3 are the integers the
					/// LRBrace_DC_Bolts_bolt_HT setter casts to
					/// SteelFrameConnectionElements.HoleTypes, so they must line up with that
					/// enum's values. A new array is built on every read. The Property and
					/// PropertyValues attributes sit on this list, not on the integer property
					/// below.
					/// </summary>
					[Property(717, "LABEL_SER_00000023", typeof(CSAStrings), IsLeading = false, OrderIndex = 25, Html ="HoleSlotAllCodes")]
					[PropertyValues(717)]
					public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList {
						get {
							return new DisplayedKeyValuePair<int>[] {
								new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
								new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
								new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
								new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
							};
						}
					}
					/// <summary>
					/// Integer bridge to the enum-valued hole type. The getter converts the enum
					/// with Convert.ToInt32, and the setter casts the int back. For example,
					/// choosing key 2 when the stored value is (HoleTypes)0 compares 0 with 2,
					/// stores (HoleTypes)2 and notifies. Choosing 0 again returns early.
					/// </summary>
					public int LRBrace_DC_Bolts_bolt_HT {
						get {
							return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
						}
						set {
							if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value) return;
							mConnection.LRBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(717)]
					public bool IsVisibleLRBrace_DC_Bolts_bolt_HT {
						get {
							return mConnection.IsActive(717);
						}
					}

					/// <summary>
					/// Slot direction choices with only two keys, 0 and 1.
					/// LRBrace_DC_Bolts_bolt_VertSlot casts them to
					/// SteelFrameConnectionElements.SlotDirection. This list shares the
					/// HoleSlotAllCodes Html group with the hole-type list.
					/// </summary>
					[Property(718, "LABEL_SER_00000024", typeof(CSAStrings), IsLeading = false, OrderIndex = 26, Html ="HoleSlotAllCodes")]
					[PropertyValues(718)]
					public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList {
						get {
							return new DisplayedKeyValuePair<int>[] {
								new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
								new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
							};
						}
					}
					/// <summary>
					/// Same int-to-enum bridge as the hole type, but over SlotDirection. For
					/// example, key 1 is stored as (SlotDirection)1 only when (int)current is not
					/// already 1.
					/// </summary>
					public int LRBrace_DC_Bolts_bolt_VertSlot {
						get {
							return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
						}
						set {
							if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value) return;
							mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(718)]
					public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot {
						get {
							return mConnection.IsActive(718);
						}
					}

					/// <summary>
					/// Gusset-side hole-type list. It reuses the brace list's four dropdown strings
					/// and keys, so both sides map 0 to 3 onto HoleTypes in the same way.
					/// </summary>
					[Property(719, "LABEL_SER_00000080", typeof(CSAStrings), IsLeading = false, OrderIndex = 27, Html ="HoleSlotAllCodes")]
					[PropertyValues(719)]
					public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList {
						get {
							return new DisplayedKeyValuePair<int>[] {
								new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
								new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
								new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
								new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
							};
						}
					}
					/// <summary>
					/// The gusset hole type is stored in its own connection member. Changing it
					/// leaves LRBrace_DC_Bolts_bolt_HT as it was, and the reverse also holds.
					/// </summary>
					public int LRGusset_DC_Bolts_bolt_HT {
						get {
							return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
						}
						set {
							if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value) return;
							mConnection.LRGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(719)]
					public bool IsVisibleLRGusset_DC_Bolts_bolt_HT {
						get {
							return mConnection.IsActive(719);
						}
					}

					/// <summary>
					/// Gusset slot direction choices, with the same two keys and strings as the
					/// brace slot list.
					/// </summary>
					[Property(720, "LABEL_SER_00000081", typeof(CSAStrings), IsLeading = false, OrderIndex = 28, Html ="HoleSlotAllCodes")]
					[PropertyValues(720)]
					public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList {
						get {
							return new DisplayedKeyValuePair<int>[] {
								new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
								new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
							};
						}
					}
					/// <summary>
					/// Writes the gusset's own SlotDirection value, independent of the brace slot
					/// setting.
					/// </summary>
					public int LRGusset_DC_Bolts_bolt_VertSlot {
						get {
							return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
						}
						set {
							if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value) return;
							mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(720)]
					public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot {
						get {
							return mConnection.IsActive(720);
						}
					}

					/// <summary>
					/// Bolt column count, passed through as an int. No range is enforced here, so
					/// zero or negative counts reach the connection unchanged; only equality with
					/// the stored count stops the write.
					/// </summary>
					[Property(721, "LABEL_SER_00000056", typeof(CSAStrings), IsLeading = false, OrderIndex = 29, Html ="BoltsGroupAS")]
					public int LRBrace_DC_Bolts_ncol {
						get {
							return mConnection.LRBrace_DC_Bolts_ncol;
						}
						set {
							if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
							mConnection.LRBrace_DC_Bolts_ncol = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(721)]
					public bool IsVisibleLRBrace_DC_Bolts_ncol {
						get {
							return mConnection.IsActive(721);
						}
					}

					/// <summary>
					/// Bolt row count, handled like the column count. Both are separate ints, so
					/// setting one never changes the other.
					/// </summary>
					[Property(722, "LABEL_SER_00000057", typeof(CSAStrings), IsLeading = false, OrderIndex = 30, Html ="BoltsGroupAS")]
					public int LRBrace_DC_Bolts_nrow {
						get {
							return mConnection.LRBrace_DC_Bolts_nrow;
						}
						set {
							if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
							mConnection.LRBrace_DC_Bolts_nrow = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(722)]
					public bool IsVisibleLRBrace_DC_Bolts_nrow {
						get {
							return mConnection.IsActive(722);
						}
					}

					/// <summary>
					/// Horizontal bolt spacing, with "70 mm" in QuantitySpecifications, the same as
					/// the vertical spacing below.
					/// </summary>
					[Property(723, "LABEL_SER_00000058", typeof(CSAStrings), IsLeading = false, OrderIndex = 31, Html ="BoltsGroupAS")]
					[QuantitySpecifications("70 mm")]
					public Quantity LRBrace_DC_Bolts_spaH {
						get {
							return mConnection.LRBrace_DC_Bolts_spaH;
						}
						set {
							if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
							mConnection.LRBrace_DC_Bolts_spaH = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(723)]
					public bool IsVisibleLRBrace_DC_Bolts_spaH {
						get {
							return mConnection.IsActive(723);
						}
					}

					/// <summary>
					/// Vertical bolt spacing. It is set and notified on its own, apart from the
					/// horizontal spacing.
					/// </summary>
					[Property(724, "LABEL_SER_00000059", typeof(CSAStrings), IsLeading = false, OrderIndex = 32, Html ="BoltsGroupAS")]
					[QuantitySpecifications("70 mm")]
					public Quantity LRBrace_DC_Bolts_spaV {
						get {
							return mConnection.LRBrace_DC_Bolts_spaV;
						}
						set {
							if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
							mConnection.LRBrace_DC_Bolts_spaV = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(724)]
					public bool IsVisibleLRBrace_DC_Bolts_spaV {
						get {
							return mConnection.IsActive(724);
						}
					}

					/// <summary>
					/// Horizontal edge distance for the brace bolt group, with "40 mm" in
					/// QuantitySpecifications.
					/// </summary>
					[Property(725, "LABEL_SER_0000005A", typeof(CSAStrings), IsLeading = false, OrderIndex = 33, Html ="BoltsGroupAS")]
					[QuantitySpecifications("40 mm")]
					public Quantity LRBrace_DC_Leh {
						get {
							return mConnection.LRBrace_DC_Leh;
						}
						set {
							if (mConnection.LRBrace_DC_Leh == value) return;
							mConnection.LRBrace_DC_Leh = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(725)]
					public bool IsVisibleLRBrace_DC_Leh {
						get {
							return mConnection.IsActive(725);
						}
					}

					/// <summary>
					/// Vertical edge distance, with the same "40 mm" as the horizontal one. Each is
					/// stored separately.
					/// </summary>
					[Property(726, "LABEL_SER_0000005B", typeof(CSAStrings), IsLeading = false, OrderIndex = 34, Html ="BoltsGroupAS")]
					[QuantitySpecifications("40 mm")]
					public Quantity LRBrace_DC_Lev {
						get {
							return mConnection.LRBrace_DC_Lev;
						}
						set {
							if (mConnection.LRBrace_DC_Lev == value) return;
							mConnection.LRBrace_DC_Lev = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(726)]
					public bool IsVisibleLRBrace_DC_Lev {
						get {
							return mConnection.IsActive(726);
						}
					}

					/// <summary>
					/// Tie-rod plate material, a string passed straight through like the bolt and
					/// weld designations.
					/// </summary>
					[Property(727, "LABEL_DEP_00000029", typeof(CSAStrings), IsLeading = false, OrderIndex = 35, Html = "TieRodBrace")]
					public string LRBrace_DC_TieRod_PlateMaterial {
						get {
							return mConnection.LRBrace_DC_TieRod_PlateMaterial;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return;
							mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(727)]
					public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial {
						get {
							return mConnection.IsActive(727);
						}
					}

					/// <summary>
					/// Tie-rod plate thickness, with "10 mm" in QuantitySpecifications.
					/// </summary>
					[Property(728, "LABEL_DEP_00000150", typeof(CSAStrings), IsLeading = false, OrderIndex = 36, Html ="TieRodBrace")]
					[QuantitySpecifications("10 mm")]
					public Quantity LRBrace_DC_TieRod_PlateThickness {
						get {
							return mConnection.LRBrace_DC_TieRod_PlateThickness;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return;
							mConnection.LRBrace_DC_TieRod_PlateThickness = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(728)]
					public bool IsVisibleLRBrace_DC_TieRod_PlateThickness {
						get {
							return mConnection.IsActive(728);
						}
					}

					/// <summary>
					/// Tie-rod setback, with "20 mm" in QuantitySpecifications.
					/// </summary>
					[Property(729, "LABEL_DEP_0000001E", typeof(CSAStrings), IsLeading = false, OrderIndex = 37, Html ="TieRodBrace")]
					[QuantitySpecifications("20 mm")]
					public Quantity LRBrace_DC_TieRod_Setback {
						get {
							return mConnection.LRBrace_DC_TieRod_Setback;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_Setback == value) return;
							mConnection.LRBrace_DC_TieRod_Setback = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(729)]
					public bool IsVisibleLRBrace_DC_TieRod_Setback {
						get {
							return mConnection.IsActive(729);
						}
					}

					/// <summary>
					/// Tie-rod weld designation, a string passed through unchanged.
					/// </summary>
					[Property(730, "LABEL_DEP_00000089", typeof(CSAStrings), IsLeading = false, OrderIndex = 38, Html = "TieRodBrace")]
					public string LRBrace_DC_TieRod_Weld {
						get {
							return mConnection.LRBrace_DC_TieRod_Weld;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_Weld == value) return;
							mConnection.LRBrace_DC_TieRod_Weld = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(730)]
					public bool IsVisibleLRBrace_DC_TieRod_Weld {
						get {
							return mConnection.IsActive(730);
						}
					}

					/// <summary>
					/// Tie-rod weld size uses label LABEL_DEP_000000C9, the same key as
					/// LRBrace_DC_Weld_Size further down. Both show the same caption text and
					/// differ only in their Html group (TieRodBrace here, FilletWeldsCSA there) and
					/// their visibility number.
					/// </summary>
					[Property(731, "LABEL_DEP_000000C9", typeof(CSAStrings), IsLeading = false, OrderIndex = 39, Html ="TieRodBrace")]
					[QuantitySpecifications("6 mm")]
					public Quantity LRBrace_DC_TieRod_WeldSize {
						get {
							return mConnection.LRBrace_DC_TieRod_WeldSize;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_WeldSize == value) return;
							mConnection.LRBrace_DC_TieRod_WeldSize = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(731)]
					public bool IsVisibleLRBrace_DC_TieRod_WeldSize {
						get {
							return mConnection.IsActive(731);
						}
					}

					/// <summary>
					/// Tie-rod weld length, with "200 mm" in QuantitySpecifications.
					/// </summary>
					[Property(732, "LABEL_SER_00000082", typeof(CSAStrings), IsLeading = false, OrderIndex = 40, Html ="TieRodBrace")]
					[QuantitySpecifications("200 mm")]
					public Quantity LRBrace_DC_TieRod_WeldLength {
						get {
							return mConnection.LRBrace_DC_TieRod_WeldLength;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return;
							mConnection.LRBrace_DC_TieRod_WeldLength = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(732)]
					public bool IsVisibleLRBrace_DC_TieRod_WeldLength {
						get {
							return mConnection.IsActive(732);
						}
					}

					/// <summary>
					/// Tie-rod weld clearance, with "5 mm", the smallest QuantitySpecifications
					/// figure in this block.
					/// </summary>
					[Property(733, "LABEL_SER_00000053", typeof(CSAStrings), IsLeading = false, OrderIndex = 41, Html ="TieRodBrace")]
					[QuantitySpecifications("5 mm")]
					public Quantity LRBrace_DC_TieRod_WeldClearance {
						get {
							return mConnection.LRBrace_DC_TieRod_WeldClearance;
						}
						set {
							if (mConnection.LRBrace_DC_TieRod_WeldClearance == value) return;
							mConnection.LRBrace_DC_TieRod_WeldClearance = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(733)]
					public bool IsVisibleLRBrace_DC_TieRod_WeldClearance {
						get {
							return mConnection.IsActive(733);
						}
					}

					/// <summary>
					/// Clearance for the flattened brace end. It is the only property here in the
					/// FlattenedClearance Html group, and "20 mm" is given in
					/// QuantitySpecifications.
					/// </summary>
					[Property(734, "LABEL_SER_00000083", typeof(CSAStrings), IsLeading = false, OrderIndex = 42, Html ="FlattenedClearance")]
					[QuantitySpecifications("20 mm")]
					public Quantity LRBrace_FlattenedEndClearance {
						get {
							return mConnection.LRBrace_FlattenedEndClearance;
						}
						set {
							if (mConnection.LRBrace_FlattenedEndClearance == value) return;
							mConnection.LRBrace_FlattenedEndClearance = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(734)]
					public bool IsVisibleLRBrace_FlattenedEndClearance {
						get {
							return mConnection.IsActive(734);
						}
					}

					/// <summary>
					/// Toe fillet weld length, with "200 mm" in QuantitySpecifications. It is
					/// stored apart from the heel length, so the two can differ.
					/// </summary>
					[Property(735, "LABEL_SER_0000005C", typeof(CSAStrings), IsLeading = false, OrderIndex = 43, Html ="FilletWeldsCSA")]
					[QuantitySpecifications("200 mm")]
					public Quantity LRBrace_DC_Toe_L {
						get {
							return mConnection.LRBrace_DC_Toe_L;
						}
						set {
							if (mConnection.LRBrace_DC_Toe_L == value) return;
							mConnection.LRBrace_DC_Toe_L = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(735)]
					public bool IsVisibleLRBrace_DC_Toe_L {
						get {
							return mConnection.IsActive(735);
						}
					}

					/// <summary>
					/// Heel fillet weld length. It has the same "200 mm" figure as the toe length
					/// but its own stored value and visibility number (736).
					/// </summary>
					[Property(736, "LABEL_SER_0000005D", typeof(CSAStrings), IsLeading = false, OrderIndex = 44, Html ="FilletWeldsCSA")]
					[QuantitySpecifications("200 mm")]
					public Quantity LRBrace_DC_Heel_L {
						get {
							return mConnection.LRBrace_DC_Heel_L;
						}
						set {
							if (mConnection.LRBrace_DC_Heel_L == value) return;
							mConnection.LRBrace_DC_Heel_L = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(736)]
					public bool IsVisibleLRBrace_DC_Heel_L {
						get {
							return mConnection.IsActive(736);
						}
					}

					/// <summary>
					/// Fillet weld designation string, passed through unchanged apart from the
					/// equality check.
					/// </summary>
					[Property(737, "LABEL_SER_0000005E", typeof(CSAStrings), IsLeading = false, OrderIndex = 45, Html = "FilletWeldsCSA")]
					public string LRBrace_DC_Weld {
						get {
							return mConnection.LRBrace_DC_Weld;
						}
						set {
							if (mConnection.LRBrace_DC_Weld == value) return;
							mConnection.LRBrace_DC_Weld = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(737)]
					public bool IsVisibleLRBrace_DC_Weld {
						get {
							return mConnection.IsActive(737);
						}
					}

					/// <summary>
					/// Fillet weld size, with "6 mm" in QuantitySpecifications. It shares its
					/// caption key with the tie-rod weld size but is a separate connection member.
					/// </summary>
					[Property(738, "LABEL_DEP_000000C9", typeof(CSAStrings), IsLeading = false, OrderIndex = 46, Html ="FilletWeldsCSA")]
					[QuantitySpecifications("6 mm")]
					public Quantity LRBrace_DC_Weld_Size {
						get {
							return mConnection.LRBrace_DC_Weld_Size;
						}
						set {
							if (mConnection.LRBrace_DC_Weld_Size == value) return;
							mConnection.LRBrace_DC_Weld_Size = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(738)]
					public bool IsVisibleLRBrace_DC_Weld_Size {
						get {
							return mConnection.IsActive(738);
						}
					}

					/// <summary>
					/// The distance named by the GussetDistBetweenWeldAndPlateEnd Html group, with
					/// "25 mm" in QuantitySpecifications. It is the last entry in the block, at
					/// OrderIndex 47 and Property number 739.
					/// </summary>
					[Property(739, "LABEL_SER_0000005F", typeof(CSAStrings), IsLeading = false, OrderIndex = 47, Html ="GussetDistBetweenWeldAndPlateEnd")]
					[QuantitySpecifications("25 mm")]
					public Quantity LRBrace_DC_s {
						get {
							return mConnection.LRBrace_DC_s;
						}
						set {
							if (mConnection.LRBrace_DC_s == value) return;
							mConnection.LRBrace_DC_s = value;
							NotifyPropertiesChanged();
						}
					}
					[PropertyVisible(739)]
					public bool IsVisibleLRBrace_DC_s {
						get {
							return mConnection.IsActive(739);
						}
					}
		}
    }
}
