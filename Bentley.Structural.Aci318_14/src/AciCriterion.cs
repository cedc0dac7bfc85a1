/*
 * Criterion identifiers that design and analysis calls take as lists; cNone is zero, and the rest
 * number consecutively from it.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum AciCriterion
    {
        cNone = 0, cUser, cBeamSpanDetailing, cBeamIntegritySpanDetailing,
        c9_3_3_1, c9_5_3and9_5_4, c9_5_2, c9_6_1_2, c9_6_1_2_with_9_6_1_3, c9_7_2_1, c9_7_2_2, c9_7_2_3, c9_7_6_4_2_and_3,
        c10_5_3and10_5_4, c10_5_2, c10_6_1, c10_7_2_1, c10_7_3_1, c10_7_6_1_2
    }
}
