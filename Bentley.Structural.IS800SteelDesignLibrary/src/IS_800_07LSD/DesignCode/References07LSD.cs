/*
 * Turns a reference ID from ReferencesIS_800_07LSD into the text shown for it, through an overload
 * named ToString that takes an int; it does not override object.ToString. The lookup is one
 * stateless switch, so calls need no setup and may happen in any order or repeatedly. Most IDs map
 * to a clause label such as "Sec. 8.4.1", a few map to a table or standard name, and the
 * slenderness IDs map to a short description.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode
{
    /// <summary>
    /// Class to handle references for IS_800_07LSD references.
    /// </summary>
    public class References07LSD : SteelDesign.IReferenceConverter
    {
        /// <summary>
        /// Converts the reference id to string.
        /// </summary>
        /// <param name="ReferenceID"></param>
        /// <returns></returns>
        public string ToString(int ReferenceID)
        {
            // Every constant declared in ReferencesIS_800_07LSD has a case here. A constant added
            // without a case falls through to default and shows as an empty string. Case order has
            // no effect, because the values are distinct.
            switch (ReferenceID)
            {
                case ReferencesIS_800_07LSD.TABLE_2:
                    return "Table 2";

                // The three slenderness IDs, 800 to 802, return a description rather than a clause
                // number.
                case ReferencesIS_800_07LSD.SEC_3_8_Table3:
                    return "Slenderness";

                case ReferencesIS_800_07LSD.SEC_3_8_Table3_I:
                    return "Slenderness (Compression)";

                case ReferencesIS_800_07LSD.SEC_3_8_Table3_VI:
                    return "Slenderness (Tension)";

                case ReferencesIS_800_07LSD.TABLE_7:
                    return "Table 7";

                case ReferencesIS_800_07LSD.TABLE_12:
                    return "Table 12";

                case ReferencesIS_800_07LSD.TABLE_17:
                    return "Table 17";

                case ReferencesIS_800_07LSD.TABLE_18:
                    return "Table 18";

                case ReferencesIS_800_07LSD.SEC_2:
                    return "Sec. 2";

                case ReferencesIS_800_07LSD.SEC_6_1:
                    return "Sec. 6.1";

                case ReferencesIS_800_07LSD.SEC_6_2:
                    return "Sec. 6.2";

                case ReferencesIS_800_07LSD.SEC_6_3:
                    return "Sec. 6.3";

                case ReferencesIS_800_07LSD.SEC_6_4:
                    return "Sec. 6.4";

                case ReferencesIS_800_07LSD.SEC_7_1_2:
                    return "Sec. 7.1.2";

                case ReferencesIS_800_07LSD.SEC_7_1_2_1:
                    return "Sec. 7.1.2.1";

                case ReferencesIS_800_07LSD.SEC_7_3_2:
                    return "Sec. 7.3.2";

                case ReferencesIS_800_07LSD.Sec_7_5_1_2:
                    return "Sec. 7.5.1.2";

                case ReferencesIS_800_07LSD.SEC_8_2_1_1_a:
                    return "Sec. 8.2.1.1(a)";

                case ReferencesIS_800_07LSD.SEC_8_2_1_2:
                    return "Sec. 8.2.1.2";

                case ReferencesIS_800_07LSD.SEC_8_2_1_3:
                    return "Sec. 8.2.1.3";

                case ReferencesIS_800_07LSD.SEC_8_2_2:
                    return "Sec. 8.2.2";

                case ReferencesIS_800_07LSD.SEC_8_2_2_1:
                    return "Sec. 8.2.2.1";

                case ReferencesIS_800_07LSD.SEC_8_4:
                    return "Sec. 8.4";

                case ReferencesIS_800_07LSD.SEC_8_4_1:
                    return "Sec. 8.4.1";

                case ReferencesIS_800_07LSD.SEC_8_4_1_1:
                    return "Sec. 8.4.1.1";

                case ReferencesIS_800_07LSD.SEC_8_4_2_1:
                    return "Sec. 8.4.2.1";

                case ReferencesIS_800_07LSD.SEC_8_4_2_2_a:
                    return "Sec. 8.4.2.2(a)";

                case ReferencesIS_800_07LSD.SEC_8_4_2_2_b:
                    return "Sec. 8.4.2.2(b)";

                case ReferencesIS_800_07LSD.SEC_9_2_2_a:
                    return "Sec. 9.2.2(a)";

                case ReferencesIS_800_07LSD.SEC_9_2_2_b:
                    return "Sec. 9.2.2(b)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_1:
                    return "Sec. 9.3.1.1";

                case ReferencesIS_800_07LSD.SEC_9_3_1_2_a:
                    return "Sec. 9.3.1.2(a)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_2_b:
                    return "Sec. 9.3.1.2(b)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_2_c:
                    return "Sec. 9.3.1.2(c)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_2_d:
                    return "Sec. 9.3.1.2(d)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_2_e:
                    return "Sec. 9.3.1.2(e)";

                case ReferencesIS_800_07LSD.SEC_9_3_1_3:
                    return "Sec. 9.3.1.3";

                case ReferencesIS_800_07LSD.SEC_9_3_2_1:
                    return "Sec. 9.3.2.1";

                case ReferencesIS_800_07LSD.SEC_9_3_2_2:
                    return "Sec. 9.3.2.2";

                case ReferencesIS_800_07LSD.SEC_12_7_1_1:
                    return "Sec. 12.7.1.1";

                case ReferencesIS_800_07LSD.SEC_12_7_2_1:
                    return "Sec. 12.7.2.1";

                case ReferencesIS_800_07LSD.SEC_12_7_2_2:
                    return "Sec. 12.7.2.2";

                case ReferencesIS_800_07LSD.SEC_12_7_2_4:
                    return "Sec. 12.7.2.4";

                case ReferencesIS_800_07LSD.SEC_12_7_2_6:
                    return "Sec. 12.7.2.6";

                case ReferencesIS_800_07LSD.SEC_12_8_1_1:
                    return "Sec. 12.8.1.1";

                case ReferencesIS_800_07LSD.SEC_12_8_2_2:
                    return "Sec. 12.8.2.2";

                case ReferencesIS_800_07LSD.SEC_12_8_2_3:
                    return "Sec. 12.8.2.3";

                case ReferencesIS_800_07LSD.SEC_12_8_2_5:
                    return "Sec. 12.8.2.5";

                case ReferencesIS_800_07LSD.SEC_12_8_2_7:
                    return "Sec. 12.8.2.7";

                case ReferencesIS_800_07LSD.SEC_12_8_2_1:
                    return "Sec. 12.8.2.1";

                case ReferencesIS_800_07LSD.SEC_12_8_4_1:
                    return "Sec. 12.8.4.1";

                case ReferencesIS_800_07LSD.SEC_12_10_1_1:
                    return "Sec. 12.10.1.1";

                case ReferencesIS_800_07LSD.SEC_12_11_1:
                    return "Sec. 12.11.1";

                case ReferencesIS_800_07LSD.SEC_12_11_1_1:
                    return "Sec. 12.11.1.1";

                case ReferencesIS_800_07LSD.SEC_12_11_3_1:
                    return "Sec. 12.11.3.1";

                // References to other standards return just the standard's name.
                case ReferencesIS_800_07LSD.IS_2062:
                    return "IS 2062";

                case ReferencesIS_800_07LSD.IS_1893:
                    return "IS 1893";

                case ReferencesIS_800_07LSD.SEC_3_7_2:
                    return "Sec. 3.7.2";

                default:
                    return "";
            }
        }
    }
}
