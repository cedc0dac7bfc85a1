/*
 * Turns numeric reference IDs, recorded during design checks, into the short labels shown with
 * results. A single switch covers the specification tables, sections and equations chapter by
 * chapter, several design-guide and outside references, and the AISC 341-05 seismic equations.
 * Each ID maps to one fixed string. Several IDs share a label, and any ID without a case yields an
 * empty string.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
   /// <summary>
   /// A converter that can turn reference ID's to strings.
   /// </summary>
   public class CReferencesAISC360_05 : SteelDesign.IReferenceConverter
   {
      #region IReferenceConverter Members

      /// <summary>
      /// Virtual, so a derived converter can answer its own IDs and pass the rest on to this one.
      /// No input makes this switch throw.
      /// </summary>
      public virtual string ToString(int ReferenceID)
      {
         // C# case labels must be distinct compile-time constants, so IDs from
         // ReferencesAISC360_05 and ReferencesAISC341_05 cannot share a value without a compile
         // error. A new ID needs an unused value and a case here.
         switch (ReferenceID)
         {
            // Labels use 'T.' for tables, 'Eq.' for equations and 'Sec.' for sections. The
            // table-case IDs add the case number after a hyphen, so TAB_B_4_1_Case_15a becomes
            // 'T.B4.1-15a', without the space the plain table label has.
            case ReferencesAISC360_05.TAB_B_4_1: return "T. B4.1";
            case ReferencesAISC360_05.SEC_B_4: return "Sec. B4";
            case ReferencesAISC360_05.TAB_B_4_1_Case_1: return "T.B4.1-1";
            case ReferencesAISC360_05.TAB_B_4_1_Case_2: return "T.B4.1-2";
            case ReferencesAISC360_05.TAB_B_4_1_Case_3: return "T.B4.1-3";
            case ReferencesAISC360_05.TAB_B_4_1_Case_4: return "T.B4.1-4";
            case ReferencesAISC360_05.TAB_B_4_1_Case_5: return "T.B4.1-5";
            case ReferencesAISC360_05.TAB_B_4_1_Case_6: return "T.B4.1-6";
            case ReferencesAISC360_05.TAB_B_4_1_Case_7: return "T.B4.1-7";
            case ReferencesAISC360_05.TAB_B_4_1_Case_8: return "T.B4.1-8";
            case ReferencesAISC360_05.TAB_B_4_1_Case_9: return "T.B4.1-9";
            case ReferencesAISC360_05.TAB_B_4_1_Case_10: return "T.B4.1-10";
            case ReferencesAISC360_05.TAB_B_4_1_Case_11: return "T.B4.1-11";
            case ReferencesAISC360_05.TAB_B_4_1_Case_12: return "T.B4.1-12";
            case ReferencesAISC360_05.TAB_B_4_1_Case_13: return "T.B4.1-13";
            case ReferencesAISC360_05.TAB_B_4_1_Case_14: return "T.B4.1-14";
            case ReferencesAISC360_05.TAB_B_4_1_Case_15a: return "T.B4.1-15a";
            case ReferencesAISC360_05.TAB_B_4_1_Case_15b: return "T.B4.1-15b";
            //-------------------------------Formulae C -------------------------------
            case ReferencesAISC360_05.C_2_1_a: return "Eq. C2-1a";
            case ReferencesAISC360_05.C_2_1_b: return "Eq. C2-1b";
            case ReferencesAISC360_05.C_2_2: return "Eq. C2-2";
            case ReferencesAISC360_05.C_2_3: return "Eq. C2-3";
            case ReferencesAISC360_05.C_2_4: return "Eq. C2-4";
            case ReferencesAISC360_05.C_2_5: return "Eq. C2-5";
            case ReferencesAISC360_05.C_2_6_a: return "Eq. C2-6a";
            case ReferencesAISC360_05.C_2_6_b: return "Eq. C2-6b";
            // This section ID's label carries both 'Eq.' and 'Sec.'; the string is returned
            // exactly as written.
            case ReferencesAISC360_05.SEC_C_2_1_b: return "Eq. Sec. C2.1b";
            //-------------------------------Formulae D -------------------------------
            case ReferencesAISC360_05.SEC_D_2: return "Eq. Sec. D2";
            case ReferencesAISC360_05.D_2_1: return "Eq. D2-1";
            // D_1 has no SEC_ prefix yet returns the section label 'Sec. D1'.
            case ReferencesAISC360_05.D_1: return "Sec. D1";
            case ReferencesAISC360_05.D_2_2: return "Eq. D2-2";
            //-------------------------------Formulae E -------------------------------
            case ReferencesAISC360_05.SEC_E_1: return "Sec. E1";
            case ReferencesAISC360_05.E_3_1: return "Eq. E3-1";
            case ReferencesAISC360_05.E_3_2: return "Eq. E3-2";
            case ReferencesAISC360_05.E_3_3: return "Eq. E3-3";
            case ReferencesAISC360_05.E_3_4: return "Eq. E3-4";
            // E_3_4_i returns the same text as E_3_4, so the two IDs print identically while
            // remaining separate values.
            case ReferencesAISC360_05.E_3_4_i: return "Eq. E3-4";
            case ReferencesAISC360_05.SEC_E_4: return "Sec. E4";
            case ReferencesAISC360_05.E_4_1: return "Eq. E4-1";
            case ReferencesAISC360_05.E_4_2: return "Eq. E4-2";
            case ReferencesAISC360_05.E_4_3: return "Eq. E4-3";
            case ReferencesAISC360_05.E_4_4: return "Eq. E4-4";
            case ReferencesAISC360_05.E_4_5: return "Eq. E4-5";
            case ReferencesAISC360_05.E_4_6: return "Eq. E4-6";
            case ReferencesAISC360_05.E_4_7: return "Eq. E4-7";
            case ReferencesAISC360_05.E_4_8: return "Eq. E4-8";
            case ReferencesAISC360_05.E_4_9: return "Eq. E4-9";
            case ReferencesAISC360_05.E_4_10: return "Eq. E4-10";
            case ReferencesAISC360_05.E_4_11: return "Eq. E4-11";
            case ReferencesAISC360_05.E_5_1: return "Eq. E5-1";
            case ReferencesAISC360_05.E_5_2: return "Eq. E5-2";
            case ReferencesAISC360_05.E_5_3: return "Eq. E5-3";
            case ReferencesAISC360_05.E_5_4: return "Eq. E5-4";
            case ReferencesAISC360_05.E_6_1: return "Eq. E6-1";
            case ReferencesAISC360_05.E_6_2: return "Eq. E6-2";
            // E_6_2_i likewise shares the 'Eq. E6-2' label with E_6_2.
            case ReferencesAISC360_05.E_6_2_i: return "Eq. E6-2";
            case ReferencesAISC360_05.SEC_E_7: return "Sec. E7";
            case ReferencesAISC360_05.E_7_1: return "Eq. E7-1";
            case ReferencesAISC360_05.E_7_2: return "Eq. E7-2";
            case ReferencesAISC360_05.E_7_3: return "Eq. E7-3";
            case ReferencesAISC360_05.E_7_4: return "Eq. E7-4";
            case ReferencesAISC360_05.E_7_5: return "Eq. E7-5";
            case ReferencesAISC360_05.E_7_6: return "Eq. E7-6";
            case ReferencesAISC360_05.E_7_7: return "Eq. E7-7";
            case ReferencesAISC360_05.E_7_8: return "Eq. E7-8";
            case ReferencesAISC360_05.E_7_9: return "Eq. E7-9";
            case ReferencesAISC360_05.E_7_10: return "Eq. E7-10";
            case ReferencesAISC360_05.E_7_11: return "Eq. E7-11";
            case ReferencesAISC360_05.E_7_12: return "Eq. E7-12";
            case ReferencesAISC360_05.E_7_13: return "Eq. E7-13";
            case ReferencesAISC360_05.E_7_14: return "Eq. E7-14";
            case ReferencesAISC360_05.E_7_15: return "Eq. E7-15";
            case ReferencesAISC360_05.E_7_16: return "Eq. E7-16";
            case ReferencesAISC360_05.E_7_17: return "Eq. E7-17";
            case ReferencesAISC360_05.E_7_18: return "Eq. E7-18";
            case ReferencesAISC360_05.E_7_19: return "Eq. E7-19";
            //-------------------------------Formulae F -------------------------------
            case ReferencesAISC360_05.F_1_1: return "Eq. F1-1";
            case ReferencesAISC360_05.F_2_1: return "Eq. F2-1";
            case ReferencesAISC360_05.F_2_2: return "Eq. F2-2";
            case ReferencesAISC360_05.F_2_3: return "Eq. F2-3";
            case ReferencesAISC360_05.F_2_4: return "Eq. F2-4";
            case ReferencesAISC360_05.F_2_5: return "Eq. F2-5";
            case ReferencesAISC360_05.F_2_6: return "Eq. F2-6";
            case ReferencesAISC360_05.F_2_7: return "Eq. F2-7";
            case ReferencesAISC360_05.F_2_8_a: return "Eq. F2-8a";
            case ReferencesAISC360_05.F_2_8_b: return "Eq. F2-8b";
            case ReferencesAISC360_05.F_3_1: return "Eq. F3-1";
            case ReferencesAISC360_05.F_3_2: return "Eq. F3-2";
            case ReferencesAISC360_05.F_4_1: return "Eq. F4-1";
            case ReferencesAISC360_05.F_4_2: return "Eq. F4-2";
            case ReferencesAISC360_05.F_4_3: return "Eq. F4-3";
            case ReferencesAISC360_05.F_4_4: return "Eq. F4-4";
            case ReferencesAISC360_05.F_4_5: return "Eq. F4-5";
            case ReferencesAISC360_05.F_4_6_a: return "Eq. F4-6a";
            case ReferencesAISC360_05.F_4_6_b: return "Eq. F4-6b";
            case ReferencesAISC360_05.F_4_7: return "Eq. F4-7";
            case ReferencesAISC360_05.F_4_8: return "Eq. F4-8";
            case ReferencesAISC360_05.F_4_9_a: return "Eq. F4-9a";
            case ReferencesAISC360_05.F_4_9_b: return "Eq. F4-9b";
            case ReferencesAISC360_05.F_4_10: return "Eq. F4-10";
            case ReferencesAISC360_05.F_4_11: return "Eq. F4-11";
            case ReferencesAISC360_05.F_4_12: return "Eq. F4-12";
            case ReferencesAISC360_05.F_4_13: return "Eq. F4-13";
            case ReferencesAISC360_05.F_4_14: return "Eq. F4-14";
            case ReferencesAISC360_05.F_4_15_a: return "Eq. F4-15a";
            case ReferencesAISC360_05.F_4_15_b: return "Eq. F4-15b";
            case ReferencesAISC360_05.F_5_1: return "Eq. F5-1";
            case ReferencesAISC360_05.F_5_2: return "Eq. F5-2";
            case ReferencesAISC360_05.F_5_3: return "Eq. F5-3";
            case ReferencesAISC360_05.F_5_4: return "Eq. F5-4";
            case ReferencesAISC360_05.F_5_5: return "Eq. F5-5";
            case ReferencesAISC360_05.F_5_6: return "Eq. F5-6";
            case ReferencesAISC360_05.F_5_7: return "Eq. F5-7";
            case ReferencesAISC360_05.F_5_8: return "Eq. F5-8";
            case ReferencesAISC360_05.F_5_9: return "Eq. F5-9";
            case ReferencesAISC360_05.F_5_10: return "Eq. F5-10";
            case ReferencesAISC360_05.F_6_1: return "Eq. F6-1";
            case ReferencesAISC360_05.F_6_2: return "Eq. F6-2";
            case ReferencesAISC360_05.F_6_3: return "Eq. F6-3";
            case ReferencesAISC360_05.F_6_4: return "Eq. F6-4";
            case ReferencesAISC360_05.F_7_1: return "Eq. F7-1";
            case ReferencesAISC360_05.F_7_2: return "Eq. F7-2";
            case ReferencesAISC360_05.F_7_3: return "Eq. F7-3";
            case ReferencesAISC360_05.F_7_4: return "Eq. F7-4";
            case ReferencesAISC360_05.F_7_5: return "Eq. F7-5";
            case ReferencesAISC360_05.F_8_1: return "Eq. F8-1";
            case ReferencesAISC360_05.F_8_2: return "Eq. F8-2";
            case ReferencesAISC360_05.F_8_3: return "Eq. F8-3";
            case ReferencesAISC360_05.F_8_4: return "Eq. F8-4";
            case ReferencesAISC360_05.F_9_1: return "Eq. F9-1";
            case ReferencesAISC360_05.F_9_2: return "Eq. F9-2";
            case ReferencesAISC360_05.F_9_3: return "Eq. F9-3";
            case ReferencesAISC360_05.F_9_4: return "Eq. F9-4";
            case ReferencesAISC360_05.F_9_5: return "Eq. F9-5";
            case ReferencesAISC360_05.F_9_6: return "Eq. F9-6";
            case ReferencesAISC360_05.F_9_7: return "Eq. F9-7";
            case ReferencesAISC360_05.F_9_8: return "Eq. F9-8";
            // The lettered pair F_10_4_a and F_10_4_b stays distinct as 'Eq. F10-4a' and 'Eq.
            // F10-4b'.
            case ReferencesAISC360_05.F_10_1: return "Eq. F10-1";
            case ReferencesAISC360_05.F_10_2: return "Eq. F10-2";
            case ReferencesAISC360_05.F_10_3: return "Eq. F10-3";
            case ReferencesAISC360_05.F_10_4_a: return "Eq. F10-4a";
            case ReferencesAISC360_05.F_10_4_b: return "Eq. F10-4b";
            case ReferencesAISC360_05.F_10_5: return "Eq. F10-5";
            case ReferencesAISC360_05.F_10_6: return "Eq. F10-6";
            case ReferencesAISC360_05.F_10_7: return "Eq. F10-7";
            case ReferencesAISC360_05.F_10_8: return "Eq. F10-8";
            case ReferencesAISC360_05.F_10_9: return "Eq. F10-9";
            case ReferencesAISC360_05.F_11_1: return "Eq. F11-1";
            case ReferencesAISC360_05.F_11_2: return "Eq. F11-2";
            case ReferencesAISC360_05.F_11_3: return "Eq. F11-3";
            case ReferencesAISC360_05.F_11_4: return "Eq. F11-4";
            case ReferencesAISC360_05.F_12_1: return "Eq. F12-1";
            case ReferencesAISC360_05.F_12_2: return "Eq. F12-2";
            case ReferencesAISC360_05.F_12_3: return "Eq. F12-3";
            case ReferencesAISC360_05.F_12_4: return "Eq. F12-4";
            // The chapter F section IDs come after the equations. The _i and _ii variants of F10.2
            // keep distinct labels, ending in '(i)' and '(ii)'.
            case ReferencesAISC360_05.SEC_F_1: return "Sec. F1";
            case ReferencesAISC360_05.SEC_F_10_1: return "Sec. F10.1";
            case ReferencesAISC360_05.SEC_F_10_2: return "Sec. F10.2";
            case ReferencesAISC360_05.SEC_F_10_2_i: return "Sec. F10.2(i)";
            case ReferencesAISC360_05.SEC_F_10_2_ii: return "Sec. F10.2(ii)";
            case ReferencesAISC360_05.SEC_F_10_3: return "Sec. F10.3";
            // Commentary equation label, marked by a 'C-' before the equation number.
            case ReferencesAISC360_05.C_F_9_1: return "Eq. C-F9-1";
            case ReferencesAISC360_05.SEC_F_4_2: return "Sec. F4.2";
            // These outside references carry the year in parentheses, which keeps the two editions
            // of the same source apart in printed results.
            case ReferencesAISC360_05.Galambos_1998_5_9: return "Galambos(1998) Eq. 5.9";
            case ReferencesAISC360_05.Galambos_1998_5_10: return "Galambos(1998) Eq. 5.10";
            case ReferencesAISC360_05.Galambos_1968_3_53: return "Galambos(1968) Eq. 3.53";

            //-------------------------------Formulae G -------------------------------                                
            case ReferencesAISC360_05.G_2_1: return "Eq. G2-1";
            case ReferencesAISC360_05.G_2_2: return "Eq. G2-2";
            case ReferencesAISC360_05.G_2_3: return "Eq. G2-3";
            case ReferencesAISC360_05.G_2_4: return "Eq. G2-4";
            case ReferencesAISC360_05.G_2_5: return "Eq. G2-5";
            case ReferencesAISC360_05.G_3_1: return "Eq. G3-1";
            case ReferencesAISC360_05.G_3_2: return "Eq. G3-2";
            case ReferencesAISC360_05.G_6_1: return "Eq. G6-1";
            case ReferencesAISC360_05.G_6_2_a: return "Eq. G6-2a";
            case ReferencesAISC360_05.G_6_2_b: return "Eq. G6-2b";
            case ReferencesAISC360_05.SEC_G_2: return "Sec. G2";
            case ReferencesAISC360_05.SEC_G_2_1_a: return "Sec. G2.1(a)";
            case ReferencesAISC360_05.SEC_G_2_1_b: return "Sec. G2.1(b)";
            case ReferencesAISC360_05.SEC_G_2_2: return "Sec. G2.2";
            case ReferencesAISC360_05.SEC_G_4: return "Sec. G4";
            case ReferencesAISC360_05.SEC_G_5: return "Sec. G5";
            case ReferencesAISC360_05.SEC_G_6: return "Sec. G6";
            case ReferencesAISC360_05.SEC_G_7: return "Sec. G7";
            // Three sub-IDs of G2.1(b) all return 'Sec. G2.1(b)', and G_3_2_i returns the same
            // label as G_3_2, so each group prints identically.
            case ReferencesAISC360_05.SEC_G_2_1_b_i: return "Sec. G2.1(b)";
            case ReferencesAISC360_05.SEC_G_2_1_b_ii: return "Sec. G2.1(b)";
            case ReferencesAISC360_05.SEC_G_2_1_b_2: return "Sec. G2.1(b)";
            case ReferencesAISC360_05.G_3_2_i: return "Eq. G3-2";
            case ReferencesAISC360_05.SEC_G_1: return "Sec. G1";

            //-------------------------------Formulae H -------------------------------
            
            case ReferencesAISC360_05.H_1_1_a: return "Eq. H1-1a";
            case ReferencesAISC360_05.H_1_1_b: return "Eq. H1-1b";
            case ReferencesAISC360_05.H_1_2: return "Eq. H1-2";
            case ReferencesAISC360_05.H_2_1: return "Eq. H2-1";
            case ReferencesAISC360_05.H_3_1: return "Eq. H3-1";
            // H_3_2_a and H_3_2_b give 'Eq. H3-2a' and 'Eq. H3-2b'; the other H3 equations carry
            // no letter.
            case ReferencesAISC360_05.H_3_2_a: return "Eq. H3-2a";
            case ReferencesAISC360_05.H_3_2_b: return "Eq. H3-2b";
            case ReferencesAISC360_05.H_3_3: return "Eq. H3-3";
            case ReferencesAISC360_05.H_3_4: return "Eq. H3-4";
            case ReferencesAISC360_05.H_3_5: return "Eq. H3-5";
            case ReferencesAISC360_05.H_3_6: return "Eq. H3-6";
            case ReferencesAISC360_05.H_3_7: return "Eq. H3-7";
            case ReferencesAISC360_05.H_3_8: return "Eq. H3-8";
            case ReferencesAISC360_05.SEC_H_3_1: return "Sec. H3.1";
            // Design-guide entries use a 'DG9' prefix, with 'T' for tables and 'Sec.' for
            // sections, and are placed inside the chapter H block.
            case ReferencesAISC360_05.DG_9_TAB_3_1: return "DG9 T3.1";
            case ReferencesAISC360_05.DG_9_TAB_4_1: return "DG9 T4.1";
            case ReferencesAISC360_05.DG_9_SEC_4_5: return "DG9 Sec. 4.5";
            case ReferencesAISC360_05.DG_9_SEC_4_6: return "DG9 Sec. 4.6";
            // These outside references use the source name followed by 'Sec.' or 'Ex.', with no
            // space before the number.
            case ReferencesAISC360_05.MCNULTY_SEC_2_2: return "McNulty Sec.2.2";
            case ReferencesAISC360_05.MCNULTY_SEC_2_3: return "McNulty Sec.2.3";
            case ReferencesAISC360_05.MCNULTY_EX_3_2: return "McNulty Ex.3.2";
            case ReferencesAISC360_05.SEC_H_3: return "Sec. H3";
            // SEC_H_3_1_i returns the same 'Sec. H3.1' label as SEC_H_3_1.
            case ReferencesAISC360_05.SEC_H_3_1_i: return "Sec. H3.1";
            // -------------------------- MBMA -----------------
            case ReferencesAISC360_05.MBMA_5_4_1: return "MBMA Eq. 5.4-1";
            case ReferencesAISC360_05.MBMA_5_4_13: return "MBMA Eq. 5.4-13";
            case ReferencesAISC360_05.MBMA_SEC_5_4_3_b: return "MBMA Sec. 5.4-3b";
            case ReferencesAISC360_05.MBMA_4_5_4: return "MBMA Eq. 4.5-4";
            // MBMA_5_3 and MBMA_SEC_5_3 both return 'MBMA Sec. 5.3', so either ID prints the same
            // section label.
            case ReferencesAISC360_05.MBMA_5_3: return "MBMA Sec. 5.3";
            case ReferencesAISC360_05.MBMA_5_3_11: return "MBMA Eq. 5.3-11";
            case ReferencesAISC360_05.MBMA_5_3_12: return "MBMA Eq. 5.3-12";
            case ReferencesAISC360_05.MBMA_5_3_14: return "MBMA Eq. 5.3-14";
            case ReferencesAISC360_05.MBMA_5_3_15: return "MBMA Eq. 5.3-15";
            case ReferencesAISC360_05.MBMA_5_3_22: return "MBMA Eq. 5.3-22";
            case ReferencesAISC360_05.MBMA_5_6_6: return "MBMA Eq. 5.6-6";
            case ReferencesAISC360_05.MBMA_5_6_8: return "MBMA Eq. 5.6-8";
            case ReferencesAISC360_05.MBMA_5_6_9: return "MBMA Eq. 5.6-9";
            case ReferencesAISC360_05.MBMA_5_6_10: return "MBMA Eq. 5.6-10"; 
            case ReferencesAISC360_05.MBMA_5_6_11: return "MBMA Eq. 5.6-11"; 
            case ReferencesAISC360_05.MBMA_SEC_5_3: return "MBMA Sec. 5.3";
            case ReferencesAISC360_05.MBMA_SEC_5_4_1: return "MBMA Sec. 5.4.1";
            case ReferencesAISC360_05.MBMA_SEC_5_4_5: return "MBMA Sec. 5.4.5";
            // The _i and _ii sub-IDs of 5.4-3b return the same label as MBMA_SEC_5_4_3_b.
            case ReferencesAISC360_05.MBMA_SEC_5_4_3_b_i: return "MBMA Sec. 5.4-3b";
            case ReferencesAISC360_05.MBMA_SEC_5_4_3_b_ii: return "MBMA Sec. 5.4-3b";
            case ReferencesAISC360_05.MBMA_5_4_19: return "MBMA Eq. 5.4-19";
            case ReferencesAISC360_05.MBMA_5_4_20: return "MBMA Eq. 5.4-20";
            case ReferencesAISC360_05.MBMA_5_4_21: return "MBMA Eq. 5.4-21";
            // More design-guide equation labels. DG_9_4_5_4_7 covers two equations in the single
            // label 'DG9 Eq. 4.5 & 4.7'.
            case ReferencesAISC360_05.DG_9_2_5: return "DG9 Eq. 2.5";
            case ReferencesAISC360_05.DG_9_4_1: return "DG9 Eq. 4.1";
            case ReferencesAISC360_05.DG_9_4_6: return "DG9 Eq. 4.6";
            case ReferencesAISC360_05.DG_9_4_5_4_7: return "DG9 Eq. 4.5 & 4.7";
            case ReferencesAISC360_05.DG_9_4_9_A: return "DG9 Eq. 4.9a";
            case ReferencesAISC360_05.DG_9_4_2_A: return "DG9 Eq. 4.2a";
            case ReferencesAISC360_05.DG_9_4_3_A: return "DG9 Eq. 4.3a";
            case ReferencesAISC360_05.DG_9_3_7: return "DG9 Eq. 3.7";
            case ReferencesAISC360_05.DG_9_3_8: return "DG9 Eq. 3.8";
            case ReferencesAISC360_05.DG_9_3_13: return "DG9 Eq. 3.13";
            case ReferencesAISC360_05.DG_9_3_14: return "DG9 Eq. 3.14";
            case ReferencesAISC360_05.DG_9_3_15: return "DG9 Eq. 3.15";
            case ReferencesAISC360_05.DG_9_3_16: return "DG9 Eq. 3.16";
            case ReferencesAISC360_05.DG_9_3_17: return "DG9 Eq. 3.17";
            case ReferencesAISC360_05.DG_9_4_12: return "DG9 Eq. 4.12";
            case ReferencesAISC360_05.DG_9_4_13: return "DG9 Eq. 4.13";
            case ReferencesAISC360_05.DG_9_4_17: return "DG9 Eq. 4.17";
            case ReferencesAISC360_05.DG_9_4_18: return "DG9 Eq. 4.18";
            // --------------------------- AISC 341-05 ------------
            case AISC341_05.DesignCode.ReferencesAISC341_05.SEC_9_8: return "Sec. 9.8";
            case AISC341_05.DesignCode.ReferencesAISC341_05.SEC_10_8: return "Sec. 10.8";
            case AISC341_05.DesignCode.ReferencesAISC341_05.SEC_11_8: return "Sec. 11.8";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_1: return "Eq. A-6-1";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_2: return "Eq. A-6-2";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_3: return "Eq. A-6-3";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_4: return "Eq. A-6-4";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_5: return "Eq. A-6-5";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_6: return "Eq. A-6-6";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_7: return "Eq. A-6-7";
            case AISC341_05.DesignCode.ReferencesAISC341_05.A_6_8: return "Eq. A-6-8";
            // Any other ID returns an empty string instead of throwing, so an unlisted reference
            // shows up as a blank label. IDs from other reference sets need a case here or in a
            // derived converter.
            default:
               {
                  return "";
               }
         }
      }

      #endregion
   }
}
