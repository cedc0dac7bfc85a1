/*
 * Three kinds of transverse reinforcement: spiral, tie or other.
 */
namespace BiaxialInteraction.Materials
{
    public enum TransverseReinforcement
    {
        Spiral,
        Tie,
        Other
    }
}
