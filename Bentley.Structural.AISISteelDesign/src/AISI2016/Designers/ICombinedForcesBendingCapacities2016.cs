/*
 * Internal interface that adds two single CCapacity values, PhiMalox and PhiMaloy, to the 2004
 * combined-forces bending capacities. The public 2016 result interfaces hold lists with the same
 * names.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
	
    internal interface ICombinedForcesBendingCapacities2016
        : ICombinedForcesBendingCapacities2004
    {
        /// <summary>
        /// Phi * Malow
        /// </summary>
        CCapacity PhiMalox { get; }

        /// <summary>
        /// Phi * Maloy
        /// </summary>
        CCapacity PhiMaloy { get; }

    }
}
