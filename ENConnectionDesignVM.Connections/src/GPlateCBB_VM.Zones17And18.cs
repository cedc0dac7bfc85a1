/*
 * Two nested zone view models of GPlateCBB_VM pass brace connection settings between mConnection
 * and a property editor. In GPlateCBB_VM_Zone17 each setting is a property. Its getter reads
 * mConnection, and its setter writes only when the value changes and then calls
 * NotifyPropertiesChanged. The setting's row is shown while mConnection.IsActive returns true for
 * the number in its attributes. Enum settings reach the editor as ints, with dropdown arrays keyed
 * by the same ints. GPlateCBB_VM_Zone18 stores its connection and database, builds article
 * factories in its constructor, returns material choices for given criteria, and reports through
 * IsAnyDataActive whether any of the numbers 279 to 286 is active.
 */
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework;
using ENConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM : IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
		{
			/// <summary>
			/// The number 254 appears again in the PropertyValues and PropertyVisible attributes
			/// below. That shared number is what groups the value, its dropdown list and its
			/// visibility flag as one setting. A new setting in this zone needs its own number,
			/// used the same way on all of its members. OrderIndex rises by one per setting through
			/// the zone, from 4 here to 28 at LLBrace_DC_s.
			/// </summary>
			[PropertyAttribute(254, "LABEL_SCR_000001B3", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "TeeSlottedEN", IsLeading = false)]
			public int LLBrace_DC_EndConnectionType
			{
				get
				{
					// The enum is boxed so that Convert.ToInt32(object) can be called. That call
					// goes through the enum's IConvertible implementation and yields its
					// underlying integer. This is the same integer used as the key in
					// LLBrace_DC_EndConnectionTypeList.
					return Convert.ToInt32((object)mConnection.LLBrace_DC_EndConnectionType);
				}

				set
				{
					// Casting an int to an enum does not check that the int names a defined
					// member. An int outside the dropdown keys therefore passes this comparison
					// and is stored as it is.
					if (mConnection.LLBrace_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value) 
						return;
					
					// The comparison above returns early when the value is unchanged. As a result,
					// a write and a NotifyPropertiesChanged call happen only for a real change,
					// and re-selecting the current entry does nothing.
					mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// This array supplies the choices for setting 254. Each key is an enum member cast to
			/// int, so a selected key fed back to the setter casts back to that same member.
			/// </summary>
			[PropertyValues(254)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
			{
				get
				{ 
					// A new array is built on every read. The order of the entries is the order
					// given here, not the enum's numeric order.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.FlatPlateInFrontAndBehind, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006D),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.FlatPlateInSlot, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006E),
					}; 
				}
			}

			/// <summary>
			/// The flag is read straight from the connection on each call and nothing is cached
			/// here. Visibility therefore follows whatever mConnection.IsActive(254) reports at the
			/// moment of the read.
			/// </summary>
			[PropertyVisible(254)]
			public bool IsVisibleLLBrace_DC_EndConnectionType
			{
				get
				{
					return mConnection.IsActive(254);
				}
			}

			/// <summary>
			/// This uses the same int-to-enum round trip as setting 254, but with
			/// EndTeeConnectorType. Its list below must use that enum's members, or a selected key
			/// would be cast to an unrelated member.
			/// </summary>
			[PropertyAttribute(255, "LABEL_SCR_000001B4", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 5, Html = "TeeSlottedEN", IsLeading = false)]
			public int LLBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32((object)mConnection.LLBrace_DC_EndTeeConnectorType);
				}

				set
				{
					if (mConnection.LLBrace_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value) 
						return;
					
					mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(255)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
			{
				get
				{ 
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.EndTeeConnectorType.StubTeeInFrontAndBehind, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006F),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.EndTeeConnectorType.StubTeeInSlot, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000070),
					}; 
				}
			}

			[PropertyVisible(255)]
			public bool IsVisibleLLBrace_DC_EndTeeConnectorType
			{
				get
				{
					return mConnection.IsActive(255);
				}
			}

			/// <summary>
			/// This string setting has no PropertyValues list. Its choices, if any, are not built
			/// in this zone.
			/// </summary>
			[PropertyAttribute(256, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
			public string LLBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
				}

				set
				{
					// The == operator on strings compares their text. Two nulls count as equal, so
					// setting null when the stored value is already null returns without
					// notifying.
					if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value) 
						return;
					
					mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(256)]
			public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.IsActive(256);
				}
			}

			/// <summary>
			/// The "SectionTEN" Html key differs from the keys of the neighbouring settings. The
			/// label and Html arguments are passed per setting and are not derived from the number.
			/// </summary>
			[PropertyAttribute(257, "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
			public string LLBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeSection;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndTeeSection == value) 
						return;
					
					mConnection.LLBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(257)]
			public bool IsVisibleLLBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.IsActive(257);
				}
			}

			/// <summary>
			/// LABEL_SCR_000001B5 is also the label of setting 261. The two settings share display
			/// text but stay distinct through their numbers 258 and 261.
			/// </summary>
			[PropertyAttribute(258, "LABEL_SCR_000001B5", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 8, Html = "TeeSlottedEN", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeePlateThickness;
				}

				set
				{
					// The setter keeps the same compare, write and notify order as the string and
					// int settings. Here the compare uses the == operator on Quantity.
					if (mConnection.LLBrace_DC_EndTeePlateThickness == value) 
						return;
					
					mConnection.LLBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(258)]
			public bool IsVisibleLLBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.IsActive(258);
				}
			}

			/// <summary>
			/// LABEL_SCR_00000049 is also used by setting 256. Both are material strings and are
			/// told apart only by number and property name.
			/// </summary>
			[PropertyAttribute(259, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 9, Html = "MaterialEN", IsLeading = false)]
			public string LLBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_EndPlateMaterial;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndPlateMaterial == value) 
						return;
					
					mConnection.LLBrace_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(259)]
			public bool IsVisibleLLBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.IsActive(259);
				}
			}

			/// <summary>
			/// This setting takes its label from a LABEL_SER_ key, unlike the LABEL_SCR_ keys used
			/// by the other settings in this zone.
			/// </summary>
			[PropertyAttribute(260, "LABEL_SER_00000007", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 10, Html = "TeeSlottedEN", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndFlangePlateThickness;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) 
						return;
					
					mConnection.LLBrace_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(260)]
			public bool IsVisibleLLBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.IsActive(260);
				}
			}

			/// <summary>
			/// Setting 261 shares its label and its Html key with setting 258.
			/// </summary>
			[PropertyAttribute(261, "LABEL_SCR_000001B5", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 11, Html = "TeeSlottedEN", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndPlateThickness;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndPlateThickness == value) 
						return;
					
					mConnection.LLBrace_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(261)]
			public bool IsVisibleLLBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.IsActive(261);
				}
			}

			/// <summary>
			/// Weld settings 262 and 276 are plain strings on mConnection. Each is paired with a
			/// Quantity size setting that has its own number.
			/// </summary>
			[PropertyAttribute(262, "LABEL_SCR_0000005D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 12, Html = "FilletWeldEN", IsLeading = false)]
			public string LLBrace_DC_EndWeld
			{
				get
				{
					return mConnection.LLBrace_DC_EndWeld;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndWeld == value) 
						return;
					
					mConnection.LLBrace_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(262)]
			public bool IsVisibleLLBrace_DC_EndWeld
			{
				get
				{
					return mConnection.IsActive(262);
				}
			}

			/// <summary>
			/// Setting 263 uses the same label key, LABEL_SCR_0000005E, as setting 277.
			/// </summary>
			[PropertyAttribute(263, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 13, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LLBrace_DC_EndWeldSize
			{
				get
				{
					return mConnection.LLBrace_DC_EndWeldSize;
				}

				set
				{
					if (mConnection.LLBrace_DC_EndWeldSize == value) 
						return;
					
					mConnection.LLBrace_DC_EndWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(263)]
			public bool IsVisibleLLBrace_DC_EndWeldSize
			{
				get
				{
					return mConnection.IsActive(263);
				}
			}

			/// <summary>
			/// This is the only attribute in the zone without an Html argument. Unlike the
			/// LLBrace_DC_ settings around it, the property name has no DC prefix.
			/// </summary>
			[PropertyAttribute(264, "LABEL_SCR_000001B6", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 14, IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get
				{
					return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength;
				}

				set
				{
					if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) 
						return;
					
					mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(264)]
			public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get
				{
					return mConnection.IsActive(264);
				}
			}

			/// <summary>
			/// The bolt is a string setting with no PropertyValues list in this zone. Its hole type
			/// and slot direction follow as settings 266 and 267.
			/// </summary>
			[PropertyAttribute(265, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 15, Html = "BoltEN", IsLeading = false)]
			public string LLBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_bolt;
				}

				set
				{
					if (mConnection.LLBrace_DC_Bolts_bolt == value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(265)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(265);
				}
			}

			[PropertyAttribute(266, "LABEL_SCR_0000012A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 16, Html = "HoleSlotEN", IsLeading = false)]
			public int LLBrace_DC_Bolts_bolt_HT
			{
				get
				{
					// This uses the same boxed Convert.ToInt32 conversion as setting 254, here
					// applied to HoleTypes.
					return Convert.ToInt32((object)mConnection.LLBrace_DC_Bolts_bolt_HT);
				}

				set
				{
					// As with the other enum setters, the int is cast to HoleTypes without a range
					// check before it is compared and stored.
					if (mConnection.LLBrace_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(266)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
			{
				get
				{ 
					// The four hole types are listed in the order they should appear in the
					// dropdown. Because each key is taken from its enum member, reordering these
					// lines changes only the display order and never the stored value.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000043),
					}; 
				}
			}

			[PropertyVisible(266)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(266);
				}
			}

			/// <summary>
			/// The property name ends in VertSlot, but the value is a SlotDirection enum.
			/// </summary>
			[PropertyAttribute(267, "LABEL_SCR_0000012B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 17, Html = "HoleSlotEN", IsLeading = false)]
			public int LLBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32((object)mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
				}

				set
				{
					if (mConnection.LLBrace_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(267)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{ 
					// Unlike the other lists, these keys are the literals 0 and 1 rather than enum
					// casts. The setter casts them to SlotDirection, so they select whichever
					// members have those underlying values.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067),
					}; 
				}
			}

			[PropertyVisible(267)]
			public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(267);
				}
			}

			/// <summary>
			/// Bolt column and row counts are plain ints with no cast and no range check here. A
			/// zero or negative count reaches mConnection unchanged.
			/// </summary>
			[PropertyAttribute(268, "LABEL_SCR_00000113", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 18, Html = "BoltGroupEN", IsLeading = false)]
			public int LLBrace_DC_Bolts_ncol
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_ncol;
				}

				set
				{
					// Ints compare by value, so typing the current count again neither writes nor
					// notifies.
					if (mConnection.LLBrace_DC_Bolts_ncol == value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(268)]
			public bool IsVisibleLLBrace_DC_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive(268);
				}
			}

			/// <summary>
			/// The row count follows the same pattern as the column count, with number 269 and
			/// OrderIndex 19.
			/// </summary>
			[PropertyAttribute(269, "LABEL_SCR_000001B7", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 19, Html = "BoltGroupEN", IsLeading = false)]
			public int LLBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_nrow;
				}

				set
				{
					if (mConnection.LLBrace_DC_Bolts_nrow == value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(269)]
			public bool IsVisibleLLBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(269);
				}
			}

			/// <summary>
			/// Settings 270 to 273 are Quantity values in the BoltGroupEN group, placed after the
			/// column and row counts.
			/// </summary>
			[PropertyAttribute(270, "LABEL_SCR_00000116", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 20, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LLBrace_DC_Bolts_spaH
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_spaH;
				}

				set
				{
					if (mConnection.LLBrace_DC_Bolts_spaH == value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(270)]
			public bool IsVisibleLLBrace_DC_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive(270);
				}
			}

			[PropertyAttribute(271, "LABEL_SCR_000001B8", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 21, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LLBrace_DC_Bolts_spaV
			{
				get
				{
					return mConnection.LLBrace_DC_Bolts_spaV;
				}

				set
				{
					if (mConnection.LLBrace_DC_Bolts_spaV == value) 
						return;
					
					mConnection.LLBrace_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(271)]
			public bool IsVisibleLLBrace_DC_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(271);
				}
			}

			/// <summary>
			/// The name ends in Leh and its companion setting 273 ends in Lev. Each has its own
			/// number and OrderIndex.
			/// </summary>
			[PropertyAttribute(272, "LABEL_SCR_000001B9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 22, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Leh
			{
				get
				{
					return mConnection.LLBrace_DC_Leh;
				}

				set
				{
					if (mConnection.LLBrace_DC_Leh == value) 
						return;
					
					mConnection.LLBrace_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(272)]
			public bool IsVisibleLLBrace_DC_Leh
			{
				get
				{
					return mConnection.IsActive(272);
				}
			}

			[PropertyAttribute(273, "LABEL_SCR_000001BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 23, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Lev
			{
				get
				{
					return mConnection.LLBrace_DC_Lev;
				}

				set
				{
					if (mConnection.LLBrace_DC_Lev == value) 
						return;
					
					mConnection.LLBrace_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(273)]
			public bool IsVisibleLLBrace_DC_Lev
			{
				get
				{
					return mConnection.IsActive(273);
				}
			}

			/// <summary>
			/// Settings 274 and 275 share the FilletWeldEN Html key and the same
			/// QuantitySpecifications text.
			/// </summary>
			[PropertyAttribute(274, "LABEL_SCR_000001BB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 24, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LLBrace_DC_Toe_L
			{
				get
				{
					return mConnection.LLBrace_DC_Toe_L;
				}

				set
				{
					if (mConnection.LLBrace_DC_Toe_L == value) 
						return;
					
					mConnection.LLBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(274)]
			public bool IsVisibleLLBrace_DC_Toe_L
			{
				get
				{
					return mConnection.IsActive(274);
				}
			}

			[PropertyAttribute(275, "LABEL_SCR_000001BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LLBrace_DC_Heel_L
			{
				get
				{
					return mConnection.LLBrace_DC_Heel_L;
				}

				set
				{
					if (mConnection.LLBrace_DC_Heel_L == value) 
						return;
					
					mConnection.LLBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(275)]
			public bool IsVisibleLLBrace_DC_Heel_L
			{
				get
				{
					return mConnection.IsActive(275);
				}
			}

			/// <summary>
			/// This weld string is separate from the LLBrace_DC_EndWeld string in setting 262. The
			/// two are stored under different members of mConnection.
			/// </summary>
			[PropertyAttribute(276, "LABEL_SCR_000001BD", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]
			public string LLBrace_DC_Weld
			{
				get
				{
					return mConnection.LLBrace_DC_Weld;
				}

				set
				{
					if (mConnection.LLBrace_DC_Weld == value) 
						return;
					
					mConnection.LLBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(276)]
			public bool IsVisibleLLBrace_DC_Weld
			{
				get
				{
					return mConnection.IsActive(276);
				}
			}

			/// <summary>
			/// The property name is LLBrace_DC_Weld_Size, with an underscore before Size, unlike
			/// LLBrace_DC_EndWeldSize.
			/// </summary>
			[PropertyAttribute(277, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 27, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LLBrace_DC_Weld_Size
			{
				get
				{
					return mConnection.LLBrace_DC_Weld_Size;
				}

				set
				{
					if (mConnection.LLBrace_DC_Weld_Size == value) 
						return;
					
					mConnection.LLBrace_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(277)]
			public bool IsVisibleLLBrace_DC_Weld_Size
			{
				get
				{
					return mConnection.IsActive(277);
				}
			}

			/// <summary>
			/// Setting 278 is the last one in this zone. The next zone's numbers continue from 279.
			/// </summary>
			[PropertyAttribute(278, "LABEL_SCR_000001BE", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity LLBrace_DC_s
			{
				get
				{
					return mConnection.LLBrace_DC_s;
				}

				set
				{
					if (mConnection.LLBrace_DC_s == value) 
						return;
					
					mConnection.LLBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(278)]
			public bool IsVisibleLLBrace_DC_s
			{
				get
				{
					return mConnection.IsActive(278);
				}
			}
		}
		
		[PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 7)]
		private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
		{
            /// <summary>
            /// Both fields are readonly and are assigned once in the constructor. The delegate and
            /// the factories built there rely on mDatabase being set before they are created.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
			
			/// <summary>
			/// The order of steps matters here. mDatabase must be assigned before the factory lines
			/// run, because they read mDatabase.Materials and mDatabase.Welds at construction time.
			/// </summary>
			public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
			{
                mConnection = Connection;
                mDatabase = Database;
				
				#region Material  IsActiveArticleItem
				// The delegate reads mDatabase when it is invoked, not when it is created. For
				// each item name it looks up the material and accepts it only if its MaterialType
				// is Steel.
				IsActiveArticleItemDelegate mActiveArticleFilter = delegate(string Item)
					{ 
						return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
					;};
				#endregion
				
				// Only the material factory receives a filter delegate. Its collections are
				// therefore limited to steel materials.
				mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, mActiveArticleFilter);
				// Both weld factories are built from mDatabase.Welds with a null filter argument.
				mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			/// <summary>
			/// This field is assigned only in the constructor, so
			/// LRBrace_GussetPlate_MaterialArticleContent must not run before construction
			/// finishes.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
		

			/// <summary>
			/// Number 280 lies within the range 279 to 286 that IsAnyDataActive checks.
			/// </summary>
			[PropertyArticleItemsValues(280, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// A null criteria array gets the same result as an empty one, a collection built
				// with no criteria.
				if (Criteria == null) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
			
				// The array length picks the CreateCollection overload. Zero criteria gives the
				// unfiltered call, and one criterion is passed on its own.
				switch (Criteria.Length)
				{
					case 0:
						return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
					case 1:
						return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
					// Any length of two or more passes only the first two entries. For example, an
					// array of three strings sends Criteria[0] and Criteria[1], and the third
					// entry is ignored.
					default:
						return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0],Criteria[1]);
				}
			}
		

			/// <summary>
			/// The checks stop at the first active number. If only 283 is active, five IsActive
			/// calls run and the method returns true.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				if (mConnection.IsActive(279) == true) return true;
				if (mConnection.IsActive(280) == true) return true;
				if (mConnection.IsActive(281) == true) return true;
				if (mConnection.IsActive(282) == true) return true;
				if (mConnection.IsActive(283) == true) return true;
				if (mConnection.IsActive(284) == true) return true;
				if (mConnection.IsActive(285) == true) return true;
				if (mConnection.IsActive(286) == true) return true;
				// Reaching this line means all eight numbers, 279 through 286, reported inactive.
				// A setting added to this zone with a new number must also be added to this list,
				// or the zone can be reported as having no active data.
				return false;
			}

			/// <summary>
			/// This weld factory and the one below are built with identical arguments in the
			/// constructor.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
		}
    }
}
