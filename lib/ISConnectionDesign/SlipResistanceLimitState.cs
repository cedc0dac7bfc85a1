namespace ISConnectionDesign
{
    /// <summary>
    /// The limit state at which a slip-critical bolted joint must not slip.
    /// </summary>
    public enum SlipResistanceLimitState
    {
        Serviceability = 0,
        Strength = 1
    }
}
