/*
 * Names the clauses the design code cites and turns each name's integer value into its clause
 * text. The enum and the clause array must match entry for entry, because ToString indexes the
 * array with the enum value. For example, LateralTorsionalBuckling is 12 and maps to "Table G.1
 * FLT".
 */
namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// The clauses of NBR 8800:2008 the design code records.
    /// </summary>
    internal enum EReference
    {
        TensionYielding,
        TensionRupture,
        TensionSlenderness,
        CompressionResistance,
        ReductionFactor,
        CompressionSlenderness,
        FlexuralBuckling,
        TorsionalBuckling,
        FlexuralTorsionalBuckling,
        EffectiveLengthFactor,
        UnstiffenedElements,
        StiffenedElements,
        LateralTorsionalBuckling,
        FlangeLocalBuckling,
        WebLocalBuckling,
        ElasticLimit,
        MomentGradient,
        SlenderWeb,
        ShearWeb,
        ShearFlanges,
        InteractionHigh,
        InteractionLow,
        Amplification
    }

    /// <summary>
    /// Reference IDs (EReference) as clause text.
    /// </summary>
    internal class CReferences : SteelDesignLibrary.References.CReferences
    {
        /// <summary>
        /// Entry k is the text for EReference value k. A new enum member needs its text at the same
        /// position, or every later clause shifts.
        /// </summary>
        private static readonly string[] sClauses =
        {
            "5.2.2 a)", "5.2.2 b)", "5.2.8", "5.3.2", "5.3.3", "5.3.4", "E.1.1", "E.1.1 c)", "E.1.2", "Table E.1",
            "F.2", "F.3", "Table G.1 FLT", "Table G.1 FLM", "Table G.1 FLA", "5.4.2.2", "5.4.2.3", "Annex H",
            "5.4.3.1", "5.4.3.5", "5.5.1.2 a)", "5.5.1.2 b)", "Annex D"
        };

        public override string ToString(int ReferenceID)
        {
            // IDs outside 0 to 22, such as -1 or 23, are passed to the base class instead of this
            // array.
            return ReferenceID >= 0 && ReferenceID < sClauses.Length ? sClauses[ReferenceID] : base.ToString(ReferenceID);
        }
    }
}
