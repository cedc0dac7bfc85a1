/*
 * Exposes one zone of a connection's inputs to a property editor. Each property reads and writes
 * the matching member of the shared mConnection object, so these properties hold no values of
 * their own. Every editable value is paired, through a common integer id, with an IsVisible
 * property that asks mConnection.IsActive about that id. Enum-backed values also get a List
 * property of key and label pairs for a dropdown. Setters compare against the stored value first
 * and call NotifyPropertiesChanged only after writing a different one. Ids in this zone run from
 * 59 to 85, and OrderIndex is always the id minus 53.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
 

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateVXB_VM : IConnectionViewModel
	{
		#region Zone6

		private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// The first argument, 59, is the id that ties this property to
			/// PropertyValuesAttribute(59) and PropertyVisibleAttribute(59) below, so all three
			/// must change together. The label key is given by nameof, so renaming the resource
			/// breaks the build rather than failing at runtime. Html names a group string shared by
			/// several properties; ids 59 to 62 all use "HoleSlotAllCodes".
			/// </summary>
			[PropertyAttribute(59, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBrace_DC_Bolts_bolt_HT
			{
				// Convert.ToInt32 turns the stored HoleTypes enum into its underlying integer, so
				// the editor sees the same int keys the list offers. For example, a stored value
				// whose underlying number is 2 reads back as 2 and selects the pair with key 2.
				get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
				set
				{
					// The incoming int is cast to HoleTypes before comparing, so the check is made
					// on enum values. Returning early means reselecting the current entry raises
					// no notification.
					if (mConnection.URBrace_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) { return; }
					mConnection.URBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					// The notification comes after the write, so anything that reads mConnection
					// in response sees the new value.
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(59)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					// A new array is built on every get. Keys 0 to 3 are the integers the setter
					// casts to HoleTypes, so each key must equal an enum's underlying value, not
					// its position in the list.
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
					new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			/// <summary>
			/// Visibility is read live from mConnection.IsActive with the same id, 59, so it
			/// follows the connection's current state rather than a cached flag.
			/// </summary>
			[PropertyVisibleAttribute(59)]
			public bool IsVisibleURBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(59); } }

			[PropertyAttribute(60, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBrace_DC_Bolts_bolt_VertSlot
			{
				// Follows the same int-to-enum pattern as the hole type above, but is backed by
				// SlotDirection.
				get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) { return; }
					mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(60)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered. Array order is the display order, while the
					// key is the value that reaches the setter.
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}
			[PropertyVisibleAttribute(60)]
			public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(60); } }

			/// <summary>
			/// The gusset hole type and slot properties (ids 61 and 62) reuse the dropdown labels
			/// of the brace properties at ids 59 and 60. They write separate members of
			/// mConnection, so brace and gusset settings can differ.
			/// </summary>
			[PropertyAttribute(61, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
				set
				{
					if (mConnection.URGusset_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) { return; }
					mConnection.URGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(61)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					// Same keys and labels as the brace hole-type list. The two arrays are written
					// out separately, so an edit to one does not carry over to the other.
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
					new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}
			[PropertyVisibleAttribute(61)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(61); } }

			[PropertyAttribute(62, nameof(AISCStrings.LABEL_MAR_0000003D), typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) { return; }
					mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(62)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Same two keys as the brace slot list, with the same labels in the same
					// order.
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}
			[PropertyVisibleAttribute(62)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(62); } }

			/// <summary>
			/// The bolt column and row counts (ids 63 and 64) are plain ints passed straight
			/// through, with no enum cast and no values list. The setter itself applies no bounds
			/// to the number.
			/// </summary>
			[PropertyAttribute(63, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
			public int URBrace_DC_Bolts_ncol
			{
				get { return mConnection.URBrace_DC_Bolts_ncol; }
				set
				{
					if (mConnection.URBrace_DC_Bolts_ncol == value) { return; }
					mConnection.URBrace_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(63)]
			public bool IsVisibleURBrace_DC_Bolts_ncol { get { return mConnection.IsActive(63); } }

			[PropertyAttribute(64, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
			public int URBrace_DC_Bolts_nrow
			{
				get { return mConnection.URBrace_DC_Bolts_nrow; }
				set
				{
					if (mConnection.URBrace_DC_Bolts_nrow == value) { return; }
					mConnection.URBrace_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(64)]
			public bool IsVisibleURBrace_DC_Bolts_nrow { get { return mConnection.IsActive(64); } }

			/// <summary>
			/// QuantitySpecificationsAttribute carries a length written in inches alongside the
			/// property attribute. spaH and spaV (ids 65 and 66) both carry "3.0 in".
			/// </summary>
			[PropertyAttribute(65, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false),
			QuantitySpecificationsAttribute("3.0 in")]
			public Quantity URBrace_DC_Bolts_spaH
			{
				get { return mConnection.URBrace_DC_Bolts_spaH; }
				set
				{
					// The comparison uses the == defined for Quantity, and the early return avoids
					// a notification when the value is unchanged.
					if (mConnection.URBrace_DC_Bolts_spaH == value) { return; }
					mConnection.URBrace_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(65)]
			public bool IsVisibleURBrace_DC_Bolts_spaH { get { return mConnection.IsActive(65); } }

			[PropertyAttribute(66, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false),
			QuantitySpecificationsAttribute("3.0 in")]
			public Quantity URBrace_DC_Bolts_spaV
			{
				get { return mConnection.URBrace_DC_Bolts_spaV; }
				set
				{
					if (mConnection.URBrace_DC_Bolts_spaV == value) { return; }
					mConnection.URBrace_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(66)]
			public bool IsVisibleURBrace_DC_Bolts_spaV { get { return mConnection.IsActive(66); } }

			/// <summary>
			/// Leh and Lev (ids 67 and 68) stay in the "BoltsGroup" Html group with the counts and
			/// spacings, and both carry "1.5 in".
			/// </summary>
			[PropertyAttribute(67, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false),
			QuantitySpecificationsAttribute("1.5 in")]
			public Quantity URBrace_DC_Leh
			{
				get { return mConnection.URBrace_DC_Leh; }
				set
				{
					if (mConnection.URBrace_DC_Leh == value) { return; }
					mConnection.URBrace_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(67)]
			public bool IsVisibleURBrace_DC_Leh { get { return mConnection.IsActive(67); } }

			[PropertyAttribute(68, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false),
			QuantitySpecificationsAttribute("1.5 in")]
			public Quantity URBrace_DC_Lev
			{
				get { return mConnection.URBrace_DC_Lev; }
				set
				{
					if (mConnection.URBrace_DC_Lev == value) { return; }
					mConnection.URBrace_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(68)]
			public bool IsVisibleURBrace_DC_Lev { get { return mConnection.IsActive(68); } }

			/// <summary>
			/// String members such as this material compare with C# string ==, which compares
			/// content. Assigning an equal string, or null when the member is already null,
			/// therefore returns without notifying.
			/// </summary>
			[PropertyAttribute(69, nameof(AISCStrings.LABEL_SCR_000000A6), typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace", IsLeading = false)]
			public string URBrace_DC_TieRod_PlateMaterial
			{
				get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_PlateMaterial == value) { return; }
					mConnection.URBrace_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(69)]
			public bool IsVisibleURBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(69); } }

			/// <summary>
			/// The tie-rod plate, setback and weld values (ids 69 to 75) share the "TieRodBrace"
			/// group. Their OrderIndex values 16 to 22 keep them together after the bolt group.
			/// </summary>
			[PropertyAttribute(70, nameof(AISCStrings.LABEL_SCR_00000037), typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false),
			QuantitySpecificationsAttribute("0.5 in")]
			public Quantity URBrace_DC_TieRod_PlateThickness
			{
				get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_PlateThickness == value) { return; }
					mConnection.URBrace_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(70)]
			public bool IsVisibleURBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(70); } }

			[PropertyAttribute(71, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false),
			QuantitySpecificationsAttribute("0.75 in")]
			public Quantity URBrace_DC_TieRod_Setback
			{
				get { return mConnection.URBrace_DC_TieRod_Setback; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_Setback == value) { return; }
					mConnection.URBrace_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(71)]
			public bool IsVisibleURBrace_DC_TieRod_Setback { get { return mConnection.IsActive(71); } }

			[PropertyAttribute(72, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
			public string URBrace_DC_TieRod_Weld
			{
				get { return mConnection.URBrace_DC_TieRod_Weld; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_Weld == value) { return; }
					mConnection.URBrace_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(72)]
			public bool IsVisibleURBrace_DC_TieRod_Weld { get { return mConnection.IsActive(72); } }

			/// <summary>
			/// WeldD is an int rather than a Quantity, so it carries no
			/// QuantitySpecificationsAttribute and is passed through unchanged, like the bolt
			/// counts.
			/// </summary>
			[PropertyAttribute(73, nameof(AISCStrings.LABEL_SER_00000030), typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
			public int URBrace_DC_TieRod_WeldD
			{
				get { return mConnection.URBrace_DC_TieRod_WeldD; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldD == value) { return; }
					mConnection.URBrace_DC_TieRod_WeldD = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(73)]
			public bool IsVisibleURBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(73); } }

			/// <summary>
			/// The tie-rod weld length carries "8 in" and the weld clearance that follows carries
			/// "0.25 in". Both are stored as Quantity on mConnection.
			/// </summary>
			[PropertyAttribute(74, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false),
			QuantitySpecificationsAttribute("8 in")]
			public Quantity URBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.URBrace_DC_TieRod_WeldLength; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldLength == value) { return; }
					mConnection.URBrace_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(74)]
			public bool IsVisibleURBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(74); } }

			[PropertyAttribute(75, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false),
			QuantitySpecificationsAttribute("0.25 in")]
			public Quantity URBrace_DC_TieRod_WeldClearance
			{
				get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldClearance == value) { return; }
					mConnection.URBrace_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(75)]
			public bool IsVisibleURBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(75); } }

			/// <summary>
			/// The toe and heel lengths (ids 76 and 77) both carry "10.0 in". They share the
			/// "FilletWeld" group with the weld string and the int at ids 78 and 79.
			/// </summary>
			[PropertyAttribute(76, nameof(AISCStrings.LABEL_SCR_0000016F), typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false),
			QuantitySpecificationsAttribute("10.0 in")]
			public Quantity URBrace_DC_Toe_L
			{
				get { return mConnection.URBrace_DC_Toe_L; }
				set
				{
					if (mConnection.URBrace_DC_Toe_L == value) { return; }
					mConnection.URBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(76)]
			public bool IsVisibleURBrace_DC_Toe_L { get { return mConnection.IsActive(76); } }

			[PropertyAttribute(77, nameof(AISCStrings.LABEL_SCR_00000170), typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false),
			QuantitySpecificationsAttribute("10.0 in")]
			public Quantity URBrace_DC_Heel_L
			{
				get { return mConnection.URBrace_DC_Heel_L; }
				set
				{
					if (mConnection.URBrace_DC_Heel_L == value) { return; }
					mConnection.URBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(77)]
			public bool IsVisibleURBrace_DC_Heel_L { get { return mConnection.IsActive(77); } }

			[PropertyAttribute(78, nameof(AISCStrings.LABEL_SCR_00000171), typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
			public string URBrace_DC_Weld
			{
				get { return mConnection.URBrace_DC_Weld; }
				set
				{
					if (mConnection.URBrace_DC_Weld == value) { return; }
					mConnection.URBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(78)]
			public bool IsVisibleURBrace_DC_Weld { get { return mConnection.IsActive(78); } }

			/// <summary>
			/// Weld_D is another plain int, following the same pass-through pattern as WeldD at id
			/// 73 but writing a different member of mConnection.
			/// </summary>
			[PropertyAttribute(79, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
			public int URBrace_DC_Weld_D
			{
				get { return mConnection.URBrace_DC_Weld_D; }
				set
				{
					if (mConnection.URBrace_DC_Weld_D == value) { return; }
					mConnection.URBrace_DC_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(79)]
			public bool IsVisibleURBrace_DC_Weld_D { get { return mConnection.IsActive(79); } }

			/// <summary>
			/// Id 80 is the only property in this zone with the "GussetDistBetweenWeldAndPlateEnd"
			/// Html group. It carries "1.0 in".
			/// </summary>
			[PropertyAttribute(80, nameof(AISCStrings.LABEL_SCR_00000173), typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false),
			QuantitySpecificationsAttribute("1.0 in")]
			public Quantity URBrace_DC_s
			{
				get { return mConnection.URBrace_DC_s; }
				set
				{
					if (mConnection.URBrace_DC_s == value) { return; }
					mConnection.URBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(80)]
			public bool IsVisibleURBrace_DC_s { get { return mConnection.IsActive(80); } }

			[PropertyAttribute(81, nameof(AISCStrings.LABEL_JOA_0000001E), typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
			public int URBrace_DC_EndConnectionType
			{
				// The getter returns the enum's underlying number, which the editor matches
				// against the keys of the list below rather than against list positions.
				get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
				set
				{
					if (mConnection.URBrace_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value) { return; }
					mConnection.URBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(81)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
			{
				get
				{
					// Keys are listed out of numeric order (0, 2, 4, 1, 3, 5, 6), so the dropdown
					// order differs from the key order. For example, a stored value of 4 reads
					// back as 4 at the getter above and selects the third entry. Each key from 0
					// to 6 appears once.
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
					new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
					new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
					new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
					new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
					};
				}
			}
			[PropertyVisibleAttribute(81)]
			public bool IsVisibleURBrace_DC_EndConnectionType { get { return mConnection.IsActive(81); } }

			/// <summary>
			/// Backed by EndTeeConnectorType. Its list below offers keys 0 and 1, which the setter
			/// casts straight to that enum.
			/// </summary>
			[PropertyAttribute(82, nameof(AISCStrings.LABEL_JOA_0000001F), typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
			public int URBrace_DC_EndTeeConnectorType
			{
				get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
				set
				{
					if (mConnection.URBrace_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value) { return; }
					mConnection.URBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(82)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
					new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
					};
				}
			}
			[PropertyVisibleAttribute(82)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(82); } }

			/// <summary>
			/// The tee connector material uses the "Material" Html group while the type selectors
			/// around it use "TeeSlottedAISC". Grouping therefore follows the Html string, not the
			/// order of declaration.
			/// </summary>
			[PropertyAttribute(83, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
			public string URBrace_DC_EndTeeConnectorMaterial
			{
				get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
				set
				{
					if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) { return; }
					mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(83)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(83); } }

			/// <summary>
			/// The tee section is held as a string on mConnection, with the "SectionT" Html group
			/// and id 84.
			/// </summary>
			[PropertyAttribute(84, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
			public string URBrace_DC_EndTeeSection
			{
				get { return mConnection.URBrace_DC_EndTeeSection; }
				set
				{
					if (mConnection.URBrace_DC_EndTeeSection == value) { return; }
					mConnection.URBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(84)]
			public bool IsVisibleURBrace_DC_EndTeeSection { get { return mConnection.IsActive(84); } }

			/// <summary>
			/// The end tee plate thickness closes the zone at id 85 and OrderIndex 32. It carries
			/// "0.75 in" and returns to the "TeeSlottedAISC" group used at ids 81 and 82.
			/// </summary>
			[PropertyAttribute(85, nameof(AISCStrings.LABEL_JOA_00000020), typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false),
			QuantitySpecificationsAttribute("0.75 in")]
			public Quantity URBrace_DC_EndTeePlateThickness
			{
				get { return mConnection.URBrace_DC_EndTeePlateThickness; }
				set
				{
					if (mConnection.URBrace_DC_EndTeePlateThickness == value) { return; }
					mConnection.URBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// As with every other id here, visibility for 85 comes from mConnection.IsActive(85)
			/// at the time it is read.
			/// </summary>
			[PropertyVisibleAttribute(85)]
			public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(85); } }
		}

		#endregion
	}
}
