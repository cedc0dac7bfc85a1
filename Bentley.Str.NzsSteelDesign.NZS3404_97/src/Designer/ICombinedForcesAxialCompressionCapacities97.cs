/*
 * Internal read-only view of the section and member compression capacities PhiNs, PhiNcx and
 * PhiNcy, with the Ns and kf intermediate values.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal interface ICombinedForcesAxialCompressionCapacities97
    {
        CCapacity PhiNs { get; }
        CCapacity PhiNcx { get;}
        CCapacity PhiNcy { get;}
        CIntermediateResult Ns { get;}
        CIntermediateResult KfNs { get;}
        CIntermediateResult KfNc { get;}
    }
}
