/*
 * Exposes three compression capacities and the Lambday intermediate result, all read-only, for
 * combined-force checks inside this assembly.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal interface IAxialCompressionCapacitiesForCombinedForces14
    {
        CCapacity CrCrossSection { get; }
        CCapacity CrMemberStrength { get; }
        CCapacity Crt { get; }
        CIntermediateResult Lambday { get; }
    }
}
