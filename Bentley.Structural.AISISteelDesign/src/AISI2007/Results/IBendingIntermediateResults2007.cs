/*
 * Adds the AISI 2007 bending results to the 2004 contract as read-only lists.
 * IMemberDesignResults2012 returns it as BendingIntermediateResults and
 * IBendingIntermediateResults2016 extends it, so these members are also part of the 2016 bending
 * results.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;


    /// <summary>
    /// Interface for Bending intermediate reuslts that generate in AISI Design Code 2007
    /// </summary>
    public interface IBendingIntermediateResults2007
        : IBendingIntermediateResults2004
    {
        CIntermediateResultList Sfy { get; }
        CIntermediateResultList My { get; }
        CIntermediateResultList Sf { get; }

        CIntermediateResultList Lcr { get; }
        CIntermediateResultList Lm { get; }
        CIntermediateResultList Beta { get; }

        /// <summary>
        /// Casing is kphi here but kPhi in the axial compression interface, and C# treats them as
        /// different names.
        /// </summary>
        CIntermediateResultList kphife { get; }
        CIntermediateResultList kphiwe { get; }
        CIntermediateResultList kphi { get; }
        CIntermediateResultList kphifg { get; }
        CIntermediateResultList kphiwg { get; }

        CIntermediateResultList Fd { get; }
        CIntermediateResultList Mcrd { get; }
        CIntermediateResultList Lambdad { get; }
        CIntermediateResultList MnDistortionalBuckling { get; }

    }
}
