/*
 * Mirrors the six values of IStabilityResults2004 as read-only CIntermediateResultList properties.
 * It uses r/t suffixes in place of x/y and keeps the same compression, tension and local split.
 */
using Result= Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IStabilityIntermediateResults2004
    {
        Result.CIntermediateResultList Mrr { get;}
        Result.CIntermediateResultList Mrt { get;}
        Result.CIntermediateResultList PrCompression { get; }
        Result.CIntermediateResultList PrTension { get; }
        Result.CIntermediateResultList MrrLocal { get; }
        Result.CIntermediateResultList MrtLocal { get; }
        
    }
}
