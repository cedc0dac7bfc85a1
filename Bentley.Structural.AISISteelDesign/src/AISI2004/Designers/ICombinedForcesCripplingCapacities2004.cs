/*
 * Read-only crippling strength PnCrippling, held as an intermediate result.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    internal interface ICombinedForcesCripplingCapacities2004
    {
        SteelDesign.CIntermediateResult PnCrippling { get; }
    }
}
