/*
 * Extends the AISI 2004 axial compression intermediate results with read-only
 * CIntermediateResultList properties for the 2007 code. IMemberDesignResults2012 exposes it as
 * AxialCompressionIntermediateResults and IAxialCompressionIntermediateResults2016 extends it, so
 * any member added or renamed here must be matched by every class implementing either interface.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    
    public interface IAxialCompressionIntermediateResults2007
        : IAxialCompressionIntermediateResults2004
    {

        CIntermediateResultList Af { get; }
        CIntermediateResultList Ixf { get; }
        CIntermediateResultList Iyf { get; }
        CIntermediateResultList Ixyf { get; }
        CIntermediateResultList xof { get; }
        CIntermediateResultList yof { get; }
        CIntermediateResultList hx { get; }
        CIntermediateResultList Py { get; }
        CIntermediateResultList kPhi { get; }
        CIntermediateResultList Lcr { get; }
        CIntermediateResultList Lm { get; }
        CIntermediateResultList Lmin { get; }

        /// <summary>
        /// These four lists are separate properties from kPhi above; they use capital P here but
        /// lower-case kphi in the 2007 bending interface.
        /// </summary>
        CIntermediateResultList kPhife { get; }
        CIntermediateResultList kPhiwe { get; }
        CIntermediateResultList kPhifg { get; }
        CIntermediateResultList kPhiwg { get; }

        CIntermediateResultList Fd { get; }
        CIntermediateResultList Pcrd { get; }
        CIntermediateResultList Lambdad { get; }
        CIntermediateResultList PnNominalDistortionalBuckling { get; }
    }
}
