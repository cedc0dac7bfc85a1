/*
 * Chooses the minimum, maximum or critical value when a caller reads an analysis result.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum Envelope { Min = 0, Max, Critical }
}
