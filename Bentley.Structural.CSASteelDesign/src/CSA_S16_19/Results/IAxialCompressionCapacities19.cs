using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Keeps flexural buckling about r, flexural buckling about t, and flexural-torsional buckling
    /// apart, so each mode is reported on its own.
    /// </summary>
    public interface IAxialCompressionCapacities19 : ICapacities
    {
        ///<summary>
	    /// Values of Critical Stress in r-axis due to flexural buckling.
	    ///</summary>
	    CCapacityList CrFlexuralBucklingr { get; }

        ///<summary>
	    /// Values of Critical Stress in t-axis due to flexural buckling.
	    ///</summary>
	    CCapacityList CrFlexuralBucklingt { get; }

        ///<summary>
	    /// Values of Critical Stress due to flexural torsional buckling.
	    ///</summary>
	    CCapacityList CrFlexuralTorsionalBuckling { get; }
    }
}
