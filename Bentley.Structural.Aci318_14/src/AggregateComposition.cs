/*
 * Aggregate kinds for concrete materials; Normalweight is zero and is the default.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum AggregateComposition { Normalweight = 0, SandLightweight, AllLightweight }
}
