/*
 * Answers an editing request for a single connection variable by returning that variable's current
 * value in display form, or an invalid marker when the variable does not apply. The request names
 * a location and a variable code, and ObtainEditionVariableData picks a branch with two nested
 * switches. Each branch asks IsActive whether a particular editable item is in use, and only then
 * builds an EditionVariableData that pairs that item's id with the formatted value. Lengths go
 * through ToUnitSystem().ToSmartString(), enumerated choices through LanguageReport.Description,
 * and weld sizes as plain integer text.
 */
using System;
using General.Core;
using GBConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;

namespace GBConnectionDesign.Connections
{
	public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
	{
		/// <summary>
		/// Resolves the pair (Location, VariableName) to one editable item. There are three
		/// outcomes. It returns EditionVariableData for the first active candidate. It returns
		/// CreateAsInvalid when the pair is known but no candidate is active. It throws
		/// ArgumentException when the pair is not listed. The same VariableName code means
		/// different things in different locations: 50 is the base plate thickness at location 0
		/// but the plate thickness at location 12. The first argument of every returned
		/// EditionVariableData is the same number that was passed to IsActive, so the caller
		/// receives the id of the item whose value it is editing.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Only locations 0, 5, 7, 12, 14, 23 and 24 are handled. Any other location falls to
			// the outer default and throws, before any IsActive check runs.
			switch (Location)
			{
				case 0:
					// Location 0 holds the column, base plate, support, pedestal and anchor
					// variables. Each of these codes has exactly one candidate item.
					switch (VariableName)
					{
						case 35:
							// This is the pattern used in every branch: the value is returned only
							// when its item is active. When the item is inactive, control breaks
							// out of the inner switch and then out of the outer case, and reaches
							// the invalid result at the end of the method.
							if (this.IsActive(20))
							{
								// Section and material names are passed unchanged as text, with no
								// unit conversion.
								return new EditionVariableData(20, this.ColumnSection);
							}
							break;
						case 36:
							if (this.IsActive(21))
							{
								return new EditionVariableData(21, this.ColumnMaterial);
							}
							break;
						case 1012:
							if (this.IsActive(28))
							{
								// Length values are first converted with ToUnitSystem and then
								// formatted with ToSmartString. The returned text is therefore
								// expressed in the current unit system, not in the stored units.
								return new EditionVariableData(28, this.OppositeStiffenerDimOnColumn.ToUnitSystem().ToSmartString());
							}
							break;
						case 1011:
							if (this.IsActive(29))
							{
								return new EditionVariableData(29, this.OppositeStiffenerDimOnBasePlate.ToUnitSystem().ToSmartString());
							}
							break;
						case 51:
							if (this.IsActive(65))
							{
								return new EditionVariableData(65, this.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 52:
							if (this.IsActive(66))
							{
								return new EditionVariableData(66, this.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 50:
							if (this.IsActive(67))
							{
								return new EditionVariableData(67, this.BasePlateThickness.ToUnitSystem().ToSmartString());
							}
							break;
						case 54:
							if (this.IsActive(68))
							{
								return new EditionVariableData(68, this.BasePlateMaterial);
							}
							break;
						case 37:
							if (this.IsActive(70))
							{
								// This weld size is passed as the number's own ToString text. It
								// gets no unit conversion, and unlike the weld sizes at the other
								// locations it gets no extra arguments.
								return new EditionVariableData(70, this.BasePlateWeldD.ToString());
							}
							break;
						case 1002:
							if (this.IsActive(74))
							{
								return new EditionVariableData(74, this.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 1003:
							if (this.IsActive(75))
							{
								return new EditionVariableData(75, this.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 1000:
							if (this.IsActive(76))
							{
								return new EditionVariableData(76, this.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 1001:
							if (this.IsActive(77))
							{
								return new EditionVariableData(77, this.SupportTransversalDim.ToUnitSystem().ToSmartString());
							}
							break;
						case 1004:
							if (this.IsActive(78))
							{
								return new EditionVariableData(78, this.SupportThickness.ToUnitSystem().ToSmartString());
							}
							break;
						case 1009:
							if (this.IsActive(90))
							{
								// The anchor is returned as stored. The length that goes with it,
								// under code 1010, is converted like the other lengths.
								return new EditionVariableData(90, this.Anchor);
							}
							break;
						case 1010:
							if (this.IsActive(91))
							{
								return new EditionVariableData(91, this.AnchorsLength.ToUnitSystem().ToSmartString());
							}
							break;
						// A VariableName that is not listed for location 0 throws here. It does
						// not return the invalid marker, so callers must keep to the codes each
						// location accepts.
						default:
							throw new ArgumentException();
					}
					// This break is only reached when a listed case found its item inactive. It
					// sends control to the invalid return at the end of the method.
					break;
				// Location 5 covers the members prefixed URBrace. Several codes here have two
				// candidates in a fixed order: the DC item is checked first and the Splice item
				// second.
				case 5:
					switch (VariableName)
					{
						// Example: for VariableName 234, if IsActive(107) is true the result is id
						// 107 with URBrace_DC_Bolts_bolt. Otherwise, if IsActive(151) is true the
						// result is id 151 with the splice bolt. If neither is active, the method
						// falls through to CreateAsInvalid. When both are active, 107 always wins,
						// because its check comes first.
						case 234:
							if (this.IsActive(107))
							{
								return new EditionVariableData(107, this.URBrace_DC_Bolts_bolt);
							}
							else if (this.IsActive(151))
							{
								return new EditionVariableData(151, this.URBrace_Splice_Bolts_bolt);
							}
							break;
						case 235:
							if (this.IsActive(108))
							{
								// Bolt grade-like values are enumerations.
								// LanguageReport.Description turns them into text, so the value
								// the caller sees is that description rather than the raw enum
								// name.
								return new EditionVariableData(108, LanguageReport.Description(this.URBrace_DC_Bolts_bolt_HT));
							}
							else if (this.IsActive(152))
							{
								return new EditionVariableData(152, LanguageReport.Description(this.URBrace_Splice_Bolts_bolt_HT));
							}
							break;
						case 230:
							if (this.IsActive(112))
							{
								return new EditionVariableData(112, this.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(146))
							{
								return new EditionVariableData(146, this.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 231:
							if (this.IsActive(113))
							{
								return new EditionVariableData(113, this.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(147))
							{
								return new EditionVariableData(147, this.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 233:
							if (this.IsActive(114))
							{
								return new EditionVariableData(114, this.URBrace_DC_Leh.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(148))
							{
								return new EditionVariableData(148, this.URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 232:
							if (this.IsActive(115))
							{
								return new EditionVariableData(115, this.URBrace_DC_Lev.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(149))
							{
								return new EditionVariableData(149, this.URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 262:
							if (this.IsActive(116))
							{
								return new EditionVariableData(116, this.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
							}
							break;
						case 263:
							if (this.IsActive(117))
							{
								return new EditionVariableData(117, this.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
							}
							break;
						case 261:
							if (this.IsActive(118))
							{
								return new EditionVariableData(118, this.URBrace_DC_Weld);
							}
							break;
						case 260:
							if (this.IsActive(119))
							{
								// Weld sizes are passed as integer text with null as the third
								// argument and "/16" as the fourth. The two candidates here are
								// the DC weld (119) and the DC end weld (129), and the first
								// active one is returned.
								return new EditionVariableData(119, this.URBrace_DC_Weld_D.ToString(), null, "/16");
							}
							else if (this.IsActive(129))
							{
								return new EditionVariableData(129, this.URBrace_DC_EndWeld_D.ToString(), null, "/16");
							}
							break;
						case 237:
							if (this.IsActive(123))
							{
								// Code 237 reports the material of whichever detail is active. The
								// DC end tee connector, id 123, is checked before the splice, id
								// 143.
								return new EditionVariableData(123, this.URBrace_DC_EndTeeConnectorMaterial);
							}
							else if (this.IsActive(143))
							{
								return new EditionVariableData(143, this.URBrace_Splice_Material);
							}
							break;
						case 236:
							if (this.IsActive(124))
							{
								return new EditionVariableData(124, this.URBrace_DC_EndTeeSection);
							}
							break;
						case 207:
							if (this.IsActive(131))
							{
								return new EditionVariableData(131, this.URBrace_Claw_Angle);
							}
							break;
						case 208:
							if (this.IsActive(132))
							{
								return new EditionVariableData(132, this.URBrace_Claw_Material);
							}
							break;
						case 200:
							if (this.IsActive(136))
							{
								return new EditionVariableData(136, this.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 205:
							if (this.IsActive(137))
							{
								return new EditionVariableData(137, this.URBrace_Claw_Bolts_bolt);
							}
							break;
						case 206:
							if (this.IsActive(138))
							{
								return new EditionVariableData(138, LanguageReport.Description(this.URBrace_Claw_Bolts_bolt_HT));
							}
							break;
						case 204:
							if (this.IsActive(140))
							{
								return new EditionVariableData(140, this.URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 203:
							if (this.IsActive(141))
							{
								return new EditionVariableData(141, this.URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 77:
							if (this.IsActive(150))
							{
								// Code 77 has a single candidate, the splice thickness. It is
								// converted like the other lengths.
								return new EditionVariableData(150, this.URBrace_Splice_t.ToUnitSystem().ToSmartString());
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 12 covers the members prefixed URColCnx. Where a code has two
				// candidates, the SP item is checked before the CA item.
				case 12:
					switch (VariableName)
					{
						case 50:
							if (this.IsActive(158))
							{
								return new EditionVariableData(158, this.URColCnx_SP_tp.ToUnitSystem().ToSmartString());
							}
							break;
						case 54:
							if (this.IsActive(159))
							{
								return new EditionVariableData(159, this.URColCnx_SP_Material);
							}
							else if (this.IsActive(176))
							{
								return new EditionVariableData(176, this.URColCnx_CA_Material);
							}
							break;
						// For code 2 the SP candidate is the member named spaH, but the CA
						// candidate is the member named spaV. Code 1 below pairs them the other
						// way round. Keep these pairings as they are when adding or reordering
						// cases.
						case 2:
							if (this.IsActive(162))
							{
								return new EditionVariableData(162, this.URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(196))
							{
								return new EditionVariableData(196, this.URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 1:
							if (this.IsActive(163))
							{
								return new EditionVariableData(163, this.URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(195))
							{
								return new EditionVariableData(195, this.URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 4:
							if (this.IsActive(164))
							{
								return new EditionVariableData(164, this.URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(198))
							{
								return new EditionVariableData(198, this.URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 5:
							if (this.IsActive(165))
							{
								return new EditionVariableData(165, this.URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(197))
							{
								return new EditionVariableData(197, this.URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 84:
							if (this.IsActive(166))
							{
								return new EditionVariableData(166, this.URColCnx_SP_a.ToUnitSystem().ToSmartString());
							}
							break;
						case 6:
							if (this.IsActive(167))
							{
								return new EditionVariableData(167, this.URColCnx_SP_BP_bolts_bolt);
							}
							else if (this.IsActive(199))
							{
								return new EditionVariableData(199, this.URColCnx_CA_BP_bolts_bolt);
							}
							break;
						case 9:
							if (this.IsActive(168))
							{
								// Codes 9 and 10 read the SP bolt enumerations. Codes 7 and 8
								// further down read the matching CA ones. Each pair is kept in a
								// separate case rather than in an else-if chain.
								return new EditionVariableData(168, LanguageReport.Description(this.URColCnx_SP_BP_bolts_bolt_HT));
							}
							break;
						case 10:
							if (this.IsActive(169))
							{
								return new EditionVariableData(169, LanguageReport.Description(this.URColCnx_SP_BP_bolts_bolt_VertSlot));
							}
							break;
						case 37:
							if (this.IsActive(171))
							{
								// Code 37 returns the SP-to-SP weld size if id 171 is active, and
								// otherwise the CA-to-SP weld size for id 191. Both use the same
								// "/16" argument form as the other weld sizes.
								return new EditionVariableData(171, this.URColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
							}
							else if (this.IsActive(191))
							{
								return new EditionVariableData(191, this.URColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						case 261:
							if (this.IsActive(173))
							{
								// Codes 261 and 260 are the weld choice and the weld size of the
								// member named DW_BP. The same two codes are reused at locations
								// 5, 7, 23 and 24 for other welds.
								return new EditionVariableData(173, this.URColCnx_DW_BP_welds_Weld);
							}
							break;
						case 260:
							if (this.IsActive(174))
							{
								return new EditionVariableData(174, this.URColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						case 53:
							if (this.IsActive(175))
							{
								return new EditionVariableData(175, this.URColCnx_CA_Angle);
							}
							break;
						case 26:
							if (this.IsActive(183))
							{
								return new EditionVariableData(183, this.URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 25:
							if (this.IsActive(184))
							{
								return new EditionVariableData(184, this.URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 29:
							if (this.IsActive(185))
							{
								return new EditionVariableData(185, this.URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 28:
							if (this.IsActive(186))
							{
								return new EditionVariableData(186, this.URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 30:
							if (this.IsActive(187))
							{
								return new EditionVariableData(187, this.URColCnx_CA_SP_bolts_bolt);
							}
							break;
						case 31:
							if (this.IsActive(188))
							{
								return new EditionVariableData(188, LanguageReport.Description(this.URColCnx_CA_SP_bolts_bolt_HT));
							}
							break;
						case 32:
							if (this.IsActive(189))
							{
								return new EditionVariableData(189, LanguageReport.Description(this.URColCnx_CA_SP_bolts_bolt_VertSlot));
							}
							break;
						case 7:
							if (this.IsActive(200))
							{
								return new EditionVariableData(200, LanguageReport.Description(this.URColCnx_CA_BP_bolts_bolt_HT));
							}
							break;
						case 8:
							if (this.IsActive(201))
							{
								return new EditionVariableData(201, LanguageReport.Description(this.URColCnx_CA_BP_bolts_bolt_VertSlot));
							}
							break;
						case 11:
							if (this.IsActive(203))
							{
								return new EditionVariableData(203, this.URColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 23 accepts only codes 261 and 260, both read from URBeamCnx members.
				// Every other code throws here.
				case 23:
					switch (VariableName)
					{
						case 261:
							if (this.IsActive(205))
							{
								return new EditionVariableData(205, this.URBeamCnx_DW_BP_welds_Weld);
							}
							break;
						case 260:
							if (this.IsActive(206))
							{
								return new EditionVariableData(206, this.URBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 7 has the same case set as location 5, using the ULBrace members and
				// their own ids. Each id here is 114 higher than its location 5 counterpart, for
				// example 221 against 107. Change both locations together.
				case 7:
					switch (VariableName)
					{
						case 234:
							if (this.IsActive(221))
							{
								return new EditionVariableData(221, this.ULBrace_DC_Bolts_bolt);
							}
							else if (this.IsActive(265))
							{
								return new EditionVariableData(265, this.ULBrace_Splice_Bolts_bolt);
							}
							break;
						case 235:
							if (this.IsActive(222))
							{
								return new EditionVariableData(222, LanguageReport.Description(this.ULBrace_DC_Bolts_bolt_HT));
							}
							else if (this.IsActive(266))
							{
								return new EditionVariableData(266, LanguageReport.Description(this.ULBrace_Splice_Bolts_bolt_HT));
							}
							break;
						case 230:
							if (this.IsActive(226))
							{
								return new EditionVariableData(226, this.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(260))
							{
								return new EditionVariableData(260, this.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 231:
							if (this.IsActive(227))
							{
								return new EditionVariableData(227, this.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(261))
							{
								return new EditionVariableData(261, this.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 233:
							if (this.IsActive(228))
							{
								return new EditionVariableData(228, this.ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(262))
							{
								return new EditionVariableData(262, this.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 232:
							if (this.IsActive(229))
							{
								return new EditionVariableData(229, this.ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(263))
							{
								return new EditionVariableData(263, this.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 262:
							if (this.IsActive(230))
							{
								return new EditionVariableData(230, this.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
							}
							break;
						case 263:
							if (this.IsActive(231))
							{
								return new EditionVariableData(231, this.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
							}
							break;
						case 261:
							if (this.IsActive(232))
							{
								return new EditionVariableData(232, this.ULBrace_DC_Weld);
							}
							break;
						case 260:
							if (this.IsActive(233))
							{
								return new EditionVariableData(233, this.ULBrace_DC_Weld_D.ToString(), null, "/16");
							}
							else if (this.IsActive(243))
							{
								return new EditionVariableData(243, this.ULBrace_DC_EndWeld_D.ToString(), null, "/16");
							}
							break;
						case 237:
							// The id passed to IsActive happens to equal the VariableName here,
							// both being 237. That is a coincidence of numbering: as in every
							// other branch, the value of VariableName is not used as the id.
							if (this.IsActive(237))
							{
								return new EditionVariableData(237, this.ULBrace_DC_EndTeeConnectorMaterial);
							}
							else if (this.IsActive(257))
							{
								return new EditionVariableData(257, this.ULBrace_Splice_Material);
							}
							break;
						case 236:
							if (this.IsActive(238))
							{
								return new EditionVariableData(238, this.ULBrace_DC_EndTeeSection);
							}
							break;
						case 207:
							if (this.IsActive(245))
							{
								return new EditionVariableData(245, this.ULBrace_Claw_Angle);
							}
							break;
						case 208:
							if (this.IsActive(246))
							{
								return new EditionVariableData(246, this.ULBrace_Claw_Material);
							}
							break;
						case 200:
							if (this.IsActive(250))
							{
								return new EditionVariableData(250, this.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 205:
							if (this.IsActive(251))
							{
								return new EditionVariableData(251, this.ULBrace_Claw_Bolts_bolt);
							}
							break;
						case 206:
							if (this.IsActive(252))
							{
								return new EditionVariableData(252, LanguageReport.Description(this.ULBrace_Claw_Bolts_bolt_HT));
							}
							break;
						case 204:
							if (this.IsActive(254))
							{
								return new EditionVariableData(254, this.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 203:
							if (this.IsActive(255))
							{
								return new EditionVariableData(255, this.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 77:
							if (this.IsActive(264))
							{
								return new EditionVariableData(264, this.ULBrace_Splice_t.ToUnitSystem().ToSmartString());
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 14 has the same case set as location 12, using the ULColCnx members.
				// Each id here is 114 higher than its location 12 counterpart, for example 272
				// against 158.
				case 14:
					switch (VariableName)
					{
						case 50:
							if (this.IsActive(272))
							{
								return new EditionVariableData(272, this.ULColCnx_SP_tp.ToUnitSystem().ToSmartString());
							}
							break;
						case 54:
							if (this.IsActive(273))
							{
								return new EditionVariableData(273, this.ULColCnx_SP_Material);
							}
							else if (this.IsActive(290))
							{
								return new EditionVariableData(290, this.ULColCnx_CA_Material);
							}
							break;
						case 2:
							if (this.IsActive(276))
							{
								return new EditionVariableData(276, this.ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(310))
							{
								return new EditionVariableData(310, this.ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 1:
							if (this.IsActive(277))
							{
								return new EditionVariableData(277, this.ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(309))
							{
								return new EditionVariableData(309, this.ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 4:
							if (this.IsActive(278))
							{
								return new EditionVariableData(278, this.ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(312))
							{
								return new EditionVariableData(312, this.ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 5:
							if (this.IsActive(279))
							{
								return new EditionVariableData(279, this.ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
							}
							else if (this.IsActive(311))
							{
								return new EditionVariableData(311, this.ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 84:
							if (this.IsActive(280))
							{
								return new EditionVariableData(280, this.ULColCnx_SP_a.ToUnitSystem().ToSmartString());
							}
							break;
						case 6:
							if (this.IsActive(281))
							{
								return new EditionVariableData(281, this.ULColCnx_SP_BP_bolts_bolt);
							}
							else if (this.IsActive(313))
							{
								return new EditionVariableData(313, this.ULColCnx_CA_BP_bolts_bolt);
							}
							break;
						case 9:
							if (this.IsActive(282))
							{
								return new EditionVariableData(282, LanguageReport.Description(this.ULColCnx_SP_BP_bolts_bolt_HT));
							}
							break;
						case 10:
							if (this.IsActive(283))
							{
								return new EditionVariableData(283, LanguageReport.Description(this.ULColCnx_SP_BP_bolts_bolt_VertSlot));
							}
							break;
						case 37:
							if (this.IsActive(285))
							{
								return new EditionVariableData(285, this.ULColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
							}
							else if (this.IsActive(305))
							{
								return new EditionVariableData(305, this.ULColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						case 261:
							if (this.IsActive(287))
							{
								return new EditionVariableData(287, this.ULColCnx_DW_BP_welds_Weld);
							}
							break;
						case 260:
							if (this.IsActive(288))
							{
								return new EditionVariableData(288, this.ULColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						case 53:
							if (this.IsActive(289))
							{
								return new EditionVariableData(289, this.ULColCnx_CA_Angle);
							}
							break;
						case 26:
							if (this.IsActive(297))
							{
								return new EditionVariableData(297, this.ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 25:
							if (this.IsActive(298))
							{
								return new EditionVariableData(298, this.ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 29:
							if (this.IsActive(299))
							{
								return new EditionVariableData(299, this.ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
							}
							break;
						case 28:
							if (this.IsActive(300))
							{
								return new EditionVariableData(300, this.ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
							}
							break;
						case 30:
							if (this.IsActive(301))
							{
								return new EditionVariableData(301, this.ULColCnx_CA_SP_bolts_bolt);
							}
							break;
						case 31:
							if (this.IsActive(302))
							{
								return new EditionVariableData(302, LanguageReport.Description(this.ULColCnx_CA_SP_bolts_bolt_HT));
							}
							break;
						case 32:
							if (this.IsActive(303))
							{
								return new EditionVariableData(303, LanguageReport.Description(this.ULColCnx_CA_SP_bolts_bolt_VertSlot));
							}
							break;
						case 7:
							if (this.IsActive(314))
							{
								return new EditionVariableData(314, LanguageReport.Description(this.ULColCnx_CA_BP_bolts_bolt_HT));
							}
							break;
						case 8:
							if (this.IsActive(315))
							{
								return new EditionVariableData(315, LanguageReport.Description(this.ULColCnx_CA_BP_bolts_bolt_VertSlot));
							}
							break;
						case 11:
							if (this.IsActive(317))
							{
								return new EditionVariableData(317, this.ULColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 24 has the same shape as location 23, using the ULBeamCnx members with
				// ids 319 and 320.
				case 24:
					switch (VariableName)
					{
						case 261:
							if (this.IsActive(319))
							{
								return new EditionVariableData(319, this.ULBeamCnx_DW_BP_welds_Weld);
							}
							break;
						case 260:
							if (this.IsActive(320))
							{
								return new EditionVariableData(320, this.ULBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// An unknown Location throws without checking VariableName.
				default:
					throw new ArgumentException();
			}
			// This is reached only when a listed pair found every one of its candidate items
			// inactive. The caller gets an invalid result instead of a value, and no exception is
			// raised.
			return EditionVariableData.CreateAsInvalid();
		}
	}
}
