using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Keeps the resistance with tension field action and the resistance without it apart for
    /// reporting.
    /// </summary>
    public interface IShearCapacities19 : ICapacities
    {
        /// <summary>
        /// Shear strength with no tension field action.
        /// </summary>
        CCapacityList Vrr { get; }

        ///<summary>
	    /// Shear strength with tension field action.
	    ///</summary>
	    CCapacityList Vrt { get; }
    }
}
