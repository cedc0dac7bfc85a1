/*
 * Exposes the ULBrace end-connection, tee, plate, cover-plate, weld and claw settings of the
 * connection model to a property editor, through the nested zone view model. Each setting is a
 * pass-through property. Its getter reads from mConnection, and its setter writes only when the
 * value differs, then calls NotifyPropertiesChanged. Every property carries a numeric id in its
 * Property attribute. A PropertyValues member with the same id supplies dropdown choices. A
 * PropertyVisible member decides visibility by calling mConnection.IsActive with that id.
 * Enum-backed settings appear to the editor as int keys and are cast back to their enum on write.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM:IConnectionViewModel
    {

        partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
			/// <summary>
			/// The keys are listed out of numeric order (0, 2, 4, 1, 3, 5, 6), so the dropdown
			/// shows items in this sequence while the stored value is the key itself. Picking the
			/// fourth entry stores 1, not 3. Reordering entries changes only the display order, but
			/// changing a key changes what the model receives. Because the body is an expression,
			/// each read builds a fresh array.
			/// </summary>
			[PropertyValues(311)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList =>
				new[]
				{
					new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000080),
					new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_SER_00000003),
					new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_SER_00000004),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_000000B5),
					new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_SER_00000005),
					new DisplayedKeyValuePair<int>(5,AISCStrings.DROPDOWN_SER_00000006),
					new DisplayedKeyValuePair<int>(6,AISCStrings.DROPDOWN_SER_00000007)
				};
 	        /// <summary>
 	        /// Visibility for id 311 is not decided here. It is delegated to mConnection.IsActive
 	        /// with the same id, so the field shows or hides as the model's state changes. The id
 	        /// must match the one on the values list above for the pair to line up.
 	        /// </summary>
 	        [PropertyVisible(311)]
			public bool IsVisibleULBrace_DC_EndConnectionType => mConnection.IsActive(311);
			/// <summary>
			/// Id 312 links this property to the values list and visibility member below that carry
			/// the same number. OrderIndex places it in the editor sequence, which runs upward one
			/// step at a time from 29 to 55 in this zone.
			/// </summary>
			[Property(312,nameof(AISCStrings.LABEL_JOA_0000001F),typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC")]
			public int ULBrace_DC_EndTeeConnectorType
			{
				// Convert.ToInt32 turns the enum into its numeric value, so the editor can match
				// it against the int keys of ULBrace_DC_EndTeeConnectorTypeList.
				get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
				set
				{
					// Comparing as int before writing means that selecting the current entry again
					// neither touches the model nor raises a change notification.
					if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value)
						return;
					// The int is cast straight to EndTeeConnectorType without a range check. The
					// keys offered by the values list (0 and 1) are what limit the values that
					// arrive here.
					mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					// Notification runs only after the model has been updated, so anything that
					// reads back through these getters sees the new value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Only two keys, 0 and 1, are offered, in numeric order, so the second entry stores 1.
			/// Each read creates a new array.
			/// </summary>
			[PropertyValues(312)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList =>
				new[]
				{
					new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_000000B6),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_000000B7)
				};
 	        [PropertyVisible(312)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorType => mConnection.IsActive(312);
			/// <summary>
			/// LABEL_SCR_0000002D is also used by the end plate material (id 318) and the claw
			/// material (id 330). Only the id and Html group tell the three apart.
			/// </summary>
			[Property(313,nameof(AISCStrings.LABEL_SCR_0000002D),typeof(AISCStrings), OrderIndex = 30, Html = "Material")]
			public string ULBrace_DC_EndTeeConnectorMaterial
			{
				get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
				set
				{
					// String == compares by value, so writing identical text, or null over null,
					// returns early without notifying.
					if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value)
						return;
					mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(313)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(313);
			[Property(314,nameof(AISCStrings.LABEL_SCR_00000028),typeof(AISCStrings), OrderIndex = 31, Html = "SectionTEN")]
			public string ULBrace_DC_EndTeeSection
			{
				get { return mConnection.ULBrace_DC_EndTeeSection; }
				set
				{
					if (mConnection.ULBrace_DC_EndTeeSection == value)
						return;
					mConnection.ULBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(314)]
			public bool IsVisibleULBrace_DC_EndTeeSection => mConnection.IsActive(314);
			/// <summary>
			/// This shares LABEL_JOA_00000020 and the TeeSlottedAISC group with
			/// ULBrace_DC_EndPlateThickness (id 319). In code, the two are distinguished by id, not
			/// by label. The QuantitySpecifications text gives the figure in inches.
			/// </summary>
			[Property(315,nameof(AISCStrings.LABEL_JOA_00000020),typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC")]
			[QuantitySpecifications("0.75 in")]
			public Quantity ULBrace_DC_EndTeePlateThickness
			{
				get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
				set
				{
					// Quantity values are compared with == before the write, so the equality that
					// Quantity defines decides whether a change is detected and a notification is
					// raised.
					if (mConnection.ULBrace_DC_EndTeePlateThickness == value)
						return;
					mConnection.ULBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(315)]
			public bool IsVisibleULBrace_DC_EndTeePlateThickness => mConnection.IsActive(315);
			[Property(316,nameof(AISCStrings.LABEL_SER_00000034),typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC")]
			[QuantitySpecifications("0.75 in")]
			public Quantity ULBrace_DC_EndFlangePlateThickness
			{
				get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
				set
				{
					if (mConnection.ULBrace_DC_EndFlangePlateThickness == value)
						return;
					mConnection.ULBrace_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(316)]
			public bool IsVisibleULBrace_DC_EndFlangePlateThickness => mConnection.IsActive(316);
			/// <summary>
			/// Unlike its neighbours, this clearance sits in its own FlattenedClearance Html group
			/// rather than TeeSlottedAISC. Otherwise it follows the same read, compare, write and
			/// notify sequence.
			/// </summary>
			[Property(317,nameof(AISCStrings.LABEL_SER_00000033),typeof(AISCStrings), OrderIndex = 34, Html = "FlattenedClearance")]
			[QuantitySpecifications("0.75 in")]
			public Quantity ULBrace_FlattenedEndClearance
			{
				get { return mConnection.ULBrace_FlattenedEndClearance; }
				set
				{
					if (mConnection.ULBrace_FlattenedEndClearance == value)
						return;
					mConnection.ULBrace_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(317)]
			public bool IsVisibleULBrace_FlattenedEndClearance => mConnection.IsActive(317);
			[Property(318,nameof(AISCStrings.LABEL_SCR_0000002D),typeof(AISCStrings), OrderIndex = 35, Html = "Material")]
			public string ULBrace_DC_EndPlateMaterial
			{
				get { return mConnection.ULBrace_DC_EndPlateMaterial; }
				set
				{
					if (mConnection.ULBrace_DC_EndPlateMaterial == value)
						return;
					mConnection.ULBrace_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(318)]
			public bool IsVisibleULBrace_DC_EndPlateMaterial => mConnection.IsActive(318);
			[Property(319,nameof(AISCStrings.LABEL_JOA_00000020),typeof(AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC")]
			[QuantitySpecifications("0.75 in")]
			public Quantity ULBrace_DC_EndPlateThickness
			{
				get { return mConnection.ULBrace_DC_EndPlateThickness; }
				set
				{
					if (mConnection.ULBrace_DC_EndPlateThickness == value)
						return;
					mConnection.ULBrace_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(319)]
			public bool IsVisibleULBrace_DC_EndPlateThickness => mConnection.IsActive(319);
			/// <summary>
			/// The cover plate material uses the MaterialAS group and its own label, not the shared
			/// material label used at ids 313, 318 and 330.
			/// </summary>
			[Property(320,nameof(AISCStrings.LABEL_SER_00000035),typeof(AISCStrings), OrderIndex = 37, Html = "MaterialAS")]
			public string ULBrace_DC_CoverPlatesMaterial
			{
				get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
				set
				{
					if (mConnection.ULBrace_DC_CoverPlatesMaterial == value)
						return;
					mConnection.ULBrace_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(320)]
			public bool IsVisibleULBrace_DC_CoverPlatesMaterial => mConnection.IsActive(320);
			/// <summary>
			/// The splice gap and cover plate thickness both carry a 0.5 in specification, while
			/// the tee, flange and end plate thicknesses above carry 0.75 in.
			/// </summary>
			[Property(321,nameof(AISCStrings.LABEL_SER_00000036),typeof(AISCStrings), OrderIndex = 38, Html = "BraceCoverPlates")]
			[QuantitySpecifications("0.5 in")]
			public Quantity ULBrace_DC_CoverPlatesSpliceGap
			{
				get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
				set
				{
					if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value)
						return;
					mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(321)]
			public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(321);
			[Property(322,nameof(AISCStrings.LABEL_SER_00000037),typeof(AISCStrings), OrderIndex = 39, Html = "BraceCoverPlates")]
			[QuantitySpecifications("0.5 in")]
			public Quantity ULBrace_DC_CoverPlatesThickness
			{
				get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
				set
				{
					if (mConnection.ULBrace_DC_CoverPlatesThickness == value)
						return;
					mConnection.ULBrace_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(322)]
			public bool IsVisibleULBrace_DC_CoverPlatesThickness => mConnection.IsActive(322);
			[Property(323,nameof(AISCStrings.LABEL_SCR_00000153),typeof(AISCStrings), OrderIndex = 40, Html = "FilletWeld")]
			public string ULBrace_DC_EndWeld
			{
				get { return mConnection.ULBrace_DC_EndWeld; }
				set
				{
					if (mConnection.ULBrace_DC_EndWeld == value)
						return;
					mConnection.ULBrace_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(323)]
			public bool IsVisibleULBrace_DC_EndWeld => mConnection.IsActive(323);
			/// <summary>
			/// ULBrace_DC_EndWeld_D is a plain int passed through unchanged. Unlike the enum-backed
			/// ints, it has no cast and no values list, so any int typed in reaches the model.
			/// </summary>
			[Property(324,nameof(AISCStrings.LABEL_SCR_00000172),typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld")]
			public int ULBrace_DC_EndWeld_D
			{
				get { return mConnection.ULBrace_DC_EndWeld_D; }
				set
				{
					if (mConnection.ULBrace_DC_EndWeld_D == value)
						return;
					mConnection.ULBrace_DC_EndWeld_D = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(324)]
			public bool IsVisibleULBrace_DC_EndWeld_D => mConnection.IsActive(324);
			/// <summary>
			/// This follows the same enum pattern as the tee connector type. The getter converts
			/// WeldTypeDraw to int, and the setter casts it back. The allowed keys 0 and 1 come
			/// from the list at id 325.
			/// </summary>
			[Property(325,nameof(AISCStrings.LABEL_SER_00000039),typeof(AISCStrings), OrderIndex = 42, Html = "boltedWeldedDC")]
			public int ULBrace_DC_EndWeldType
			{
				get { return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
				set
				{
					// The int comparison against the current enum value makes a repeated selection
					// a no-op.
					if ((int)mConnection.ULBrace_DC_EndWeldType == value)
						return;
					mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(325)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList =>
				new[]
				{
					new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000033),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000034)
				};
 	        [PropertyVisible(325)]
			public bool IsVisibleULBrace_DC_EndWeldType => mConnection.IsActive(325);
			/// <summary>
			/// ULBrace_DC_EndTeeStemFlangeWeldD is another plain int in the FilletWeld group,
			/// passed straight to the model with no list limiting its range.
			/// </summary>
			[Property(326,nameof(AISCStrings.LABEL_SER_0000003A),typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld")]
			public int ULBrace_DC_EndTeeStemFlangeWeldD
			{
				get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
				set
				{
					if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value)
						return;
					mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(326)]
			public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(326);
			/// <summary>
			/// This clearance carries a 0.3125 in specification and sits in the FilletWeld group
			/// with the end welds above it.
			/// </summary>
			[Property(327,nameof(AISCStrings.LABEL_SER_00000032),typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld")]
			[QuantitySpecifications("0.3125 in")]
			public Quantity ULBrace_DC_EndPlateBraceWeldClearance
			{
				get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
				set
				{
					if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
						return;
					mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(327)]
			public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(327);
			/// <summary>
			/// The property keeps the name used on mConnection, so the view-model and model names
			/// match one to one, as with every other property here.
			/// </summary>
			[Property(328,nameof(AISCStrings.LABEL_JOA_00000021),typeof(AISCStrings), OrderIndex = 45, Html = "SlottedWeldLength")]
			[QuantitySpecifications("6 in")]
			public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
				set
				{
					if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
						return;
					mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(328)]
			public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(328);
			/// <summary>
			/// Ids 329 to 338 form the claw group. ULBrace_Claw_Angle is held as a string and
			/// passed through as-is.
			/// </summary>
			[Property(329,nameof(AISCStrings.LABEL_SCR_000000EA),typeof(AISCStrings), OrderIndex = 46, Html = "ClawAngles")]
			public string ULBrace_Claw_Angle
			{
				get { return mConnection.ULBrace_Claw_Angle; }
				set
				{
					if (mConnection.ULBrace_Claw_Angle == value)
						return;
					mConnection.ULBrace_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(329)]
			public bool IsVisibleULBrace_Claw_Angle => mConnection.IsActive(329);
			[Property(330,nameof(AISCStrings.LABEL_SCR_0000002D),typeof(AISCStrings), OrderIndex = 47, Html = "Material")]
			public string ULBrace_Claw_Material
			{
				get { return mConnection.ULBrace_Claw_Material; }
				set
				{
					if (mConnection.ULBrace_Claw_Material == value)
						return;
					mConnection.ULBrace_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(330)]
			public bool IsVisibleULBrace_Claw_Material => mConnection.IsActive(330);
			/// <summary>
			/// ULBrace_Claw_LSOGus is a bool, so setting it to its current state returns early, and
			/// only a real toggle notifies.
			/// </summary>
			[Property(331,nameof(AISCStrings.LABEL_SCR_00000174),typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles")]
			public bool ULBrace_Claw_LSOGus
			{
				get { return mConnection.ULBrace_Claw_LSOGus; }
				set
				{
					if (mConnection.ULBrace_Claw_LSOGus == value)
						return;
					mConnection.ULBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(331)]
			public bool IsVisibleULBrace_Claw_LSOGus => mConnection.IsActive(331);
			/// <summary>
			/// ULBrace_Claw_Bolts_nrow is an int count passed through unchanged. This view model
			/// applies no lower or upper bound, so zero or negative values reach the model as
			/// entered.
			/// </summary>
			[Property(332,nameof(AISCStrings.LABEL_SCR_00000081),typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup")]
			public int ULBrace_Claw_Bolts_nrow
			{
				get { return mConnection.ULBrace_Claw_Bolts_nrow; }
				set
				{
					if (mConnection.ULBrace_Claw_Bolts_nrow == value)
						return;
					mConnection.ULBrace_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(332)]
			public bool IsVisibleULBrace_Claw_Bolts_nrow => mConnection.IsActive(332);
			/// <summary>
			/// The gage carries a 5.5 in specification, and vertical spacing at id 334 carries 3.0
			/// in. Both are written only when changed.
			/// </summary>
			[Property(333,nameof(AISCStrings.LABEL_SCR_00000175),typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroup")]
			[QuantitySpecifications("5.5 in")]
			public Quantity ULBrace_Claw_Gage
			{
				get { return mConnection.ULBrace_Claw_Gage; }
				set
				{
					if (mConnection.ULBrace_Claw_Gage == value)
						return;
					mConnection.ULBrace_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(333)]
			public bool IsVisibleULBrace_Claw_Gage => mConnection.IsActive(333);
			[Property(334,nameof(AISCStrings.LABEL_SCR_00000083),typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroup")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULBrace_Claw_Bolts_spaV
			{
				get { return mConnection.ULBrace_Claw_Bolts_spaV; }
				set
				{
					if (mConnection.ULBrace_Claw_Bolts_spaV == value)
						return;
					mConnection.ULBrace_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(334)]
			public bool IsVisibleULBrace_Claw_Bolts_spaV => mConnection.IsActive(334);
			[Property(335,nameof(AISCStrings.LABEL_SCR_0000007F),typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroup")]
			public string ULBrace_Claw_Bolts_bolt
			{
				get { return mConnection.ULBrace_Claw_Bolts_bolt; }
				set
				{
					if (mConnection.ULBrace_Claw_Bolts_bolt == value)
						return;
					mConnection.ULBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
 	        [PropertyVisible(335)]
			public bool IsVisibleULBrace_Claw_Bolts_bolt => mConnection.IsActive(335);
			/// <summary>
			/// HoleTypes is surfaced as an int. The getter converts with Convert.ToInt32, and the
			/// setter casts back after the same int comparison, with keys supplied by the list at
			/// id 336.
			/// </summary>
			[Property(336,nameof(AISCStrings.LABEL_SCR_0000016D),typeof(AISCStrings), OrderIndex = 53, Html = "HoleSlotAllCodes")]
			public int ULBrace_Claw_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
						return;
					mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four hole-type keys, 0 through 3, are listed in numeric order, so here the display
			/// position and the key coincide: the third entry stores 2.
			/// </summary>
			[PropertyValues(336)]
			public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList =>
				new[]
				{
					new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
					new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F)
				};
 	        [PropertyVisible(336)]
			public bool IsVisibleULBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(336);
			/// <summary>
			/// SlotDirection follows the same int-key pattern as the hole type. Keys 0 and 1 come
			/// from the list at id 337 and are cast without a range check.
			/// </summary>
			[Property(337,nameof(AISCStrings.LABEL_SCR_0000016E),typeof(AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes")]
			public int ULBrace_Claw_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
						return;
					mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The list holds key 0 then key 1. Each is paired with its own dropdown string, and
			/// the stored value is the key, not the position.
			/// </summary>
			[PropertyValues(337)]
			public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList =>
				new[]
				{
					new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000083),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000082)
				};
 	        [PropertyVisible(337)]
			public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(337);
			/// <summary>
			/// ULBrace_Claw_Leh closes the zone with OrderIndex 55 and a 1.5 in specification. It
			/// belongs to the BoltsGroup Html group with the other claw bolt settings.
			/// </summary>
			[Property(338,nameof(AISCStrings.LABEL_SCR_000000DA),typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup")]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULBrace_Claw_Leh
			{
				get { return mConnection.ULBrace_Claw_Leh; }
				set
				{
					if (mConnection.ULBrace_Claw_Leh == value)
						return;
					mConnection.ULBrace_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}
 	        /// <summary>
 	        /// As with every other field, visibility for id 338 depends only on
 	        /// mConnection.IsActive, so hiding the claw group is decided by the model, not by this
 	        /// class.
 	        /// </summary>
 	        [PropertyVisible(338)]
			public bool IsVisibleULBrace_Claw_Leh => mConnection.IsActive(338);
		}
	}
}
