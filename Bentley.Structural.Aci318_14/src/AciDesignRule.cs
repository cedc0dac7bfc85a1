/*
 * Rules that tag force sets; numbering starts at one, so zero names no member.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum AciDesignRule { MinimumDesign = 1, ServiceDesign, StrengthDesign, DuctilityDesign }
}
