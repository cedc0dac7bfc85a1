/*
 * Extends the 2007 bending intermediate results with effective-modulus and local buckling lists.
 * IMemberDesignResults2016 returns it as BendingIntermediateResults, so implementers also supply
 * every inherited 2007 and 2004 list.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2007.Results;
	
    public interface IBendingIntermediateResults2016
		: IBendingIntermediateResults2007
    {
        CIntermediateResultList Se { get; }
        CIntermediateResultList SeTension { get; }
        CIntermediateResultList MnLocalBuckling { get; }
        /// <summary>
        /// Four names here carry the suffixes Fn, Tension or t, so this interface exposes separate
        /// lists for each.
        /// </summary>
        CIntermediateResultList SetFn { get; }
        CIntermediateResultList SetTension { get; }
        CIntermediateResultList MnLocalBucklingt { get; }
    }
}
