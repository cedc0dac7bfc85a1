namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Whether a plate mat foundation springs act in both directions or only in the direction defined.
    /// </summary>
    public enum MatAxialRigidity
    {
        MAXIAL_RIGIDITY_BOTH_DIRECTIONS,
        MAXIAL_RIGIDITY_ONLY_IN_DIRECTION_DEFINED
    }
}
