/*
 * Internal read-only view of the Vwx and Vwy intermediate shear results.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal interface ICombinedForcesShearCapacitiess97
    {
        CIntermediateResult Vwx { get;}
        CIntermediateResult Vwy { get;}
    }
}
