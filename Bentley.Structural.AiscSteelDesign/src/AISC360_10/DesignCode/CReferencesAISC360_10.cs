/*
 * Turns numeric reference IDs into short printable labels for AISC 360-10 and AISC 341-10
 * sections, tables and equations. IDs it knows map straight to a fixed string. Every other ID goes
 * to another converter given at construction, so converters form a chain and the nested one
 * answers whatever this one does not list.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
	public class CReferencesAISC360_10 : IReferenceConverter
	{
		/// <summary>
		/// Consulted only for IDs without a case below; if it is null, such an ID throws
		/// NullReferenceException.
		/// </summary>
		private readonly IReferenceConverter m_nestedReferenceConversor;

		public CReferencesAISC360_10(IReferenceConverter ReferenceConversor)
		{
			m_nestedReferenceConversor = ReferenceConversor;
		}

		/// <summary>
		/// Example: TAB_B_4_1_a_Case_3 returns "T.B4.1(a)-3" and never reaches the nested
		/// converter, while an ID absent from both reference lists is answered by the nested
		/// converter.
		/// </summary>
		public string ToString(int ReferenceID)
		{
			// C# forbids duplicate case constants in one switch, so every ReferencesAISC360_10 and
			// ReferencesAISC341_10 value listed here must differ from the others; a clash fails at
			// compile time instead of hiding an entry.
			switch (ReferenceID)
			{
				// Whole tables print with a space after the prefix, as in "T. B4.1(a)", while
				// their numbered cases drop the space and append the case number.
				case ReferencesAISC360_10.SEC_B_4:
					return "Sec. B4";
				case ReferencesAISC360_10.TAB_B_4_1_a:
					return "T. B4.1(a)";
				case ReferencesAISC360_10.TAB_B_4_1_b:
					return "T. B4.1(b)";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_1:
					return "T.B4.1(a)-1";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_2:
					return "T.B4.1(a)-2";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_3:
					return "T.B4.1(a)-3";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_4:
					return "T.B4.1(a)-4";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_5:
					return "T.B4.1(a)-5";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_6:
					return "T.B4.1(a)-6";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_7:
					return "T.B4.1(a)-7";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_8:
					return "T.B4.1(a)-8";
				case ReferencesAISC360_10.TAB_B_4_1_a_Case_9:
					return "T.B4.1(a)-9";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_10:
					return "T.B4.1(b)-10";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_11:
					return "T.B4.1(b)-11";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_12:
					return "T.B4.1(b)-12";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_13:
					return "T.B4.1(b)-13";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_14:
					return "T.B4.1(b)-14";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_15:
					return "T.B4.1(b)-15";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_16:
					return "T.B4.1(b)-16";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_17:
					return "T.B4.1(b)-17";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_18:
					return "T.B4.1(b)-18";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_19:
					return "T.B4.1(b)-19";
				case ReferencesAISC360_10.TAB_B_4_1_b_Case_20:
					return "T.B4.1(b)-20";
				// Appendix entries use the same "Eq." form as the chapter equations.
				case ReferencesAISC360_10.AP_A_8_1:
					return "Eq. A-8-1";
				case ReferencesAISC360_10.AP_A_8_2:
					return "Eq. A-8-2";
				case ReferencesAISC360_10.AP_A_8_3:
					return "Eq. A-8-3";
				case ReferencesAISC360_10.AP_A_8_4:
					return "Eq. A-8-4";
				case ReferencesAISC360_10.AP_A_8_5:
					return "Eq. A-8-5";
				case ReferencesAISC360_10.AP_A_8_6:
					return "Eq. A-8-6";
				case ReferencesAISC360_10.AP_A_8_7:
					return "Eq. A-8-7";
				case ReferencesAISC360_10.AP_A_8_8:
					return "Eq. A-8-8";
				case ReferencesAISC360_10.E_4_7:
					return "Eq. E4-7";
				case ReferencesAISC360_10.E_4_8:
					return "Eq. E4-8";
				case ReferencesAISC360_10.E_4_9:
					return "Eq. E4-9";
				case ReferencesAISC360_10.E_4_10:
					return "Eq. E4-10";
				case ReferencesAISC360_10.E_4_11:
					return "Eq. E4-11";
				case ReferencesAISC360_10.E_6_2_a:
					return "Eq. E6-2a";
				case ReferencesAISC360_10.E_6_2_b:
					return "Eq. E6-2b";
				case ReferencesAISC360_10.F_1_1:
					return "Eq. F1-1";
				case ReferencesAISC360_10.C_F_1_3:
					return "Eq. C-F1-3";
				case ReferencesAISC360_10.F_4_10:
					return "Eq. F1-1";
				case ReferencesAISC360_10.F_9_6:
					return "Eq. F9-6";
				case ReferencesAISC360_10.F_9_7:
					return "Eq. F9-7";
				case ReferencesAISC360_10.F_9_8:
					return "Eq. F9-8";
				case ReferencesAISC360_10.F_9_9:
					return "Eq. F9-9";
				case ReferencesAISC360_10.F_9_10:
					return "Eq. F9-10";
				case ReferencesAISC360_10.F_9_11:
					return "Eq. F9-11";
				case ReferencesAISC360_10.F_4_11:
					return "Eq. F4-11";
				case ReferencesAISC360_10.F_4_12:
					return "Eq. F4-12";
				case ReferencesAISC360_10.F_4_15:
					return "Eq. F4-15";
				case ReferencesAISC360_10.F_4_16_a:
					return "Eq. F4-16a";
				case ReferencesAISC360_10.F_4_16_b:
					return "Eq. F4-16b";
				case ReferencesAISC360_10.F_10_4:
					return "Eq. F10-4";
				case ReferencesAISC360_10.F_10_5:
					return "Eq. F10-5";
				case ReferencesAISC360_10.F_10_6_a:
					return "Eq. F10-6a";
				case ReferencesAISC360_10.F_10_6_b:
					return "Eq. F10-6b";
				case ReferencesAISC360_10.SEC_G_4:
					return "Sec. G4";
				case ReferencesAISC360_10.H_1_2:
					return "Eq. H1-2";
				// AISC 341-10 seismic IDs share this switch, so one converter covers both
				// specifications.
				case AISC341_10.DesignCode.ReferencesAISC341_10.SEC_D_1_2_a:
					return "Sec. D.1.2a.";
				case AISC341_10.DesignCode.ReferencesAISC341_10.SEC_D_1_2_b:
					return "Sec. D.1.2b.";
				case AISC341_10.DesignCode.ReferencesAISC341_10.TAB_D_1_1:
					return "Table D1.1";
				case AISC341_10.DesignCode.ReferencesAISC341_10.SEC_E_1_4:
					return "Sec. E.1.4.";
				// Unlisted IDs are passed on unchanged, and the nested converter's answer is
				// returned as is.
				default:
					return m_nestedReferenceConversor.ToString(ReferenceID);
			}
		}
	}
}
