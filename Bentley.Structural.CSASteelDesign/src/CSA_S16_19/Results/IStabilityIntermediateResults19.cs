using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Amplified moments and P-Delta displacements come in r and t pairs. StoryHeigth covers the t,
    /// r and s directions in one list.
    /// </summary>
    public interface IStabilityIntermediateResults19
    {
        ///<summary>
	    /// r-axis amplified moment.
	    ///</summary>
	    CIntermediateResultList Mfr { get; }

        ///<summary>
	    /// t-axis amplified moment.
	    ///</summary>
	    CIntermediateResultList Mft { get; }

        ///<summary>
	    /// r-axis P-Delta interstory lateral displacement.
	    ///</summary>
	    CIntermediateResultList U2r { get; }

        ///<summary>
	    /// t-axis P-Delta interstory lateral displacement.
	    ///</summary>
	    CIntermediateResultList U2t { get; }

        ///<summary>
	    /// Maximum story height between Supports in direction t,r and s.
	    ///</summary>
	    CIntermediateResultList StoryHeigth { get; }
    }
}
