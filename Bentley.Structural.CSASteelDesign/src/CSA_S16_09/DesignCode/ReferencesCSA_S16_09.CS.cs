/*
 * Turns an integer reference ID into the clause label shown beside a design result for this
 * edition of the steel code. ToString switches on CReferences members cast to int. Any ID not
 * listed, including the seismic IDs recorded elsewhere, falls to the default branch and yields an
 * empty string. Most labels cite clauses of the code itself, but several compression and bending
 * entries cite AISC equations instead.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    /// <summary>
    /// Serves as an IReferenceConverter, the type ICSA_S16Code exposes through its
    /// ReferenceConverter property, so reports can print clause text for recorded IDs.
    /// </summary>
    public class CReferencesCSA_S16_09 : IReferenceConverter
    {
        /// <summary>
        /// The parameter is a plain int, matching the ints that callers such as the seismic code
        /// pass to AddReference after casting CReferences values. For example,
        /// (int)CReferences.cp_Cr_c2 returns "Cl. 13.3.2(b)".
        /// </summary>
        public string ToString(int ReferenceID)
        {
            // Every case label is a CReferences member cast to int, so the mapping relies on those
            // numeric values; two members sharing a value would fail to compile as duplicate case
            // labels.
            switch (ReferenceID)
            {
                //Reference to Tension Members Code Equations
                case (int)CReferences.cr_SectionMonosymmetryUH:
                    return "Cl. 10.4.2.1";
                case (int)CReferences.cr_SectionMonosymmetryUT:
                    return "Cl. 10.4.2.2";
                case (int)CReferences.cr_FactoredResistanceTension:
                    // The tension resistance entry points at a table, not a clause number.
                    return "Table 1";

                //Reference to Compression Members Code Equations
                case (int)CReferences.cp_FactoredCompressionResistance:
                    return "Cl. 13.2";
                case (int)CReferences.cp_MemberSlendernessRatioAA:
                    // Built-up member slenderness and flexural buckling stress cite clause 19,
                    // while the other compression entries cite clause 13.
                    return "Cl. 19.2.1";
                case (int)CReferences.cp_FlexuralBucklingStress:
                    return "Cl. 19.2.3";
                case (int)CReferences.cp_EAA:
                    return "Cl. 13.3";
                case (int)CReferences.cp_MemberSlendernessRatio:
                    return "Cl. 13.3.1";
                case (int)CReferences.cp_Cr:
                    return "Cl. 13.3.2";
                case (int)CReferences.cp_Cr_c1:
                    return "Cl. 13.3.2(a)";
                case (int)CReferences.cp_Cr_c2:
                    return "Cl. 13.3.2(b)";
                case (int)CReferences.cp_Cr_c3:
                    return "Cl. 13.3.2(c)";
                case (int)CReferences.cp_lambda:
                    return "Cl. 13.3.3.2";
                case (int)CReferences.cp_lambda_c1:
                    return "Cl. 13.3.3.2(a)";
                case (int)CReferences.cp_lambda_c2:
                    return "Cl. 13.3.3.2(b)";
                case (int)CReferences.cp_Fe:
                    return "Cl. 13.3.3.3";
                case (int)CReferences.cp_Fe_c1:
                    return "Cl. 13.3.3.3(a)";
                case (int)CReferences.cp_Fe_c2:
                    return "Cl. 13.3.3.3(b)";
                case (int)CReferences.cp_D_J:
                    return "Cl. 13.3.5(a)";
                case (int)CReferences.cp_xo_yo_ro:
                    // cp_xo_yo_ro, cp_Fez and cp_Feyz cite AISC F10 equations rather than a clause
                    // of this code.
                    return "AISC 10 F10-2";
                case (int)CReferences.cp_Fez:
                    return "AISC 10 F10-3";
                case (int)CReferences.cp_Feyz:
                    return "AISC 10 F10-5";
                case (int)CReferences.cp_torsion_warping:
                    return "Cl. 19.1.3(a)";
                case (int)CReferences.cp_TorsionalWarpingConstant:
                    return "Cl. 19.1.3(b)";
                case (int)CReferences.cp_TorsionalConstant:
                    return "Cl. 19.1.4";

                //Reference to Bending Members Code Equations
                case (int)CReferences.bm_MomentResistance:
                    return "Cl. 13.4.1.1";
                case (int)CReferences.bm_MomentResistance_Ca1:
                    return "Cl. 13.4.1.1(a)(i)";
                case (int)CReferences.bm_MomentResistance_Ca2:
                    return "Cl. 13.4.1.1(a)(ii)";
                case (int)CReferences.bm_MomentResistance_Ca3:
                    return "Cl. 13.4.1.1(a)(iii)";
                case (int)CReferences.bm_MomentResistance_Cb:
                    return "Cl. 13.4.1.1(b)";
                case (int)CReferences.bm_MomentResistance_Cb1:
                    return "Cl. 13.4.1.1(b)(i)";
                case (int)CReferences.bm_MomentResistance_Cb2:
                    return "Cl. 13.4.1.1(b)(ii)";
                case (int)CReferences.bm_MomentResistance_Cb3:
                    return "Cl. 13.4.1.1(b)(iii)";
                case (int)CReferences.bm_MomentResistance_Cb4:
                    return "Cl. 13.4.1.1(b)(iv)";
                case (int)CReferences.bm_EffectiveWidths:
                    return "Cl. 13.4.1.3";
                case (int)CReferences.bm_NonSymmetricalSectionModulus:
                    return "Cl. 13.4.3";
                case (int)CReferences.bm_Mu:
                    // bm_Mu through bm_Lbr all return AISC equation labels, which makes this the
                    // largest non-CSA block in the switch.
                    return "AISC G2-1";
                case (int)CReferences.bm_Lp:
                    return "AISC G2.2(b)(i)";
                case (int)CReferences.bm_Lr:
                    return "AISC G2-3";
                case (int)CReferences.bm_rts:
                    return "AISC G2-4";
                case (int)CReferences.bm_c:
                    return "AISC G2-5";
                case (int)CReferences.bm_BetaW:
                    return "AISC G6-1";
                case (int)CReferences.bm_MrForClass1and2:
                    return "AISC G6-2a";
                case (int)CReferences.bm_MrForClass3:
                    return "AISC G6-2b";
                case (int)CReferences.bm_SnominusSg:
                    return "AISC G4";
                case (int)CReferences.bm_Lbr:
                    return "AISC G.7";

                //Reference to Combined Forces Equations for Axial Compression and Bending
                case (int)CReferences.caxb_Class1Or2I_STerm1Xx:
                    return "Cl. 13.5(a)";
                case (int)CReferences.caxb_Class1Or2I_MbTerm:
                    return "Cl. 13.5(b)";
                case (int)CReferences.caxb_Class1Or2I_MnTerm:
                case (int)CReferences.caxb_Class3OrHSS_ClosedTores_STerm1Givingx: //Same Code as CL.13.5(c)
                case (int)CReferences.caxb_Class34I_STerm1Givingx: //Same Code CL.13.5(c)
                    // The three stacked case labels share this one return. C# allows this only
                    // while the first two labels have no statements, because falling through a
                    // non-empty case is a compile error.
                    return "Cl. 13.5(c)";
                case (int)CReferences.caxb_ClassAll_Rectangular_STerm1Xy_MnTerm:
                    return "Cl. 13.6";
                case (int)CReferences.caxb_Rectangular_LTerm:
                    return "Cl. 13.6(a)(i)";
                case (int)CReferences.caxb_Rectangular_MbTerm:
                    return "Cl. 13.6(a)(ii)";
                case (int)CReferences.caxb_Rectangular_MTerm:
                    return "Cl. 13.6(a)(iii)";
                case (int)CReferences.caxb_Class341234IAndHSS_LTerm_STerm2Xy:
                    return "Cl. 13.6(b)(i)";
                case (int)CReferences.caxb_Class34I_MbTerm:
                    return "Cl. 13.6(b)(ii)";
                case (int)CReferences.caxb_ClassL_LTerm_MTerm:
                    return "Cl. 13.6(e)(i)";
                case (int)CReferences.caxb_ClassL_MbTerm:
                    return "Cl. 13.6(e)(ii)";
                case (int)CReferences.caxb_ClassL_Lbr:
                    return "Cl. 13.6(f)";

                //Reference to Combined Forces Equations for Axial Tension and Bending
                case (int)CReferences.caxb_IUnsupported_CHCL_MnTerm1And2:
                    // The tension-and-bending IDs run from the general clause 13.8 down to its
                    // subclauses, then to 13.9 for laterally supported members.
                    return "Cl. 13.8";
                case (int)CReferences.caxb_I_Class1to4_Hss_Unsupported:
                    return "Cl. 13.8.2";
                case (int)CReferences.caxb_Hss_Class1And2:
                    return "Cl. 13.8.3";
                case (int)CReferences.caxb_Hss_Class34:
                    return "Cl. 13.8.4";
                case (int)CReferences.caxb_IClasses12_UnsupportedLaterally:
                    return "Cl. 13.8.5";
                case (int)CReferences.caxb_Hss_Class1to4_Supported:
                    return "Cl. 13.9.1";
                case (int)CReferences.caxb_SI_Class1To4Supported:
                    return "Cl. 13.9.2";

                //Reference to Shear and Bending Combined Forces Equations
                case (int)CReferences.cb_UnstiffenedWeb:
                    // Shear combined with bending has a single entry, the unstiffened web clause.
                    return "Cl. 14.3.4";

                //Reference to Bearing
                case (int)CReferences.b_BearinAtFaceOfExtremeness:
                    return "Cl. 14.6(a)";

                //General References
                case (int)CReferences.Gen_Slenderness:
                    // Slenderness and geometric property references apply across member types, so
                    // they sit apart from the force groups.
                    return "Cl. 8.4";
                case (int)CReferences.Gen_GeometricProperty:
                    return "Cl. 8.4.2";
                default:
                    // An empty string is the only sign of an unmapped ID; nothing is thrown.
                    return "";
            }
        }
    }
}
