/*
 * Read-only intermediate values for combined axial and bending checks, each held as a
 * CIntermediateResultList. Most quantities come in z and y pairs, such as Mdz and Mdy or Cmz and
 * Cmy. A few are single lists with no axis suffix, such as NAxialLoad, Nd, T, Psi and P.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface ICombinedForcesIntermediateResults07LSD
    {
        CIntermediateResultList NAxialLoad { get; }

        CIntermediateResultList Nd { get; }

        CIntermediateResultList Mz { get; }

        CIntermediateResultList My { get; }

        CIntermediateResultList nAxialRatio { get; }

        CIntermediateResultList Alpha1 { get; }

        CIntermediateResultList Alpha2 { get; }

        CIntermediateResultList Mdz { get; }

        CIntermediateResultList Mdy { get; }

        CIntermediateResultList Mndz { get; }

        CIntermediateResultList Mndy { get; }

        CIntermediateResultList T { get; }

        CIntermediateResultList Psi { get; }
        
        CIntermediateResultList Meffz { get; }

        CIntermediateResultList Meffy { get; }
        
        CIntermediateResultList P { get; }

        CIntermediateResultList Pdz { get; }

        CIntermediateResultList Pdy { get; }
        
        CIntermediateResultList Cmz { get; }

        CIntermediateResultList Cmy { get; }

        /// <summary>
        /// CmLT, KLT and LambdaLT form a third group beside the z and y factors, named by an LT
        /// suffix instead of an axis.
        /// </summary>
        CIntermediateResultList CmLT { get; }
        
        CIntermediateResultList Kz { get; }

        CIntermediateResultList Ky { get; }

        CIntermediateResultList KLT { get; }

        CIntermediateResultList LambdaZ { get; }

        CIntermediateResultList LambdaY { get; }

        CIntermediateResultList LambdaLT { get; }
        
        CIntermediateResultList nz { get; }

        CIntermediateResultList ny { get; }
    }
}
