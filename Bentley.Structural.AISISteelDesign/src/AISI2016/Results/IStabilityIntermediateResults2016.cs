/*
 * Extends the 2004 stability intermediate results with read-only lists for the 2016 stability
 * check. IMemberDesignResults2016 returns this type as StabilityIntermediateResults, so every
 * member added here must be supplied by its implementers.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
	
    public interface IStabilityIntermediateResults2016 : IStabilityIntermediateResults2004
    {
        /// <summary>
        /// Most lists come in pairs with r and t suffixes; Pnt, Plt and SumPnt have no such pair.
        /// </summary>
        CIntermediateResultList Cmr { get; }
        CIntermediateResultList Cmt { get; }
        CIntermediateResultList Pe1r { get; }
        CIntermediateResultList Pe1t { get; }
        CIntermediateResultList B1r { get; }
        CIntermediateResultList B1t { get; }
        CIntermediateResultList B2r { get; }
        CIntermediateResultList B2t { get; }
        CIntermediateResultList Rmr { get; }
        CIntermediateResultList Rmt { get; }
        CIntermediateResultList SumPe2r { get; }
        CIntermediateResultList SumPe2t { get; }
        CIntermediateResultList Pnt { get; }
        CIntermediateResultList Plt { get; }
        CIntermediateResultList Mntr { get; }
        CIntermediateResultList Mltr { get; }
        CIntermediateResultList Mntt { get; }
        CIntermediateResultList Mltt { get; }
        CIntermediateResultList SumPnt { get; }
    }
}
