/*
 * Turns a numeric reference ID from CReferenceConstants97 into a short citation such as "Cl.5.2.2"
 * or "T.5.6.3(1)". The IncludePrefix switch, off by default, adds "Clause " or "Table " in front
 * of the text. The two prefix properties read that flag on every call, so the same instance gives
 * different text before and after IncludePrefix changes. Each known ID maps to a fixed string
 * through a single switch, and an unknown ID gives an empty string.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    /// <summary>
    /// Holds one piece of mutable state, the prefix flag. Any caller that flips IncludePrefix
    /// changes the output for every other user of the same instance.
    /// </summary>
    public class CReferences97 : IReferenceConverter
    {
        /// <summary>
        /// The default of false makes both prefixes empty, so a new instance returns bare citations
        /// such as "Cl.5.1" until IncludePrefix is set.
        /// </summary>
        bool mIncludePrefix = false;
        /// <summary>
        /// Read on every conversion rather than cached, so a change to mIncludePrefix takes effect
        /// on the next call. With the flag on, CL_5_1 becomes "Clause Cl.5.1".
        /// </summary>
        string ClausePrefix
        {
            get
            {
                if (mIncludePrefix == false)
                    return "";
                return "Clause ";
            }
        }

        /// <summary>
        /// Works like ClausePrefix but is chosen only by the cases this switch treats as tables.
        /// For example, T_5_6_3_1 with the flag on gives "Table T.5.6.3(1)".
        /// </summary>
        string TablePrefix
        {
            get
            {
                if (mIncludePrefix == false)
                    return "";
                return "Table ";
            }
        }

        /// <summary>
        /// This function converts the ReferenceID of a message to a NZS3404 Reference
        /// </summary>
        /// <param name="ReferenceID"></param>
        /// <returns></returns>
        public string ToString(int ReferenceID)
        {
            // This overload takes an int, so it is separate from object.ToString() and does not
            // override it. Each case returns string.Concat of a prefix and a fixed citation, and
            // the case alone decides which prefix is used. With IncludePrefix on, T_5_2 (100)
            // gives "Table Cl.5.2" and CL_5_2_2 (101) gives "Clause Cl.5.2.2". A new ID in
            // CReferenceConstants97 needs its own case here, or it falls through to the empty
            // default.
            switch (ReferenceID)
            {
                case CReferenceConstants97.T_5_2:
                    return string.Concat(TablePrefix, "Cl.5.2");
                case CReferenceConstants97.CL_5_2_2:
                    return string.Concat(ClausePrefix, "Cl.5.2.2");
                case CReferenceConstants97.CL_5_1:
                    return string.Concat(ClausePrefix, "Cl.5.1");
                case CReferenceConstants97.EQ_5_2_1:
                    return string.Concat(ClausePrefix, "Eq.5.2.1");
                case CReferenceConstants97.CL_5_2_3:
                    return string.Concat(ClausePrefix, "Cl.5.2.3");
                case CReferenceConstants97.CL_5_2_4:
                    return string.Concat(ClausePrefix, "Cl.5.2.4");
                case CReferenceConstants97.CL_5_2_5_1:
                    return string.Concat(ClausePrefix, "Cl.5.2.5.1");
                case CReferenceConstants97.CL_5_2_5_2:
                    return string.Concat(ClausePrefix, "Cl.5.2.5.2");
                case CReferenceConstants97.CL_5_2_5_3:
                    return string.Concat(ClausePrefix, "Cl.5.2.5.3");
                // All six IDs (206 and 222 to 226) stack onto one return, so a message citing any
                // lettered sub-item shows only "Cl.5.3.2.4" and the letter is lost.
                case CReferenceConstants97.CL_5_3_2_4:
                case CReferenceConstants97.CL_5_3_2_4_a:
                case CReferenceConstants97.CL_5_3_2_4_b:
                case CReferenceConstants97.CL_5_3_2_4_c:
                case CReferenceConstants97.CL_5_3_2_4_d:
                case CReferenceConstants97.CL_5_3_2_4_e:
                    return string.Concat(ClausePrefix, "Cl.5.3.2.4");
                case CReferenceConstants97.CL_5_6_1:
                    return string.Concat(ClausePrefix, "Cl.5.6.1");
                case CReferenceConstants97.CL_5_6_1_1_1_b:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.1.1(b)");
                case CReferenceConstants97.CL_5_6_1_1_2:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.1.2");
                case CReferenceConstants97.EQ_5_6_1_1_3:
                    return string.Concat(ClausePrefix, "Eq.5.6.1.1(3)");
                case CReferenceConstants97.CL_5_6_1_2_2:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.2.2");
                case CReferenceConstants97.CL_5_6_1_2_1:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.2.1");
                case CReferenceConstants97.CL_5_6_2:
                    return string.Concat(ClausePrefix, "Cl.5.6.2");
                // Table prefix with "Cl." text: with the flag on this yields "Table Cl.5.6.2",
                // while CL_5_6_2 yields "Clause Cl.5.6.2".
                case CReferenceConstants97.T_5_6_2:
                    return string.Concat(TablePrefix, "Cl.5.6.2");
                case CReferenceConstants97.CL_5_6_3:
                    return string.Concat(ClausePrefix, "Cl.5.6.3");
                // The three T_5_6_3 IDs keep their bracketed index in the text, so each stays
                // distinct after conversion.
                case CReferenceConstants97.T_5_6_3_1:
                    return string.Concat(TablePrefix, "T.5.6.3(1)");
                case CReferenceConstants97.T_5_6_3_2:
                    return string.Concat(TablePrefix, "T.5.6.3(2)");
                case CReferenceConstants97.T_5_6_3_3:
                    return string.Concat(TablePrefix, "T.5.6.3(3)");
                case CReferenceConstants97.T_6_3_3_1:
                    return string.Concat(TablePrefix, "T.6.3.3(1)");
                case CReferenceConstants97.T_6_3_3_2:
                    return string.Concat(TablePrefix, "T.6.3.3(2)");
                case CReferenceConstants97.CL_5_6_1_1_b_ii:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.2(b)(ii)");
                case CReferenceConstants97.CL_5_6_1_1_1_c:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.1.1(c)");
                case CReferenceConstants97.CL_5_6_1_1_2_b:
                    return string.Concat(ClausePrefix, "Cl.5.6.1.1.2(b)");
                case CReferenceConstants97.CL_4_4_3_2_4_a:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.2.4(a)");
                case CReferenceConstants97.CL_4_4_3_2_4_c:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.2.4(c)");
                case CReferenceConstants97.CL_5_11_1:
                    return string.Concat(ClausePrefix, "Cl.5.11.1");
                case CReferenceConstants97.CL_5_11_2:
                    return string.Concat(ClausePrefix, "Cl.5.11.2");
                case CReferenceConstants97.CL_5_11_3:
                    return string.Concat(ClausePrefix, "Cl.5.11.3");
                case CReferenceConstants97.CL_5_11_4:
                    return string.Concat(ClausePrefix, "Cl.5.11.4");
                case CReferenceConstants97.CL_5_11_5_1:
                    return string.Concat(ClausePrefix, "Cl.5.11.5.1");
                // 309 and 305 return the same string, so the two IDs cannot be told apart once
                // converted.
                case CReferenceConstants97.CL_5_11_5_2_i:
                case CReferenceConstants97.CL_5_11_5_2:
                    return string.Concat(ClausePrefix, "Cl.5.11.5.2");
                case CReferenceConstants97.CL_5_11_5_2_a:
                    return string.Concat(ClausePrefix, "Cl.5.11.5.2(a)");
                case CReferenceConstants97.CL_5_11_5_2_b:
                    return string.Concat(ClausePrefix, "Cl.5.11.5.2(b)");
                case CReferenceConstants97.CL_5_12_2:
                    return string.Concat(ClausePrefix, "Cl.5.12.2");
                case CReferenceConstants97.CL_7_1:
                    return string.Concat(ClausePrefix, "Cl.7.1");
                case CReferenceConstants97.EQ_7_2_1:
                    return string.Concat(ClausePrefix, "Eq.7.2.1");
                case CReferenceConstants97.EQ_7_2_2:
                    return string.Concat(ClausePrefix, "Eq.7.2.2");
                case CReferenceConstants97.CL_6_1:
                    return string.Concat(ClausePrefix, "Cl.6.1");
                case CReferenceConstants97.CL_6_2_1:
                    return string.Concat(ClausePrefix, "Cl.6.2.1");
                case CReferenceConstants97.EQ_6_2_1:
                    return string.Concat(ClausePrefix, "Eq.6.2.1");
                case CReferenceConstants97.CL_6_2_2:
                    return string.Concat(ClausePrefix, "Cl.6.2.2");
                case CReferenceConstants97.CL_6_2_4:
                    return string.Concat(ClausePrefix, "Cl.6.2.4");
                case CReferenceConstants97.CL_6_3_2:
                    return string.Concat(ClausePrefix, "Cl.6.3.2");
                case CReferenceConstants97.CL_6_3_3:
                    return string.Concat(ClausePrefix, "Cl.6.3.3");
                case CReferenceConstants97.CL_6_3_4:
                    return string.Concat(ClausePrefix, "Cl.6.3.4");
                // As with T_5_6_2, the table prefix is joined to "Cl." text, so the result is
                // "Table Cl.6.2.4" when prefixes are on.
                case CReferenceConstants97.T_6_2_4:
                    return string.Concat(TablePrefix, "Cl.6.2.4");
                case CReferenceConstants97.CL_4_4_3_2_2:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.2.2");
                case CReferenceConstants97.CL_4_4_3_2_3:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.2.3");
                case CReferenceConstants97.CL_4_4_3_2_4:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.2.4");
                case CReferenceConstants97.CL_4_4_3_3_2_a_i:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.3.2(a)(i)");
                case CReferenceConstants97.CL_4_4_3_3_2_b:
                    return string.Concat(ClausePrefix, "Cl.4.4.3.3.2(b)");
                case CReferenceConstants97.CL_4_8_2:
                    return string.Concat(ClausePrefix, "Cl.4.8.2");
                case CReferenceConstants97.EQ_4_4_3_2_1:
                    return string.Concat(ClausePrefix, "Eq.4.4.3.2(1)");
                case CReferenceConstants97.EQ_4_4_3_2_2:
                    return string.Concat(ClausePrefix, "Eq.4.4.3.2(2)");
                case CReferenceConstants97.CL_8_3_2:
                    return string.Concat(ClausePrefix, "Cl.8.3.2");
                case CReferenceConstants97.CL_8_3_2_2:
                    return string.Concat(ClausePrefix, "Cl.8.3.2.2");
                case CReferenceConstants97.CL_8_3_3:
                    return string.Concat(ClausePrefix, "Cl.8.3.3");
                case CReferenceConstants97.CL_8_3_3_2:
                    return string.Concat(ClausePrefix, "Cl.8.3.3.2");
                case CReferenceConstants97.CL_8_3_4:
                    return string.Concat(ClausePrefix, "Cl.8.3.4");
                // The sub-item letter follows a dot here ("Cl.8.3.4.a") rather than brackets as in
                // the Section 5 and 12 cases. Anything that parses these strings must allow for
                // both forms.
                case CReferenceConstants97.CL_8_3_4_a:
                    return string.Concat(ClausePrefix, "Cl.8.3.4.a");
                case CReferenceConstants97.CL_8_3_4_b:
                    return string.Concat(ClausePrefix, "Cl.8.3.4.b");
                case CReferenceConstants97.CL_8_4_2_2:
                    return string.Concat(ClausePrefix, "Cl.8.4.2.2");
                // These three equation IDs, and the Section 12 ones at 812 to 814, return "EQ." in
                // upper case, while the other equations return "Eq.". Text comparisons need to
                // allow for this.
                case CReferenceConstants97.EQ_8_4_3_3_1:
                    return string.Concat(ClausePrefix, "EQ.8.4.3.3.1");
                case CReferenceConstants97.EQ_8_4_3_3_2:
                    return string.Concat(ClausePrefix, "EQ.8.4.3.3.2");
                case CReferenceConstants97.EQ_8_4_3_3_3:
                    return string.Concat(ClausePrefix, "EQ.8.4.3.3.3");
                case CReferenceConstants97.CL_8_4_4_1:
                    return string.Concat(ClausePrefix, "Cl.8.4.4.1");
                case CReferenceConstants97.CL_8_4_4_2:
                    return string.Concat(ClausePrefix, "Cl.8.4.4.2");
                case CReferenceConstants97.CL_8_4_5_1:
                    return string.Concat(ClausePrefix, "Cl.8.4.5.1");
                case CReferenceConstants97.CL_8_4_5_2:
                    return string.Concat(ClausePrefix, "Cl.8.4.5.2");
                // This case uses ClausePrefix, so with the flag on the result reads "Clause Table
                // 8.1".
                case CReferenceConstants97.T_8_1:
                    return string.Concat(ClausePrefix, "Table 8.1");
                // Every ID in the 800 block, including the T_12 tables, uses ClausePrefix. With
                // the flag on, T_12_4 gives "Clause T.12.4" rather than a "Table " prefix.
                case CReferenceConstants97.T_12_4:
                    return string.Concat(ClausePrefix, "T.12.4");
                case CReferenceConstants97.CL_12_4_1_2:
                    return string.Concat(ClausePrefix, "Cl.12.4.1.2");
                case CReferenceConstants97.T_12_5:
                    return string.Concat(ClausePrefix, "T.12.5");
                case CReferenceConstants97.CL_12_5_2_1:
                    return string.Concat(ClausePrefix, "Cl.12.5.2.1");
                case CReferenceConstants97.CL_12_5_2_2:
                    return string.Concat(ClausePrefix, "Cl.12.5.2.2");
                case CReferenceConstants97.CL_12_7_2_1:
                    return string.Concat(ClausePrefix, "Cl.12.7.2.1");
                case CReferenceConstants97.T_12_8_1:
                    return string.Concat(ClausePrefix, "T.12.8.1");
                case CReferenceConstants97.T_12_8_2:
                    return string.Concat(ClausePrefix, "T.12.8.2");
                case CReferenceConstants97.CL_12_8_3_1_1:
                    return string.Concat(ClausePrefix, "Cl.12.8.3.1.1");
                case CReferenceConstants97.CL_12_8_3_1_a:
                    return string.Concat(ClausePrefix, "Cl.12.8.3.1(a)");
                case CReferenceConstants97.CL_12_8_3_1_b:
                    return string.Concat(ClausePrefix, "Cl.12.8.3.1(b)");
                case CReferenceConstants97.CL_12_8_3_1_c:
                    return string.Concat(ClausePrefix, "Cl.12.8.3.1(c)");
                case CReferenceConstants97.EQ_12_8_3_2_1:
                    return string.Concat(ClausePrefix, "EQ.12.8.3.2.1");
                case CReferenceConstants97.EQ_12_8_3_2_2:
                    return string.Concat(ClausePrefix, "EQ.12.8.3.2.2");
                case CReferenceConstants97.EQ_12_8_3_2_3:
                    return string.Concat(ClausePrefix, "EQ.12.8.3.2.3");
                case CReferenceConstants97.CL_12_10_3_1:
                    return string.Concat(ClausePrefix, "Cl.12.10.3.1");
                // An unknown ID returns "" directly, with no prefix even when IncludePrefix is
                // true, and throws nothing. Callers get empty text rather than an error.
                default:
                    return "";
            }
        }

        /// <summary>
        /// A plain wrapper over mIncludePrefix. Setting it only affects later ToString calls, and
        /// strings already produced are not rewritten.
        /// </summary>
        public bool IncludePrefix { get { return mIncludePrefix; } set { mIncludePrefix = value; } }
    }
}
