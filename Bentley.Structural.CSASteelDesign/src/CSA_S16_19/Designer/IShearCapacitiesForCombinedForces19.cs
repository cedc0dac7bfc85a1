using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// <see cref="IShearCapacitiesForCombinedForces19"/>
    /// </summary>
    internal interface IShearCapacitiesForCombinedForces19
    {
        /// <summary>
        /// <see cref="CCapacity"/>
        /// </summary>
        CCapacity Vrt { get; }

        /// <summary>
        /// The Fs value paired with Vrt, since ShearAndBendingInteraction needs both Vr and Fs.
        /// </summary>
        CIntermediateResult Fst { get; }
    }
}
